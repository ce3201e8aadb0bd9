/*
 * Locates the centre of a bore in the XY plane by probing its wall four times with a pin input and
 * then moving to the result. Start and the four Ready handlers form a chain. Each stage builds a
 * fresh ScanEdgeProcess, subscribes the next handler, fills its ScanList with moves and edge
 * scans, and starts it. Each handler detaches itself before acting, so every process drives
 * exactly one stage. myScanEdgeProcess and myPosition are shared between stages, and PointXY
 * collects the result; any status other than Ready ends the chain and is passed on to subscribers.
 */
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element;
using Distance = De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element.Distance;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Process;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge
{
    public class Borehole
    {
        /// <summary>
        /// Supplies the document whose connector position and settings every stage reads; it is set
        /// once in the constructor.
        /// </summary>
        private NorraRiaApp myParent;
        /// <summary>
        /// Holds the process of the stage now running; each handler replaces it, so Abort and Pause
        /// reach the current stage.
        /// </summary>
        private ScanEdgeProcess myScanEdgeProcess;
        /// <summary>
        /// Return coordinate for the next probe: first the X read in Start, used by the second X
        /// scan, then the Y read in stage three, used by the second Y scan.
        /// </summary>
        private double myPosition;

        /// <summary>
        /// Raised by SendEvent only when the chain ends, either after the final move or when a
        /// stage reports a status other than Ready.
        /// </summary>
        public event De.Selmerex.SMC5D.Basics.SMCStatusEventHandler OnSMCStatusEventHandler;

        /// <summary>
        /// Centre of the bore; X and Y each first hold one edge and are then replaced by the
        /// midpoint of both edges.
        /// </summary>
        public PointD PointXY { get; protected set; } = new PointD();

        /// <summary>
        /// Stays Run from Start through every intermediate stage; only the final or a non-Ready
        /// report changes it.
        /// </summary>
        private SMCStatus mySMCStatus = SMCStatus.Ready;

        public Borehole(NorraRiaApp aParent)
        {
            myParent = aParent;
        }

        /// <summary>
        /// Stage one: optionally moves Z by the negative StartDepth, then scans toward an X edge in
        /// the false direction with BackToStartingPosition off.
        /// </summary>
        public void Start()
        {
            mySMCStatus = SMCStatus.Run;

            myScanEdgeProcess = new ScanEdgeProcess();
            myScanEdgeProcess.OnSMCStatusEventHandler += MyScanEdgeProcess_OnSMCStatusEventHandler;

            // Read before any move so that stage two can drive back to the same X before probing
            // the opposite wall.
            myPosition = myParent.Document.Connector.GlobPosition.GetMMX(myParent.Document.Connector.SMCSettings);

            // A StartDepth of 0 skips this Z move and also the matching Z step added in stage
            // five.
            if (myParent.Document.Settings.ScanEdge.BoreholeSettings.StartDepth != 0)
            {
                Distance myDistance = new Distance(myParent, -(double)myParent.Document.Settings.ScanEdge.BoreholeSettings.StartDepth, MoveAxis.Z, false);
                myScanEdgeProcess.ScanList.Add(myDistance);
            }

            ScanEdge myScanEdge =new ScanEdge(myParent, MoveAxis.X, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
            myScanEdge.BackToStartingPosition = false;

            myScanEdgeProcess.ScanList.Add(myScanEdge);

            myScanEdgeProcess.Start(myParent);
        }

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
        /// Stage two: keeps the first X edge, drives back to the starting X at maximum XY speed and
        /// scans X in the true direction toward the opposite wall.
        /// </summary>
        private void MyScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            // Detached first so that a later report from this process cannot run the stage again.
            myScanEdgeProcess.OnSMCStatusEventHandler -= MyScanEdgeProcess_OnSMCStatusEventHandler;

            if (e.Status == SMCStatus.Ready)
            {
                ScanEdgeData myScanEdgeData = myScanEdgeProcess.GetScanEdgeData();

                // Only the first scan point is used, so the list must hold at least one entry.
                PointXY.X = myScanEdgeData.ScanPoints[0].Position.X;

                // hole zurückfahren
                myScanEdgeProcess = new ScanEdgeProcess();
                myScanEdgeProcess.OnSMCStatusEventHandler += My2ScanEdgeProcess_OnSMCStatusEventHandler;

                StepList myStepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                myStepList.AddX(myPosition, myParent.Document.Settings.SMC.MaximumSpeedXY);

                Distance myDistance = new Distance(myParent, myStepList, false);

                myScanEdgeProcess.ScanList.Add(myDistance);

                ScanEdge myScanEdge = new ScanEdge(myParent, MoveAxis.X, true, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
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

        /// <summary>
        /// Stage three: centres X and starts the first Y probe from that X.
        /// </summary>
        private void My2ScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            myScanEdgeProcess.OnSMCStatusEventHandler -= My2ScanEdgeProcess_OnSMCStatusEventHandler;

            if (e.Status == SMCStatus.Ready)
            {
                // Read when the second X scan reports Ready, before moving to the X centre; stage
                // four returns to this Y.
                myPosition = myParent.Document.Connector.GlobPosition.GetMMY(myParent.Document.Connector.SMCSettings);

                ScanEdgeData myScanEdgeData = myScanEdgeProcess.GetScanEdgeData();

                // Midpoint of both walls: edges at 10 and 50 give 10 + (50 - 10) / 2 = 30.
                PointXY.X = PointXY.X + (myScanEdgeData.ScanPoints[0].Position.X - PointXY.X) / 2;

                myScanEdgeProcess = new ScanEdgeProcess();
                myScanEdgeProcess.OnSMCStatusEventHandler += My3ScanEdgeProcess_OnSMCStatusEventHandler;

                StepList myStepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                myStepList.AddX(PointXY.X, myParent.Document.Settings.SMC.MaximumSpeedXY);

                Distance myDistance = new Distance(myParent, myStepList, false);

                myScanEdgeProcess.ScanList.Add(myDistance);

                ScanEdge myScanEdge = new ScanEdge(myParent, MoveAxis.Y, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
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

        /// <summary>
        /// Stage four: keeps the first Y edge, returns to the stored Y and probes Y in the true
        /// direction.
        /// </summary>
        private void My3ScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            myScanEdgeProcess.OnSMCStatusEventHandler -= My3ScanEdgeProcess_OnSMCStatusEventHandler;

            if (e.Status == SMCStatus.Ready)
            {
                ScanEdgeData myScanEdgeData = myScanEdgeProcess.GetScanEdgeData();

                PointXY.Y = myScanEdgeData.ScanPoints[0].Position.Y;

                // hole zurückfahren
                myScanEdgeProcess = new ScanEdgeProcess();
                myScanEdgeProcess.OnSMCStatusEventHandler += My4ScanEdgeProcess_OnSMCStatusEventHandler;

                StepList myStepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                myStepList.AddY(myPosition, myParent.Document.Settings.SMC.MaximumSpeedXY);

                Distance myDistance = new Distance(myParent, myStepList, false);

                myScanEdgeProcess.ScanList.Add(myDistance);

                ScanEdge myScanEdge = new ScanEdge(myParent, MoveAxis.Y, true, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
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

        /// <summary>
        /// Stage five: centres Y, then moves to the found centre in one XY step.
        /// </summary>
        private void My4ScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            myScanEdgeProcess.OnSMCStatusEventHandler -= My4ScanEdgeProcess_OnSMCStatusEventHandler;

            if (e.Status == SMCStatus.Ready)
            {
                ScanEdgeData myScanEdgeData = myScanEdgeProcess.GetScanEdgeData();

                // Uses the same midpoint rule as X, applied to the two Y edges.
                PointXY.Y = PointXY.Y + (myScanEdgeData.ScanPoints[0].Position.Y - PointXY.Y) / 2;

                myScanEdgeProcess = new ScanEdgeProcess();
                myScanEdgeProcess.OnSMCStatusEventHandler += My5ScanEdgeProcess_OnSMCStatusEventHandler;

                StepList myStepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                myStepList.AddXY(PointXY.X, PointXY.Y, myParent.Document.Settings.SMC.MaximumSpeedXY);

                if (myParent.Document.Settings.ScanEdge.BoreholeSettings.StartDepth != 0)
                {
                    // Offsets the last Z of the step list by +StartDepth, the opposite sign of the
                    // Z move in Start; for example, StartDepth 5 follows the earlier -5 move.
                    myStepList.AddZ(myStepList.Last.Z + (double)myParent.Document.Settings.ScanEdge.BoreholeSettings.StartDepth, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
                }

                Distance myDistance = new Distance(myParent, myStepList, false);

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
        /// Final stage: whatever the move reports, Ready included, is stored and passed on, which
        /// ends the chain.
        /// </summary>
        private void My5ScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            myScanEdgeProcess.OnSMCStatusEventHandler -= My5ScanEdgeProcess_OnSMCStatusEventHandler;

            Status = e.Status;
            SendEvent();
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
        /// Raises the event with the current Status; with no subscribers the status is not reported
        /// anywhere.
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
