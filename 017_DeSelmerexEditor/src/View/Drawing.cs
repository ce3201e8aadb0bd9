namespace De.Selmerex.Editor.View
{
    public enum Drawing : int
    {
        Redraw,
        ZoomAll,
        ZoomMaterial,
        ZoomMachine,
        /// <summary>
        /// The value 4 is skipped, so values from ZoomPlus onwards are fixed numbers.
        /// </summary>
        ZoomPlus = 5,
        ZoomMinus,
        ZoomWindow,
        ZoomPan,
        Draw,
        ZoomPanX,
        ZoomPanY
    }
}
