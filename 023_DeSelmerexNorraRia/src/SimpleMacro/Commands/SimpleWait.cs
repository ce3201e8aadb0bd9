/*
 * Macro command that waits WaitTime milliseconds. Start sets SMCStatus to Run and arms a
 * System.Threading.Timer; when the timer fires, CheckStatus stops it and sets Ready on a
 * thread-pool thread. The timer and its TimerState are created once and reused by later calls to
 * Start.
 */
using De.Selmerex.NorraRia.Attributes;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.SMC5D.Basics;
using System;
using System.ComponentModel;
using System.Threading;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.SimpleMacro.Commands
{
    [Serializable()]
    public class SimpleWait : I_SimpleMacroExecute
    {

        [MyDisplayName("Property_Description")]
        public string Description { get; set; }


        /// <summary>
        /// Milliseconds, since the value is passed straight to Timer.Change; it defaults to 10.
        /// </summary>
        private int myWaitTime = 10;
        [MyDisplayName("Property_WaitTime")]
        public int WaitTime
        {
            get
            {
                return myWaitTime;
            }
            set
            {
                myWaitTime = value;
            }
        }

        public void Start(NorraRiaApp aParent)
        {
            SMCStatus = De.Selmerex.SMC5D.Basics.SMCStatus.Run;
            StartTimer(WaitTime);
        }

        [Browsable(false)]
        [XmlIgnore]
        public SMCStatus SMCStatus { get; protected set; }

        /// <summary>
        /// Shared by the start, stop and callback paths; its Stopped flag turns repeated StopTimer
        /// calls into no-ops.
        /// </summary>
        private TimerState myTimerState = new TimerState();

        /// <summary>
        /// Stops the timer without changing SMCStatus, so an aborted wait still reads Run.
        /// </summary>
        public void Abort()
        {
            StopTimer();
        }

        public void Dispose()
        {
            StopTimer();
        }

        [Browsable(false)]
        public string CommandName
        {
            get
            {
                return "Wait";
            }
        }

        [Browsable(false)]
        public bool Value
        {
            get
            {
                return myValue;
            }
            set
            {
                myValue = value;
            }
        }

        /// <summary>
        /// CheckStatus is called by the timer
        /// </summary>
        private void CheckStatus(object state)
        {
            StopTimer();
            SMCStatus = SMCStatus.Ready;
        }

        #region Timer

        private void InitTimer(int aInterval)
        {
            // A due time of Infinite creates the timer without starting it; StartTimer is what
            // arms it.
            var timer = new Timer(CheckStatus, myTimerState, Timeout.Infinite,
                aInterval);
            myTimerState.Timer = timer;
            myTimerState.Stopped = true;
        }

        private void StartTimer(int aInterval)
        {
            if (myTimerState.Timer == null)
            {
                InitTimer(aInterval);
            }
            myTimerState.Stopped = false;
            // Both the due time and the period are set, so without the StopTimer call in
            // CheckStatus the callback would repeat every interval.
            myTimerState.Timer.Change(aInterval, aInterval);
        }

        private void StopTimer()
        {
            if (!myTimerState.Stopped)
            {
                myTimerState.Stopped = true;
                myTimerState.Timer.Change(Timeout.Infinite, Timeout.Infinite);
            }
        }
        #endregion
        private bool myValue = true;
    }
}
