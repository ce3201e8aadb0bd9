using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Emulator.Settings;

namespace De.Selmerex.SMC5D.Emulator.Basics
{
    /// <summary>
    /// State of the emulated controller that its move classes read and write: the status image
    /// (ReadData), the settings written to it, and the speed override.
    /// </summary>
    internal class EmulatorAdmin
    {
        private readonly object myLock = new object();
        private ReadData myReadData;

        public ReadData ReadData
        {
            get { lock (myLock) { return myReadData; } }
            set { lock (myLock) { myReadData = value; } }
        }

        public SMC5DSettings SMC5DSettings { get; } = new SMC5DSettings();

        public EmulatorSettings EmulatorSettings { get; } = new EmulatorSettings();

        /// <summary>
        /// Speed override in percent, set by CHANGE_SPEED.
        /// </summary>
        public int SpeedChangePercent { get; set; } = 100;

        /// <summary>
        /// True, when a job pause (Czekaj -1) goes on by itself.
        /// </summary>
        public bool Continue { get; set; }
    }
}
