/*
 * Turns a list of tool-path polygons into machine Step records for up to six axes (X, Y, Z, A, B,
 * C), and writes them to a step file, to 3D view layers, or to both. A constructor captures the
 * zero position with the measured Z, sets each axis's retract height, and creates the writer and
 * the Initialize helper. A public Create prepares the polygon list, tool flags, start position and
 * start step, then hands over to the private Create loop. That loop sends each polygon of the
 * current, active tool through CreateStep, which fills the shared working step myStep and passes
 * copies to Save. Save fills unset axes, checks axis limits, tracks movement and M00 pauses,
 * adjusts outputs and writes the step. State carries over between steps (myStep, myLastStep,
 * spindle flags, myLastZ2), so Create must run before Close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.Utility.CNC;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.SMC5D.Steps.General;
using De.Selmerex.NorraRia.SMC5D.Agregat;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Editor.Settings;

namespace De.Selmerex.NorraRia.SMC5D.Steps
{
    /// <summary>
    /// Progress is reported through Maximal (the polygon count), Value (the last processed index)
    /// and Index (the current index), all updated by the private Create loop.
    /// </summary>
    public class Step345D : StepBase, I_Steps
    {
        NorraRiaApp myParent = null;
        /// <summary>
        /// Working step reused for every polygon: any field a polygon does not set keeps its
        /// previous value, so Save always receives a GetCopy of it rather than this instance.
        /// </summary>
        Step myStep = new Step();
        /// <summary>
        /// Copy of the last step handed to Save(Step), or of the caller's step at Create; compared
        /// with myStep to decide which axes move, which speed applies and whether the Hill lift is
        /// added.
        /// </summary>
        Step myLastStep = null;
        /// <summary>
        /// -1 means no spindle speed has been captured; set when the spindle acceleration wait step
        /// is built, and then copied into later polygons that carry no speed of their own.
        /// </summary>
        int mySpindleSpeed = -1;
        /// <summary>
        /// Reset by each public Create, so the spindle acceleration wait step is emitted at most
        /// once per run.
        /// </summary>
        bool mySpindleAccelerationTimePut = false;
        /// <summary>
        /// Absolute machine position read at the start of Create; SetToBegin takes any axis a step
        /// still leaves unset from here.
        /// </summary>
        PointD6D myStartPosition = new PointD6D();
        /// <summary>
        /// Zero position whose Z is replaced by the measured Z; the base from which SetZ and
        /// SetZ2To* compute every Z, A, B and C target.
        /// </summary>
        De.Selmerex.Utility.CNC.Position myPosition = null;
        /// <summary>
        /// Stays null when the second constructor is called with aToFile false; Save(Step) only
        /// writes when ToFile is true.
        /// </summary>
        StepWriter myStepWriter = null;
        Initialize myInitialize = null;
        /// <summary>
        /// Set only by SetSpindle when a polygon switches the spindle on; SpindleOn reports it once
        /// a move has been seen.
        /// </summary>
        bool mySpindle = false;
        /// <summary>
        /// Created in SetStartStep only when a start step is passed in; the private Create loop
        /// uses it to write the pause start line.
        /// </summary>
        Begin34D myBegin3D = null;

        /// <summary>
        /// Defaults to true, so the first constructor always writes a step file.
        /// </summary>
        bool myToFile = true;

        View3DData myView3DData = new View3DData();
        /// <summary>
        /// Tolerance for the axis-limit checks in Save: an X of -0.005 passes, while -0.02 throws.
        /// </summary>
        private const float C_Tolerance = 0.01F;
        /// <summary>
        /// Backing value for SetM00ForAllCommands: -1 turns off automatic M00 insertion; otherwise
        /// it holds the last step ID that received one.
        /// </summary>
        int myID = -1;

        /// <summary>
        /// Index where the run began; set to -1 once the pause start line has been handled, so that
        /// happens only once per run.
        /// </summary>
        int myBeginIndex = 0;

        /// <summary>
        /// Set only by the second Create overload; when not null, its offsets replace the tool
        /// offsets for X and Y, and Save strips the spindle bit from every output.
        /// </summary>
        AgregatTool myAgregatTool = null;
        De.Selmerex.SMC5D.Basics.VacuumHelper myVacuumHelper = null;

        bool myToLayers = false;

        /// <summary>
        /// Subtracted from the target for down moves in SetZ and SetZ2To*; e.g. zero Z 50, depth 2
        /// and a converted polygon Z of -1 give 50 - 2 - 1 = 47.
        /// </summary>
        float myDepth = 0F;
        bool myLanlador = false;

        /// <summary>
        /// First overload: always writes to a temp step file (myToFile stays true) and never
        /// collects layers.
        /// </summary>
        public Step345D(NorraRiaApp aParent, double aMeasureZ)
        {
            myParent = aParent;
            myDocument = aParent.Document;
            mySettings = myDocument.Settings;
            myVacuumHelper = new VacuumHelper(mySettings.SMC.Vacuum);
            // Starts with an empty vacuum drawing list and every area marked unused; Save and
            // Save(Step, StepWriter) mark the areas that steps pass through.
            myVacuumHelper.ClearVacuumAreaDrawingList();
            myVacuumHelper.SetAllVacuumAreaToNotUsed();
            myPosition = myDocument.CncEditor.Edit.Positions.GetZero();
            // The measured Z replaces the zero point's Z, so all later depths are measured from
            // the scanned surface height.
            myPosition.Z = aMeasureZ;

            myDocument.Settings.ZeroMove.SetDefaultZ(myPosition.Z);


            aParent.Logger.Info("Zero point X: " + myPosition.X.ToString() + " Y: " + myPosition.Y.ToString() + " Z: " + myPosition.Z.ToString() + " A: " + myPosition.A.ToString() + " B: " + myPosition.B.ToString());

            
            // Sets the up (retract) height of each axis from the zero position, raised by Hill
            // when HillDin is on; e.g. zero Z 40 with Hill 5 gives 45. A, B and C use their own
            // zero values, not Z.
            if (myDocument.Settings.SMC.HeightSensor.HillDin)
            {
                mySettings.SMC.AxisZ.Tangential.UpZ = myPosition.Z + mySettings.SMC.HeightSensor.Hill;
                mySettings.SMC.AxisA.Tangential.UpZ = myPosition.A + mySettings.SMC.HeightSensor.Hill;
                mySettings.SMC.AxisB.Tangential.UpZ = myPosition.B + mySettings.SMC.HeightSensor.Hill;
                mySettings.SMC.AxisC.Tangential.UpZ = myPosition.C + mySettings.SMC.HeightSensor.Hill;
            }
            else
            {
                mySettings.SMC.AxisZ.Tangential.UpZ = myPosition.Z;
                mySettings.SMC.AxisA.Tangential.UpZ = myPosition.A;
                mySettings.SMC.AxisB.Tangential.UpZ = myPosition.B;
                mySettings.SMC.AxisC.Tangential.UpZ = myPosition.C;
            }

            // Steps go to a temp file in the document's directory, and tool settings are read from
            // lasersettings.xml in the same directory.
            myStepWriter = new StepWriter(myDocument.CurrentDirectory + C_norraRia.GetTempFile());
            myInitialize = new Initialize(myDocument, myDocument.CurrentDirectory + "\\lasersettings.xml");
        }

        /// <summary>
        /// Same setup as the first constructor, but the writer is created only when aToFile is
        /// true, and the caller chooses whether steps are also collected as layers.
        /// </summary>
        public Step345D(NorraRiaApp aParent, double aMeasureZ, bool aToFile, bool aToLayers)
        {
            
            myParent = aParent;
            myDocument = aParent.Document;
            mySettings = myDocument.Settings;
            myVacuumHelper = new VacuumHelper(mySettings.SMC.Vacuum);
            myVacuumHelper.ClearVacuumAreaDrawingList();
            myVacuumHelper.SetAllVacuumAreaToNotUsed();
            myPosition = myDocument.CncEditor.Edit.Positions.GetZero();
            myPosition.Z = aMeasureZ;

            myDocument.Settings.ZeroMove.SetDefaultZ(myPosition.Z);

            aParent.Logger.Info("Zero point X: " + myPosition.X.ToString() + " Y: " + myPosition.Y.ToString() + " Z: " + myPosition.Z.ToString() + " A: " + myPosition.A.ToString() + " B: " + myPosition.B.ToString());
            if (myDocument.Settings.SMC.HeightSensor.HillDin)
            {
                mySettings.SMC.AxisZ.Tangential.UpZ = myPosition.Z + mySettings.SMC.HeightSensor.Hill;
                mySettings.SMC.AxisA.Tangential.UpZ = myPosition.A + mySettings.SMC.HeightSensor.Hill;
                mySettings.SMC.AxisB.Tangential.UpZ = myPosition.B + mySettings.SMC.HeightSensor.Hill;
                mySettings.SMC.AxisC.Tangential.UpZ = myPosition.C + mySettings.SMC.HeightSensor.Hill;
            }
            else
            {
                mySettings.SMC.AxisZ.Tangential.UpZ = myPosition.Z;
                mySettings.SMC.AxisA.Tangential.UpZ = myPosition.A;
                mySettings.SMC.AxisB.Tangential.UpZ = myPosition.B;
                mySettings.SMC.AxisC.Tangential.UpZ = myPosition.C;
            }


            myToFile = aToFile;
            myToLayers = aToLayers;

            if (myToFile)
            {
                myStepWriter = new StepWriter(myDocument.CurrentDirectory + C_norraRia.GetTempFile());
            }
            myInitialize = new Initialize(myDocument, myDocument.CurrentDirectory + "\\lasersettings.xml");

        }


        public bool ToFile
        {
            get
            {
                return myToFile;
            }
        }

        public bool ToLayers
        {
            get
            {
                return myToLayers;
            }
        }


        public List<Layer> Layers
        {
            get
            {
                return myView3DData.Layers;
            }
        }

        /// <summary>
        /// Read by SetZ and SetZ2To* for every down move, so it must be set before Create to take
        /// effect.
        /// </summary>
        public float Depth
        {
            get
            {
                return myDepth;
            }
            set
            {
                myDepth = value;
            }
        }

        /// <summary>
        /// Runs a job from a polygon list supplied by the caller, prepared by InitData with the
        /// radius tool list, and converts it with the given factor and unit. Always returns true;
        /// errors surface as exceptions from Save.
        /// </summary>
        public bool Create(PolygonList aPolygonList, Step aStep, Factor aFactor, double aUnit, int aIndex, int aRepeat)
        {
            myDocument.UpdateMonitoringMinZ();
            PolygonList myPolygonList = myInitialize.InitData(aPolygonList, myDocument.CncEditor.Edit.Radius.GetMillPolygonList().Tools);
            
            myIndex = aIndex;
            // Only this overload resets myBeginIndex, which makes the loop write the pause start
            // line at the first polygon.
            myBeginIndex = aIndex;

            ActivateLanlador(myInitialize.ToolProperty.T);

            // The start position must be read before any Save, because SetToBegin fills unset axes
            // from it.
            SetActualyMachPosition();

            SetStartStep(aStep, myPolygonList, aIndex, myInitialize.ToolProperty.T);
            if (aStep != null)
            {
                // myLastStep starts as the caller's step, so the first speed and movement
                // comparisons are made against where the machine already is.
                myLastStep = aStep.GetCopy();
            }

            mySpindleAccelerationTimePut = false;
            // When UsePropertiesFromTxx is set to a tool number other than -1, that tool's
            // properties are applied before conversion.
            if (myInitialize.UsePropertiesFromTxx != -1)
            {
                myInitialize.SetProperties();
            }
            myStep.Repeat = aRepeat;

            if (myStepWriter != null)
            {
                myStepWriter.LogSteps(myDocument.CurrentDirectory + "\\log\\", 5);
            }
            Create(myPolygonList, aFactor, aUnit);
            return true;
        }

        /// <summary>
        /// Runs a job whose polygon list InitData builds from the drawing for tool aTxx, using the
        /// editor's own factor and unit. Returns false when IsStart rejects the list; in that case
        /// no start position or start step is set up, though step logging has already begun.
        /// </summary>
        public bool Create(Step aStep, bool aDraw, int aTxx, int aIndex, int aRepeat, bool aRadius)
        {
            ActivateLanlador(aTxx);

            PolygonList myPolygonList = myInitialize.InitData(aDraw, aTxx, aRadius);
            AgregatControl myAgregatControl = new AgregatControl(myParent);
            // A non-null aggregate result changes X/Y offsets in SetOffsetX/SetOffsetY and spindle
            // output handling in Save.
            myAgregatTool = myAgregatControl.IsAgregat(aTxx);

            if (myStepWriter != null)
            {
                myStepWriter.LogSteps(myDocument.CurrentDirectory + "\\log\\", 5);
            }

            myIndex = aIndex;

            if (!IsStart(myPolygonList, aTxx))
            {
                return false;
            }

            SetActualyMachPosition();

            SetStartStep(aStep, myPolygonList, aIndex, myInitialize.ToolProperty.T);
            if (aStep != null)
            {
                myLastStep = aStep.GetCopy();
            }

            mySpindleAccelerationTimePut = false;
            if (myInitialize.UsePropertiesFromTxx != -1)
            {
                myInitialize.SetProperties();
            }
            myStep.Repeat = aRepeat;

            Create(myPolygonList, myDocument.CncEditor.Settings.Factor, myDocument.CncEditor.Settings.Unit);

            return true;
        }

        /// <summary>
        /// Lanlador conversion applies only with XZ conversion on, a zero point in use, and the
        /// tool marked as G111.
        /// </summary>
        private void ActivateLanlador(int aTxx)
        {
            // Recomputed on every Create, so the setting from a previous run does not carry over.
            if (myDocument.Settings.HeightSensor.LanlaDorConvertXZ && myDocument.CncEditor.Edit.Positions.IsZeroUsed() && myDocument.Settings.FileType.DinProperties.IsAsG111(aTxx))
            {
                myLanlador = true;
            }
            else
            {
                myLanlador = false;
            }
        }

        /// <summary>
        /// Snapshots all six absolute axes, used later to fill unset step fields.
        /// </summary>
        private void SetActualyMachPosition()
        {
            myStartPosition.X = myDocument.CoordinateAdmin.GetAbsolutX();
            myStartPosition.Y = myDocument.CoordinateAdmin.GetAbsolutY();
            myStartPosition.Z = myDocument.CoordinateAdmin.GetAbsolutZ();
            myStartPosition.A = myDocument.CoordinateAdmin.GetAbsolutA();
            myStartPosition.B = myDocument.CoordinateAdmin.GetAbsolutB();
            myStartPosition.C = myDocument.CoordinateAdmin.GetAbsolutC();
        }

        /// <summary>
        /// Replaces every axis still holding C_FloatUnset with the start position, so no saved step
        /// carries the unset marker; e.g. X unset and Y 10 gives X = start X and leaves Y at 10.
        /// </summary>
        private void SetToBegin(Step aStep)
        {
            if (aStep.X == C_norraRia.C_FloatUnset)
            {
                aStep.X = myStartPosition.X;
            }

            if (aStep.Y == C_norraRia.C_FloatUnset)
            {
                aStep.Y = myStartPosition.Y;
            }

            if (aStep.Z == C_norraRia.C_FloatUnset)
            {
                aStep.Z = myStartPosition.Z;
            }

            if (aStep.A == C_norraRia.C_FloatUnset)
            {
                aStep.A = myStartPosition.A;
            }

            if (aStep.B == C_norraRia.C_FloatUnset)
            {
                aStep.B = myStartPosition.B;
            }

            if (aStep.C == C_norraRia.C_FloatUnset)
            {
                aStep.C = myStartPosition.C;
            }
        }

        /// <summary>
        /// Chooses one X offset in priority order: the Z2 head offset when the tool uses Z2 and Z2
        /// is on, then the aggregate offset, then the tool's own offset; e.g. X 100 with tool
        /// OffsetX 12 gives 88. CreateStep calls it only right after X is newly converted, so the
        /// offset is never subtracted twice from the same value.
        /// </summary>
        private void SetOffsetX()
        {
            if (myInitialize.ToolProperty.Z2 && myDocument.Settings.SMC.Z2.On)
            {
                if (myStep.X != C_norraRia.C_FloatUnset)
                {
                    myStep.X -= myDocument.Settings.SMC.Z2.OffsetX;
                }
                return;
            }

            if (myAgregatTool != null)
            {
                myStep.X -= (double)myAgregatTool.OffsetX;
                return;
            }

            if (myStep.X != C_norraRia.C_FloatUnset)
            {
                myStep.X -= myInitialize.ToolProperty.OffsetX;
            }
        }

        /// <summary>
        /// Same priority as SetOffsetX, applied to Y: Z2 head offset, then aggregate offset, then
        /// tool offset.
        /// </summary>
        private void SetOffsetY()
        {
            if (myInitialize.ToolProperty.Z2 && myDocument.Settings.SMC.Z2.On)
            {
                if (myStep.Y != C_norraRia.C_FloatUnset)
                {
                    myStep.Y -= myDocument.Settings.SMC.Z2.OffsetY;
                }
                return;
            }

            if (myAgregatTool != null)
            {
                myStep.Y -= (double)myAgregatTool.OffsetY;
                return;
            }

            if (myStep.Y != C_norraRia.C_FloatUnset)
            {
                myStep.Y -= myInitialize.ToolProperty.OffsetY;
            }
        }

        /// <summary>
        /// A, B and C take only the tool's offset; there are no Z2 or aggregate variants for these
        /// axes.
        /// </summary>
        private void SetOffsetA()
        {
            if (myStep.A != C_norraRia.C_FloatUnset)
            {
                myStep.A -= myInitialize.ToolProperty.OffsetA;
            }
        }

        private void SetOffsetB()
        {
            if (myStep.B != C_norraRia.C_FloatUnset)
            {
                myStep.B -= myInitialize.ToolProperty.OffsetB;
            }
        }

        private void SetOffsetC()
        {
            if (myStep.C != C_norraRia.C_FloatUnset)
            {
                myStep.C -= myInitialize.ToolProperty.OffsetC;
            }
        }

        /// <summary>
        /// Does nothing without a start step, leaving myStep as it was. Otherwise it copies the
        /// step, sets Z maximum speed, takes outputs from the connector, creates the Begin34D
        /// helper, writes the start line and layer entry, and raises all Z heads when Z2 is on.
        /// </summary>
        private void SetStartStep(Step aStep, PolygonList aPolygonList, int aIndex, byte aTxx)
        {
            if (aStep != null)
            {
                myStep = aStep.GetCopy();
                myStep.Speed = (float)(mySettings.SMC.AxisZ.MaximumSpeed);
                myStep.Out = myDocument.Connector.GlobPosition.Out; // if smc doesn't send me C_norraRia.C_End. myStep.Out depend of the 'C_norraRia.GetConvertOutput' method  after step is sended it's wrong

                // The Con2Pin4 bit is cleared from the carried-over outputs; Save(Step,
                // StepWriter) sets it again only while the absolute global output shows it on.
                if (ControlByte.IsOne(Output.Con2Pin4, myStep.Out))
                {
                    myStep.Out -= Output.Con2Pin4;
                }

                if (myDocument.Settings.NotPUafterPause)
                {
                    // Works on a clone so myPosition keeps the measured Z; only the Begin34D
                    // helper sees the current absolute Z.
                    De.Selmerex.Utility.CNC.Position tmpPosition = (De.Selmerex.Utility.CNC.Position)myPosition.Clone();
                    tmpPosition.Z = myDocument.CoordinateAdmin.GetAbsolutZ();
                    myBegin3D = new Begin34D(myParent, myStep, tmpPosition);
                }
                else
                {
                    myBegin3D = new Begin34D(myParent, myStep, myPosition);
                }

                if (myStepWriter != null)
                {
                    myBegin3D.SetStartLine(myStepWriter, aPolygonList, aIndex, aTxx);
                }

                if (ToLayers)
                {
                    myView3DData.Add(myStep, myInitialize.ToolProperty);
                }

                // Runs after the start step is set, so the raised-heads step written here carries
                // that step's X, Y and outputs.
                SetUpAllZz2();

            }
        }

        /// <summary>
        /// Reports true until Save has seen a move of more than 1 on any axis; after that it
        /// returns mySpindle.
        /// </summary>
        public bool SpindleOn
        {
            get
            {
                if (!myIsMove)
                {
                    return true;
                }
                return mySpindle;
            }
        }

        public void Close()
        {

            if (myStepWriter != null)
            {
                myStepWriter.Close();
            }
        }

        /// <summary>
        /// Checked after each polygon in the private Create loop; setting it stops the loop before
        /// the next polygon, and that return also skips the final Z2 step.
        /// </summary>
        bool myAbort = false;
        public bool Abort
        {
            get
            {
                return myAbort;
            }
            set
            {
                myAbort = value;
            }
        }

        /// <summary>
        /// Used only for the move-to-zero steps at the start of a run. Unlike Save(Step), it does
        /// not fill unset axes, check limits or update myLastStep; it copies the Con2Pin3 and
        /// Con2Pin4 bits from the absolute global output onto the step.
        /// </summary>
        private void Save(Step aStep, StepWriter aStepWriter)
        {
            if (ControlByte.IsOne((uint)Output.Con2Pin3, (uint)myDocument.CoordinateAdmin.AbsolutGlobPosition.Out))
            {
                aStep.SetOut(Output.Con2Pin3, true);
            }

            if (ControlByte.IsOne((uint)Output.Con2Pin4, (uint)myDocument.CoordinateAdmin.AbsolutGlobPosition.Out))
            {
                aStep.SetOut(Output.Con2Pin4, true);
            }

            myVacuumHelper.SetVacuumToVacuumAreaDrawingListIfLineIn(aStep);

            if (ToFile)
            {
                aStepWriter.Write(aStep);
            }
        }

        /// <summary>
        /// Main conversion loop. Starting from the index GetStart returns, it turns each polygon of
        /// the current, active tool into steps, writes the pause start line once, applies Lanlador
        /// and exact-pause changes, and after the last polygon adds the Z2 ending step.
        /// </summary>
        private void Create(PolygonList aPolygonList, Factor aFactor, double aUnit)
        {
            // Stays true until the first matching polygon is converted; CreateStep uses it to keep
            // that first step up during pause execution.
            bool first = true;
            // Clone of the previous converted polygon, used by SetRelayFromToolbox to decide
            // whether a relay switch needs a wait.
            Polygon aLastPolygon = null;
            Access mPolygonListAccess = new Access(myDocument);

            // Set by the first converted polygon; after that, a polygon of another tool ends the
            // run for repetition jobs and for the "*.nc;*.ncp" file type.
            bool myStartBorn = false;

            myCount = Access.GetSize(aPolygonList);

            myDocument.Settings.ZeroMove.SetMover(myPosition, myInitialize.ToolProperty.T);

            myIndex = mPolygonListAccess.GetStart(aPolygonList, myIndex, myInitialize.ToolProperty.T);

            while (myIndex < Access.GetSize(aPolygonList))
            {
                Polygon aPolygon = Access.GetPolygon(aPolygonList, myIndex);

                myStep.Tool = aPolygon.T;
                // Runs once per run (myBeginIndex then becomes -1), at the first polygon without
                // an extension and only when a writer exists. If no pause start line is written
                // and ForBeginMoveToZero is on, the steps of the move to zero are saved first.
                if (aPolygon.ExtensionID == -1 && myBeginIndex != -1 && myStepWriter != null)
                {
                    if (!myBegin3D.SetPauseStartLine(myStepWriter, aPolygonList, myBeginIndex, myInitialize.ToolProperty.T) && myDocument.Settings.Job.ForBeginMoveToZero)
                    {
                        StepList stepListBetween = Location.GetMoveZero(myDocument, myStep, false, false);
                        // Starts at 1, so the first entry of the zero-move list is not written;
                        // only X, Y, Z and speed are taken from each entry.
                        for (int i = 1; i < stepListBetween.List.Count; i++)
                        {
                            myStep.X = stepListBetween.List[i].X;
                            myStep.Y = stepListBetween.List[i].Y;
                            myStep.Z = stepListBetween.List[i].Z;
                            myStep.Speed = stepListBetween.List[i].Speed;
                            Save(myStep.GetCopy(), myStepWriter);
                        }
                    }
                    myBeginIndex = -1;
                }

                if (myLanlador)
                {
                    // Lanlador rewrites the polygon's X and Z in place. The change stays in the
                    // list and is visible to later readers.
                    aPolygon.X = myDocument.Settings.Lanlador.GetX(aPolygon, myDocument.CncEditor.Edit.Positions.GetZero());
                    aPolygon.Z = myDocument.Settings.Lanlador.GetZ(aPolygon, myDocument.CncEditor.Edit.Positions.GetZero());
                }
                    
                myStep.Index = myIndex;

                myStep.ID = aPolygon.ID;

                // The stored pause position is converted to file units and overrides this
                // polygon's X, Y and A; it is then cleared, so it affects a single polygon only.
                if (myDocument.CncEditor.Settings.Pause.ExaktPause && myDocument.CncEditor.Settings.Pause.Position != null)
                {
                    PointD4D tmpPosition = myDocument.CncEditor.Calculation.GetPointFromMMToFile(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Pause.Position.X, myDocument.CncEditor.Settings.Pause.Position.Y, 0d, myDocument.CncEditor.Settings.Pause.Position.A);

                    aPolygon.X = (float)tmpPosition.X;
                    aPolygon.Y = (float)tmpPosition.Y;
                    aPolygon.A = (float)tmpPosition.A;

                    myDocument.CncEditor.Settings.Pause.Position = null;
                }

                // Only polygons of the current tool whose tool is active become steps; all others
                // are skipped, or end the run as described below.
                if (myInitialize.ToolProperty.T == aPolygon.T && IsActive(aPolygon.T))
                {
                    myStartBorn = true;

                    // With RelaysOnForPU the tool relays stay on for up moves too; otherwise they
                    // follow the polygon's down state.
                    if (myInitialize.ToolProperty.RelaysOnForPU)
                    {
                        SetRelayFromToolbox(aLastPolygon, aPolygon, true);
                    }
                    else
                    {
                        SetRelayFromToolbox(aLastPolygon, aPolygon, aPolygon.IsDown());
                    }

                    // Cloned after the relay changes, so the next polygon is compared with the
                    // outputs and wait set here.
                    aLastPolygon = aPolygon.Clone();

                    // Serialized polygons are kept only when the list is shorter than
                    // ShowProgressToNumber, or when that value is -1; e.g. with a limit of 5000, a
                    // 4000-polygon list keeps every polygon and a 6000-polygon list keeps none.
                    if (aPolygonList.List.Count < myDocument.Settings.Drawing.ShowProgressToNumber || myDocument.Settings.Drawing.ShowProgressToNumber == -1)
                    { 
                        SavePolygon(aPolygon);
                    }
                    CreateStep(aPolygon, aFactor, aUnit, first);

                    first = false;

                    // Counts only converted polygons, not skipped ones.
                    myStep.LineIndex++;
                }
                else
                {
                    // A non-matching polygon before the first match is simply skipped; after a
                    // match, this return ends the run early and also skips the Z2 ending step.
                    if (myStartBorn)
                    {
                        if (myDocument.Settings.Job.IsRepetition(myDocument.FileType))
                        {
                            return;
                        }

                        if (myDocument.FileType == "*.nc;*.ncp")
                        {
                            return;
                        }
                    }
                }

                myCurrent = myIndex;

                if (myAbort)
                {
                    return;
                }

                myIndex++;
            }

            // After the last polygon, one step switches between the main head and the Z2 head
            // according to the Z2 mode.
            if (mySettings.SMC.Z2.On)
            {
                switch (mySettings.SMC.Z2.Mode)
                {
                    case Z2Mode.Z2ToA:
                        SetUpForZ2ToAEmbossing();
                        break;
                    case Z2Mode.Z2ToB:
                        SetUpForZ2ToBEmbossing();
                        break;
                    case Z2Mode.Z2ToC:
                        SetUpForZ2ToCEmbossing();
                        break;
                }
            }
        }

        /// <summary>
        /// -1 disables the feature. Any other value is the last step ID that received an M00; Save
        /// raises it to each new ID it pauses on, so each ID gets at most one pause.
        /// </summary>
        public int SetM00ForAllCommands
        { protected get { return myID; } set { myID = value; } }

        int myCount = 0;

        public int Maximal
        {
            get
            {
                return myCount;
            }
        }

        int myCurrent = 0;
        public int Value
        {
            get
            {
                return myCurrent;
            }
        }

        int myIndex = 0;
        public int Index
        {
            get
            {
                return myIndex;
            }
        }

        /// <summary>
        /// Serialized polygons for progress display, filled by SavePolygon and exposed by the
        /// PolygonList property.
        /// </summary>
        List<byte[]> myPolygonList = new List<byte[]>();

        void SavePolygon(Polygon aPolygon)
        {
            myPolygonList.Add(aPolygon.ToByteArray());
        }

        /// <summary>
        /// Forwards to Initialize; must be set before Create, because Create checks it to decide
        /// whether to apply another tool's properties.
        /// </summary>
        public int UsePropertiesFromTxx
        {
            get
            {
                return myInitialize.UsePropertiesFromTxx;
            }
            set
            {
                myInitialize.UsePropertiesFromTxx = value;
            }
        }

        /// <summary>
        /// Looks up the tool with number aT in the Initialize tool list and reports its active
        /// flag.
        /// </summary>
        bool IsActive(int aT)
        {
            if (myInitialize.Tools.GetTool(aT).Activ)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Converts one polygon into myStep and saves it. Extra steps may be saved first: the
        /// spindle acceleration wait, the extension marker and the lift before a park move.
        /// Commands and outputs are set before coordinates; PU and UC then override Z; speed is
        /// chosen last because it depends on which axes changed against myLastStep.
        /// </summary>
        private void CreateStep(Polygon aPolygon, Factor aFactor, double aUnit, bool aFirst)
        {
            if (!myDocument.Pause.Execute)
            {
                // The acceleration wait step is added only outside pause execution, when the
                // polygon has no wait of its own, none has been added yet, the time is positive
                // and not limited to continue mode, and the polygon sets command bit 1, the same
                // bit SetSpindle treats as spindle on.
                if (aPolygon.Wait == 0 && !mySpindleAccelerationTimePut && myDocument.Settings.FileType.DinProperties.SpindleAccelerationTime > 0 && !(myDocument.Settings.FileType.DinProperties.SpindleAccelerationTimeOnlyIfContinue))
                {
                    if (BitNr.IsOne(1, aPolygon.Commands))
                    {
                        // When SpindleAccelerationTimeFromTxx is set and the tool number is above
                        // it, the alternative value is used; e.g. threshold 3 and tool 5 use
                        // SpindleAccelerationTimeFromTxxValue, while tool 3 uses the base time.
                        if (myDocument.Settings.FileType.DinProperties.SpindleAccelerationTimeFromTxx != -1)
                        {
                            if (myInitialize.ToolProperty.T > myDocument.Settings.FileType.DinProperties.SpindleAccelerationTimeFromTxx)
                            {
                                myStep.Wait = (int)myDocument.Settings.FileType.DinProperties.SpindleAccelerationTimeFromTxxValue;
                            }
                            else
                            {
                                myStep.Wait = (int)myDocument.Settings.FileType.DinProperties.SpindleAccelerationTime;
                            }
                        }
                        else
                        {
                            myStep.Wait = (int)myDocument.Settings.FileType.DinProperties.SpindleAccelerationTime;
                        }
                        // The spindle bit is added, so the wait step already has the spindle
                        // running.
                        myStep.Out = (Output)(BitNr.Or((uint)(myDocument.Settings.SMC.Spindle), (uint)(myStep.Out)));
                        mySpindleAccelerationTimePut = true;

                        if (mySettings.MotorLevel.On)
                        {
                            // A polygon without a speed (-1) takes the default DIN spindle speed
                            // when that is positive; otherwise the polygon's value is kept, which
                            // may be -1.
                            if (aPolygon.SpindleSpeed == -1 && myDocument.Settings.FileType.DinProperties.SpindleSpeed > 0)
                            {
                                mySpindleSpeed = myDocument.Settings.FileType.DinProperties.SpindleSpeed;
                            }
                            else
                            {
                                mySpindleSpeed = aPolygon.SpindleSpeed;
                            }

                            if (mySettings.FileType.DinProperties.ExpandedAD)
                            {
                                if (ControlByte.IsOne(C_norraRia.C_CommandADA1, aPolygon.Commands))
                                {
                                    mySettings.MotorLevel.SetMotorLevelOutByteAD0(myStep, mySettings.MotorLevel.GetLevel(mySpindleSpeed, 0));
                                }

                                if (ControlByte.IsOne(C_norraRia.C_CommandADA2, aPolygon.Commands))
                                {
                                    mySettings.MotorLevel.SetMotorLevelOutByteAD1(myStep, mySettings.MotorLevel.GetLevel(mySpindleSpeed, 1));
                                }

                                if (ControlByte.IsOne(C_norraRia.C_CommandADA3, aPolygon.Commands))
                                {
                                    mySettings.MotorLevel.SetMotorLevelOutByteAD2(myStep, mySettings.MotorLevel.GetLevel(mySpindleSpeed, 2));
                                }
                            }
                            else
                            {
                                mySettings.MotorLevel.SetMotorLevelOutByteAD0(myStep, mySettings.MotorLevel.GetLevel(mySpindleSpeed, 0));
                            }

                        }

                        // Saved before this polygon's coordinates are applied, so the wait happens
                        // at the previous position.
                        Save(myStep.GetCopy());
                        myStep.Index++;
                    }
                }
            }
            



                // Polygons without their own spindle speed inherit the captured one, so the motor
                // level below uses it.
                if (aPolygon.SpindleSpeed == -1 && mySpindleSpeed != -1)
                {
                    aPolygon.SpindleSpeed = mySpindleSpeed;
                }

            // During pause execution the first converted step is forced up.
            if (aFirst && myDocument.Pause.Execute)
            {
                myStep.Down = false;
            }
            else
            {
                myStep.Down = aPolygon.IsDown();
            }

            // SetExtension saves its marker before SetSwitch runs, so the marker carries the new
            // commands but the previous outputs.
            SetCommand(aPolygon);
            SetExtension(aPolygon);
            SetSwitch(aPolygon);


            // With ExpandedAD and any AD channel on, each ADA command bit sets its own channel
            // level; otherwise only AD0 is set.
            if (mySettings.MotorLevel.On)
            {
                if (mySettings.FileType.DinProperties.ExpandedAD && (mySettings.FileType.DinProperties.AD0.On || mySettings.FileType.DinProperties.AD1.On || mySettings.FileType.DinProperties.AD2.On))
                {
                    if (ControlByte.IsOne(C_norraRia.C_CommandADA1, aPolygon.Commands))
                    {
                        mySettings.MotorLevel.SetMotorLevelOutByteAD0(myStep, mySettings.MotorLevel.GetLevel(aPolygon.SpindleSpeed, 0));
                    }

                    if (ControlByte.IsOne(C_norraRia.C_CommandADA2, aPolygon.Commands))
                    {
                        mySettings.MotorLevel.SetMotorLevelOutByteAD1(myStep, mySettings.MotorLevel.GetLevel(aPolygon.SpindleSpeed, 1));
                    }

                    if (ControlByte.IsOne(C_norraRia.C_CommandADA3, aPolygon.Commands))
                    {
                        mySettings.MotorLevel.SetMotorLevelOutByteAD2(myStep, mySettings.MotorLevel.GetLevel(aPolygon.SpindleSpeed, 2));
                    }
                }
                else
                {
                    mySettings.MotorLevel.SetMotorLevelOutByteAD0(myStep, mySettings.MotorLevel.GetLevel(aPolygon.SpindleSpeed, 0));
                }
            }


            // C_No marks a missing coordinate: the axis then keeps its previous value and its
            // offset is not applied again. Present values are converted from file units to mm with
            // the XY factor.
            if (C_norraRia.C_No != aPolygon.X)
            {
                myStep.X = myDocument.CncEditor.Calculation.GetNumberFromFileToMM(aUnit, aFactor.GetSelectedFactorXY().X, aPolygon.X);
                SetOffsetX();
            }

            if (C_norraRia.C_No != aPolygon.Y)
            {
                myStep.Y = myDocument.CncEditor.Calculation.GetNumberFromFileToMM(aUnit, aFactor.GetSelectedFactorXY().Y, aPolygon.Y);
                SetOffsetY();
            }

            // With Z2 on, the mode decides whether the polygon Z drives A, B or C for Z2 tools;
            // otherwise SetZ maps it onto Z.
            if (C_norraRia.C_No != aPolygon.Z)
            {
                if (myDocument.Settings.SMC.Z2.On)
                {
                    switch (myDocument.Settings.SMC.Z2.Mode)
                    {
                        case Z2Mode.Z2ToA:
                            SetZ2ToA(aPolygon);
                            break;
                        case Z2Mode.Z2ToB:
                            SetZ2ToB(aPolygon);
                            break;
                        case Z2Mode.Z2ToC:
                            SetZ2ToC(aPolygon);
                            break;
                    }
                }
                else
                {
                    SetZ(aPolygon);
                }
            }

            // PU overrides the computed Z with AxisZ.Length minus the GetMMZ value for
            // MoveFromReferenceSwitch, at maximum Z speed, and marks the step up.
            if (ControlByte.IsOne(C_norraRia.C_CommandPU, aPolygon.Commands))
            {
                myStep.Z = myParent.Document.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, myParent.Document.Settings.SMC.AxisZ.MoveFromReferenceSwitch);
                myStep.Speed = mySettings.SMC.AxisZ.MaximumSpeed;
                myStep.Down = false;
            }

            // UC lifts the same way as PU. When a park position is used, the lift is saved as its
            // own step, and the main save below then moves to park X and Y at maximum XY speed.
            if (ControlByte.IsOne(C_norraRia.C_CommandUC, aPolygon.Commands))
            {
                myStep.Z = myParent.Document.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, myParent.Document.Settings.SMC.AxisZ.MoveFromReferenceSwitch);
                myStep.Speed = mySettings.SMC.AxisZ.MaximumSpeed;
                myStep.Down = false;

                if (myDocument.CncEditor.Edit.Positions.IsParkUsed())
                {

                    Save(myStep.GetCopy());
                    myStep.Index++;

                    De.Selmerex.Utility.CNC.Position position = myDocument.CncEditor.Edit.Positions.GetPark();
                    myStep.X = position.X;
                    myStep.Y = position.Y;
                    myStep.Speed = mySettings.SMC.MaximumSpeedXY;
                }
            }


            if (C_norraRia.C_No != aPolygon.A)
            {
                myStep.A = myDocument.CncEditor.Calculation.GetNumberFromFileToMM(aUnit, aFactor.GetSelectedFactor().A, aPolygon.A);
                SetOffsetA();
            }

            if (C_norraRia.C_No != aPolygon.B)
            {
                // B and C are converted with a factor of 1, not a selected factor.
                myStep.B = myDocument.CncEditor.Calculation.GetNumberFromFileToMM(aUnit, 1, aPolygon.B);
                SetOffsetB();
            }

            if (C_norraRia.C_No != aPolygon.C)
            {
                myStep.C = myDocument.CncEditor.Calculation.GetNumberFromFileToMM(aUnit, 1, aPolygon.C);
                SetOffsetC();
            }

            // With macros on, M53 to M56 map to waits -2 to -5; if several are set, the last
            // checked wins, so M56 beats M53. Otherwise M00 gives -1, and every other polygon uses
            // its own wait.
            if (myDocument.Settings.MacroSettings.On)
            {
                if (ControlByte.IsOne(C_norraRia.C_CommandM53, aPolygon.Commands)
                 || ControlByte.IsOne(C_norraRia.C_CommandM54, aPolygon.Commands)
                 || ControlByte.IsOne(C_norraRia.C_CommandM55, aPolygon.Commands)
                 || ControlByte.IsOne(C_norraRia.C_CommandM56, aPolygon.Commands))
                {
                    if (ControlByte.IsOne(C_norraRia.C_CommandM53, aPolygon.Commands))
                    {
                        myStep.Wait = -2;
                    }

                    if (ControlByte.IsOne(C_norraRia.C_CommandM54, aPolygon.Commands))
                    {
                        myStep.Wait = -3;
                    }

                    if (ControlByte.IsOne(C_norraRia.C_CommandM55, aPolygon.Commands))
                    {
                        myStep.Wait = -4;
                    }

                    if (ControlByte.IsOne(C_norraRia.C_CommandM56, aPolygon.Commands))
                    {
                        myStep.Wait = -5;
                    }
                }
                else
                    if (ControlByte.IsOne(C_norraRia.C_CommandM00, aPolygon.Commands))
                    {
                        myStep.Wait = -1;
                    }
                    else
                    {
                        myStep.Wait = (int)aPolygon.Wait;
                    }
            }
            else
            {
                if (ControlByte.IsOne(C_norraRia.C_CommandM00, aPolygon.Commands))
                {
                    myStep.Wait = -1;
                }
                else
                {
                    myStep.Wait = (int)aPolygon.Wait;
                }
            }

            // For down moves, a pure Z change at the same X and Y uses the tool's Z working speed;
            // any other move uses the XY working speed. SetSpeed still prefers the polygon's own
            // positive speed unless the vector tool is in use.
            if (aPolygon.IsDown())
            {
                if (myLastStep != null && myStep.Z != myLastStep.Z && myStep.X == myLastStep.X && myStep.Y == myLastStep.Y)
                {
                    SetSpeed(aPolygon, false, myDocument.Settings.Toolbox.GetSpeedInMmSec(myInitialize.ToolProperty.WorkingSpeedZ));
                }
                else
                {
                    SetSpeed(aPolygon, false, myDocument.Settings.Toolbox.GetSpeedInMmSec(myInitialize.ToolProperty.WorkingSpeedXY));
                }

                // With a vector tool, any change in A switches to the tool's A working speed.
                if (myDocument.Settings.FileType.DinProperties.UseVectorTool)
                {
                    if (myStep.A != myLastStep.A)
                    {
                        myStep.Speed = myDocument.Settings.Toolbox.GetSpeedInMmSec(myInitialize.ToolProperty.WorkingSpeedA);                        
                    }
                }
            }
            else
            {
                // Up moves use the slowest maximum speed among the axes that change.
                SetSpeed(aPolygon, true, GetMaxSpeed());
            }

            Save(myStep.GetCopy());
            myStep.Index++;
        }

        /// <summary>
        /// Returns the lowest maximum speed among the changed axes; -1000001 marks that none has
        /// been chosen yet. E.g. with X and Z changing, XY max 100 and Z max 30, the result is 30.
        /// If nothing changes, or the chosen value is 0 or below, the XY maximum is used.
        /// </summary>
        private double GetMaxSpeed()
        {
            double aSpeed = -1000001;

            if (myStep.X != myLastStep.X || myStep.Y != myLastStep.Y)
            {
                aSpeed = mySettings.SMC.MaximumSpeedXY;
            }

            if (myStep.Z != myLastStep.Z)
            {
                if (aSpeed > mySettings.SMC.AxisZ.MaximumSpeed || aSpeed == -1000001)
			    {
                    aSpeed = mySettings.SMC.AxisZ.MaximumSpeed;
			    }
            }

            if (myStep.A != myLastStep.A)
            {
                if (aSpeed > mySettings.SMC.AxisA.MaximumSpeed || aSpeed == -1000001)
                {
                    aSpeed = mySettings.SMC.AxisA.MaximumSpeed;
                }
            }

            if (myStep.B != myLastStep.B)
            {
                if (aSpeed > mySettings.SMC.AxisB.MaximumSpeed || aSpeed == -1000001)
                {
                    aSpeed = mySettings.SMC.AxisB.MaximumSpeed;
                }
            }

            if (myStep.C != myLastStep.C)
            {
                if (aSpeed > mySettings.SMC.AxisC.MaximumSpeed || aSpeed == -1000001)
                {
                    aSpeed = mySettings.SMC.AxisC.MaximumSpeed;
                }
            }

            if (aSpeed <= 0)
            {
                aSpeed = mySettings.SMC.MaximumSpeedXY;
            }

            return aSpeed;
        }

        /// <summary>
        /// Sets the Z2 flags (Comp3 for A, Comp8 for B, Comp9 for C) so that only the flag for the
        /// current mode is set when Z2 is on and the tool uses Z2; otherwise all three are cleared.
        /// Flags are changed with += and -=, so each change is guarded by a bit test; adding a bit
        /// that is already set, or removing one that is clear, would alter other bits.
        /// </summary>
        private void SetCommand(Polygon aPolygon)
        {
            if (mySettings.SMC.Z2.On && myInitialize.ToolProperty.Z2)
            {
                switch (mySettings.SMC.Z2.Mode)
                {
                    case Z2Mode.Z2ToA:
                        if (!ControlByte.IsOne(Command.Comp3, myStep.Commands))
                        {
                            myStep.Commands += Command.Comp3;
                        }
                        if (ControlByte.IsOne(Command.Comp8, myStep.Commands))
                        {
                            myStep.Commands -= Command.Comp8;
                        }
                        if (ControlByte.IsOne(Command.Comp9, myStep.Commands))
                        {
                            myStep.Commands -= Command.Comp9;
                        }
                        break;
                    case Z2Mode.Z2ToB:
                        if (ControlByte.IsOne(Command.Comp3, myStep.Commands))
                        {
                            myStep.Commands -= Command.Comp3;
                        }
                        if (!ControlByte.IsOne(Command.Comp8, myStep.Commands))
                        {
                            myStep.Commands += Command.Comp8;
                        }
                        if (ControlByte.IsOne(Command.Comp9, myStep.Commands))
                        {
                            myStep.Commands -= Command.Comp9;
                        }
                        break;
                    case Z2Mode.Z2ToC:
                        if (ControlByte.IsOne(Command.Comp3, myStep.Commands))
                        {
                            myStep.Commands -= Command.Comp3;
                        }
                        if (ControlByte.IsOne(Command.Comp8, myStep.Commands))
                        {
                            myStep.Commands -= Command.Comp8;
                        }
                        if (!ControlByte.IsOne(Command.Comp9, myStep.Commands))
                        {
                            myStep.Commands += Command.Comp9;
                        }
                        break;
                }
            }
            else
            {
                if (ControlByte.IsOne(Command.Comp3, myStep.Commands))
                {
                    myStep.Commands -= Command.Comp3;
                }
                if (ControlByte.IsOne(Command.Comp8, myStep.Commands))
                {
                    myStep.Commands -= Command.Comp8;
                }
                if (ControlByte.IsOne(Command.Comp9, myStep.Commands))
                {
                    myStep.Commands -= Command.Comp9;
                }
            }


            // Comp0 and Comp1 mark tangential control of A and B; each is set only when that
            // axis's tangential mode is on and the tool's commands test true against 1 (for A) or
            // 2 (for B).
            if (mySettings.SMC.AxisA.Tangential.On && ControlByte.IsOne((byte)1, myInitialize.ToolProperty.Commands))
            {
                if (!ControlByte.IsOne(Command.Comp0, myStep.Commands))
                {
                    myStep.Commands += Command.Comp0;
                }
            }
            else
            {
                if (ControlByte.IsOne(Command.Comp0, myStep.Commands))
                {
                    myStep.Commands -= Command.Comp0;
                }
            }

            if (mySettings.SMC.AxisB.Tangential.On && ControlByte.IsOne((byte)2, myInitialize.ToolProperty.Commands))
            {
                if (!ControlByte.IsOne(Command.Comp1, myStep.Commands))
                {
                    myStep.Commands += Command.Comp1;
                }
            }
            else
            {
                if (ControlByte.IsOne(Command.Comp1, myStep.Commands))
                {
                    myStep.Commands -= Command.Comp1;
                }
            }

            //Pump
            if (ControlByte.IsOne(C_norraRia.C_CommandPumpOn, aPolygon.Commands))
            {
                if (!ControlByte.IsOne(Command.Comp4, myStep.Commands))
                {
                    myStep.Commands += Command.Comp4;
                }
            }
            else
            {
                if (ControlByte.IsOne(Command.Comp4, myStep.Commands))
                {
                    myStep.Commands -= Command.Comp4;
                }
            }

            //A Commands
            if (ControlByte.IsOne(C_norraRia.C_CommandADA1, aPolygon.Commands))
            {
                if (ControlByte.IsOne(Command.UseExtendedAD0, myStep.Commands))
                {
                    myStep.Commands -= Command.UseExtendedAD0;
                }
                if (ControlByte.IsOne(Command.UseExtendedAD1, myStep.Commands))
                {
                    myStep.Commands -= Command.UseExtendedAD1;
                }
            }

            //B Commands
            if (ControlByte.IsOne(C_norraRia.C_CommandADA2, aPolygon.Commands))
            {
                if (!ControlByte.IsOne(Command.UseExtendedAD0, myStep.Commands))
                {
                    myStep.Commands += Command.UseExtendedAD0;
                }
                if (ControlByte.IsOne(Command.UseExtendedAD1, myStep.Commands))
                {
                    myStep.Commands -= Command.UseExtendedAD1;
                }
            }

            //C Commands
            if (ControlByte.IsOne(C_norraRia.C_CommandADA3, aPolygon.Commands))
            {
                if (ControlByte.IsOne(Command.UseExtendedAD0, myStep.Commands))
                {
                    myStep.Commands -= Command.UseExtendedAD0;
                }
                if (!ControlByte.IsOne(Command.UseExtendedAD1, myStep.Commands))
                {
                    myStep.Commands += Command.UseExtendedAD1;
                }
            }
        }

        /// <summary>
        /// A polygon with an extension saves a marker step with Wait -10 at the previous
        /// coordinates; Save then resets myStep.Wait to 0.
        /// </summary>
        private void SetExtension(Polygon aPolygon)
        {
            if (aPolygon.ExtensionID != -1)
            {
                myStep.Wait = -10;
                Save(myStep.GetCopy());
            }
        }

        /// <summary>
        /// Down moves target zero Z minus Depth plus the converted polygon Z. Up moves drop Depth
        /// and, with HillDin, add Hill when X or Y changed or the last Z is below the target plus
        /// Hill. E.g. zero 40, polygon 3 mm, Hill 5: a last Z of 48 at the same X/Y gives 43, a
        /// last Z of 45 gives 48. X and Y are already updated when this runs.
        /// </summary>
        private void SetZ(Polygon aPolygon)
        {
            if (aPolygon.IsDown())
            {
                myStep.Z = myPosition.Z - myDepth + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactor().Z, aPolygon.Z);

            }
            else
            {
                myStep.Z = myPosition.Z + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactor().Z, aPolygon.Z);

                if (myLastStep.X != myStep.X || myLastStep.Y != myStep.Y || myLastStep.Z < myStep.Z + mySettings.SMC.HeightSensor.Hill)
                {
                    if (myDocument.Settings.SMC.HeightSensor.HillDin)
                    {
                        myStep.Z += mySettings.SMC.HeightSensor.Hill;
                    }
                }
            }
        }

        /// <summary>
        /// The passed speed is used for vector tools, for up moves and for polygons without a
        /// positive speed; otherwise the polygon's speed is converted by Speed34D with the DIN
        /// speed factor.
        /// </summary>
        private void SetSpeed(Polygon aPolygon, bool aUp, double aSpeed)
        {
            if (myDocument.Settings.FileType.DinProperties.UseVectorTool || aUp || aPolygon.Speed <= 0)
            {
                myStep.Speed = (float)aSpeed;
            }
            else
            {
                myStep.Speed = Speed34D.GetSpeed(aPolygon.Speed, (float)myDocument.Settings.FileType.DinProperties.SpeedFactor);
            }
        }

        /// <summary>
        /// Without any module bit, the polygon's outputs replace the step's outputs, and the
        /// spindle and pump then follow the command bits. With a module bit, the step keeps its low
        /// five output bits and takes the rest from the polygon; e.g. step 0x05 and polygon 0x2A
        /// give 0x05 | 0x20 = 0x25.
        /// </summary>
        private void SetSwitch(Polygon aPolygon)
        {
            if (IsMod0(aPolygon))
            {
                myStep.Out = aPolygon.Output;

                //Spindle
                SetSpindle(aPolygon);
                SetPump(aPolygon);
            }
            else
            {
                myStep.Out = (myStep.Out & (Output)(0x1F) | aPolygon.Output & ~(Output)(0x1F));
            }
        }

        /// <summary>
        /// True only when none of Mod1 to Mod5 is set in the polygon's outputs.
        /// </summary>
        private bool IsMod0(Polygon aPolygon)
        {
            if (ControlByte.IsOne((uint)Output.Mod1, (uint)aPolygon.Output))
            {
                return false;
            }
            if (ControlByte.IsOne((uint)Output.Mod2, (uint)aPolygon.Output))
            {
                return false;
            }
            if (ControlByte.IsOne((uint)Output.Mod3, (uint)aPolygon.Output))
            {
                return false;
            }
            if (ControlByte.IsOne((uint)Output.Mod4, (uint)aPolygon.Output))
            {
                return false;
            }
            if (ControlByte.IsOne((uint)Output.Mod5, (uint)aPolygon.Output))
            {
                return false;
            }

            return true;

        }

        /// <summary>
        /// Command bit 2 switches the pump output on, and its absence switches it off; the output
        /// module is marked only when the bit actually changes.
        /// </summary>
        private void SetPump(Polygon aPolygon)
        {
            if (BitNr.IsOne(2, aPolygon.Commands))
            {
                if (!ControlByte.IsOne(myDocument.Settings.SMC.Pump, myStep.Out))
                {
                    myStep.Out = (Output)(BitNr.Or((uint)(myDocument.Settings.SMC.Pump), (uint)(myStep.Out)));
                    myStep.SetOutModule(Module.Mod1InOut);
                }
            }
            else
            {
                if (ControlByte.IsOne(myDocument.Settings.SMC.Pump, myStep.Out))
                {
                    myStep.Out = (Output)(BitNr.Reset((uint)(myDocument.Settings.SMC.Pump), (uint)(myStep.Out)));
                    myStep.SetOutModule(Module.Mod1InOut);
                }
            }    
        }

        /// <summary>
        /// Command bit 1 switches the spindle output on and sets mySpindle. On that change, the
        /// step's spindle speed becomes 255 for polygon speeds below -1 and 0 for a speed of 0;
        /// other values leave it as it was. Switching off clears both the output bit and the speed.
        /// </summary>
        private void SetSpindle(Polygon aPolygon)
        {
            if (BitNr.IsOne(1, aPolygon.Commands))
            {
                mySpindle = true;
                if (!ControlByte.IsOne(myDocument.Settings.SMC.Spindle, myStep.Out))
                {
                    myStep.Out = (Output)(BitNr.Or((uint)(myDocument.Settings.SMC.Spindle), (uint)(myStep.Out)));
                    if (aPolygon.SpindleSpeed < -1)
                    {
                        myStep.SpindleSpeed = 255;
                    }
                    if (aPolygon.SpindleSpeed == 0)
                    {
                        myStep.SpindleSpeed = 0;
                    }

                    myStep.SetOutModule(Module.Mod1InOut);
                }
            }
            else
            {
                if (ControlByte.IsOne(myDocument.Settings.SMC.Spindle, myStep.Out))
                {
                    myStep.Out = (Output)(BitNr.Reset((uint)(myDocument.Settings.SMC.Spindle), (uint)(myStep.Out)));
                    myStep.SpindleSpeed = 0;

                    myStep.SetOutModule(Module.Mod1InOut);
                }
            }
        }

        /// <summary>
        /// Writes the tool's relay outputs onto the polygon, not the step; SetSwitch later copies
        /// them into the step when no module bit is set. Nothing happens when the tool has no relay
        /// (0).
        /// </summary>
        private void SetRelayFromToolbox(Polygon aLastPolygon, Polygon aPolygon, bool aOn)
        {
            if (myInitialize.ToolProperty.Relay != 0)
            {
                if (aOn)
                {
                    foreach (Output aOutput in OutputConverter.GetOutputs((uint)myInitialize.ToolProperty.Relay))
                    {
                        if (!ControlByte.IsOne(aOutput, aPolygon.Output))
                        {
                            aPolygon.SetOut(aOutput, true);
                            myStep.SetOutModule(Module.Mod1InOut);
                            // The relay wait is set when there is no previous polygon, or when the
                            // previous polygon's outputs do not test as set in this polygon's
                            // outputs.
                            if (aLastPolygon == null || !ControlByte.IsOne(aLastPolygon.Output, aPolygon.Output))
                            {
                                aPolygon.Wait = (uint)myInitialize.ToolProperty.RelaysOnWaitAfterSwitch;
                            }
                        }
                    }
                }
                else
                {
                    foreach (Output aOutput in OutputConverter.GetOutputs((uint)myInitialize.ToolProperty.Relay))
                    {
                        // The off branch tests the previous step's outputs (myStep.Out), not the
                        // polygon's, before clearing each relay bit on the polygon.
                        if (ControlByte.IsOne(aOutput, myStep.Out))
                        {
                            aPolygon.SetOut(aOutput, false);
                            myStep.SetOutModule(Module.Mod1InOut);
                            if (aLastPolygon == null || !ControlByte.IsOne(aLastPolygon.Output, aPolygon.Output))
                            {
                                aPolygon.Wait = (uint)myInitialize.ToolProperty.RelaysOnWaitAfterSwitch;
                            }
                        }
                    }
                }

                if (mySettings.SpindelOffIfRelayFromTable)
                {
                    if (ControlByte.IsOne(mySettings.SMC.Spindle, myStep.Out))
                    {
                        myStep.SetOut(mySettings.SMC.Spindle, false);
                        myStep.SetOutModule(Module.Mod1InOut);
                    }
                }
            }
        }

        public List<byte[]> PolygonList { get { return myPolygonList; } }

        /// <summary>
        /// Stays false until a saved step moves more than 1 in X or Y; until then Save applies the
        /// first-move-down check near the measure position.
        /// </summary>
        bool myFirstMoveDownAboutScan = false;

        bool myIsMove = false;

        /// <summary>
        /// Order matters: unset axes are filled, then limits are checked (only with DrawingPosition
        /// and ToFile), then movement and M00 are evaluated against the old myLastStep before it is
        /// replaced. After that, outputs are adjusted, the step goes to layers, vacuum and file,
        /// and finally myStep.Wait is reset.
        /// </summary>
        private void Save(Step aStep)
        {

            SetToBegin(aStep);

            if (myDocument.Settings.Check.DrawingPosition)
            {
                if (ToFile)
                {
                    if (myDocument.Settings.SMC.AxisX.On)
                    {
                        // Exceeding the X range throws code 78 with the overshoot rounded to 3
                        // places; e.g. with length 1000, an X of 1000.5 overshoots by 0.5, which
                        // is more than 0.01, so it throws with 0.5.
                        if (aStep.X < -C_Tolerance)
                        {
                            throw new CncException(C_norraRia.C_norraRia_, 78, Math.Round(aStep.X, 3).ToString(), CncException.AxisExceed.XMinus);
                        }
                        if (aStep.X - myDocument.Settings.SMC.AxisX.Length > C_Tolerance)
                        {
                            throw new CncException(C_norraRia.C_norraRia_, 78, Math.Round(aStep.X - myDocument.Settings.SMC.AxisX.Length, 3).ToString(), CncException.AxisExceed.XPlus);
                        }
                    }

                    if (myDocument.Settings.SMC.AxisY.On)
                    {
                        if (aStep.Y < -C_Tolerance)
                        {
                            throw new CncException(C_norraRia.C_norraRia_, 78, Math.Round(aStep.Y, 3).ToString(), CncException.AxisExceed.YMinus);
                        }
                        if (aStep.Y - myDocument.Settings.SMC.AxisY.Length > C_Tolerance)
                        {
                            throw new CncException(C_norraRia.C_norraRia_, 78, Math.Round(aStep.Y - myDocument.Settings.SMC.AxisY.Length, 3).ToString(), CncException.AxisExceed.YPlus);
                        }
                    }

                    if (myDocument.Settings.SMC.AxisZ.On)
                    {
                        // Z below -0.01, or below the monitoring minimum when monitoring is on,
                        // throws code 20, as does Z more than 0.01 above the axis length.
                        if (aStep.Z < -C_Tolerance || (myDocument.Settings.SMC.AxisZ.Monitoring.On && aStep.Z < myDocument.Settings.SMC.AxisZ.Monitoring.MinPos))
                        {
                            throw new CncException(C_norraRia.C_norraRia_, 20, Math.Round(aStep.Z, 3).ToString(), CncException.AxisExceed.ZMinus);
                        }
                        if (aStep.Z - C_Tolerance > myDocument.Settings.SMC.AxisZ.Length)
                        {
                            throw new CncException(C_norraRia.C_norraRia_, 20, Math.Round(aStep.Z, 3).ToString(), CncException.AxisExceed.ZPlus);
                        }

                        // Before the first XY move, a step going below the current absolute Z
                        // while the machine is within 5 of the measure position throws code 208
                        // when that check is enabled.
                        if (!myFirstMoveDownAboutScan && aStep.Z < myDocument.CoordinateAdmin.GetAbsolutZ() && IsMeasurePos())
                        {
                            if (myDocument.Settings.Check.FirstMoveDownAboutScan)
                            {
                                throw new CncException(C_norraRia.C_norraRia_, 208, Math.Round(aStep.Z, 3).ToString(), CncException.AxisExceed.FirstMoveDownAboutScan);
                            }
                        }
                    }

                    // With a calibrated sensor and a nonzero tool length, |MaterialHeight| + Z
                    // below -0.05 throws code 257; e.g. a material height of 10 and Z -10.1 give
                    // -0.1.
                    if (myDocument.Settings.Check.WorkpieceWarning)
                    {
                        if (myDocument.Settings.HeightSensor.Calibrated)
                        {
                            if (myPosition.ToolLength != 0)
                            {
                                if (Math.Abs(myPosition.MaterialHeight) + aStep.Z < -0.05)
                                {
                                    throw new CncException(C_norraRia.C_norraRia_, 257, Math.Round(aStep.Z, 3).ToString(), CncException.AxisExceed.ZMinus);
                                }
                            }
                        }
                    }
                }
            }


            if (myLastStep != null)
            {
                if (Math.Abs(myLastStep.X - aStep.X) > 1 || Math.Abs(myLastStep.Y - aStep.Y) > 1)
                {
                    myFirstMoveDownAboutScan = true;
                }
            }

            
            // A difference of more than 1 on any axis marks that the job has really moved, which
            // switches SpindleOn to report mySpindle.
            if (myLastStep != null)
            {
                if (Math.Abs(myLastStep.X - aStep.X) > 1 || Math.Abs(myLastStep.Y - aStep.Y) > 1 || Math.Abs(myLastStep.Z - aStep.Z) > 1 || Math.Abs(myLastStep.A - aStep.A) > 1 || Math.Abs(myLastStep.B - aStep.B) > 1 || Math.Abs(myLastStep.C - aStep.C) > 1)
                {
                    myIsMove = true;
                }
            }

            bool myM00 = false;
            // Flags an extra M00 when the step's ID is above the last paused ID, some axis differs
            // from the last step and the step has no wait. E.g. starting at 0, the first moving
            // step of ID 3 is paused and the value becomes 3; later ID 3 steps are not paused, and
            // the first moving ID 4 step is.
            if (SetM00ForAllCommands != -1)
            {
                if (SetM00ForAllCommands < aStep.ID)
                {
                    if (aStep.X != myLastStep.X || aStep.Y != myLastStep.Y || aStep.Z != myLastStep.Z || aStep.A != myLastStep.A || aStep.B != myLastStep.B || aStep.C != myLastStep.C)
                    {
                        if (aStep.Wait == 0)
                        {
                            myM00 = true;
                            SetM00ForAllCommands = aStep.ID;
                        }
                    }
                }
            }


            // The copy is taken before the output changes below, so later comparisons see the step
            // as built, with its spindle bit intact.
            myLastStep = aStep.GetCopy();

            // For a Z2 tool with RelayOnForSpindleZ2, the spindle bit is replaced by the Z2
            // spindle relay, unless that relay is already on.
            if (myDocument.Settings.SMC.Z2.On && myInitialize.ToolProperty.Z2 && myDocument.Settings.SMC.Z2.RelayOnForSpindleZ2)
            {
                if (ControlByte.IsOne(myDocument.Settings.SMC.Spindle, aStep.Out))
                {
                    if (!ControlByte.IsOne(myDocument.Settings.SMC.Z2.RelaySpindleZ2, aStep.Out))
                    {
                        aStep.Out = (Output)(BitNr.Reset((uint)(myDocument.Settings.SMC.Spindle), (uint)(aStep.Out)));
                        aStep.Out = (Output)(BitNr.Or((uint)(myDocument.Settings.SMC.Z2.RelaySpindleZ2), (uint)(aStep.Out)));
                    }
                }
            }

            // Resets the working step's spindle speed, not the saved one, so it affects the steps
            // that follow.
            if (mySettings.FileType.DinProperties.PWMOffifM05)
            {
                if (!ControlByte.IsOne(mySettings.SMC.Spindle, aStep.Out))
                {
                    myStep.SpindleSpeed = 0;
                }
            }

            // With an aggregate tool, the spindle bit is removed from the saved step, guarded by a
            // bit test because it is removed by subtraction.
            if (myAgregatTool != null)
            {
                if (ControlByte.IsOne(mySettings.SMC.Spindle, aStep.Out))
                {
                    aStep.Out = (Output)((int)aStep.Out - (int)mySettings.SMC.Spindle);
                }
            }

            if (ToLayers)
            {
                myView3DData.Add(aStep, myInitialize.ToolProperty);

                // When M00 is flagged, the step is followed in each output by a second entry
                // carrying Wait -1.
                if (myM00)
                {
                    aStep.Wait = -1;
                    myView3DData.Add(aStep, myInitialize.ToolProperty);
                }
            }

            myVacuumHelper.SetVacuumToVacuumAreaDrawingListIfLineIn(aStep);

            if (ToFile)
            {
                myStepWriter.Write(aStep);

                if (myM00)
                {
                    aStep.Wait = -1;
                    myStepWriter.Write(aStep);
                }

            }

            // Clearing the working wait makes a wait or marker (acceleration time, -10, M00 codes)
            // apply to one saved step only.
            myStep.Wait = 0;

        }

        /// <summary>
        /// True only when a measure position is in use and the current absolute X and Y are both
        /// within 5 of it.
        /// </summary>
        private bool IsMeasurePos()
        {
            if (myDocument.CncEditor.Edit.Positions.IsMeasureUsed())
            {
                De.Selmerex.Utility.CNC.Position tmpPosition = myDocument.CncEditor.Edit.Positions.GetMeasure();
                if ((Math.Abs(myDocument.CoordinateAdmin.GetAbsolutX() - tmpPosition.X) < 5) && (Math.Abs(myDocument.CoordinateAdmin.GetAbsolutY() - tmpPosition.Y) < 5))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Records which head the last Z2 ending step left in use: -1 none yet, 1 the main head, 2
        /// the Z2 head.
        /// </summary>
        int myLastZ2 = -1;
        /// <summary>
        /// Called once at the end of a run in Z2ToA mode. For a Z2 tool it raises Z to its length,
        /// or A if the previous ending was already 2, then records 2; other tools mirror this with
        /// A and Z and record 1. E.g. two Z2-tool runs raise Z first and then A. The step is
        /// written directly, bypassing Save, so there is no limit check, no unset filling and no
        /// myLastStep update.
        /// </summary>
        private void SetUpForZ2ToAEmbossing()
        {
            if (myInitialize.ToolProperty.Z2)
            {
                if (myLastZ2 != 2)
                {
                    myStep.Z = myDocument.Settings.SMC.AxisZ.Length;
                }
                else
                {
                    myStep.A = myDocument.Settings.SMC.AxisA.Length;
                }
                if (ToLayers)
                {
                    myView3DData.Add(myStep, myInitialize.ToolProperty);
                }
                if (ToFile)
                {
                    myStepWriter.Write(myStep);
                }
                myLastZ2 = 2;
            }
            else
            {
                if (myLastZ2 != 1)
                {
                    myStep.A = myDocument.Settings.SMC.AxisA.Length;
                }
                else
                {
                    myStep.Z = myDocument.Settings.SMC.AxisZ.Length;
                }
                if (ToLayers)
                {
                    myView3DData.Add(myStep, myInitialize.ToolProperty);
                }
                if (ToFile)
                {
                    myStepWriter.Write(myStep);
                }
                myLastZ2 = 1;
            }
        }

        /// <summary>
        /// Same pattern as SetUpForZ2ToAEmbossing, using B as the second head axis.
        /// </summary>
        private void SetUpForZ2ToBEmbossing()
        {
            if (myInitialize.ToolProperty.Z2)
            {
                if (myLastZ2 != 2)
                {
                    myStep.Z = myDocument.Settings.SMC.AxisZ.Length;
                }
                else
                {
                    myStep.B = myDocument.Settings.SMC.AxisB.Length;
                }
                if (ToLayers)
                {
                    myView3DData.Add(myStep, myInitialize.ToolProperty);
                }
                if (ToFile)
                {
                    myStepWriter.Write(myStep);
                }
                myLastZ2 = 2;
            }
            else
            {
                if (myLastZ2 != 1)
                {
                    myStep.B = myDocument.Settings.SMC.AxisB.Length;
                }
                else
                {
                    myStep.Z = myDocument.Settings.SMC.AxisZ.Length;
                }
                if (ToLayers)
                {
                    myView3DData.Add(myStep, myInitialize.ToolProperty);
                }
                if (ToFile)
                {
                    myStepWriter.Write(myStep);
                }
                myLastZ2 = 1;
            }
        }

        /// <summary>
        /// Same pattern as SetUpForZ2ToAEmbossing, using C as the second head axis.
        /// </summary>
        private void SetUpForZ2ToCEmbossing()
        {
            if (myInitialize.ToolProperty.Z2)
            {
                if (myLastZ2 != 2)
                {
                    myStep.Z = myDocument.Settings.SMC.AxisZ.Length;
                }
                else
                {
                    myStep.C = myDocument.Settings.SMC.AxisC.Length;
                }
                if (ToLayers)
                {
                    myView3DData.Add(myStep, myInitialize.ToolProperty);
                }
                if (ToFile)
                {
                    myStepWriter.Write(myStep);
                }
                myLastZ2 = 2;
            }
            else
            {
                if (myLastZ2 != 1)
                {
                    myStep.C = myDocument.Settings.SMC.AxisC.Length;
                }
                else
                {
                    myStep.Z = myDocument.Settings.SMC.AxisZ.Length;
                }
                if (ToLayers)
                {
                    myView3DData.Add(myStep, myInitialize.ToolProperty);
                }
                if (ToFile)
                {
                    myStepWriter.Write(myStep);
                }
                myLastZ2 = 1;
            }
        }

        /// <summary>
        /// At the start of a run with Z2 on, moves Z to its full length, and the mode's axis too
        /// when that axis is on, in one step written directly without Save.
        /// </summary>
        private void SetUpAllZz2()
        {
            if (myDocument.Settings.SMC.Z2.On)
            {
                myStep.Z = myDocument.Settings.SMC.AxisZ.Length;
                switch (myDocument.Settings.SMC.Z2.Mode)
                {
                    case Z2Mode.Z2ToA:
                        if (myDocument.Settings.SMC.AxisA.On)
                        {
                            myStep.A = myDocument.Settings.SMC.AxisA.Length;
                        }
                        break;
                    case Z2Mode.Z2ToB:
                        if (myDocument.Settings.SMC.AxisB.On)
                        {
                            myStep.B = myDocument.Settings.SMC.AxisB.Length;
                        }
                        break;
                    case Z2Mode.Z2ToC:
                        if (myDocument.Settings.SMC.AxisC.On)
                        {
                            myStep.C = myDocument.Settings.SMC.AxisC.Length;
                        }
                        break;
                }

                if (ToLayers)
                {
                    myView3DData.Add(myStep, myInitialize.ToolProperty);
                }
                if (ToFile)
                {
                    myStepWriter.Write(myStep);
                }
            }
        }

        /// <summary>
        /// For a Z2 tool, the polygon Z drives A, using the A factor and the zero A, with the same
        /// down/up and Hill rules as SetZ applied to A; other tools map onto Z exactly as SetZ
        /// does.
        /// </summary>
        private void SetZ2ToA(Polygon aPolygon)
        {
            if (myInitialize.ToolProperty.Z2)
            {
                if (aPolygon.IsDown())
                {
                    myStep.A = myPosition.A - myDepth + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactor().A, aPolygon.Z);
                }
                else
                {
                    myStep.A = myPosition.A + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactor().A, aPolygon.Z);

                    if (myLastStep.X != myStep.X || myLastStep.Y != myStep.Y || myLastStep.A < myStep.A + mySettings.SMC.HeightSensor.Hill)
                    {
                        if (myDocument.Settings.SMC.HeightSensor.HillDin)
                        {
                            myStep.A += mySettings.SMC.HeightSensor.Hill;
                        }
                    }
                }
            }
            else
            {
                if (aPolygon.IsDown())
                {
                    myStep.Z = myPosition.Z - myDepth + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactor().Z, aPolygon.Z);
                }
                else
                {
                    myStep.Z = myPosition.Z + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactor().Z, aPolygon.Z);

                    if (myLastStep.X != myStep.X || myLastStep.Y != myStep.Y || myLastStep.Z < myStep.Z + mySettings.SMC.HeightSensor.Hill)
                    {
                        if (myDocument.Settings.SMC.HeightSensor.HillDin)
                        {
                            myStep.Z += mySettings.SMC.HeightSensor.Hill;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For a Z2 tool, the polygon Z drives B, converted with a factor of 1 instead of a
        /// selected factor; other tools map onto Z as in SetZ.
        /// </summary>
        private void SetZ2ToB(Polygon aPolygon)
        {
            if (myInitialize.ToolProperty.Z2)
            {
                if (aPolygon.IsDown())
                {
                    myStep.B = myPosition.B - myDepth + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, 1, aPolygon.Z);
                }
                else
                {
                    myStep.B = myPosition.B + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, 1, aPolygon.Z);

                    if (myLastStep.X != myStep.X || myLastStep.Y != myStep.Y || myLastStep.B < myStep.B + mySettings.SMC.HeightSensor.Hill)
                    {
                        if (myDocument.Settings.SMC.HeightSensor.HillDin)
                        {
                            myStep.B += mySettings.SMC.HeightSensor.Hill;
                        }
                    }
                }
            }
            else
            {
                if (aPolygon.IsDown())
                {
                    myStep.Z = myPosition.Z - myDepth + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactor().Z, aPolygon.Z);
                }
                else
                {
                    myStep.Z = myPosition.Z + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactor().Z, aPolygon.Z);

                    if (myLastStep.X != myStep.X || myLastStep.Y != myStep.Y || myLastStep.Z < myStep.Z + mySettings.SMC.HeightSensor.Hill)
                    {
                        if (myDocument.Settings.SMC.HeightSensor.HillDin)
                        {
                            myStep.Z += mySettings.SMC.HeightSensor.Hill;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For a Z2 tool, the polygon Z drives C, converted with a factor of 1; the Hill test
        /// compares against the last step's C. Other tools map onto Z as in SetZ.
        /// </summary>
        private void SetZ2ToC(Polygon aPolygon)
        {
            if (myInitialize.ToolProperty.Z2)
            {
                if (aPolygon.IsDown())
                {
                    myStep.C = myPosition.C - myDepth + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, 1, aPolygon.Z);
                }
                else
                {
                    myStep.C = myPosition.C + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, 1, aPolygon.Z);

                    if (myLastStep.X != myStep.X || myLastStep.Y != myStep.Y || myLastStep.C < myStep.C + mySettings.SMC.HeightSensor.Hill)
                    {
                        if (myDocument.Settings.SMC.HeightSensor.HillDin)
                        {
                            myStep.C += mySettings.SMC.HeightSensor.Hill;
                        }
                    }
                }
            }
            else
            {
                if (aPolygon.IsDown())
                {
                    myStep.Z = myPosition.Z - myDepth + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactor().Z, aPolygon.Z);
                }
                else
                {
                    myStep.Z = myPosition.Z + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactor().Z, aPolygon.Z);

                    if (myLastStep.X != myStep.X || myLastStep.Y != myStep.Y || myLastStep.Z < myStep.Z + mySettings.SMC.HeightSensor.Hill)
                    {
                        if (myDocument.Settings.SMC.HeightSensor.HillDin)
                        {
                            myStep.Z += mySettings.SMC.HeightSensor.Hill;
                        }
                    }
                }
            }
        }
    }
}
