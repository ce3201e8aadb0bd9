/*
 * Finds the centre between two opposite outer edges along X or Y, and can also measure the surface
 * height there. Each edge search first runs a Chasm element along the axis, with the sign of the
 * interval distance setting the direction, and then an edge scan. The stages run as a chain of
 * ScanEdgeProcess instances whose status handlers start the next stage. After both edges are
 * found, the probe moves to their midpoint at the starting Z height. If the MeasureZHeight setting
 * is on, the SingleSurface created in the constructor then measures Z and sets PointZ. Any
 * non-Ready status stops the chain and is forwarded to subscribers.
 */
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Process;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge
{
    /// <summary>
    /// Mittelfinden Aussenkreis
    /// </summary>
    public class SurfaceCenteringOutside
    {
        private NorraRiaApp myParent;

        /// <summary>
        /// Created once in the constructor and reused for the optional Z measurement at the end.
        /// Because it is never null after construction, Abort and Pause always forward to it.
        /// </summary>
        private SingleSurface mySingleSurface;

        /// <summary>
        /// Current stage of the edge-finding chain, replaced by each handler.
        /// </summary>
        private ScanEdgeProcess myScanEdgeProcess;

        /// <summary>
        /// Starting coordinate on the centring axis, in millimetres, used as the start of the
        /// second edge search.
        /// </summary>
        private double myPosition;
        /// <summary>
        /// Starting Z height, restored before each lateral move back across the part.
        /// </summary>
        private double myPositionZ;

        /// <summary>
        /// Zentrieren der X bzw. Y Achse
        /// </summary>
        private MoveAxis myMoveAxis;

        public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);

        public event De.Selmerex.SMC5D.Basics.SMCStatusEventHandler OnSMCStatusEventHandler;

        /// <summary>
        /// Stays Ready until Start sets Run; the handlers set the final value.
        /// </summary>
        private SMCStatus mySMCStatus = SMCStatus.Ready;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="aParent"></param>
        public SurfaceCenteringOutside(NorraRiaApp aParent)
        {
            myParent = aParent;
            mySingleSurface = new SingleSurface(myParent);
        }



        /// <summary>
        /// Start
        /// </summary>
        public void Start()
        {
            Status = SMCStatus.Run;

            myScanEdgeProcess = new ScanEdgeProcess();
            myScanEdgeProcess.OnSMCStatusEventHandler += MyScanEdgeProcess_OnSMCStatusEventHandler;

            // A true Axis setting centres along X and false centres along Y; myMoveAxis then
            // selects X or Y in every later step.
            if (myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.Axis)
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

            // Captured before the first Chasm moves the probe.
            myPositionZ = myParent.Document.Connector.GlobPosition.GetMMZ(myParent.Document.Connector.SMCSettings);

            // Oberfläche scannen
            var myChasm = new Element.Chasm(myParent, myMoveAxis,
                -(double)myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.ChasmIntervalDistance,
                (double)myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.ChasmMinDepth,
                (double)myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.Altitude);

            // This Chasm uses the negated interval distance, while the second uses the positive
            // one, so the two searches run in opposite directions along the axis.
            myScanEdgeProcess.ScanList.Add(myChasm);

            // Oberkante finden
            var myScanEdgeZ = new De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element.ScanEdge(myParent, myMoveAxis, true,
                myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);

            // Edge scan after the first Chasm; its point gives the first edge coordinate.
            myScanEdgeProcess.ScanList.Add(myScanEdgeZ);

            // Scan starten
            myScanEdgeProcess.Start(myParent);
        }

        /// <summary>
        /// Abbruch
        /// </summary>
        public void Abort()
        {
            if (myScanEdgeProcess != null)
            {
                myScanEdgeProcess.Abort();
            }

            // Also stops the Z measurement if it is running.
            if (mySingleSurface != null)
            {
                mySingleSurface.Abort();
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

            if (mySingleSurface != null)
            {
                mySingleSurface.Pause();
            }
        }


        /// <summary>
        /// Mittelpunkt des Aussenkreises
        /// </summary>
        public double CentrePosition { get; protected set; }

        /// <summary>
        /// Z-Höhe
        /// </summary>
        public decimal PointZ { get; protected set; }

        /// <summary>
        /// SMCStatus
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void MyScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            // Detach from the finished process so it cannot trigger this step again after the next
            // stage replaces it.
            myScanEdgeProcess.OnSMCStatusEventHandler -= MyScanEdgeProcess_OnSMCStatusEventHandler;

            if (e.Status == SMCStatus.Ready)
            {
                // Neue Daten abrufen
                ScanEdgeData myScanEdgeData = myScanEdgeProcess.GetScanEdgeData();

                // Neuen Mittelpunkt merken
                if (myMoveAxis == MoveAxis.X)
                {
                    // Provisional value holding the first edge only. The code assumes the scan
                    // left at least one point.
                    CentrePosition = myScanEdgeData.ScanPoints[0].Position.X;
                }
                else
                {
                    CentrePosition = myScanEdgeData.ScanPoints[0].Position.Y;
                }

                myScanEdgeProcess = new ScanEdgeProcess();
                myScanEdgeProcess.OnSMCStatusEventHandler += My2ScanEdgeProcess_OnSMCStatusEventHandler;

                // 2. Punkt anfahren                
                StepList stepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);
                // Z goes back to the starting height before the lateral move, so the traverse to
                // the starting coordinate is made at that height rather than where the first scan
                // ended.
                stepList.AddZ(myPositionZ, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
                if (myMoveAxis == MoveAxis.X)
                {
                    stepList.AddX(myPosition, myParent.Document.Settings.SMC.MaximumSpeedXY);
                }
                else
                {
                    stepList.AddY(myPosition, myParent.Document.Settings.SMC.MaximumSpeedXY);
                }
                var myDistance = new De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element.Distance(myParent, stepList, false);
                // The second stage runs three elements in order: the move back, the
                // opposite-direction Chasm, and the second edge scan.
                myScanEdgeProcess.ScanList.Add(myDistance);

                // Kante suchen
                var myChasm = new Element.Chasm(myParent, myMoveAxis,
                (double)myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.ChasmIntervalDistance,
                (double)myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.ChasmMinDepth,
                (double)myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.Altitude);

                // Positive interval distance, so this search runs the opposite way from the first
                // Chasm.
                myScanEdgeProcess.ScanList.Add(myChasm);

                // Scan
                var myScanEdgeX = new De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element.ScanEdge(myParent, myMoveAxis, false,
                    myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                    myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);

                // Second edge scan, created with false where the first used true.
                myScanEdgeProcess.ScanList.Add(myScanEdgeX);

                // Scan starten
                myScanEdgeProcess.Start(myParent);
            }
            else
            {
                // Failure in the first stage leaves CentrePosition at the first edge or at its
                // previous value, and nothing further runs.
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
            myScanEdgeProcess.OnSMCStatusEventHandler -= My2ScanEdgeProcess_OnSMCStatusEventHandler;

            if (e.Status == SMCStatus.Ready)
            {
                // Neue Daten abrufen
                ScanEdgeData myScanEdgeData = myScanEdgeProcess.GetScanEdgeData();

                // Neuen Mittelpunkt merken
                if (myMoveAxis == MoveAxis.X)
                {
                    // Midpoint of the two edges. For example, with a first edge at -12 and a
                    // second at 28, -12 + (28 - -12) / 2 gives 8.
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
                // Same order as before: Z first, then the lateral move to the computed centre.
                stepList.AddZ(myPositionZ, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
                if (myMoveAxis == MoveAxis.X)
                {
                    stepList.AddX(CentrePosition, myParent.Document.Settings.SMC.MaximumSpeedXY);
                }
                else
                {
                    stepList.AddY(CentrePosition, myParent.Document.Settings.SMC.MaximumSpeedXY);
                }
                var myDistance = new De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element.Distance(myParent, stepList, false);
                myScanEdgeProcess.ScanList.Add(myDistance);

                // Scan starten
                myScanEdgeProcess.Start(myParent);
            }
            else
            {
                // Failure in the second stage ends the chain; CentrePosition still holds the first
                // edge only.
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
            // Detach before either starting the Z measurement or finishing.
            myScanEdgeProcess.OnSMCStatusEventHandler -= My3ScanEdgeProcess_OnSMCStatusEventHandler;

            // Z is measured only when the move to the centre finished Ready and the MeasureZHeight
            // setting is true. Otherwise the chain ends with the move's status.
            if (e.Status == SMCStatus.Ready && myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.MeasureZHeight)
            {
                // Z-Höhe messen
                mySingleSurface.OnSMCStatusEventHandler += MySingleSurface_OnSMCStatusEventHandler;
                // SingleSurface reports through its own event, and
                // MySingleSurface_OnSMCStatusEventHandler finishes the chain.
                mySingleSurface.Start(MoveAxis.Z, false);
            }
            else
            {
                // Fertig
                Status = e.Status;
                SendEvent();
            }
        }

        /// <summary>
        /// SMCStatus MySingleSurface_OnSMCStatusEventHandler
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void MySingleSurface_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            ((SingleSurface)source).OnSMCStatusEventHandler -= MySingleSurface_OnSMCStatusEventHandler;

            // PointZ changes only on Ready; otherwise it keeps its previous value, which is 0
            // before any successful measurement.
            if (e.Status == SMCStatus.Ready)
            {
                // The measured point is converted to decimal, the type PointZ uses.
                PointZ = (decimal)mySingleSurface.Point;
            }

            // Fertig
            Status = e.Status;
            // The status of the Z measurement becomes the final status of the whole operation.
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
            // Raised only at the end of the chain or on the first non-Ready stage.
            if (OnSMCStatusEventHandler != null)
            {
                SMCStatusEventArgs eventArgs = new SMCStatusEventArgs(Status);
                OnSMCStatusEventHandler(this, eventArgs);
            }
        }



    }
}
