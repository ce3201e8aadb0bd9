/*
 * Paces the emulator's stepping by pausing the calling thread for one millisecond after a set
 * number of Interval calls. Set turns a move command, or a manual direction rebuilt as one, into
 * that number through Tact. The number is divided by 1140 and, when enabled, scaled by
 * SpeedChangePercent. Interval, meant to be called every millisecond, reads the speed from Tact
 * again, counts the stored number down and busy-waits on a Stopwatch when the count runs out.
 * Interval also reloads the count whenever Tact's value differs from the stored one.
 */
using De.Selmerex.SMC5D.Core;
using System;
using System.Diagnostics;

namespace De.Selmerex.SMC5D.Emulator.Basics
{
    class SpeedInterval
    {

        const Int32 C_Correction = 140;

        /// <summary>
        /// Current number of calls between pauses, already divided by 1140 and, when enabled,
        /// scaled by SpeedChangePercent.
        /// </summary>
        Int64 myStepsPerSec;
        /// <summary>
        /// Counts down from myStepsPerSec once per Interval call and is reset to it after each
        /// pause or speed change.
        /// </summary>
        Int64 myStepsPerSecCounter;
        Tact myTact;
        Stopwatch myPerParse;
        EmulatorAdmin myEmulatorAdmin;
        /// <summary>
        /// Fixed at construction; decides whether SpeedChangePercent scales the count.
        /// </summary>
        private bool mySpeedChangePercentUse;

        public SpeedInterval(EmulatorAdmin aEmulatorAdmin, bool aSpeedChangePercentUse)
        {
            myEmulatorAdmin = aEmulatorAdmin;
            mySpeedChangePercentUse = aSpeedChangePercentUse;

            // Set passes its data to this Tact, and Interval reads GetSpeedSteps from it. Both
            // divide by the same 1140, so their values can be compared.
            myTact = new Tact(myEmulatorAdmin.SMC5DSettings.INIT, SMC.C_PicFreq);
            // Started once here and restarted before each pause in Interval.
            myPerParse = Stopwatch.StartNew();
        }

        public void Set(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA)
        {
            // Unlike the DOPISZ_DANE overload, this one applies no SpeedChangePercent scaling.
            myStepsPerSec = myTact.Set(GetDOPISZ_DANE(aJAZDA_NA_I_OD_LACZNIKA)) / 1140;
            myStepsPerSecCounter = myStepsPerSec;
        }

        /// <summary>
        /// Builds a command with 65535 on the moved axis and that axis's reference speed from
        /// INIT_REFERENCE. Every X, XY and diagonal direction sets only X, with V_REFERENCE_XY, and
        /// Y directions set Y. A direction without a case returns a new DOPISZ_DANE with nothing
        /// assigned.
        /// </summary>
        DOPISZ_DANE GetDOPISZ_DANE(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA)
        {
            DOPISZ_DANE iDOPISZ_DANE = new DOPISZ_DANE();

            switch ((ManualMoveAxis)(byte)aJAZDA_NA_I_OD_LACZNIKA.dane_osi)
            {
                case ManualMoveAxis.XY2Minus:
                    iDOPISZ_DANE.X = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_XY;
                    break;
                case ManualMoveAxis.XY2Plus:
                    iDOPISZ_DANE.X = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_XY;
                    break;
                case ManualMoveAxis.XYPlus:
                    iDOPISZ_DANE.X = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_XY;
                    break;
                case ManualMoveAxis.XYMinus:
                    iDOPISZ_DANE.X = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_XY;
                    break;
                case ManualMoveAxis.XPlus:
                    iDOPISZ_DANE.X = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_XY;
                    break;
                case ManualMoveAxis.XMinus:
                    iDOPISZ_DANE.X = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_XY;
                    break;
                case ManualMoveAxis.YPlus:
                    iDOPISZ_DANE.Y = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_XY;
                    break;
                case ManualMoveAxis.YMinus:
                    iDOPISZ_DANE.Y = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_XY;
                    break;
                case ManualMoveAxis.ZPlus:
                    iDOPISZ_DANE.Z = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_Z;
                    break;
                case ManualMoveAxis.ZMinus:
                    iDOPISZ_DANE.Z = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_Z;
                    break;
                case ManualMoveAxis.APlus:
                    iDOPISZ_DANE.A = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_A;
                    break;
                case ManualMoveAxis.AMinus:
                    iDOPISZ_DANE.A = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_A;
                    break;
                case ManualMoveAxis.BPlus:
                    iDOPISZ_DANE.B = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_B;
                    break;
                case ManualMoveAxis.BMinus:
                    iDOPISZ_DANE.B = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_B;
                    break;
                case ManualMoveAxis.CPlus:
                    iDOPISZ_DANE.C = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_C;
                    break;
                case ManualMoveAxis.CMinus:
                    iDOPISZ_DANE.C = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_C;
                    break;

                case ManualMoveAxis.XMinusYMinus:
                    iDOPISZ_DANE.X = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_XY;
                    break;
                case ManualMoveAxis.XMinusYPlus:
                    iDOPISZ_DANE.X = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_XY;
                    break;
                case ManualMoveAxis.XPlusYMinus:
                    iDOPISZ_DANE.X = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_XY;
                    break;
                case ManualMoveAxis.XPlusYPlus:
                    iDOPISZ_DANE.X = 65535;
                    iDOPISZ_DANE.Speed = myEmulatorAdmin.SMC5DSettings.INIT_REFERENCE.V_REFERENCE_XY;
                    break;
            }

            return iDOPISZ_DANE;
        }


        public void Set(DOPISZ_DANE aDOPISZ_DANE)
        {
            myStepsPerSec = myTact.Set(aDOPISZ_DANE) / 1140;
            if (mySpeedChangePercentUse)
                myStepsPerSec = myStepsPerSec * myEmulatorAdmin.SpeedChangePercent / 100;

            myStepsPerSecCounter = myStepsPerSec;
        }


        /// <summary>
        /// Im 1 ms regelmäßig aufrufen.
        /// </summary>
        public void Interval()
        {
            // Read on every call, so a speed change reported by Tact is picked up within one call.
            var iStepsPerSec = myTact.GetSpeedSteps() / 1140;

            // A change also reloads the counter, so counting restarts at the new speed instead of
            // finishing the old count.
            if (myStepsPerSec != iStepsPerSec)
            {
                myStepsPerSec = iStepsPerSec;

                if (mySpeedChangePercentUse)
                    myStepsPerSec = myStepsPerSec * myEmulatorAdmin.SpeedChangePercent / 100;

                myStepsPerSecCounter = myStepsPerSec;
            }

            myStepsPerSecCounter--;
            // Example: with myStepsPerSec = 5, the pause comes on every fifth call. A count of 0
            // or less leaves the counter at or below 0 after the decrement, so every call then
            // pauses.
            if (myStepsPerSecCounter <= 0)
            {
                myPerParse.Restart();
                // Spins on the calling thread until ElapsedMilliseconds, which counts whole
                // milliseconds, reaches 1.
                do
                {
                } while (myPerParse.ElapsedMilliseconds < 1);

                myStepsPerSecCounter = myStepsPerSec;
            }
        }
    }
}
