namespace De.Selmerex.NorraRia.Dialog.Settings
{
    /// <summary>
    /// Scaling choice of the unit dialogs, stored as Editor.Factor.Type (the same numbers DlgUnit uses).
    /// </summary>
    public enum ScalingFaktorType
    {
        XYZ_Faktor = 0,
        Single_XYZ_Faktor = 1,
        AXYZ_Faktor = 2
    }
}
