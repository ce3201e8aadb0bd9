/*
 * Moves the emulated axes by hand, either one unit per call or continuously on a background
 * thread. Both paths first ask Monitoring whether the chosen ManualMoveAxis may move. Move turns
 * the axis into a huge Point6D offset and keeps the command. Run then steps a Straight6D toward
 * that offset, paced by SpeedInterval, until the line ends, Stop is called or Monitoring refuses.
 * Afterwards it writes JobMode 0 and L_Wekt 0.
 */
using System.Threading;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Emulator.Basics;

namespace De.Selmerex.SMC5D.Emulator.Move
{
    class ManualMove
    {
        Thread myThread;
        EmulatorAdmin myEmulatorAdmin;
        Monitoring myMonitoring;
        DOPISZ_DANE myDOPISZ_DANE;
        /// <summary>
        /// The target offset built by GetMoveDistance; Run reads it on the worker thread.
        /// </summary>
        Point6D myPoint5D;
        bool myAbort;
        /// <summary>
        /// This distance is so large that a continuous move normally ends through Stop or
        /// Monitoring, not by reaching the target.
        /// </summary>
        int C_MaxValue = 10000000;

        public ManualMove(EmulatorAdmin aEmulatorAdmin) {
            myEmulatorAdmin = aEmulatorAdmin;
            myMonitoring = new Monitoring(myEmulatorAdmin);
        }

        /// <summary>
        /// Each call shifts the chosen axis by one unit, and diagonal values shift both X and Y. If
        /// Monitoring refuses, nothing is written. An axis value not listed writes ReadData back
        /// unchanged.
        /// </summary>
        public void StepMove(DOPISZ_DANE aDOPISZ_DANE) {
            ManualMoveAxis aManualAxis = (ManualMoveAxis)aDOPISZ_DANE.dane_osi;
            if (myMonitoring.AllowManuallyMoveStep(aManualAxis)) {
                ReadData aReadData = myEmulatorAdmin.ReadData;
                switch (aManualAxis) {
                    case ManualMoveAxis.XPlus: aReadData.X++; break;
                    case ManualMoveAxis.XMinus: aReadData.X--; break;
                    case ManualMoveAxis.YPlus: aReadData.Y += 1; break;
                    case ManualMoveAxis.YMinus: aReadData.Y -= 1; break;
                    case ManualMoveAxis.ZPlus: aReadData.Z++; break;
                    case ManualMoveAxis.ZMinus: aReadData.Z--; break;
                    case ManualMoveAxis.APlus: aReadData.A++; break;
                    case ManualMoveAxis.AMinus: aReadData.A--; break;
                    case ManualMoveAxis.BPlus: aReadData.B++; break;
                    case ManualMoveAxis.BMinus: aReadData.B--; break;
                    case ManualMoveAxis.CPlus: aReadData.C++; break;
                    case ManualMoveAxis.CMinus: aReadData.C--; break;
                    case ManualMoveAxis.XPlusYPlus: aReadData.X++; aReadData.Y += 1; break;
                    case ManualMoveAxis.XPlusYMinus: aReadData.X++; aReadData.Y -= 1; break;
                    case ManualMoveAxis.XMinusYMinus: aReadData.X--; aReadData.Y -= 1; break;
                    case ManualMoveAxis.XMinusYPlus: aReadData.X--; aReadData.Y += 1; break;
                }
                myEmulatorAdmin.ReadData = aReadData;
            }
        }

        /// <summary>
        /// A thread starts only when GetMoveDistance recognised and allowed the axis. If an earlier
        /// run is still alive, ThreadUpdate starts none, and that run keeps the offset it already
        /// read.
        /// </summary>
        public void Move(DOPISZ_DANE aDOPISZ_DANE) {
            myAbort = false;
            myPoint5D = GetMoveDistance(aDOPISZ_DANE);
            if (myPoint5D != null)
                ThreadUpdate();
        }

        /// <summary>
        /// Returns null when Monitoring refuses or the axis is not listed. The command is stored in
        /// myDOPISZ_DANE in every case.
        /// </summary>
        Point6D GetMoveDistance(DOPISZ_DANE aDOPISZ_DANE) {
            Point6D point = null;
            ManualMoveAxis aManualAxis = (ManualMoveAxis)aDOPISZ_DANE.dane_osi;

            if (myMonitoring.AllowManuallyMoveStep(aManualAxis)) {
                ReadData aReadData = myEmulatorAdmin.ReadData;
                switch (aManualAxis) {
                    case ManualMoveAxis.XPlus:
                        point = new Point6D();
                        point.X = C_MaxValue;
                        // The 65535 written into the moving axis field is part of the command that
                        // Run hands to SpeedInterval.Set. For diagonal moves only X gets it.
                        aDOPISZ_DANE.X = 65535;
                        break;
                    case ManualMoveAxis.XMinus:
                        point = new Point6D();
                        point.X = -C_MaxValue;
                        aDOPISZ_DANE.X = 65535;
                        break;
                    case ManualMoveAxis.YPlus:
                        point = new Point6D();
                        point.Y = C_MaxValue;
                        aDOPISZ_DANE.Y = 65535;
                        break;
                    case ManualMoveAxis.YMinus:
                        point = new Point6D();
                        point.Y = -C_MaxValue;
                        aDOPISZ_DANE.Y = 65535;
                        break;
                    case ManualMoveAxis.ZPlus:
                        point = new Point6D();
                        point.Z = C_MaxValue;
                        aDOPISZ_DANE.Z = 65535;
                        break;
                    case ManualMoveAxis.ZMinus:
                        point = new Point6D();
                        point.Z = -C_MaxValue;
                        aDOPISZ_DANE.Z = 65535;
                        break;
                    case ManualMoveAxis.APlus:
                        point = new Point6D();
                        point.A = C_MaxValue;
                        aDOPISZ_DANE.A = 65535;
                        break;
                    case ManualMoveAxis.AMinus:
                        point = new Point6D();
                        point.A = -C_MaxValue;
                        aDOPISZ_DANE.A = 65535;
                        break;
                    case ManualMoveAxis.BPlus:
                        point = new Point6D();
                        point.B = C_MaxValue;
                        aDOPISZ_DANE.B = 65535;
                        break;
                    case ManualMoveAxis.BMinus:
                        point = new Point6D();
                        point.B = -C_MaxValue;
                        aDOPISZ_DANE.B = 65535;
                        break;
                    case ManualMoveAxis.CPlus:
                        point = new Point6D();
                        point.C = C_MaxValue;
                        aDOPISZ_DANE.C = 65535;
                        break;
                    case ManualMoveAxis.CMinus:
                        point = new Point6D();
                        point.C = -C_MaxValue;
                        aDOPISZ_DANE.C = 65535;
                        break;
                    case ManualMoveAxis.XPlusYPlus:
                        point = new Point6D();
                        point.X = C_MaxValue;
                        point.Y = C_MaxValue;
                        aDOPISZ_DANE.X = 65535;
                        break;
                    case ManualMoveAxis.XPlusYMinus:
                        point = new Point6D();
                        point.X = C_MaxValue;
                        point.Y = -C_MaxValue;
                        aDOPISZ_DANE.X = 65535;
                        break;
                    case ManualMoveAxis.XMinusYMinus:
                        point = new Point6D();
                        point.X = -C_MaxValue;
                        point.Y = -C_MaxValue;
                        aDOPISZ_DANE.X = 65535;
                        break;
                    case ManualMoveAxis.XMinusYPlus:
                        point = new Point6D();
                        point.X = -C_MaxValue;
                        point.Y = C_MaxValue;
                        aDOPISZ_DANE.X = 65535;
                        break;
                }
            }

            myDOPISZ_DANE = aDOPISZ_DANE;

            return point;
        }

        void ThreadUpdate() {
            // A new thread is created only when none exists or the last one has stopped, so
            // overlapping Move calls never run two loops.
            if ((myThread == null) || (myThread.ThreadState == ThreadState.Stopped)) {
                ThreadStart ts = new ThreadStart(Run);
                myThread = new System.Threading.Thread(ts);
                myThread.IsBackground = true;
                myThread.Priority = System.Threading.ThreadPriority.Normal;
                myThread.Name = "De.Selmerex.SMC5D.Emulator.Move.ManualMove, Update()";
                myThread.Start();
            }
        }

        /// <summary>
        /// Unlike JobProgress, this creates SpeedInterval with false. The loop checks the
        /// parameterless AllowManuallyMoveStep after every step, so the move can be cut off
        /// mid-way.
        /// </summary>
        void Run() {
            SpeedInterval aSpeedInterval = new SpeedInterval(myEmulatorAdmin, false);
            Straight6D aStraight = new Straight6D();
            ReadData aReadData;

            aReadData = myEmulatorAdmin.ReadData;

            bool success = false;

            aStraight.SetVector(myPoint5D);

            aSpeedInterval.Set(myDOPISZ_DANE);

            do {
                success = aStraight.CreateNextPos(ref aReadData);
                myEmulatorAdmin.ReadData = aReadData;
                aSpeedInterval.Interval();
            } while (myMonitoring.AllowManuallyMoveStep() && !myAbort && success);

            // ReadData is read again before clearing JobMode and L_Wekt, so changes made by other
            // code during the move are kept.
            aReadData = myEmulatorAdmin.ReadData;
            aReadData.JobMode = 0;
            aReadData.L_Wekt = 0;
            myEmulatorAdmin.ReadData = aReadData;
        }
        /// <summary>
        /// This only sets a flag. Run exits after finishing its current step and interval.
        /// </summary>
        public void Stop() {
            myAbort = true;
        }
    }
}
