/*
 * Finds the centre between two opposite edges along either X or Y by chaining three scan processes
 * driven by status events. Start records the starting coordinate on the chosen axis and the Z
 * height, can move Z by StartDepth, and scans the first edge. The first handler stores that edge,
 * returns to the starting coordinate and scans the second edge. The second handler takes the
 * midpoint of both edges as CentrePosition and moves there, restoring Z. The third handler reports
 * the final status. Each handler detaches itself and replaces myScanEdgeProcess with the next
 * stage, and any non-Ready status stops the chain and is forwarded to subscribers.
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
    /// Mittelfinden Innenkreis
    /// </summary>
    public class SurfaceCenteringInside
    {
        private NorraRiaApp myParent;

        /// <summary>
        /// Current stage of the chain. Each handler replaces it, so Abort and Pause reach whichever
        /// stage is running.
        /// </summary>
        private ScanEdgeProcess myScanEdgeProcess;

        /// <summary>
        /// Starting coordinate on the centring axis, in millimetres; the second edge scan starts
        /// again from here.
        /// </summary>
        private double myPosition;
        /// <summary>
        /// Starting Z height, captured before any move and restored in the final move.
        /// </summary>
        private double myPositionZ;

        /// <summary>
        /// Zentrieren der X bzw. Y Achse
        /// </summary>
        private MoveAxis myMoveAxis;

        public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);

        public event De.Selmerex.SMC5D.Basics.SMCStatusEventHandler OnSMCStatusEventHandler;

        /// <summary>
        /// Stays Ready until Start sets Run; after that only the handlers change it.
        /// </summary>
        private SMCStatus mySMCStatus = SMCStatus.Ready;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="aParent"></param>
        public SurfaceCenteringInside(NorraRiaApp aParent)
        {
            myParent = aParent;
        }



        /// <summary>
        /// Start
        /// </summary>
        public void Start()
        {
            // Run is set silently; the event is raised only when the chain ends or fails.
            Status = SMCStatus.Run;

            myScanEdgeProcess = new ScanEdgeProcess();
            myScanEdgeProcess.OnSMCStatusEventHandler += MyScanEdgeProcess_OnSMCStatusEventHandler;

            // A true Axis setting centres along X and false centres along Y; every later step
            // reads myMoveAxis to pick the matching coordinate.
            if (myParent.Document.Settings.ScanEdge.SurfaceCenteringInsideSettings.Axis)
            {
                // Startpunkt merken
                myPosition = myParent.Document.Connector.GlobPosition.GetMMX(myParent.Document.Connector.SMCSettings);

                myMoveAxis = MoveAxis.X;
            }
            else
            {
                // Startpunkt merken
                myPosition = myParent.Document.Connector.GlobPosition.GetMMY(myParent.Document.Connector.SMCSettings);

                myMoveAxis = MoveAxis.Y;
            }

            myPositionZ = myParent.Document.Connector.GlobPosition.GetMMZ(myParent.Document.Connector.SMCSettings);

            // Oberfläche scannen
            if (myParent.Document.Settings.ScanEdge.SurfaceCenteringInsideSettings.StartDepth != 0)
            {
                // Abstand zur Oberfläche
                var myDistanceZ = new Distance(myParent, -(double)myParent.Document.Settings.ScanEdge.SurfaceCenteringInsideSettings.StartDepth, MoveAxis.Z, false);
                // Moves Z by minus StartDepth before the first edge scan. With StartDepth zero
                // this step is skipped and the scan starts at the current height.
                myScanEdgeProcess.ScanList.Add(myDistanceZ);
            }

            // Oberkante finden
            var myScanEdgeZ = new De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element.ScanEdge(myParent, myMoveAxis, true,
                myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);

            // First of two edge scans along the centring axis; its point becomes the provisional
            // CentrePosition.
            myScanEdgeProcess.ScanList.Add(myScanEdgeZ);

            // Scan starten
            myScanEdgeProcess.Start(myParent);
        }

        /// <summary>
        /// Abbruch
        /// </summary>
        public void Abort()
        {
            // Null before Start, in which case nothing is aborted.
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
        /// Mittelpunkt des Innenkreises
        /// </summary>
        public double CentrePosition { get; protected set; }

        /// <summary>
        /// SMCStatus
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void MyScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            // Detach from the finished process so it cannot call this step again once the next
            // process replaces it.
            myScanEdgeProcess.OnSMCStatusEventHandler -= MyScanEdgeProcess_OnSMCStatusEventHandler;

            // Any other status ends the chain here and is forwarded unchanged.
            if (e.Status == SMCStatus.Ready)
            {
                // Neue Daten abrufen
                ScanEdgeData myScanEdgeData = myScanEdgeProcess.GetScanEdgeData();

                // Neuen Mittelpunkt merken
                if (myMoveAxis == MoveAxis.X)
                {
                    // For now this holds only the first edge coordinate. It becomes the centre
                    // after the second scan, and the code assumes at least one scan point.
                    CentrePosition = myScanEdgeData.ScanPoints[0].Position.X;
                }
                else
                {
                    CentrePosition = myScanEdgeData.ScanPoints[0].Position.Y;
                }

                // A fresh process for the second stage, wired to the second handler.
                myScanEdgeProcess = new ScanEdgeProcess();
                myScanEdgeProcess.OnSMCStatusEventHandler += My2ScanEdgeProcess_OnSMCStatusEventHandler;

                // 2. Punkt in der X,Y Ebene anfahren
                StepList stepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                if (myMoveAxis == MoveAxis.X)
                {
                    // Returns to the starting coordinate so the second scan begins from the same
                    // point as the first.
                    stepList.AddX(myPosition, myParent.Document.Settings.SMC.MaximumSpeedXY);
                }
                else
                {
                    stepList.AddY(myPosition, myParent.Document.Settings.SMC.MaximumSpeedXY);
                }
                var myDistance = new De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element.Distance(myParent, stepList, false);
                myScanEdgeProcess.ScanList.Add(myDistance);

                // 2. Bohrung scannen
                var myScanEdgeX = new De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element.ScanEdge(myParent, myMoveAxis, false,
                    myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                    myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);

                // Second edge scan along the same axis, created with false where the first used
                // true.
                myScanEdgeProcess.ScanList.Add(myScanEdgeX);

                // Scan starten
                myScanEdgeProcess.Start(myParent);
            }
            else
            {
                // A failed or interrupted first scan leaves CentrePosition at its previous value.
                Status = e.Status;
                SendEvent();
            }
        }

        /// <summary>
        /// SMCStatus 2
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void My2ScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            // Detach before building the third stage, for the same reason as in the first handler.
            myScanEdgeProcess.OnSMCStatusEventHandler -= My2ScanEdgeProcess_OnSMCStatusEventHandler;

            if (e.Status == SMCStatus.Ready)
            {
                // Neue Daten abrufen
                ScanEdgeData myScanEdgeData = myScanEdgeProcess.GetScanEdgeData();

                // Neuen Mittelpunkt merken
                if (myMoveAxis == MoveAxis.X)
                {
                    // Midpoint of the two edges. For example, with a first edge at 10 and a second
                    // at 50, 10 + (50 - 10) / 2 gives 30. The result is the same whichever edge
                    // has the larger coordinate.
                    CentrePosition = CentrePosition + ((myScanEdgeData.ScanPoints[0].Position.X - CentrePosition) / 2);
                }
                else
                {
                    CentrePosition = CentrePosition + ((myScanEdgeData.ScanPoints[0].Position.Y - CentrePosition) / 2);
                }

                myScanEdgeProcess = new ScanEdgeProcess();
                myScanEdgeProcess.OnSMCStatusEventHandler += My3ScanEdgeProcess_OnSMCStatusEventHandler;

                // 3. Punkt in der X,Y Ebene anfahren
                StepList stepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                if (myMoveAxis == MoveAxis.X)
                {
                    stepList.AddX(CentrePosition, myParent.Document.Settings.SMC.MaximumSpeedXY);
                }
                else
                {
                    stepList.AddY(CentrePosition, myParent.Document.Settings.SMC.MaximumSpeedXY);
                }
                // Z returns after the lateral move, so the move to the centre is made at the
                // scanning height and Z is restored last.
                stepList.AddZ(myPositionZ, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
                var myDistance = new De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element.Distance(myParent, stepList, false);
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
        /// SMCStatus 3
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void My3ScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            // The final move's status is forwarded as it is; CentrePosition is already computed
            // even if this move does not finish Ready.
            myScanEdgeProcess.OnSMCStatusEventHandler -= My3ScanEdgeProcess_OnSMCStatusEventHandler;

            // Fertig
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
            // Subscribers receive the status stored just before the call.
            if (OnSMCStatusEventHandler != null)
            {
                SMCStatusEventArgs eventArgs = new SMCStatusEventArgs(Status);
                OnSMCStatusEventHandler(this, eventArgs);
            }
        }



    }
}
