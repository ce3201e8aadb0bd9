/*
 * Clears the emulator's JobMode once, roughly 300 ms after Start. Start keeps the admin and arms a
 * timer that is created paused on first use. The first callback disarms the timer and then writes
 * JobMode 0 back through the admin's ReadData property.
 */
using System.Threading;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Emulator.Basics;

namespace De.Selmerex.SMC5D.Emulator.Move
{
    class JUSTXYProgress
    {
        int C_Interval = 100;

        EmulatorAdmin myEmulatorAdmin;
        TimerState myTimerState = new TimerState();

        public void Start(EmulatorAdmin aEmulatorAdmin) {
            myEmulatorAdmin = aEmulatorAdmin;

            StartTimer();
        }

        void InitTimer() {
            Timer myTimer = new Timer(CheckStatus, myTimerState, System.Threading.Timeout.Infinite, C_Interval);

            myTimerState.Timer = myTimer;
            myTimerState.Stopped = true;
        }

        void StartTimer() {
            if (myTimerState.Timer == null)
                InitTimer();

            myTimerState.Stopped = false;
            // The first tick comes after 300 ms, then every C_Interval (100 ms) until CheckStatus
            // stops the timer. The Stopped flag lets StopTimer skip a second disarm.
            myTimerState.Timer.Change(300, C_Interval);
        }

        void StopTimer() {
            if (!myTimerState.Stopped) {
                myTimerState.Stopped = true;
                myTimerState.Timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            }
        }

        void CheckStatus(object state) {
            StopTimer();

            ReadData aReadData = myEmulatorAdmin.ReadData;
            aReadData.JobMode = 0;
            myEmulatorAdmin.ReadData = aReadData;
        }

    }
}
