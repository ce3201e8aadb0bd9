/*
 * Measures the Z height of a block surface with one Z-axis edge scan, then lifts the probe in a
 * second scan process. Start builds the first ScanEdgeProcess and returns at once. Progress
 * arrives through status events, and each handler swaps in the next process and handler, so
 * myScanEdgeProcess refers to the stage that is currently running. PointZ is set when the scan
 * finishes with Ready. Subscribers hear only about the end of the chain.
 */
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Process;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge
{
    /// <summary>
    /// Fügt SCAN Edge zusammen
    /// </summary>
    public class SingleSurfaceBlock
    {
        private NorraRiaApp myParent;

        /// <summary>
        /// Current stage of the chain. It is replaced by a new process after the scan succeeds,
        /// which is why Abort and Pause act on whichever stage is running.
        /// </summary>
        private ScanEdgeProcess myScanEdgeProcess;

        public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);

        /// <summary>
        /// Raised at the end of the chain, or earlier when the scan reports a status other than
        /// Ready.
        /// </summary>
        public event De.Selmerex.SMC5D.Basics.SMCStatusEventHandler OnSMCStatusEventHandler;

        /// <summary>
        /// Stays Ready until Start sets Run, and afterwards changes only through the status
        /// handlers.
        /// </summary>
        private SMCStatus mySMCStatus = SMCStatus.Ready;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="aParent"></param>
        public SingleSurfaceBlock(NorraRiaApp aParent)
        {
            myParent = aParent;
        }



        /// <summary>
        /// Start
        /// </summary>
        public void Start()
        {
            // Run is set without raising the event, so subscribers learn only the outcome.
            Status = SMCStatus.Run;

            myScanEdgeProcess = new ScanEdgeProcess();
            // The handler removes itself when called, so it reacts to this process once.
            myScanEdgeProcess.OnSMCStatusEventHandler += MyScanEdgeProcess_OnSMCStatusEventHandler;

            // Oberfläche scannen
            var myScanEdgeA = new De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element.ScanEdge(myParent, MoveAxis.Z, false,
                myParent.Document.Settings.SMC.MeasureZPerBlockPin.Pin,
                myParent.Document.Settings.SMC.MeasureZPerBlockPin.PinInvert);
            // The probe stays where the surface was touched, so the lift below starts from the
            // measured height.
            myScanEdgeA.BackToStartingPosition = false;
            myScanEdgeProcess.ScanList.Add(myScanEdgeA);
            // Scan starten
            myScanEdgeProcess.Start(myParent);
        }


        public double PointZ { get; protected set; }


        /// <summary>
        /// Abbruch
        /// </summary>
        public void Abort()
        {
            // Null before Start, in which case Abort does nothing.
            if (myScanEdgeProcess != null)
            {
                myScanEdgeProcess.Abort();
            }
        }

        /// <summary>
        /// Pause
        /// </summary>
        public void Pause()
        {
            if (myScanEdgeProcess != null)
            {
                myScanEdgeProcess.Pause();
            }
        }


        /// <summary>
        /// SMCStatus
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void MyScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            // Detach from the finished process first so it cannot drive this handler again after a
            // new process replaces it.
            myScanEdgeProcess.OnSMCStatusEventHandler -= MyScanEdgeProcess_OnSMCStatusEventHandler;

            // Any status other than Ready ends the chain without a lift and is passed straight to
            // subscribers.
            if (e.Status == SMCStatus.Ready)
            {
                // Neue Daten abrufen
                ScanEdgeData myScanEdgeData = myScanEdgeProcess.GetScanEdgeData();

                // Assumes the scan produced at least one point; the first point's Z is the
                // measured height.
                PointZ = myScanEdgeData.ScanPoints[0].Position.Z;

                myScanEdgeProcess = new ScanEdgeProcess();
                myScanEdgeProcess.OnSMCStatusEventHandler += MyLiftAtTheEnd_OnSMCStatusEventHandler;

                // Endabschnitt
                StepList liftAtTheEnd = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                // Last is read before any step is added, so the lift is counted from the list's
                // starting position, which is built from the current global position.
                var liftHeight = liftAtTheEnd.Last.Z + (double)myParent.Document.Settings.ScanEdge.SingleSurfaceZBlockSettings.LiftAtTheEnd;
                // Upper Z limit: the axis length minus the distance moved off the reference
                // switch, converted to millimetres.
                var maxHeight = myParent.Document.Connector.SMCSettings.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, myParent.Document.Connector.SMCSettings.AxisZ.MoveFromReferenceSwitch);
                // Clamp example: with Last.Z 96, a lift of 5 and a maximum of 98, the target 101
                // is cut to 98. With Last.Z 20, the target 25 is used as it is.
                if (liftHeight > maxHeight)
                {
                    liftAtTheEnd.AddZ(maxHeight, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
                }
                else
                {
                    liftAtTheEnd.AddZ(liftHeight, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
                }
                var myDistance = new De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element.Distance(myParent, liftAtTheEnd, false);
                // The lift runs as a Distance element in its own process, and MyLiftAtTheEnd
                // handles its completion.
                myScanEdgeProcess.ScanList.Add(myDistance);
                // Scan starten
                myScanEdgeProcess.Start(myParent);
            }
            else
            {
                Status = e.Status;
                SendEvent();
            }
        }

        /// <summary>
        /// SMCStatus
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void MyLiftAtTheEnd_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            myScanEdgeProcess.OnSMCStatusEventHandler -= MyLiftAtTheEnd_OnSMCStatusEventHandler;

            // Whatever the lift reports, Ready or not, becomes the final status; PointZ was
            // already set before the lift began.
            Status = e.Status;
            SendEvent();
        }

        /// <summary>
        /// Status
        /// </summary>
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
        /// SendEvent
        /// </summary>
        private void SendEvent()
        {
            // With no subscribers, the outcome is visible only through Status.
            if (OnSMCStatusEventHandler != null)
            {
                SMCStatusEventArgs eventArgs = new SMCStatusEventArgs(Status);
                OnSMCStatusEventHandler(this, eventArgs);
            }
        }



    }
}
