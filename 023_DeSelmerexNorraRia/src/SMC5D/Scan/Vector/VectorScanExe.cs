/*
 * Runs a vector scan: it drives a height sensor to each point of the loaded vector drawing, probes
 * Z there and collects the results, then offers to save them as G-code through OutputVectors.
 * Control moves through event callbacks. Start moves to the first point with Location, a Ready
 * from Location starts a Z probe on Axis, and a Ready from Axis saves the point and moves on.
 * After the last point the drawing is run once more if repeat is on, then Z is lifted, and a final
 * Location Ready leads to Check and the result dialog. Any other status, an error, or reaching the
 * lowest Z ends the run through Dispose.
 */
using System.Collections;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.SMC5D.Steps;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Vector
{
    public class VectorScanExe : I_Runtime
    {
        #region Inner Types
        /// <summary>
        /// Result of MoveToNextPoint: True when a move was started, False when no vector is left,
        /// and Error when Location refused the move.
        /// </summary>
        enum MoveStatus { 
            True,
            False,
            Error
        }

        public delegate void StatusEventHandler(object source, StatusEventArgs e);
        #endregion

        #region Atrributes
        NorraRiaApp myParent;
        Location myLocation;
        Axis myAxisMove;
        /// <summary>
        /// Number of extra passes still to run: 1 with repeat on, otherwise 0.
        /// </summary>
        byte myRepeatCounter;
        /// <summary>
        /// Index of the next polygon to read from the editor's vectors.
        /// </summary>
        int myLineIndex;
        /// <summary>
        /// Target of the current move; SavePoint adds the probed Z to it.
        /// </summary>
        Step myStep = new Step();
        System.Collections.ArrayList myOutputList;
        SMCStatus myStatus = SMCStatus.Run;
        /// <summary>
        /// Set once the final Z lift has started, so the next Location Ready goes to Check instead
        /// of probing.
        /// </summary>
        bool myLift = false;
        #endregion

        #region Events
        public event StatusEventHandler OnStatusEventHandler;
        #endregion

        #region Constructors
        public VectorScanExe(NorraRiaApp aParent): base()
        {
            myParent = aParent;
            myLocation = new Location(aParent, false, false);
            myLocation.ViewPercent = false;
            myAxisMove = new Axis(aParent.Document.Connector);
            InitEvents();
        }
        #endregion


        #region Methods
        private void InitEvents()
        {
            myLocation.OnStatusEventHandler += new Location.StatusEventHandler(OnLocationEventHandler);
            myAxisMove.OnSMCStatusEventHandler += new Axis.SMCStatusEventHandler(OnSMCStatusEventHandler);
        }

        /// <summary>
        /// Location reports a finished move here; what follows depends on whether it was a scan
        /// move or the final lift.
        /// </summary>
        private void OnLocationEventHandler(object source, StatusEventArgs e)
        {
            if (e.Status == SMCStatus.Ready)
            {
                if (!myLift)
                {
                    ScanHeight();
                }
                else
                {
                    Check();
                }
            }
            else
            {
                Dispose(SMCStatus.Ready);
            }
        }

        private void ScanHeight()
        {
            // With Z monitoring on, the probe is limited to the configured minimum position.
            if (myParent.Document.Settings.SMC.AxisZ.Monitoring.On)
            {
                myAxisMove.RunScanHeightZDepth(myParent.Document.Settings.SMC.AxisZ.Monitoring.MinPos);
            }
            else
            {
                myAxisMove.RunScanHeightZDepth();
            }
        }

        private void OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            // MinZReached is checked before the status, so a probe that hit the lowest Z stops the
            // whole scan with StopZAchieved and powers the motors off.
            if (myAxisMove.MinZReached)
            {
                myParent.Document.CoordinateAdmin.ShowScanCross = false;
                myLocation.SetMotorPowerOff();
                myLocation.SetDefault();
                Dispose(SMCStatus.StopZAchieved); // reached the max negative point in z
            }
            else
            {
                if (e.Status == SMCStatus.Ready)
                {
                    SavePoint();
                    VectorScanExe.MoveStatus myMove;
                    myMove = MoveToNextPoint();
                    if (myMove == VectorScanExe.MoveStatus.False)
                    {
                        // When the first pass is exhausted and repeat is on, the index is reset
                        // and the second pass starts. Its points are appended to the same list,
                        // which is why OutputVectors splits the list in halves.
                        if (myRepeatCounter > 0)
                        {
                            myRepeatCounter--;
                            myLineIndex = 0;
                            MoveToNextPoint();
                        }
                        else
                        {
                            Lift();
                        }
                    }
                    if (myMove == VectorScanExe.MoveStatus.Error)
                    {
                        Dispose(SMCStatus.Error);
                        return;
                    }
                }
                else
                {
                    Dispose(e.Status);
                }
            }
        }

        /// <summary>
        /// Ends the run: motors off, Location reset, Axis released, the runtime killed and the scan
        /// cross hidden; then the status is stored and sent to listeners.
        /// </summary>
        private void Dispose(SMCStatus aStatus)
        {
            myLocation.SetMotorPowerOff();
            myLocation.SetDefault();
            myAxisMove.Dispose();
            myParent.Document.RunTime.Kill();
            myParent.Document.CoordinateAdmin.ShowScanCross = false;
            
            myStatus = aStatus;
            SendEvent(myStatus);
        }

        private void SendEvent(SMCStatus aStatus)
        {
            if (OnStatusEventHandler != null)
            {
                StatusEventArgs e = new StatusEventArgs(aStatus);
                OnStatusEventHandler(this, e);
            }
            myStatus = aStatus;
        }

        private void Lift()
        {
            // The lift moves Z to the configured Z axis length at the Z axis maximum speed.
            if (!myLift)
            {
                StepList myStepList = new StepList(myParent.Document.CoordinateAdmin.AbsolutGlobPosition, myParent.Document.Settings.SMC);
                myStepList.AddZ((double)myParent.Document.Settings.Editor.AxisLength.Z, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
                myLift = true;
                myLocation.Move(myStepList);
            }
        }

        private void SavePoint()
        {
            // Combines the X, Y and pen state of the current target with the probed absolute Z;
            // the copy keeps the list entry apart from myStep.
            myStep.Z = myParent.Document.CoordinateAdmin.GetAbsolutZ();
            VectorPoint myVectorPoint = new VectorPoint();
            myVectorPoint.ZHighInSteps = myParent.Document.CoordinateAdmin.AbsolutGlobPosition.Z;
            myVectorPoint.Step = myStep.GetCopy();
            myOutputList.Add(myVectorPoint);
        }

        private VectorScanExe.MoveStatus MoveToNextPoint()
        {
            //if myStep is null all is processed
            myStep = GetNext();
            if (myStep != null)
            {
                StepList myStepList = new StepList(myParent.Document.CoordinateAdmin.AbsolutGlobPosition, myParent.Document.Settings.SMC);
                // There is no lift before the first point; later moves first raise Z by ScanLift
                // above the current height so the sensor clears the surface during XY travel.
                if (myOutputList.Count > 0)
                {
                    //first lift
                    float myActZ = (float)StepCalc.GetMMZ(myParent.Document.Connector);
                    myStepList.AddZ(myActZ + myParent.Document.Settings.VectorScan.ScanLift, myParent.Document.Settings.SMC.MaximumSpeedXY);
                }
                myStepList.AddXY(myStep.X, myStep.Y, myParent.Document.Settings.SMC.MaximumSpeedXY);
                if (!myLocation.Move(myStepList))
                {
                    return VectorScanExe.MoveStatus.Error;
                }
                else
                {
                    return VectorScanExe.MoveStatus.True;
                }
            }
            else
            {
                 return VectorScanExe.MoveStatus.False;
            }
        }

        private Step GetNext()
        {
            // Returns at most one step per call and advances myLineIndex as the polygon is read;
            // null means all vectors are used.
            while (myLineIndex < Steps.General.Access.GetSize(myParent.Document.CncEditor.GetVectors()))
            {
                Polygon mySource = Steps.General.Access.GetPolygon(myParent.Document.CncEditor.GetVectors(), myLineIndex++);
                Step myStep = new Step();
                //the calculation from file coord to mm is with 1
                //cause output is float it doesnt matter
                myStep.X = (float)myParent.Document.CncEditor.Calculation.GetNumberFromFileToMM(myParent.Document.CncEditor.Settings.Unit, myParent.Document.CncEditor.Settings.Factor.GetSelectedFactorXY().X, mySource.X);
                myStep.Y = (float)myParent.Document.CncEditor.Calculation.GetNumberFromFileToMM(myParent.Document.CncEditor.Settings.Unit, myParent.Document.CncEditor.Settings.Factor.GetSelectedFactorXY().Y, mySource.Y);
                // The sensor offset is added so the sensor, not the tool, is placed over the
                // drawing point; OutputVectors.Save subtracts it again.
                myStep.X += myParent.Document.Settings.SMC.HeightSensor.SensorOffsetX;
                myStep.Y += myParent.Document.Settings.SMC.HeightSensor.SensorOffsetY;
                myStep.Down = mySource.IsDown();
                return myStep;
            }
            return null;
        }

        public void Start()
        {
            Init();
            VectorScanExe.MoveStatus myKind = MoveToNextPoint();
            // An empty drawing shows an information message and ends the run at once.
            if (myKind == VectorScanExe.MoveStatus.False)
            {
                myParent.ShowOK("norraRia_216", 216, MessageBoxIcon.Information);
                Dispose(SMCStatus.Ready);
            }
            if (myKind == VectorScanExe.MoveStatus.Error)
            {
                Dispose(SMCStatus.Error);
            }
        }

        private void Init()
        {
            myLift = false;
            if (myParent.Document.Settings.VectorScan.Repeat)
            {
                myRepeatCounter = 1;
            }
            else
            {
                myRepeatCounter = 0;
            }
            myLineIndex = 0;
            myOutputList = new ArrayList();
            myParent.Document.CoordinateAdmin.ShowScanCross = true;
        }


        /// <summary>
        /// Stops both movers without calling Dispose, so no status event is sent; the connector's
        /// reference flag is also cleared.
        /// </summary>
        public void Abort()
        {
            myLocation.Abort();
            myAxisMove.Abort();
            myLocation.SetDefault();
            myParent.Document.CoordinateAdmin.ShowScanCross = false;
            myParent.Document.Connector.ReferenceCreated = false;
            myStatus = SMCStatus.Abort;
        }

        public void Pause()
        {
        }

        public SMCStatus Status
        {
            get
            {
                return myStatus;
            }
        }

        public string RunName
        {
            get { return "VectorScanExe"; }
        }

        /// <summary>
        /// After the lift, this ends the run and shows the difference between the two passes. The Z
        /// rapid height chosen in the dialog is stored in settings only when a file is chosen as
        /// well. Before the lift, it only updates the progress percent from myLineIndex against the
        /// vector count.
        /// </summary>
        public void Check()
        {
            if (myLift)
            {
                Dispose(SMCStatus.Ready);
                OutputVectors myOutputVectors = new OutputVectors(myParent);
                DlgScanVectorOut myDlgScanVectorOut = new DlgScanVectorOut();
                //show result - its the height of the steps between the two runs
                myDlgScanVectorOut.Info = myOutputVectors.CompareRepeat(myOutputList).ToString();
                myDlgScanVectorOut.ZHeightforG00 = myParent.Document.Settings.VectorScan.ZHeightforG00;
                if (myDlgScanVectorOut.ShowDialog(myParent) == DialogResult.OK)
                {
                    SaveFileDialog myOpenVectors = new SaveFileDialog();
                    myOpenVectors.Filter = "Din66025 (*.nc)|*.nc";
                    myOpenVectors.OverwritePrompt = false;
                    if (myOpenVectors.ShowDialog(myParent) == DialogResult.OK)
                    {
                        myParent.Document.Settings.VectorScan.ZHeightforG00 = myDlgScanVectorOut.ZHeightforG00;
                        myOutputVectors.Save(myOutputList, myOpenVectors.FileName);
                    }
                }
            }
            else
            {
                myParent.Percent = (MathEx.GetPercent((double)Steps.General.Access.GetSize(myParent.Document.CncEditor.GetVectors()), (double)myLineIndex)).ToString() + "%";
            }
        }
        #endregion

        #region I_Runtime Members

        /// <summary>
        /// The runtime reports that dialogs stay locked while it runs; pause and the tact controls
        /// do nothing.
        /// </summary>
        public bool LockDialog
        {
            get { return true; }
        }

        public void TactPlus()
        {
        }

        public void TactMinus()
        {
        }

        public void Tact(byte aPercent)
        {
        }
        #endregion
    }
}
