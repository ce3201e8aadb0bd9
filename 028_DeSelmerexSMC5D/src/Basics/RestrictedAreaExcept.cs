namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Restricted Area (Except) Status
    /// </summary>
    [System.Flags]
    public enum RestrictedAreaExcept
    {
        /// <summary>
        /// Default
        /// </summary>
        Default = 0,
        /// <summary>
        /// manually movement can be made
        /// </summary>
        ManuallyMoving =2,
        /// <summary>
        /// Milling can be made
        /// </summary>
        Milling     = 4,
        /// <summary>
        /// Movement can be made with the Moveto function
        /// </summary>
        MoveTo  = 8,
        /// <summary>
        /// From the NC is done a tool change
        /// </summary>
        ToolChange  = 16,
        /// <summary>
        /// Measure the tool from the NC
        /// </summary>
        ToolMeasure = 32
    }
}
