/*
 * Holds measuring options: an Output from De.Selmerex.SMC5D.Basics for RelayOn, a flag defaulting
 * to true, and an int Z height defaulting to 5.
 */
using De.Selmerex.SMC5D.Basics;
using System;

namespace De.Selmerex.NorraRia.Settings
{
    [Serializable()]
    public class MeasureSettings
    {
        /// <summary>
        /// myRelayOn has no initializer, so RelayOn starts as the default value of Output until it
        /// is set.
        /// </summary>
        private Output myRelayOn;
        private bool myAfterMeasureMoveFromRestrictedArea = true;
        private int mySecurityZHeight = 5;

        public MeasureSettings()
        {
        }

        public bool AfterMeasureMoveFromRestrictedArea
        {
            get { return myAfterMeasureMoveFromRestrictedArea; }
            set { myAfterMeasureMoveFromRestrictedArea = value; }
        }

        public int SecurityZHeight
        {
            get { return mySecurityZHeight; }
            set { mySecurityZHeight = value; }
        }
        public Output RelayOn
        {
            get { return myRelayOn; }
            set { myRelayOn = value; }
        }
    }
}
