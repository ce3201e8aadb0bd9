/*
 * Probes one corner from inside, first along X and then along Y, and returns the tool to where it
 * started. Start stores the current position as a Step and optionally lowers Z by StartDepth. It
 * then adds an X ScanEdge whose direction flag and reported corner depend on the Corner setting.
 * Each pass reports through a status event whose handler unsubscribes itself, reads the edge into
 * PointXY, builds a new ScanEdgeProcess and subscribes the next handler. The X handler returns to
 * the start in XY and probes along Y, and the Y handler returns in XY and then Z.
 */
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element;
using Distance = De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element.Distance;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Process;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge
{
    public class CornerInsideLeftDown
    {
		/// <summary>
		/// Filled in place: X by the first pass, Y by the second; Start does not reset it.
		/// </summary>
		PointD ptePoint = new PointD();
        public PointD PointXY
        {
            get { return ptePoint; }
            protected set { ptePoint = value; }
        }

        public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);
        public event De.Selmerex.SMC5D.Basics.SMCStatusEventHandler OnSMCStatusEventHandler;

        /// <summary>
        /// Position captured at Start and used as the return point after each pass. The Z lowered
        /// by StartDepth is restored only in the final return.
        /// </summary>
        Step myStep;
        SMCStatus mySMCStatus = SMCStatus.Ready;
        NorraRiaApp myParent;
        ScanEdgeProcess myScanEdgeProcess;
        public SMCStatus Status
        {
            get { return mySMCStatus; }
            protected set { mySMCStatus = value; }
        }

        /// <summary>
        /// Set by Start from Corner: 0 LeftDown, 1 RightDown, 2 LeftUp, 3 RightUp; any other Corner
        /// value leaves it unchanged.
        /// </summary>
        public ScanResult.Corner CornerScaned
        {
            get;
            protected set;
        }
        
        public CornerInsideLeftDown(NorraRiaApp aParent)
        {
            myParent = aParent;
        }

        /// <summary>
        /// Status becomes Run before any motion; results arrive through
        /// MyScanEdgeProcessX_OnSMCStatusEventHandler.
        /// </summary>
        public void Start()
        {
            Status = SMCStatus.Run;
            myScanEdgeProcess = new ScanEdgeProcess();
            myScanEdgeProcess.OnSMCStatusEventHandler += MyScanEdgeProcessX_OnSMCStatusEventHandler;
            myStep = Step.From(myParent.Document.Connector.GlobPosition,
                myParent.Document.Connector.SMCSettings);

            // A StartDepth of 0 adds no move, and the X scan starts at the current height.
            // Otherwise the Z move is relative and downward: StartDepth 5 moves Z by -5.
            if (myParent.Document.Settings.ScanEdge.CornerInsideLeftDownSettings.StartDepth != 0)
            {
                Distance moveStart = new Distance(myParent,
                    -(double)myParent.Document.Settings.ScanEdge.CornerInsideLeftDownSettings.StartDepth, MoveAxis.Z, false);
                    myScanEdgeProcess.ScanList.Add(moveStart);
            }

            // The X flag is true for corners 1 and 3 and false for 0 and 2; a Corner outside 0 to
            // 3 adds no X scan element.
            switch (myParent.Document.Settings.ScanEdge.CornerInsideLeftDownSettings.Corner)
            {
                case 0:
                    ScanEdge myScanPoint0 = new ScanEdge(myParent,
                        MoveAxis.X, false,
                        myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                        myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                    myScanEdgeProcess.ScanList.Add(myScanPoint0);
                    CornerScaned = ScanResult.Corner.LeftDown;
                    break;
                case 1:
                    ScanEdge myScanPoint1 = new ScanEdge(myParent,
                        MoveAxis.X, true,
                        myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                        myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                    myScanEdgeProcess.ScanList.Add(myScanPoint1);
                    CornerScaned = ScanResult.Corner.RightDown;
                    break;
                case 2:
                    ScanEdge myScanPoint2 = new ScanEdge(myParent,
                        MoveAxis.X, false,
                        myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                        myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                    myScanEdgeProcess.ScanList.Add(myScanPoint2);
                    CornerScaned = ScanResult.Corner.LeftUp;
                    break;
                case 3:
                    ScanEdge myScanPoint3 = new ScanEdge(myParent,
                        MoveAxis.X, true,
                        myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                        myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                    myScanEdgeProcess.ScanList.Add(myScanPoint3);
                    CornerScaned = ScanResult.Corner.RightUp;
                    break;
            }
            myScanEdgeProcess.Start(myParent);

        }

        /// <summary>
        /// Only Ready continues to the Y pass; other statuses are copied to Status and reported,
        /// ending the run.
        /// </summary>
        private void MyScanEdgeProcessX_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            if (myScanEdgeProcess != null)
            {
                myScanEdgeProcess.OnSMCStatusEventHandler -= MyScanEdgeProcessX_OnSMCStatusEventHandler;
                if (e.Status == SMCStatus.Ready)
                {
                    ScanEdgeData data = myScanEdgeProcess.GetScanEdgeData();
                    PointXY.X = data.ScanPoints[0].Position.X;
                    myScanEdgeProcess = new ScanEdgeProcess();
                    myScanEdgeProcess.OnSMCStatusEventHandler += MyScanEdgeProcessY_OnSMCStatusEventHandler;
                    StepList listOfSteps = new StepList(
                        myParent.Document.Connector.GlobPosition,
                        myParent.Document.Settings.SMC);
                    // Returns only in XY to the start, so Z stays at the lowered depth for the Y
                    // probe.
                    listOfSteps.AddXY(myStep.X, myStep.Y, myParent.Document.Settings.SMC.MaximumSpeedXY);
                    Distance moveYX = new Distance(myParent, listOfSteps, false);
                    myScanEdgeProcess.ScanList.Add(moveYX);

                    // The Y flag is false for corners 0 and 1 and true for 2 and 3, the mirror of
                    // the X choice, which pairs them the other way.
                    switch (myParent.Document.Settings.ScanEdge.CornerInsideLeftDownSettings.Corner)
                    {
                        case 0:
                            ScanEdge myScanPoint0 = new ScanEdge(myParent,
                                MoveAxis.Y, false,
                                myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                                myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                            myScanEdgeProcess.ScanList.Add(myScanPoint0);
                            break;
                        case 1:
                            ScanEdge myScanPoint1 = new ScanEdge(myParent,
                                MoveAxis.Y, false,
                                myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                                myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                            myScanEdgeProcess.ScanList.Add(myScanPoint1);
                            break;
                        case 2:
                            ScanEdge myScanPoint2 = new ScanEdge(myParent,
                                MoveAxis.Y, true,
                                myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                                myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                            myScanEdgeProcess.ScanList.Add(myScanPoint2);
                            break;
                        case 3:
                            ScanEdge myScanPoint3 = new ScanEdge(myParent,
                            MoveAxis.Y, true,
                            myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                            myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                        myScanEdgeProcess.ScanList.Add(myScanPoint3);
                            break;
                    }
                    myScanEdgeProcess.Start(myParent);
                }
                else
                {
                    Status = e.Status;
                    SendEvent();
                }
            }
        }
        private void MyScanEdgeProcessY_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            if (myScanEdgeProcess != null)
            {
                myScanEdgeProcess.OnSMCStatusEventHandler -= MyScanEdgeProcessY_OnSMCStatusEventHandler;
                if (e.Status == SMCStatus.Ready)
                {
                    ScanEdgeData data = myScanEdgeProcess.GetScanEdgeData();
                    // Y comes from the first scan point of the second pass; X from the first pass
                    // is kept.
                    PointXY.Y = data.ScanPoints[0].Position.Y;
                    myScanEdgeProcess = new ScanEdgeProcess();
                    myScanEdgeProcess.OnSMCStatusEventHandler += MyScanEdgeProcess_OnSMCStatusEventHandler;
                    StepList listOfSteps = new StepList(
                        myParent.Document.Connector.GlobPosition,
                        myParent.Document.Settings.SMC);
                    // Steps are added XY first, then Z, so the start height is restored after the
                    // tool is back over the start point.
                    listOfSteps.AddXY(myStep.X, myStep.Y, myParent.Document.Settings.SMC.MaximumSpeedXY);
                    listOfSteps.AddZ(myStep.Z, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
                    Distance movekanteX = new Distance(myParent, listOfSteps, false);
                    myScanEdgeProcess.ScanList.Add(movekanteX);
                    myScanEdgeProcess.Start(myParent);
                }
                else
                {
                    Status = e.Status;
                    SendEvent();
                }
            }
        }

        /// <summary>
        /// Last handler: forwards whatever status the return move reports, Ready included, so
        /// PointXY is complete when Ready arrives.
        /// </summary>
        private void MyScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            if (myScanEdgeProcess != null)
            {
                myScanEdgeProcess.OnSMCStatusEventHandler -= MyScanEdgeProcess_OnSMCStatusEventHandler;
                Status = e.Status;
                SendEvent();
            }
        }

        /// <summary>
        /// Forwards to the current pass only; Status is not changed here.
        /// </summary>
        public void Abort()
        {
            if (myScanEdgeProcess != null)
            {
                myScanEdgeProcess.Abort();
            }
        }

        public void Pause()
        {
            if (myScanEdgeProcess != null)
            {
                myScanEdgeProcess.Pause();
            }
        }

        /// <summary>
        /// Raises the event with the current Status only when a subscriber exists.
        /// </summary>
        private void SendEvent()
        {
            if (OnSMCStatusEventHandler != null)
            {
                SMCStatusEventArgs e = new SMCStatusEventArgs(Status);
                OnSMCStatusEventHandler(this, e);
            }
        }
    }
}
