/*
 * Finds the center of a round object from outside. It probes both sides along X, then both sides
 * along Y, and averages each pair of edge positions. Start records the current X and Z and
 * launches the first ScanEdgeProcess. Each pass ends in a status event whose handler reads the
 * edge, builds a new ScanEdgeProcess and subscribes the next handler, so the five handlers run
 * strictly in order. After the fourth pass the tool moves to the computed center, and if the
 * settings enable it, a SingleSurface run on Z measures the height.
 */
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element;
using Distance = De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element.Distance;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Process;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge
{

    /// <summary>
    /// Results are read from PointXY and PointZ once a Ready status event arrives.
    /// </summary>
    public class CircleCenterOutside
    {
        /// <summary>
        /// One shared PointD instance that the handlers fill in place: X after the second pass, Y
        /// after the fourth. Start does not reset it, so a repeated run overwrites the old values
        /// pass by pass.
        /// </summary>
        PointD ptePoint = new PointD();
        public PointD PointXY
        {
            get { return ptePoint; }
            protected set { ptePoint = value; }
        }

        /// <summary>
        /// Set only when the height measurement runs and reports Ready; otherwise it keeps its
        /// previous value, which is 0 on a fresh instance.
        /// </summary>
        public decimal PointZ
        {
            get;
            protected set;
        }

        public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);
        public event De.Selmerex.SMC5D.Basics.SMCStatusEventHandler OnSMCStatusEventHandler;

        SMCStatus mySMCStatus = SMCStatus.Ready;
        NorraRiaApp myParent;
        /// <summary>
        /// Created once in the constructor and reused for every height measurement, so Abort and
        /// Pause can always forward to it.
        /// </summary>
        SingleSurface mySingleSurface;
        /// <summary>
        /// Holds the start X during the first two passes. It is then overwritten with the Y read at
        /// the end of the second pass, which the fourth pass uses as its return position.
        /// </summary>
        double myPosition;
        /// <summary>
        /// Z at Start; every later pass first returns to this height before moving in X or Y.
        /// </summary>
        double myPositionZ;
        /// <summary>
        /// Always the process of the current pass; each handler replaces it before starting the
        /// next pass, so Abort and Pause reach only the running one.
        /// </summary>
        ScanEdgeProcess myScanEdgeProcess;

        public CircleCenterOutside(NorraRiaApp aParent)
        {
            myParent = aParent;
            mySingleSurface = new SingleSurface(myParent);
        }

        public SMCStatus Status
        {
            get { return mySMCStatus; }
            protected set { mySMCStatus = value; }
        }
        
        /// <summary>
        /// Sets Run before any motion. The first pass probes along X with a negative chasm interval
        /// and ScanEdge flag true. The second pass uses a positive interval and flag false, giving
        /// the edge on the opposite side.
        /// </summary>
        public void Start()
        {
            Status = SMCStatus.Run;
            myScanEdgeProcess = new ScanEdgeProcess();
            myScanEdgeProcess.OnSMCStatusEventHandler += MyScanEdgeProcess_OnSMCStatusEventHandler;
            // Both positions are read in millimetres before the process moves anything, so they
            // describe where the run started.
            myPosition = myParent.Document.Connector.GlobPosition.GetMMX(myParent.Document.Connector.SMCSettings);
            myPositionZ = myParent.Document.Connector.GlobPosition.GetMMZ(myParent.Document.Connector.SMCSettings);
            Chasm myChasm = new Chasm(myParent,
                MoveAxis.X,
                -(double)myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.ChasmIntervalDistance,
                (double)myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.ChasmMinDepth,
                (double)myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.Altitude);
            myScanEdgeProcess.ScanList.Add(myChasm);

            ScanEdge myScanPoint = new ScanEdge(myParent,
                MoveAxis.X, true,
                myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
            myScanEdgeProcess.ScanList.Add(myScanPoint);

            // Returns once the process is started; the first result arrives in
            // MyScanEdgeProcess_OnSMCStatusEventHandler.
            myScanEdgeProcess.Start(myParent);

        }

        /// <summary>
        /// Forwards to the running pass and to the height measurement; Status itself is not changed
        /// here.
        /// </summary>
        public void Abort()
        {
            if (myScanEdgeProcess != null)
            {
                myScanEdgeProcess.Abort();
            }
            if (mySingleSurface != null)
            {
                mySingleSurface.Abort();
            }
        }

        public void Pause()
        {
            if (myScanEdgeProcess != null)
            {
                myScanEdgeProcess.Pause();
            }
            if (mySingleSurface != null)
            {
                mySingleSurface.Pause();
            }
        }

        /// <summary>
        /// Handler for the first pass. It unsubscribes itself before anything else, and only a
        /// Ready status continues the chain; any other status is copied to Status and reported,
        /// ending the run.
        /// </summary>
        private void MyScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            if (myScanEdgeProcess != null)
            {
                myScanEdgeProcess.OnSMCStatusEventHandler -= MyScanEdgeProcess_OnSMCStatusEventHandler;
                if (e.Status == SMCStatus.Ready)
                {
                    ScanEdgeData data = myScanEdgeProcess.GetScanEdgeData();
                    // The first X edge is stored as is; the second handler turns it into the
                    // midpoint.
                    PointXY.X = data.ScanPoints[0].Position.X;
                    // Zweiter Durchgang
                    myScanEdgeProcess = new ScanEdgeProcess();
                    myScanEdgeProcess.OnSMCStatusEventHandler += My2ScanEdgeProcess_OnSMCStatusEventHandler;

                    // Return move for the second pass: Z back to the start height, then X back to
                    // the start, so the opposite side is approached from the same line.
                    StepList listOfSteps = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                    listOfSteps.AddZ(myPositionZ, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
                    listOfSteps.AddX(myPosition, myParent.Document.Settings.SMC.MaximumSpeedXY);
                    Distance movekanteX = new Distance(myParent, listOfSteps, false);
                    myScanEdgeProcess.ScanList.Add(movekanteX);

                    Chasm myChasm = new Chasm(myParent,
                        MoveAxis.X,
                        (double)myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.ChasmIntervalDistance,
                        (double)myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.ChasmMinDepth,
                        (double)myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.Altitude);
                    myScanEdgeProcess.ScanList.Add(myChasm);

                    ScanEdge myScanPoint = new ScanEdge(myParent,
                        MoveAxis.X, false,
                        myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                        myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                    myScanEdgeProcess.ScanList.Add(myScanPoint);

                    myScanEdgeProcess.Start(myParent);
                }
                else
                {
                    Status = e.Status;
                    SendEvent();
                }
            }
        }

        private void My2ScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            if (myScanEdgeProcess != null)
            {
                myScanEdgeProcess.OnSMCStatusEventHandler -= My2ScanEdgeProcess_OnSMCStatusEventHandler;
                if (e.Status == SMCStatus.Ready)
                {
                    // Captures the current Y for the fourth pass's return move, reusing myPosition
                    // now that the start X is no longer needed.
                    myPosition = myParent.Document.Connector.GlobPosition.GetMMY(myParent.Document.Connector.SMCSettings);
                    ScanEdgeData data = myScanEdgeProcess.GetScanEdgeData();
                    // Midpoint of the two X edges: first at 10 and second at 50 gives 10 + (50 -
                    // 10) / 2 = 30. The order does not matter; 50 then 10 also gives 30.
                    PointXY.X = PointXY.X + (data.ScanPoints[0].Position.X - PointXY.X) / 2;
                    // Dritter Durchgang
                    myScanEdgeProcess = new ScanEdgeProcess();
                    myScanEdgeProcess.OnSMCStatusEventHandler += My3ScanEdgeProcess_OnSMCStatusEventHandler;

                    StepList listOfSteps = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                    listOfSteps.AddZ(myPositionZ, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
                    // The Y passes run along the line through the computed center X.
                    listOfSteps.AddX(PointXY.X, myParent.Document.Settings.SMC.MaximumSpeedXY);
                    Distance movekanteX = new Distance(myParent, listOfSteps, false);
                    myScanEdgeProcess.ScanList.Add(movekanteX);

                    Chasm myChasm = new Chasm(myParent,
                        MoveAxis.Y,
                        -(double)myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.ChasmIntervalDistance,
                        (double)myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.ChasmMinDepth,
                        (double)myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.Altitude);
                    myScanEdgeProcess.ScanList.Add(myChasm);

                    ScanEdge myScanPoint = new ScanEdge(myParent,
                        MoveAxis.Y, true,
                        myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                        myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                    myScanEdgeProcess.ScanList.Add(myScanPoint);

                    myScanEdgeProcess.Start(myParent);
                }
                else
                {
                    Status = e.Status;
                    SendEvent();
                }
            }
        }

        private void My3ScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            if (myScanEdgeProcess != null)
            {
                myScanEdgeProcess.OnSMCStatusEventHandler -= My3ScanEdgeProcess_OnSMCStatusEventHandler;
                if (e.Status == SMCStatus.Ready)
                {
                    ScanEdgeData data = myScanEdgeProcess.GetScanEdgeData();
                    // First Y edge, stored like the first X edge and averaged by the fourth
                    // handler.
                    PointXY.Y = data.ScanPoints[0].Position.Y;

                    // Vierter Durchgang
                    myScanEdgeProcess = new ScanEdgeProcess();
                    myScanEdgeProcess.OnSMCStatusEventHandler += My4ScanEdgeProcess_OnSMCStatusEventHandler;

                    StepList listOfSteps = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                    listOfSteps.AddZ(myPositionZ, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
                    // Returns to the Y captured in the second handler before probing the opposite
                    // Y side with the positive interval.
                    listOfSteps.AddY(myPosition, myParent.Document.Settings.SMC.MaximumSpeedXY);
                    Distance movekanteX = new Distance(myParent, listOfSteps, false);
                    myScanEdgeProcess.ScanList.Add(movekanteX);

                    Chasm myChasm = new Chasm(myParent,
                        MoveAxis.Y,
                        (double)myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.ChasmIntervalDistance,
                        (double)myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.ChasmMinDepth,
                        (double)myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.Altitude);
                    myScanEdgeProcess.ScanList.Add(myChasm);

                    ScanEdge myScanPoint = new ScanEdge(myParent,
                        MoveAxis.Y, false,
                        myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                        myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
                    myScanEdgeProcess.ScanList.Add(myScanPoint);

                    myScanEdgeProcess.Start(myParent);
                }
                else
                {
                    Status = e.Status;
                    SendEvent();
                }
            }
        }

        private void My4ScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            if (myScanEdgeProcess != null)
            {
                myScanEdgeProcess.OnSMCStatusEventHandler -= My4ScanEdgeProcess_OnSMCStatusEventHandler;
                if (e.Status == SMCStatus.Ready)
                {
                    ScanEdgeData data = myScanEdgeProcess.GetScanEdgeData();
                    // Y midpoint, same formula as for X: edges at -8 and 12 give -8 + (12 - (-8))
                    // / 2 = 2.
                    PointXY.Y = PointXY.Y + (data.ScanPoints[0].Position.Y - PointXY.Y) / 2;
                    // geh zum gefundenen Punkt
                    myScanEdgeProcess = new ScanEdgeProcess();
                    myScanEdgeProcess.OnSMCStatusEventHandler += My5ScanEdgeProcess_OnSMCStatusEventHandler;

                    // Final motion: back to the start Z, then to the computed center in one XY
                    // step.
                    StepList listOfSteps = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                    listOfSteps.AddZ(myPositionZ, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
                    listOfSteps.AddXY(PointXY.X, PointXY.Y, myParent.Document.Settings.SMC.MaximumSpeedXY);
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
        /// Runs after the move to the center. The height measurement starts only if the move
        /// reported Ready and MeasureZHeight is set. The early return leaves Status at Run until
        /// MySingleSurface_OnSMCStatusEventHandler reports. Without the setting, a Ready move ends
        /// the run with Ready.
        /// </summary>
        private void My5ScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            if (myScanEdgeProcess != null)
            {
                myScanEdgeProcess.OnSMCStatusEventHandler -= My5ScanEdgeProcess_OnSMCStatusEventHandler;
                if ((e.Status == SMCStatus.Ready)
                && (myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.MeasureZHeight))
                {
                    // messe Objekthöhe
                    mySingleSurface.OnSMCStatusEventHandler += MySingleSurface_OnSMCStatusEventHandler;
                    mySingleSurface.Start(MoveAxis.Z, false);
					return;
                }
                else
                {
                    Status = e.Status;
                    SendEvent();
                }
            }
        }

        /// <summary>
        /// Always ends the run: it stores the height only on Ready but forwards every status.
        /// </summary>
        private void MySingleSurface_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            mySingleSurface.OnSMCStatusEventHandler -= MySingleSurface_OnSMCStatusEventHandler;
            if (e.Status == SMCStatus.Ready)
            {
                PointZ = (decimal)mySingleSurface.Point;
            }
            Status = e.Status;
            SendEvent();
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
