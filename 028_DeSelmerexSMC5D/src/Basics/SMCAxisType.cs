namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Axle type
    /// </summary>
    public enum SMCAxisType
    {
        /// <summary>
        /// Not assigned
        /// </summary>
        None = 0,
        /// <summary>
        /// X-axis
        /// </summary>
        X = 1,
        /// <summary>
        /// X-Axis
        /// </summary>
        X2 = 2,
        /// <summary>
        /// Y-axis
        /// </summary>
        Y = 3,
        /// <summary>
        /// Y-Axis
        /// </summary>
        Y2 = 4,
        /// <summary>
        /// Z-Axis
        /// </summary>
        Z = 5,
        /// <summary>
        /// Z-Axis
        /// </summary>
        Z2 = 6,
        /// <summary>
        /// A-Axis
        /// </summary>
        A = 7,
        /// <summary>
        /// A-Axis 
        /// </summary>
        A2 = 8,
        /// <summary>
        /// B-Axis
        /// </summary>
        B = 9 ,
        /// <summary>
        /// C-Axis
        /// </summary>
        C = 10,
        /// <summary>
        /// D-Axis
        /// </summary>
        D = 11,
        /// <summary>
        /// XY-Axis
        /// </summary>
        XY = 12
    }
}
