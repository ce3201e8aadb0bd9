/*
 * Probes one surface along a single axis and direction and reports the coordinate where the pin
 * input triggered. Start labels which corner the scan corresponds to, puts one ScanEdge into a new
 * ScanEdgeProcess and starts it. The process's status report reaches the handler, which stores the
 * first scan point's coordinate on the chosen axis in Point and forwards the status. myMoveAxis
 * links the two calls, so the handler reads the axis given to the most recent Start.
 */
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Process;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge
{
    public class SingleSurface
    {
        private NorraRiaApp myParent;
        private ScanEdgeProcess myScanEdgeProcess;
        private MoveAxis myMoveAxis;

        private PointD3D myStartPosition;

        public event De.Selmerex.SMC5D.Basics.SMCStatusEventHandler OnSMCStatusEventHandler;

        private SMCStatus mySMCStatus = SMCStatus.Ready;
        public SingleSurface(NorraRiaApp aParent)
        {
            myParent = aParent;
        }

        public void Start(MoveAxis aAxis, bool aDirection)
        {
            mySMCStatus = SMCStatus.Run;
            myMoveAxis = aAxis;

            // Corner mapping: X true gives RightDown, X false LeftDown, Y true LeftUp, Y false
            // LeftDown, and Z None; any other axis value keeps the previous CornerScaned.
            if (myMoveAxis == MoveAxis.X)
            {
                if (aDirection)
                    this.CornerScaned = ScanResult.Corner.RightDown;
                else
                    this.CornerScaned =  ScanResult.Corner.LeftDown;
            }

            if (myMoveAxis == MoveAxis.Y)
            {
                if (aDirection)
                    this.CornerScaned = ScanResult.Corner.LeftUp;
                else
                    this.CornerScaned =  ScanResult.Corner.LeftDown;
            }

            if (myMoveAxis == MoveAxis.Z)
            {
                this.CornerScaned = ScanResult.Corner.None;
            }

            myScanEdgeProcess = new ScanEdgeProcess();
            myScanEdgeProcess.OnSMCStatusEventHandler += MyScanEdgeProcess_OnSMCStatusEventHandler;

            myStartPosition = new PointD3D(myParent.Document.Connector.GlobPosition.GetMMX(myParent.Document.Connector.SMCSettings),
                myParent.Document.Connector.GlobPosition.GetMMY(myParent.Document.Connector.SMCSettings),
                myParent.Document.Connector.GlobPosition.GetMMZ(myParent.Document.Connector.SMCSettings));


            ScanEdge myScanEdge = new ScanEdge(myParent, aAxis, aDirection, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
            // Whether the pin returns after finding the edge comes from the single surface
            // settings, whereas the borehole probes always turn it off.
            myScanEdge.BackToStartingPosition = myParent.Document.Settings.ScanEdge.SingleSurfaceSettings.BackToStartingPosition;

            myScanEdgeProcess.ScanList.Add(myScanEdge);

            myScanEdgeProcess.Start(myParent);
        }

        /// <summary>
        /// Coordinate on the scanned axis; it is updated only on a Ready report, so after a failed
        /// scan it keeps its previous value.
        /// </summary>
        public double Point { get; protected set; }

        public ScanResult.Corner CornerScaned { get; protected set;}

        /// <summary>
        /// Always Inside, whatever axis or direction was scanned.
        /// </summary>
        public ScanResult.CornerType CornerTypeUsed { get { return ScanResult.CornerType.Inside; } }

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
        /// Every report, Ready or not, is copied into Status and sent on; only Ready also updates
        /// Point.
        /// </summary>
        private void MyScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            myScanEdgeProcess.OnSMCStatusEventHandler -= MyScanEdgeProcess_OnSMCStatusEventHandler;

            if (e.Status == SMCStatus.Ready)
            {
                ScanEdgeData myScanEdgeData = myScanEdgeProcess.GetScanEdgeData();

                // Only the first scan point is read, so a Ready report needs at least one entry in
                // the list.
                if (myMoveAxis == MoveAxis.X)
                    Point = myScanEdgeData.ScanPoints[0].Position.X;

                if (myMoveAxis == MoveAxis.Y)
                    Point = myScanEdgeData.ScanPoints[0].Position.Y;

                if (myMoveAxis == MoveAxis.Z)
                    Point = myScanEdgeData.ScanPoints[0].Position.Z;
            }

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
        /// Raises the event with the current Status when someone is subscribed; otherwise the
        /// result is only visible through Status and Point.
        /// </summary>
        private void SendEvent()
        {
            if (this.OnSMCStatusEventHandler != null)
            {
                SMCStatusEventArgs myEventArgs = new SMCStatusEventArgs(Status);
                OnSMCStatusEventHandler(this, myEventArgs);
            }
        }

        public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);
    }
}
