using System;

namespace De.Selmerex.SMC5D.Core
{
    /// <summary>
    /// Start backlash values per axis
    /// </summary>
    internal class StartBacklash
    {
        /// <summary>
        /// X acceleratin backlash
        /// </summary>
        public UInt32 X { get; set; }
        /// <summary>
        /// Y acceleration backlash
        /// </summary>
        public UInt32 Y { get; set; }
        /// <summary>
        /// Z acceleration backlash
        /// </summary>
        public UInt32 Z { get; set; }
        /// <summary>
        /// A acceleration backlash
        /// </summary>
        public UInt32 A { get; set; }
        /// <summary>
        /// B acceleration backlash
        /// </summary>
        public UInt32 B { get; set; }
        /// <summary>
        /// C acceleration backlash
        /// </summary>
        public UInt32 C { get; set; }
    }
}
