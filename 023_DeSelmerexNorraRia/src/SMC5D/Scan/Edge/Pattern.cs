/*
 * Follows the same start, abort, pause and status shape as the other edge scans, but adds no scan
 * steps. Start marks the status Run and creates a ScanEdgeProcess with the local handler attached;
 * that handler only detaches itself, and the status stays Run.
 */
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Process;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge
{
    public class Pattern
    {
        private NorraRiaApp myParent;
        private ScanEdgeProcess myScanEdgeProcess;

        public event De.Selmerex.SMC5D.Basics.SMCStatusEventHandler OnSMCStatusEventHandler;

        private SMCStatus mySMCStatus = SMCStatus.Ready;

        public Pattern(NorraRiaApp aParent)
        {
            myParent = aParent;
        }

        public void Start()
        {
            // Run is set before the process exists, so Status reads Run as soon as Start returns.
            mySMCStatus = SMCStatus.Run;

            myScanEdgeProcess = new ScanEdgeProcess();
            myScanEdgeProcess.OnSMCStatusEventHandler += MyScanEdgeProcess_OnSMCStatusEventHandler;
        }

        /// <summary>
        /// Does nothing until Start has created a process; Pause behaves the same way.
        /// </summary>
        public void Abort()
        {
            if (myScanEdgeProcess != null)
                myScanEdgeProcess.Abort();
        }

        public void Pause()
        {
            if (myScanEdgeProcess != null)
                myScanEdgeProcess.Pause();
        }

        /// <summary>
        /// Removes itself on the first report, so later reports from the same process reach no
        /// handler here.
        /// </summary>
        private void MyScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            myScanEdgeProcess.OnSMCStatusEventHandler -= MyScanEdgeProcess_OnSMCStatusEventHandler;
        }

        public SMCStatus Status
        {
            get
            {
                return mySMCStatus;
            }

            protected set
            {
                mySMCStatus = value;
            }
        }

        /// <summary>
        /// Raises the event with the current Status only when someone is subscribed.
        /// </summary>
        private void SendEvent()
        {
            if (OnSMCStatusEventHandler != null)
            {
                SMCStatusEventArgs myEventArgs = new SMCStatusEventArgs(Status);
                OnSMCStatusEventHandler(this, myEventArgs);
            }
        }

        public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);
    }
}
