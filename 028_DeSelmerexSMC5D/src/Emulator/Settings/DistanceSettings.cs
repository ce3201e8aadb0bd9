/*
 * Holds one distance entry keyed by Input, with a Percent value, a PercentOn switch and a
 * Position. EmulatorSettings.GetDistanceSettings finds entries by Input.
 */
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Emulator.Settings
{
    class DistanceSettings
    {
        private bool myPercentOn = true;
        public bool PercentOn
        {
            set { myPercentOn = value; }
            get { return myPercentOn; }
        }
        /// <summary>
        /// Defaults to 50, but entries that GetDistanceSettings builds itself overwrite it.
        /// </summary>
        private byte myPercent = 50;
        public byte Percent {
            set { myPercent = value; }
            get { return myPercent; }
        }

        private int myPosition;
        public int Position {
          set { myPosition = value; }
          get { return myPosition; }
        }

        private Input myInput;
        public Input Input {
          set { myInput = value; }
          get { return myInput; }
        }
    }
}
