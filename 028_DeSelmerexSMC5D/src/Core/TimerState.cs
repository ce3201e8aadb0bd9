/*
 * Holds the state for one timer: a stopped flag (initially true), a counter and the Timer it
 * refers to.
 */
using System.Threading;

namespace De.Selmerex.SMC5D.Core
{
    class TimerState
    {
        public TimerState()
        {
        }

        public bool Stopped
        {
            get
            {
                return myStopped;
            }
            set
            {
                myStopped = value;
            }
        }

        public int Counter
        {
            get
            {
                return myCounter;
            }
            set
            {
                myCounter = value;
            }
        }

        public Timer Timer
        {
            get
            {
                return myTimer;
            }
            set
            {
                myTimer = value;
            }
        }

        private bool myStopped = true;
        int myCounter;
        Timer myTimer;
    }
}
