using System;

namespace De.Selmerex.SMC5D.Emulator.Basics
{
    /// <summary>
    /// Timing constants of the emulated controller.
    /// </summary>
    class SMC
    {
        /// <summary>
        /// Standard 80Mhz
        /// </summary>
        public const UInt32 C_PicFreq = 80000000;
    }
}
