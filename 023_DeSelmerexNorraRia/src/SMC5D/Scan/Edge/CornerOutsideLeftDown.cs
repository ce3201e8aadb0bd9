/*
 * Locates an outside corner of a workpiece in two probing passes and can also measure its surface
 * height. Start queues a Chasm step and a ScanEdge step along X in a ScanEdgeProcess. Each
 * completion handler reads that run's ScanEdgeData, builds a new ScanEdgeProcess for the next
 * stage and starts it. The stages form a chain: the X pass, a return move plus the Y pass, a move
 * away from the edge, an optional SingleSurface Z probe, and a final move. The Corner setting (0
 * to 3) picks the scan directions and the reported CornerScaned. The first non-Ready status from
 * any stage ends the chain and is passed on through this class's own event.
 */
using System.Collections.Generic;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;

using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element;
using Distance = De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element.Distance;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Process;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge
{
    public class CornerOutsideLeftDown
    {
        public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);
        /// <summary>
        /// Raised once when the chain ends. It carries Ready after the last stage, or the first
        /// non-Ready status reported by a stage or by SingleSurface.
        /// </summary>
        public event De.Selmerex.SMC5D.Basics.SMCStatusEventHandler OnSMCStatusEventHandler;
        //
        // Parent
        //
        private NorraRiaApp myParent;
        /// <summary>
        /// A new instance is created for every stage, so Abort and Pause always reach whichever
        /// process is running now.
        /// </summary>
        private ScanEdgeProcess myScanEdgeProcess;
        //
        // Status
        //
        public SMCStatus Status { get; protected set; } = SMCStatus.Ready;
        /// <summary>
        /// X is set after the first pass and Y after the second, each from the first ScanPoints
        /// entry of that pass, so both are complete only once the final event has been raised.
        /// </summary>
        public PointD PointXY { get; protected set; } = new PointD();
        public List<int> ScanXResult { get; protected set; } = new List<int>();
        public List<int> ScanYResult { get; protected set; } = new List<int>();
        /// <summary>
        /// Set only when MeasureZHeight is on and the SingleSurface probe reports Ready.
        /// </summary>
        public decimal PointZ { get; protected set; }
        /// <summary>
        /// Set in Start from the Corner setting; a value outside 0 to 3 leaves it unchanged.
        /// </summary>
        public ScanResult.Corner CornerScaned { get; protected set; }
        /// <summary>
        /// Created once in the constructor and reused by every run, so Abort and Pause can forward
        /// to it at any time.
        /// </summary>
        private SingleSurface mySingleSurface;
        /// <summary>
        /// Makes the Z probe run once per Start. Start clears it and the SingleSurface handler sets
        /// it. My3ScanEdgeProcess_OnSMCStatusEventHandler checks it because it also receives the
        /// completion of the move that follows the probe.
        /// </summary>
        private bool myPointZAvailable;
        public CornerOutsideLeftDown(NorraRiaApp aParent)
        {
            myParent = aParent;
            mySingleSurface = new SingleSurface(myParent);
        }
        //
        // Start
        //
        public void Start()
        {
            // A new process for each run, so steps queued by an earlier run are not carried over.
            myScanEdgeProcess = new ScanEdgeProcess();
            myScanEdgeProcess.OnSMCStatusEventHandler += MyScanEdgeProcess_OnSMCStatusEventHandler;
            Status = SMCStatus.Run;

            myPointZAvailable = false;

            // The sign of the interval sets the scan direction along X. Corners 0 and 2 use the
            // negative interval with ScanEdge flag true; corners 1 and 3 use the positive interval
            // with flag false. Any other value adds no steps.
            switch (myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Corner)
            {
                case 0:
                    Chasm aChasmOne = new Chasm(myParent, MoveAxis.X, -(double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmIntervalDistance, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmMinDepth, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Altitude);
                    myScanEdgeProcess.ScanList.Add(aChasmOne);

                    ScanEdge aScanEdgeThree = new ScanEdge(myParent, MoveAxis.X, true, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                    myScanEdgeProcess.ScanList.Add(aScanEdgeThree);

                    CornerScaned = ScanResult.Corner.LeftDown;
                    break;
                case 1:
                    Chasm bChasmOne = new Chasm(myParent, MoveAxis.X, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmIntervalDistance, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmMinDepth, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Altitude);
                    myScanEdgeProcess.ScanList.Add(bChasmOne);

                    ScanEdge bScanEdgeThree = new ScanEdge(myParent, MoveAxis.X, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                    myScanEdgeProcess.ScanList.Add(bScanEdgeThree);

                    CornerScaned = ScanResult.Corner.RightDown;
                    break;
                case 2:
                    Chasm cChasmOne = new Chasm(myParent, MoveAxis.X, -(double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmIntervalDistance, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmMinDepth, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Altitude);
                    myScanEdgeProcess.ScanList.Add(cChasmOne);

                    ScanEdge cScanEdgeThree = new ScanEdge(myParent, MoveAxis.X, true, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                    myScanEdgeProcess.ScanList.Add(cScanEdgeThree);

                    CornerScaned = ScanResult.Corner.LeftUp;
                    break;
                case 3:
                    Chasm dChasmOne = new Chasm(myParent, MoveAxis.X, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmIntervalDistance, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmMinDepth, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Altitude);
                    myScanEdgeProcess.ScanList.Add(dChasmOne);

                    ScanEdge dScanEdgeThree = new ScanEdge(myParent, MoveAxis.X, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                    myScanEdgeProcess.ScanList.Add(dScanEdgeThree);

                    CornerScaned = ScanResult.Corner.RightUp;
                    break;
                default:
                    break;
            }

            // The results of the X pass arrive in MyScanEdgeProcess_OnSMCStatusEventHandler.
            myScanEdgeProcess.Start(myParent);
        }
        //
        // Abort
        //
        public void Abort()
        {
            // Only the running step of the current process is aborted. When that step reports
            // back, the process reports Abort, and the handlers below pass it on instead of
            // starting the next stage.
            if (myScanEdgeProcess != null)
            {
                myScanEdgeProcess.Abort();
            }

            if (mySingleSurface != null)
            {
                mySingleSurface.Abort();
            }
        }
        //
        // Pause
        //
        public void Pause()
        {
            // A paused process reports Pause, which ends the chain. Nothing here resumes it; a new
            // Start begins again with the X pass.
            if (myScanEdgeProcess != null)
            {
                myScanEdgeProcess.Pause();
            }

            if (mySingleSurface != null)
            {
                mySingleSurface.Pause();
            }
        }
        //
        // EventHandler
        //
        private void MyScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            // Detach first, because each process reports once and the next stage uses a new
            // process with a different handler.
            myScanEdgeProcess.OnSMCStatusEventHandler -= MyScanEdgeProcess_OnSMCStatusEventHandler;

            if (e.Status == SMCStatus.Ready)
            {
                ScanEdgeData aScanEdgeData = myScanEdgeProcess.GetScanEdgeData();
                // Only the first scan point is used; its X is the edge found in this pass.
                PointXY.X = aScanEdgeData.ScanPoints[0].Position.X;

                myScanEdgeProcess = new ScanEdgeProcess();
                myScanEdgeProcess.OnSMCStatusEventHandler += My2ScanEdgeProcess_OnSMCStatusEventHandler;

                StepList aStepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                // Return move: first across to MovedPoints[1] in XY while keeping the Z of
                // MovedPoints[0], then to MovedPoints[0], the position recorded when the X pass
                // started. The Y pass therefore begins from that start point.
                aStepList.AddXYZ(aScanEdgeData.MovedPoints[1].X, aScanEdgeData.MovedPoints[1].Y, aScanEdgeData.MovedPoints[0].Z, myParent.Document.Settings.SMC.MaximumSpeedXY);
                aStepList.AddXYZ(aScanEdgeData.MovedPoints[0].X, aScanEdgeData.MovedPoints[0].Y, aScanEdgeData.MovedPoints[0].Z, myParent.Document.Settings.SMC.MaximumSpeedXY);

                Distance aDistanceMoveToCenterY = new Distance(myParent, aStepList, false);
                myScanEdgeProcess.ScanList.Add(aDistanceMoveToCenterY);

                // Along Y, corners 0 and 1 use the negative interval with flag true, and corners 2
                // and 3 use the positive interval with flag false. Together with the X pass, this
                // gives left/right and down/up for the four CornerScaned values.
                switch (myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Corner)
                {
                    case 0:
                        Chasm aChasmOne = new Chasm(myParent, MoveAxis.Y, -(double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmIntervalDistance, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmMinDepth, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Altitude);
                        myScanEdgeProcess.ScanList.Add(aChasmOne);

                        ScanEdge aScanEdgeThree = new ScanEdge(myParent, MoveAxis.Y, true, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                        myScanEdgeProcess.ScanList.Add(aScanEdgeThree);
                        break;
                    case 1:
                        Chasm bChasmOne = new Chasm(myParent, MoveAxis.Y, -(double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmIntervalDistance, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmMinDepth, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Altitude);
                        myScanEdgeProcess.ScanList.Add(bChasmOne);

                        ScanEdge bScanEdgeThree = new ScanEdge(myParent, MoveAxis.Y, true, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                        myScanEdgeProcess.ScanList.Add(bScanEdgeThree);
                        break;
                    case 2:
                        Chasm cChasmOne = new Chasm(myParent, MoveAxis.Y, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmIntervalDistance, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmMinDepth, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Altitude);
                        myScanEdgeProcess.ScanList.Add(cChasmOne);

                        ScanEdge cScanEdgeThree = new ScanEdge(myParent, MoveAxis.Y, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                        myScanEdgeProcess.ScanList.Add(cScanEdgeThree);
                        break;
                    case 3:
                        Chasm dChasmOne = new Chasm(myParent, MoveAxis.Y, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmIntervalDistance, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmMinDepth, (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Altitude);
                        myScanEdgeProcess.ScanList.Add(dChasmOne);

                        ScanEdge dScanEdgeThree = new ScanEdge(myParent, MoveAxis.Y, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                        myScanEdgeProcess.ScanList.Add(dScanEdgeThree);
                        break;
                    default:
                        break;
                }

                myScanEdgeProcess.Start(myParent);
            }
            else
            {
                // Any status other than Ready, such as Abort or Pause forwarded by the process,
                // stops the chain here and is reported outward.
                Status = e.Status;
                SendEvent();
            }
        }
        /// <summary>
        /// Kept in a field because the Z-probe handler needs MovedPoints[1] of the Y pass for its
        /// final move.
        /// </summary>
        private ScanEdgeData myScanEdgeData;
        private void My2ScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            myScanEdgeProcess.OnSMCStatusEventHandler -= My2ScanEdgeProcess_OnSMCStatusEventHandler;

            if (e.Status == SMCStatus.Ready)
            {
                myScanEdgeData = myScanEdgeProcess.GetScanEdgeData();
                // The Y of the first scan point of the Y pass completes PointXY.
                PointXY.Y = myScanEdgeData.ScanPoints[0].Position.Y;

                myScanEdgeProcess = new ScanEdgeProcess();
                myScanEdgeProcess.OnSMCStatusEventHandler += My3ScanEdgeProcess_OnSMCStatusEventHandler;

                StepList aStepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                // With height measuring on, the tool is taken to a point beside both found edges
                // instead of back to the start.
                if (myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.MeasureZHeight == true)
                {//Z anmessen
                    // First to MovedPoints[2] in XY at the Z of MovedPoints[1], the same first
                    // move as in the else branch.
                    aStepList.AddXYZ(myScanEdgeData.MovedPoints[2].X, myScanEdgeData.MovedPoints[2].Y, myScanEdgeData.MovedPoints[1].Z, myParent.Document.Settings.SMC.MaximumSpeedXY);
                    switch (myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Corner)
                    {
                        case 0://links unten
                            // Offsets each coordinate by half the sensor diameter plus Delta:
                            // +X/+Y for corner 0, -X/+Y for 1, +X/-Y for 2, -X/-Y for 3. For
                            // example, corner 0 with X = 10, Y = 20, diameter 6 and Delta 2 gives
                            // (15, 25).
                            aStepList.AddXY(PointXY.X + myParent.Document.Settings.SMC.HeightSensor.Diameter/2 + (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Delta, PointXY.Y + myParent.Document.Settings.SMC.HeightSensor.Diameter/2 + (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Delta, myParent.Document.Settings.SMC.MaximumSpeedXY);
                            break;
                        case 1://rechts unten
                            aStepList.AddXY(PointXY.X - myParent.Document.Settings.SMC.HeightSensor.Diameter / 2 - (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Delta, PointXY.Y + myParent.Document.Settings.SMC.HeightSensor.Diameter / 2 + (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Delta, myParent.Document.Settings.SMC.MaximumSpeedXY);
                            break;
                        case 2://links oben
                            aStepList.AddXY(PointXY.X + myParent.Document.Settings.SMC.HeightSensor.Diameter / 2 + (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Delta, PointXY.Y - myParent.Document.Settings.SMC.HeightSensor.Diameter / 2 - (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Delta, myParent.Document.Settings.SMC.MaximumSpeedXY);
                            break;
                        case 3://rechts oben
                            aStepList.AddXY(PointXY.X - myParent.Document.Settings.SMC.HeightSensor.Diameter / 2 - (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Delta, PointXY.Y - myParent.Document.Settings.SMC.HeightSensor.Diameter / 2 - (double)myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Delta, myParent.Document.Settings.SMC.MaximumSpeedXY);
                            break;
                    }
                }
                else
                {
                    // Without height measuring, the tool moves to MovedPoints[2] in XY at the Z of
                    // MovedPoints[1], then to MovedPoints[1].
                    aStepList.AddXYZ(myScanEdgeData.MovedPoints[2].X, myScanEdgeData.MovedPoints[2].Y, myScanEdgeData.MovedPoints[1].Z, myParent.Document.Settings.SMC.MaximumSpeedXY);
                    aStepList.AddXYZ(myScanEdgeData.MovedPoints[1].X, myScanEdgeData.MovedPoints[1].Y, myScanEdgeData.MovedPoints[1].Z, myParent.Document.Settings.SMC.MaximumSpeedXY);
                }

                Distance aDistanceMoveToCenterX = new Distance(myParent, aStepList, false);
                myScanEdgeProcess.ScanList.Add(aDistanceMoveToCenterX);

                // The completion of this move arrives in
                // My3ScanEdgeProcess_OnSMCStatusEventHandler.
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
            myScanEdgeProcess.OnSMCStatusEventHandler -= My3ScanEdgeProcess_OnSMCStatusEventHandler;

            if (e.Status == SMCStatus.Ready)
            {
                // The probe runs only on the first Ready that arrives here. The second Ready comes
                // from the move after the probe, when myPointZAvailable is already true, and it
                // ends the chain with Ready.
                if ((myPointZAvailable == false) && (myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.MeasureZHeight == true))
                {
                    mySingleSurface.OnSMCStatusEventHandler += MySingleSurface_OnSMCStatusEventHandler;
                    // The probe result arrives in MySingleSurface_OnSMCStatusEventHandler.
                    mySingleSurface.Start(MoveAxis.Z, false);
                }
                else
                {
                    Status = e.Status;
                    SendEvent();
                }
            }
            else
            {
                Status = e.Status;
                SendEvent();
            }
        }
        private void MySingleSurface_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            ((SingleSurface)source).OnSMCStatusEventHandler -= MySingleSurface_OnSMCStatusEventHandler;

            // Set before the status check, so the flag is true by the time the third-stage handler
            // runs again for the move below.
            myPointZAvailable = true;

            if (e.Status == SMCStatus.Ready)
            {
                // The probe result is converted to decimal for PointZ.
                PointZ = (decimal)mySingleSurface.Point;

                myScanEdgeProcess = new ScanEdgeProcess();
                // Reuses the third-stage handler. It now sees myPointZAvailable true and reports
                // Ready instead of probing again.
                myScanEdgeProcess.OnSMCStatusEventHandler += My3ScanEdgeProcess_OnSMCStatusEventHandler;

                StepList aStepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                // XY only: moves back to MovedPoints[1] of the Y pass and keeps the current
                // height.
                aStepList.AddXY(myScanEdgeData.MovedPoints[1].X, myScanEdgeData.MovedPoints[1].Y, myParent.Document.Settings.SMC.MaximumSpeedXY);

                Distance aDistanceMoveToCenterX = new Distance(myParent, aStepList, false);
                myScanEdgeProcess.ScanList.Add(aDistanceMoveToCenterX);

                myScanEdgeProcess.Start(myParent);
            }
            else
            {
                Status = e.Status;
                SendEvent();
            }
        }

        private void SendEvent()
        {
            // Raises the outward event with the current Status; with no subscriber, nothing
            // happens.
            if (OnSMCStatusEventHandler != null)
            {
                SMCStatusEventArgs aSMCStatusEvent = new SMCStatusEventArgs(Status);
                OnSMCStatusEventHandler(this, aSMCStatusEvent);
            }
        }
    }
}
