/*
 * Keeps the emulator's configuration: the controller type, the M4 flag set and a list of
 * DistanceSettings. The controller type fixes the buffer size, and the list is searched by input
 * for a command.
 */
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Emulator.Settings
{
    class EmulatorSettings
    {
        M4Settings myM4Settings = new M4Settings();

        SMC mySMCType;
        public SMC SMCType {
          set {
            mySMCType = value;
          }
          get {
            return mySMCType;
          }
        }

        public M4Settings M4 {
          set { myM4Settings = value; }
          get { return myM4Settings; }
        }

        /// <summary>
        /// SMC5D gets 64 entries; every other SMC value gets 512.
        /// </summary>
        public int GetBufferSize() {
          if (SMCType == SMC.SMC5D)
            return 64;
          return 512;
        }

        List<DistanceSettings> myDistanceSettings = new List<DistanceSettings>();
        public List<DistanceSettings> DistanceSettings {
          set { myDistanceSettings = value; }
          get { return myDistanceSettings; }
        }

        /// <summary>
        /// Returns the first stored entry whose Input equals the command's WEJSCIE. Otherwise it
        /// builds a fresh entry that is not added to the list, with Percent 50 for ZPlus or ZMinus
        /// and 10 for any other axis.
        /// </summary>
        public DistanceSettings GetDistanceSettings(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA) {
          for (int cnt = 0; cnt < DistanceSettings.Count; cnt++) {
            if (DistanceSettings[cnt].Input == (Input)aJAZDA_NA_I_OD_LACZNIKA.WEJSCIE)
              return DistanceSettings[cnt];
          }
          DistanceSettings aDistanceSettings = new DistanceSettings();
          switch ((ManualMoveAxis)aJAZDA_NA_I_OD_LACZNIKA.dane_osi) {
            case ManualMoveAxis.ZPlus:
              aDistanceSettings.Percent = 50; break;
            case ManualMoveAxis.ZMinus:
              aDistanceSettings.Percent = 50; break;
            default:
              aDistanceSettings.Percent = 10; break;
          }
          return aDistanceSettings;
        }
    }
}
