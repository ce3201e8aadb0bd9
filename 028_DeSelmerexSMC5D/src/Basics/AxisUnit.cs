namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Enummeration for units
    /// </summary>
    public enum AxisUnit
    {
        /// <summary>
        /// Value in mm
        /// </summary>
        AMM = 0,
        /// <summary>
        /// Value in Grad
        /// </summary>
        AGrad = 1
    }
}
