/*
 * Runs a six-stage probing sequence and reports its outcome through OnSMCStatusEventHandler. Start
 * records the machine's current position and launches the first ScanEdgeProcess. Each stage's
 * status handler unsubscribes itself; on Ready it reads the first recorded scan point, stores one
 * coordinate, then builds and starts the next process with the next handler attached. The stages
 * measure PointZ, then PointXY1.X and PointXY2.X, then PointXY1.Y and PointXY2.Y, returning to the
 * start X or Y before each second probe and finally to the start Y and Z. Any status other than
 * Ready ends the chain and is forwarded.
 */
using System.Windows.Forms;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element;
using Distance = De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element.Distance;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Process;
using De.Selmerex.NorraRia.Settings.ScanEdge;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge
{
    public class Calibration3D
    {
        NorraRiaApp myParent;
        /// <summary>
        /// Holds the current stage's process; Abort and Pause act on it, and each handler replaces
        /// it with the next stage's process.
        /// </summary>
        ScanEdgeProcess myScanEdgeProcess;
        Calibration3DProbeSettings myCalibration3DProbeSettings;
        /// <summary>
        /// Position captured at Start, used as the return target between paired probes and for the
        /// final move.
        /// </summary>
        PointD3D myStartPosition;
        public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);
        public event De.Selmerex.SMC5D.Basics.SMCStatusEventHandler OnSMCStatusEventHandler;

        public double PointZ { get; protected set; }
        /// <summary>
        /// PointXY1 and PointXY2 are filled in place by different stages, so after a failed run
        /// they keep only the values from the stages that finished.
        /// </summary>
        public PointD PointXY1 { get; protected set; } = new PointD();
        public PointD PointXY2 { get; protected set; } = new PointD();

        private SMCStatus mySMCStatus = SMCStatus.Ready;

        public Calibration3D(NorraRiaApp aParent, Calibration3DProbeSettings aCalibration3DProbeSettings)
        {
            myParent = aParent;
            myCalibration3DProbeSettings = aCalibration3DProbeSettings;
        }
        public void Start()
        {
            // Status becomes Run here and changes again only when a stage fails or the final
            // return move reports.
            Status = SMCStatus.Run;
            myScanEdgeProcess = new ScanEdgeProcess();
            myScanEdgeProcess.OnSMCStatusEventHandler += new De.Selmerex.SMC5D.Basics.SMCStatusEventHandler(MyScanEdgeProcess_OnSMCStatusEventHandler);
            // The start position is read in millimetres from the connector's global position using
            // its SMC settings.
            myStartPosition = new PointD3D(myParent.Document.Connector.GlobPosition.GetMMX(myParent.Document.Connector.SMCSettings),
                                           myParent.Document.Connector.GlobPosition.GetMMY(myParent.Document.Connector.SMCSettings),
                                           myParent.Document.Connector.GlobPosition.GetMMZ(myParent.Document.Connector.SMCSettings));
            ScanEdge myScanEdge;
            // First stage: a single Z edge scan on the MeasureZForZeroPoint input pin and its
            // invert flag, the same input used by every probe in this sequence.
            myScanEdge = new ScanEdge(myParent, MoveAxis.Z, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
            // BackToStartingPosition is off for every scan here; return moves are added explicitly
            // as Distance steps where the sequence needs them.
            myScanEdge.BackToStartingPosition = false;
            myScanEdgeProcess.ScanList.Add(myScanEdge);

            myScanEdgeProcess.Start(myParent);
        }
        /// <summary>
        /// Before Start no process exists, so these do nothing; afterwards they affect only the
        /// stage currently running.
        /// </summary>
        public void Abort()
        {
            if (myScanEdgeProcess != null) myScanEdgeProcess.Abort();
        }
        public void Pause()
        {
            if (myScanEdgeProcess != null) myScanEdgeProcess.Pause();
        }
        private void MyScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            // The unsubscribe must come before the field is reassigned, so it detaches from the
            // process that just reported and each process drives this class at most once. A new
            // delegate instance removes the old one because delegates compare by target and
            // method.
            myScanEdgeProcess.OnSMCStatusEventHandler -= new De.Selmerex.SMC5D.Basics.SMCStatusEventHandler(MyScanEdgeProcess_OnSMCStatusEventHandler);
            if (e.Status == SMCStatus.Ready)
            {
                // Only the first scan point is used; its Z becomes the probed height.
                ScanEdgeData scanEdgeData = myScanEdgeProcess.GetScanEdgeData();
                PointZ = scanEdgeData.ScanPoints[0].Position.Z;
                myScanEdgeProcess = new ScanEdgeProcess();
                myScanEdgeProcess.OnSMCStatusEventHandler += new De.Selmerex.SMC5D.Basics.SMCStatusEventHandler(My2ScanEdgeProcess_OnSMCStatusEventHandler);
                Distance myDistance;
                ScanEdge myScanEdge;
                // Second stage lifts Z by MoveUpZAfterScan from the touched height, then scans
                // along X with the flag false; the contact X goes to PointXY1.X.
                myDistance = new Distance(myParent, (double)myCalibration3DProbeSettings.MoveUpZAfterScan, MoveAxis.Z, false);
                myScanEdgeProcess.ScanList.Add(myDistance);
                myScanEdge = new ScanEdge(myParent, MoveAxis.X, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                myScanEdge.BackToStartingPosition = false;
                myScanEdgeProcess.ScanList.Add(myScanEdge);
                myScanEdgeProcess.Start(myParent);
            }
            else
            {
                // On any other status the chain stops: no further stage starts and listeners
                // receive this status.
                Status = e.Status;
                SendEvent();
            }
        }
        private void My2ScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            myScanEdgeProcess.OnSMCStatusEventHandler -= new De.Selmerex.SMC5D.Basics.SMCStatusEventHandler(My2ScanEdgeProcess_OnSMCStatusEventHandler);
            if (e.Status == SMCStatus.Ready)
            {
                ScanEdgeData scanEdgeData = myScanEdgeProcess.GetScanEdgeData();
                PointXY1.X = scanEdgeData.ScanPoints[0].Position.X;
                myScanEdgeProcess = new ScanEdgeProcess();
                myScanEdgeProcess.OnSMCStatusEventHandler += new De.Selmerex.SMC5D.Basics.SMCStatusEventHandler(My3ScanEdgeProcess_OnSMCStatusEventHandler);
                Distance myDistance;
                ScanEdge myScanEdge;
                // Third stage: a StepList move back to the start X at MaximumSpeedXY, then an X
                // scan with the flag true, the opposite setting to the previous X scan, whose
                // contact X becomes PointXY2.X.
                StepList stepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                stepList.AddX(myStartPosition.X, myParent.Document.Settings.SMC.MaximumSpeedXY);
                myDistance = new Distance(myParent, stepList, false);
                myScanEdgeProcess.ScanList.Add(myDistance);

                myScanEdge = new ScanEdge(myParent, MoveAxis.X, true, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                myScanEdge.BackToStartingPosition = false;
                myScanEdgeProcess.ScanList.Add(myScanEdge);
                myScanEdgeProcess.Start(myParent);
            }
            else
            {
                Status = e.Status;
                SendEvent();
            }
        }
        private void My3ScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            myScanEdgeProcess.OnSMCStatusEventHandler -= new De.Selmerex.SMC5D.Basics.SMCStatusEventHandler(My3ScanEdgeProcess_OnSMCStatusEventHandler);
            if (e.Status == SMCStatus.Ready)
            {
                ScanEdgeData scanEdgeData = myScanEdgeProcess.GetScanEdgeData();
                PointXY2.X = scanEdgeData.ScanPoints[0].Position.X;
                myScanEdgeProcess = new ScanEdgeProcess();
                myScanEdgeProcess.OnSMCStatusEventHandler += new De.Selmerex.SMC5D.Basics.SMCStatusEventHandler(My4ScanEdgeProcess_OnSMCStatusEventHandler);

                Distance myDistance;
                ScanEdge myScanEdge;
                StepList stepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                stepList.AddX(myStartPosition.X, myParent.Document.Settings.SMC.MaximumSpeedXY);
                myDistance = new Distance(myParent, stepList, false);
                myScanEdgeProcess.ScanList.Add(myDistance);

                // Fourth stage also returns to the start X first, then scans Y with the flag
                // false; its contact Y goes to PointXY1.Y.
                myScanEdge = new ScanEdge(myParent, MoveAxis.Y, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                myScanEdge.BackToStartingPosition = false;
                myScanEdgeProcess.ScanList.Add(myScanEdge);
                myScanEdgeProcess.Start(myParent);
            }
            else
            {
                Status = e.Status;
                SendEvent();
            }
        }
        private void My4ScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            myScanEdgeProcess.OnSMCStatusEventHandler -= new De.Selmerex.SMC5D.Basics.SMCStatusEventHandler(My4ScanEdgeProcess_OnSMCStatusEventHandler);
            if (e.Status == SMCStatus.Ready)
            {
                ScanEdgeData scanEdgeData = myScanEdgeProcess.GetScanEdgeData();
                PointXY1.Y = scanEdgeData.ScanPoints[0].Position.Y;
                myScanEdgeProcess = new ScanEdgeProcess();
                myScanEdgeProcess.OnSMCStatusEventHandler += new De.Selmerex.SMC5D.Basics.SMCStatusEventHandler(My5ScanEdgeProcess_OnSMCStatusEventHandler);
                Distance myDistance;
                ScanEdge myScanEdge;
                StepList stepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                stepList.AddY(myStartPosition.Y, myParent.Document.Settings.SMC.MaximumSpeedXY);
                myDistance = new Distance(myParent, stepList, false);
                myScanEdgeProcess.ScanList.Add(myDistance);

                // Fifth stage returns to the start Y and scans Y with the flag true to obtain
                // PointXY2.Y.
                myScanEdge = new ScanEdge(myParent, MoveAxis.Y, true, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                myScanEdge.BackToStartingPosition = false;
                myScanEdgeProcess.ScanList.Add(myScanEdge);
                myScanEdgeProcess.Start(myParent);
            }
            else
            {
                Status = e.Status;
                SendEvent();
            }
        }
        private void My5ScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            myScanEdgeProcess.OnSMCStatusEventHandler -= new De.Selmerex.SMC5D.Basics.SMCStatusEventHandler(My5ScanEdgeProcess_OnSMCStatusEventHandler);
            if (e.Status == SMCStatus.Ready)
            {
                ScanEdgeData scanEdgeData = myScanEdgeProcess.GetScanEdgeData();
                PointXY2.Y = scanEdgeData.ScanPoints[0].Position.Y;
                myScanEdgeProcess = new ScanEdgeProcess();
                myScanEdgeProcess.OnSMCStatusEventHandler += new De.Selmerex.SMC5D.Basics.SMCStatusEventHandler(My6ScanEdgeProcess_OnSMCStatusEventHandler);

                Distance myDistance;
                StepList stepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                stepList.AddY(myStartPosition.Y, myParent.Document.Settings.SMC.MaximumSpeedXY);
                // Sixth stage holds no scan: it moves Y and Z back to the start values, Z at the Z
                // axis maximum speed.
                stepList.AddZ(myStartPosition.Z, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
                myDistance = new Distance(myParent, stepList, false);
                myScanEdgeProcess.ScanList.Add(myDistance);
                myScanEdgeProcess.Start(myParent);
            }
            else
            {
                Status = e.Status;
                SendEvent();
            }
        }
        /// <summary>
        /// The last handler forwards whatever status the return move reports, Ready included, and
        /// so ends the run.
        /// </summary>
        private void My6ScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            myScanEdgeProcess.OnSMCStatusEventHandler -= new De.Selmerex.SMC5D.Basics.SMCStatusEventHandler(My6ScanEdgeProcess_OnSMCStatusEventHandler);
            Status = e.Status;
            SendEvent();
        }
        public SMCStatus Status
        {
            get { return mySMCStatus; }
            protected set { mySMCStatus = value; }
        }
        /// <summary>
        /// The event fires only when a listener is attached, and the arguments carry the current
        /// Status.
        /// </summary>
        private void SendEvent()
        {
            if (OnSMCStatusEventHandler != null)
            {
                SMCStatusEventArgs eventData = new SMCStatusEventArgs(this.Status);
                OnSMCStatusEventHandler(this, eventData);
            }
        }
    }
}
