namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Enummeration for the axes
    /// </summary>
    public enum MoveAxis
    {
        /// <summary>
        /// X-Axis
        /// </summary>
        X = 0,
        /// <summary>
        /// Y-Axis
        /// </summary>
        Y = 1,
        /// <summary>
        /// Z-Axis
        /// </summary>
        Z = 2,
        /// <summary>
        /// A-Axis
        /// </summary>
        A = 4,
        /// <summary>
        /// XY-Axis
        /// </summary>
        XY = 5,
        /// <summary>
        /// ScanHeightZDepth
        /// </summary>
        ScanHeightZDepth = 6,
        /// <summary>
        /// Profundidad de la recopilación
        /// </summary>
        MeasureToolZDepth = 7,
        /// <summary>
        /// Z2-Achse
        /// </summary>
        Z2 = 8,
        /// <summary>
        /// A2-Axis with 2 motors
        /// </summary>
        A2 = 9,
        /// <summary>
        /// not used
        /// </summary>
        B = 10,
        /// <summary>
        /// not used
        /// </summary>
        C = 11,
        /// <summary>
        /// None
        /// </summary>
        None = 100
    }
}
