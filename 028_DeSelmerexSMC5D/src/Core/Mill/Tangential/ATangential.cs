/*
 * Gives tangential-knife processing a shared way to put a step into its lifted position. SetUp
 * reads the step's command flags to pick one axis and writes that axis's configured up value into
 * the step in place, using the settings kept by the constructor.
 */
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Core.Mill.Tangential
{
    #region Tangential

    internal abstract class ATangential
    {
        private SMCSettings mySettings;

        public ATangential(SMCSettings aSettings)
        {
            mySettings = aSettings;
        }

        #region Methods

        /// <summary>
        /// Setzen von Aktor z in Höhe des Up-Punktes
        /// zuweisen von Step.Alpha = AxisA.Tangential.UpZ
        /// </summary>
        public void SetUp(Step aNew)
        {
            // Flags are tested in the order A, B, C, and the first one set decides which single
            // axis gets its up position. A step with none of these flags gets the Z value instead.
            if (ControlByte.IsOne((ushort)ControlByte.Command.WithA, aNew.Commands))
            {
                aNew.A = mySettings.AxisA.Tangential.UpZ;
            }
            else if (ControlByte.IsOne((ushort)ControlByte.Command.WithB, aNew.Commands))
            {
                aNew.B = mySettings.AxisB.Tangential.UpZ;
            }
            else if (ControlByte.IsOne((ushort)ControlByte.Command.WithC, aNew.Commands))
            {
                aNew.C = mySettings.AxisC.Tangential.UpZ;
            }
            else // Z-Axis
            {
                aNew.Z = mySettings.AxisZ.Tangential.UpZ;
            }
        }

        #endregion Methods
    }

    #endregion Tangential
}
