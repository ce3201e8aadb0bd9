/*
 * Runs a list of IScanEdge steps in order, starting each one only after the previous one reports
 * Ready, and raises its own event once the list finishes or stops. All steps of a run share one
 * ScanEdgeData. Start creates it and records the current machine position in millimetres as
 * MovedPoints[0]; GetScanEdgeData hands it out after the event. Abort and Pause set a flag and
 * forward to the running step. When that step reports back, the flag turns its report into an
 * Abort or Pause status and no further step is started.
 */
using System.Collections.Generic;
using De.Selmerex.Utility.Formulary;

using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge.Process
{
    public class ScanEdgeProcess
    {
        public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);
        /// <summary>
        /// Raised once per Start that has at least one step; with an empty ScanList, Start does
        /// nothing and no event follows.
        /// </summary>
        public event De.Selmerex.SMC5D.Basics.SMCStatusEventHandler OnSMCStatusEventHandler;
        //
        // ScanList
        //
        public List<IScanEdge> ScanList
        {
            get
            {
                return myScanList;
            }
            set
            {
                myScanList = value;
            }
        }
        private List<IScanEdge> myScanList = new List<IScanEdge>();

        //
        // Status
        //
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
        private SMCStatus mySMCStatus = SMCStatus.Ready;

        //
        // Start
        //
        private ScanEdgeData myScanEdgeData;
        /// <summary>
        /// Index of the running step in ScanList; Abort and Pause address that step.
        /// </summary>
        private int myIndex;
        private bool myAborted;
        private bool myPaused;
        /// <summary>
        /// Resets the index and both flags, so a Start after Pause or Abort reruns the list from
        /// the first step with new ScanEdgeData.
        /// </summary>
        public void Start(NorraRiaApp aParent)
        {
            myIndex = 0;
            myAborted = false;
            myPaused = false;

            if (myScanList.Count > 0)
            {
                myScanEdgeData = new ScanEdgeData();
                // GetMMX, GetMMY and GetMMZ convert the global position using the SMC settings.
                // This start point is the one later stages move back to.
                myScanEdgeData.MovedPoints.Add(new PointD3D(aParent.Document.Connector.GlobPosition.GetMMX(aParent.Document.Settings.SMC), aParent.Document.Connector.GlobPosition.GetMMY(aParent.Document.Settings.SMC), aParent.Document.Connector.GlobPosition.GetMMZ(aParent.Document.Settings.SMC)));
                myScanList[myIndex].OnSMCStatusEventHandler += ScanEdgeProcess_OnSMCStatusEventHandler;
                myScanList[myIndex].Start(myScanEdgeData);
                Status = SMCStatus.Run;
            }
        }
        //
        // GetScanEdgeData
        //
        public ScanEdgeData GetScanEdgeData()
        {
            // Before any Start with steps, a new empty ScanEdgeData is returned instead of null.
            if (myScanEdgeData != null)
            {
                return myScanEdgeData;
            }
            else
            {
                return new ScanEdgeData();
            }
        }
        //
        // Abort
        //
        public void Abort()
        {
            // The flag takes effect when the running step reports back; steps after it are not
            // started.
            myAborted = true;

            if (myScanList.Count > 0)
            {
                myScanList[myIndex].Abort();
            }
        }
        //
        // Pause
        //
        public void Pause()
        {
            // Like Abort, the flag is read in the handler and ends the run with Pause status.
            myPaused = true;

            if (myScanList.Count > 0)
            {
                myScanList[myIndex].Pause();
            }
        }
        //
        // EventHandler ScanEdgeProcess
        //
        private void ScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            ((IScanEdge)source).OnSMCStatusEventHandler -= ScanEdgeProcess_OnSMCStatusEventHandler;

            // Advance only when the step reports Ready and neither Abort nor Pause was requested.
            if ((((IScanEdge)source).Status == SMCStatus.Ready) && !myAborted && !myPaused)
            {
                // More steps remain: start the next one on the same shared data, so its entries
                // add to those of earlier steps.
                if (myScanList.Count > (myIndex + 1))
                {
                    myIndex++;
                    myScanList[myIndex].OnSMCStatusEventHandler += ScanEdgeProcess_OnSMCStatusEventHandler;
                    myScanList[myIndex].Start(myScanEdgeData);
                }
                else
                {
                    // The last step finished, so the process reports that step's Ready status.
                    Status = ((IScanEdge)source).Status;
                    SendEvent();
                }
            }
            else
            {
                // Otherwise the step's own status is reported, replaced by Abort or Pause if
                // either was requested; Abort takes precedence when both are set.
                Status = ((IScanEdge)source).Status;

                if (myAborted)
                {
                    Status = SMCStatus.Abort;
                }
                else if (myPaused)
                {
                    Status = SMCStatus.Pause;
                }

                SendEvent();
            }
        }

        private void SendEvent()
        {
            // Raises the event with the current Status; with no subscriber, nothing happens.
            if (OnSMCStatusEventHandler != null)
            {
                SMCStatusEventArgs aSMCStatusEvent = new SMCStatusEventArgs(Status);
                OnSMCStatusEventHandler(this, aSMCStatusEvent);
            }
        }
    }
}
