namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Achsenummer
    /// </summary>
    public enum AxisNumber
    {
        /// <summary>
        /// keine Achse
        /// </summary>
        None = 0,
        /// <summary>
        /// Achse x
        /// </summary>
        X = 1,
        /// <summary>
        /// Achse y
        /// </summary>
        Y = 2,
        /// <summary>
        /// Achse z
        /// </summary>
        Z = 3,
        /// <summary>
        /// Achse a
        /// </summary>
        A = 4,
        /// <summary>
        /// Achse b
        /// </summary>
        B = 5,
        /// <summary>
        /// Achse c
        /// </summary>
        C = 6
    }
}
