/*
 * Turns a 2D job's polygon list into machine steps. Each polygon is converted from file units to
 * millimetres and offset for the tool, then emitted as lift, approach, plunge and cut moves
 * through Save. Save checks axis limits, applies relay, spindle and vacuum outputs, and writes the
 * step to the step file, the layer view, or both. Create runs CreateAll for every active tool or
 * CreateOne for a single tool; both walk the list from a start index, switch tools, apply an exact
 * pause position and stop on Abort or at the end of a repetition pass. One mutable myStep carries
 * the machine state from move to move, and myLastSaved lets Z2 lifts resume from the last written
 * step. The constructors fix the zero position and lift heights that every move is computed from.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using De.Selmerex.NorraRia.SMC5D.Agregat;
using De.Selmerex.NorraRia.SMC5D.Steps.General;
using De.Selmerex.SMC5D;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using NLog;
using Step = De.Selmerex.SMC5D.Move.Step;

namespace De.Selmerex.NorraRia.SMC5D.Steps
{
    /// <summary>
    /// Implements I_Steps, so callers drive generation through Create and follow progress through
    /// Maximal, Value and Index.
    /// </summary>
    public class Step2D:StepBase, I_Steps
    {
        private readonly NorraRiaApp myParent;
        /// <summary>
        /// Working step updated in place by every move; Save writes a copy, so coordinates, outputs
        /// and speed carry over from one move to the next.
        /// </summary>
        private Step myStep = new Step();
        /// <summary>
        /// Step the job resumes from; when set, tools with command bit 0x4 take their plunge depth
        /// from its Z instead of from the zero position.
        /// </summary>
        private Step myStartStep;
        private bool myDraw = true;
        /// <summary>
        /// Zero position from the editor; lift, approach and depth heights are all computed
        /// relative to it.
        /// </summary>
        private readonly Position myPosition;
        private readonly StepWriter myStepWriter;
        private readonly Initialize myInitialize;
        /// <summary>
        /// Records which head the last Z2 setup was made for: -1 before the first setup, 2 after a
        /// Z2 tool, 1 after any other tool. SetUpForZ2Embossing uses it to choose the axis to
        /// raise.
        /// </summary>
        private int myLastZ2 = -1;
        /// <summary>
        /// Extra depth subtracted on top of the tool depth in every plunge height.
        /// </summary>
        private float myDepth;
        private Z2Step myZ2Step;
        private bool myAbort;
        private bool mySpindle;
        private int myID = -1;
        private bool myToFile = true;
        private bool myToLayers;
        private ObjectSequencing2D myObjectSequencing;
        /// <summary>
        /// Slack in millimetres for the axis limit checks in Save; with it, X = -0.005 passes and X
        /// = -0.02 throws.
        /// </summary>
        private const float C_Tolerance = 0.01f;
        /// <summary>
        /// Aggregate tool for the single-tool run, null in CreateAll; when set, it supplies the XY
        /// offsets and has the spindle output removed from written steps.
        /// </summary>
        private AgregatTool myAgregatTool;
        private VacuumHelper myVacuumHelper;
        /// <summary>
        /// Total polygon count, reported as Maximal.
        /// </summary>
        private int myCount;
        /// <summary>
        /// Index of the last processed polygon, reported as Value.
        /// </summary>
        private int myCurrent;
        private int myIndex;
        /// <summary>
        /// Last step written by Save; SetUpForZ2Embossing restarts from it so a lift begins at the
        /// real last position.
        /// </summary>
        private Step myLastSaved;
        private View3DData myView3DData;
        /// <summary>
        /// Serialized polygons recorded for the progress display; separate from the local
        /// PolygonList that the Create methods walk.
        /// </summary>
        private List<byte[]> myPolygonList = new List<byte[]>();

        /// <summary>
        /// Builds a generator that writes to the step file, because myToFile keeps its default of
        /// true; myView3DData stays null here, so ToLayers is false and the sequencer receives null
        /// view data.
        /// </summary>
        public Step2D(NorraRiaApp aParent,string aMaterialConfigFile,double aZeroZ):base()
        {
            myParent = aParent;
            myDocument = aParent.Document;
            mySettings = myDocument.Settings;
            // A fresh vacuum helper with a cleared drawing list and every area marked unused, so
            // each run starts with no vacuum areas recorded.
            myVacuumHelper = new VacuumHelper(mySettings.SMC.Vacuum);
            myVacuumHelper.ClearVacuumAreaDrawingList();
            myVacuumHelper.SetAllVacuumAreaToNotUsed();
            myPosition = myDocument.CncEditor.Edit.Positions.GetZero();
            // Step file in the document directory under a temporary name.
            myStepWriter = new StepWriter(myDocument.CurrentDirectory + C_norraRia.GetTempFile());
            myInitialize = new Initialize(aParent.Document,aMaterialConfigFile);
            // Unless NotPUafterPause is set, the given aZeroZ replaces the editor's zero Z; with
            // it set, the stored zero height is kept for the resume.
            if (!myDocument.Settings.NotPUafterPause)
            {
                myPosition.Z = aZeroZ;
            }
            // Default Z for zero moves follows the final zero height.
            myDocument.Settings.ZeroMove.SetDefaultZ(myPosition.Z);
            aParent.Logger.Info("Zero point X: " + myPosition.X + " Y: " + myPosition.Y + " Z: " + myPosition.Z + " A: " +
                         myPosition.A + " B: " + myPosition.B);
            if (ToFile)
            {
                myStepWriter.LogSteps(myDocument.CurrentDirectory + "\\log\\", 5);
            }
            // Lift height for each tangential axis is its zero plus the height sensor Hill; for
            // example, zero Z 10 and Hill 5 give UpZ 15.
            mySettings.SMC.AxisZ.Tangential.UpZ = myPosition.Z + mySettings.SMC.HeightSensor.Hill;
            mySettings.SMC.AxisA.Tangential.UpZ = myPosition.A + mySettings.SMC.HeightSensor.Hill;
            mySettings.SMC.AxisB.Tangential.UpZ = myPosition.B + mySettings.SMC.HeightSensor.Hill;
            mySettings.SMC.AxisC.Tangential.UpZ = myPosition.C + mySettings.SMC.HeightSensor.Hill;
            // The sequencer shares the writer, the view data and the zero position object with
            // this class.
            myObjectSequencing = new ObjectSequencing2D(myDocument, myStepWriter, myView3DData, myPosition);
        }

        /// <summary>
        /// Same setup, but the caller chooses file output and layer collection; without aToFile no
        /// StepWriter exists, so every write in this class is guarded by ToFile and Close checks
        /// for null.
        /// </summary>
        public Step2D(NorraRiaApp aParent, string aMaterialConfigFile, double aZeroZ, bool aToFile, bool aToLayers):base()
        {
            myParent = aParent;
            myDocument = aParent.Document;
            mySettings = myDocument.Settings;
            myVacuumHelper = new VacuumHelper(mySettings.SMC.Vacuum);
            myVacuumHelper.ClearVacuumAreaDrawingList();
            myVacuumHelper.SetAllVacuumAreaToNotUsed();
            myToFile = aToFile;
            myToLayers = aToLayers;
            if (ToLayers)
            {
                // Layer data exists only with aToLayers; Layers reads it, so it is only meaningful
                // when ToLayers is true.
                myView3DData = new View3DData();
            }
            myPosition = myDocument.CncEditor.Edit.Positions.GetZero();
            if (myToFile)
            {
                myStepWriter = new StepWriter(myDocument.CurrentDirectory + C_norraRia.GetTempFile());
            }
            myInitialize = new Initialize(aParent.Document, aMaterialConfigFile);
            if (!myDocument.Settings.NotPUafterPause)
            {
                myPosition.Z = aZeroZ;
            }
            myDocument.Settings.ZeroMove.SetDefaultZ(myPosition.Z);
            aParent.Logger.Info("Zero point X: " + myPosition.X + " Y: " + myPosition.Y + " Z: " + myPosition.Z + " A: " +
                         myPosition.A + " B: " + myPosition.B);
            if (myToFile)
            {
                myStepWriter.LogSteps(myDocument.CurrentDirectory + "\\log\\", 5);
            }
            mySettings.SMC.AxisZ.Tangential.UpZ = myPosition.Z + mySettings.SMC.HeightSensor.Hill;
            mySettings.SMC.AxisA.Tangential.UpZ = myPosition.A + mySettings.SMC.HeightSensor.Hill;
            mySettings.SMC.AxisB.Tangential.UpZ = myPosition.B + mySettings.SMC.HeightSensor.Hill;
            mySettings.SMC.AxisC.Tangential.UpZ = myPosition.C + mySettings.SMC.HeightSensor.Hill;
            myObjectSequencing = new ObjectSequencing2D(myDocument, myStepWriter, myView3DData, myPosition);
        }

        /// <summary>
        /// Extra depth added below the tool depth in SetDown, SetZ2DownDepth and the PUOff and
        /// start-step heights in Save.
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
        /// Checked after each polygon in both loops; setting it makes the running Create return
        /// false at that point.
        /// </summary>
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
        /// An aTxx of -1 runs every active tool through CreateAll, with radius handling forced to
        /// true; any other value looks up an aggregate tool for that number and runs CreateOne for
        /// that tool alone.
        /// </summary>
        public bool Create(Step aStep, bool aDraw, int aTxx, int aIndex, int aRepeat, bool aRadius)
        {
            if (aTxx == -1)
            {
                myAgregatTool = null;
                return CreateAll(aStep, aDraw, aIndex, aRepeat, true);
            }
            var myAgregatControl = new AgregatControl(myParent);
            myAgregatTool = myAgregatControl.IsAgregat(aTxx);
            return (CreateOne(aStep, aDraw,aTxx, aIndex,aRepeat,aRadius));
        }

        /// <summary>
        /// Walks the polygons from the start index, emitting each active polygon and changing tools
        /// as the polygon tool numbers change.
        /// </summary>
        public bool CreateAll(Step aStep, bool aDraw, int aIndex, int aRepeat,bool aRadius)
        {
            if (aStep != null)
            {
                myStartStep = aStep;
            }
            var access = new Access(myDocument);
            Polygon lastPoygon = null;
            // first is true when a start step was written, so the first plunge gets a setup move.
            // setUpComlete asks for a setup move before the next plunge after a gap. realUp means
            // the tool is raised, so SetDown does the full approach. isOut means at least one
            // polygon was emitted.
            bool first;
            bool setUpComlete = true;
            bool realUp = true;
            bool isOut = false;
            myDraw = aDraw;
            myIndex = aIndex;
            myDocument.UpdateMonitoringMinZ();
            // This local list shadows the field of the same name; the field only collects
            // serialized polygons for display.
            PolygonList myPolygonList = myInitialize.InitData(aDraw, aRadius);
            // Assigns the IDs that are later copied into myStep.ID for each emitted polygon.
            myPolygonList.SetID();

            if (ToFile)
            {
                myStepWriter.LogSteps(myDocument.CurrentDirectory + "\\log\\", 5);
            }
            // Returns true only when aStep was given, after the resume start line and lift have
            // been written.
            first = SetStartStep(aStep, myPolygonList, aIndex);
            // With NotPUafterPause, the resume continues at working height: no setup moves and no
            // full approach on the first plunge.
            if (myDocument.Settings.NotPUafterPause)
            {
                realUp = false;
                first = setUpComlete = false;
            }
            // Must run before the sequencer is initialised, because it creates the myZ2Step passed
            // to it.
            InitParameters(myPolygonList, aRepeat);
            myObjectSequencing.Init(myInitialize.ToolProperty, myZ2Step, aDraw);
            myInitialize.SetProperties(aDraw);
            // When no tool is known yet, the command bits are set at the first tool change inside
            // the loop.
            if (myInitialize.ToolProperty != null)
            {
                SetCommand();
            }
            myIndex = access.GetStart(myPolygonList, myIndex);
            while (myIndex < Access.GetSize(myPolygonList))
            {
                Polygon myPolygon = Access.GetPolygon(myPolygonList, myIndex);
                myStep.Tool = myPolygon.T;
                // A tool change happens for the first polygon when no tool is set, and whenever
                // the polygon's tool number differs from the current one.
                if (myInitialize.ToolProperty == null || myInitialize.ToolProperty.T != myPolygon.T)
                {
                    if (myInitialize.ToolProperty != null)
                    {
                        // Switches off the previous tool's relays before its properties are
                        // replaced by the new tool's.
                        SetRelayFromToolbox(false, myStep);
                    }
                    bool? lastActivZEmbossing = null;
                    if (myInitialize.ToolProperty != null) lastActivZEmbossing = myInitialize.ToolProperty.Z2;
                    myInitialize.ToolProperty = myPolygonList.Tools.GetTool(myPolygon.T);
                    // A switch between a Z2 and a non-Z2 tool writes a head lift; with no previous
                    // tool there is nothing to compare, so nothing is written.
                    if ((lastActivZEmbossing != null) && (lastActivZEmbossing != myInitialize.ToolProperty.Z2))
                    {
                        SetUpForZ2Embossing();
                    }
                    SetCommand();
                    // Points the zero mover at the new tool so its zero handling follows the
                    // change.
                    myDocument.Settings.ZeroMove.SetMover(myPosition, myInitialize.ToolProperty.T);
                    if (ToFile)
                    {
                        myStepWriter.LogSteps(myDocument.CurrentDirectory + "\\log\\", 5);
                    }
                }
                // Sets the wait code from this polygon's command bits for the next written step;
                // this happens for every polygon, active or not.
                SetCommand(myPolygon);
                // With an exact pause, the stored pause point (in millimetres) becomes this
                // polygon's coordinates in file units. It is cleared so it applies once, and setup
                // moves are suppressed so the job resumes right at that point.
                if (myDocument.CncEditor.Settings.Pause.ExaktPause && myDocument.CncEditor.Settings.Pause.Position != null)
                {
                    PointD myPoint = myDocument.CncEditor.Calculation.GetPointFromMMToFile(
                        myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Pause.Position.X, myDocument.CncEditor.Settings.Pause.Position.Y);
                    myPolygon.X = (float) myPoint.X;
                    myPolygon.Y = (float) myPoint.Y;
                    myDocument.CncEditor.Settings.Pause.Position = null;
                    first = setUpComlete =false;
                }
                // Polygons of inactive tools are skipped but mark a gap, so the next active plunge
                // gets a setup move.
                if (IsActive(myPolygon.T))
                {
                    myStep.Index = myIndex;
                    myStep.ID = myPolygon.ID;
                    isOut = true;
                    // A plunge that starts the job or follows a gap first travels at lifted height
                    // to the path start.
                    if (myPolygon.IsDown() && ( first || setUpComlete))
                    {
                        SetUpBefore(myIndex, myPolygonList.List, myPolygon);
                        setUpComlete = false;
                    }
                    if (myPolygon.IsDown())
                    {
                        // realUp drops to false, so consecutive down polygons only add cutting
                        // moves without a new approach.
                        SetDown(myPolygon, realUp);
                        realUp = false;
                    }
                    else
                    {
                        // An up polygon lifts and travels; while first is still true the tool is
                        // already up, so SetUp only travels.
                        SetUp(myPolygon, first);
                        realUp = true;
                    }
                    SavePolygon(myPolygon);
                    first = false;
                    lastPoygon = myPolygon;
                }
                else
                {
                    // Any inactive polygon reopens the gap, so the next active plunge gets a setup
                    // move.
                    setUpComlete = true;
                    if (isOut)
                    {
                        // An inactive polygon after output ends a pass; for repetition file types
                        // the method returns true here, without the final lift below.
                        if (myDocument.Settings.Job.IsRepetition(myDocument.FileType))
                        {
                            return true;
                        }
                    }
                }
                myCurrent = myIndex;
                if (myAbort)
                {
                    return false;
                }
                myIndex++;
            }
            // Lifts at the last emitted polygon, then lets the Z2 setup raise the head for the
            // active tool.
            if (lastPoygon != null)
            {
                SetUp(lastPoygon, first);
                SetUpForZ2Embossing();
            }
            return (true);
        }
        /// <summary>
        /// Makes myStep.Commands match the current tool. For a Z2 tool each of the three Z2 modes
        /// sets one of bits 4, 256 and 512 and clears the other two; otherwise all three are
        /// cleared. Each += or -= is guarded by IsOne, so the arithmetic acts as setting or
        /// clearing a single bit.
        /// </summary>
        private void SetCommand()
        {
            if ((mySettings.SMC.Z2.On) && (myInitialize.ToolProperty.Z2))
            {
                switch (mySettings.SMC.Z2.Mode)
                {
                    case Z2Mode.Z2ToA:
                        if (!ControlByte.IsOne((ushort)4, myStep.Commands))
                        {
                            // Example: Commands 260 (4 + 256) in Z2ToA mode keeps bit 4, drops 256
                            // and ends as 4.
                            myStep.Commands += 4;
                        }
                        if (ControlByte.IsOne((ushort)256, myStep.Commands))
                        {
                            myStep.Commands -= 256;
                        }
                        if (ControlByte.IsOne((ushort)512, myStep.Commands))
                        {
                            myStep.Commands -= 512;
                        }
                        break;
                    case Z2Mode.Z2ToB:
                        if (ControlByte.IsOne((ushort)4, myStep.Commands))
                        {
                            myStep.Commands -= 4;
                        }
                        if (!ControlByte.IsOne((ushort)256, myStep.Commands))
                        {
                            myStep.Commands += 256;
                        }
                        if (ControlByte.IsOne((ushort)512, myStep.Commands))
                        {
                            myStep.Commands -= 512;
                        }
                        break;
                    case Z2Mode.Z2ToC:
                        if (ControlByte.IsOne((ushort)4, myStep.Commands))
                        {
                            myStep.Commands -= 4;
                        }
                        if (ControlByte.IsOne((ushort)256, myStep.Commands))
                        {
                            myStep.Commands -= 256;
                        }
                        if (!ControlByte.IsOne((ushort)512, myStep.Commands))
                        {
                            myStep.Commands += 512;
                        }
                        break;
                }
            }
            else
            {
                // With Z2 off or a non-Z2 tool, bits 4, 256 and 512 are all cleared.
                if (ControlByte.IsOne((ushort)4, myStep.Commands))
                {
                    myStep.Commands -= 4;
                }
                if (ControlByte.IsOne((ushort)256, myStep.Commands))
                {
                    myStep.Commands -= 256;
                }
                if (ControlByte.IsOne((ushort)512, myStep.Commands))
                {
                    myStep.Commands -= 512;
                }
            }
            // Bit 1 is set only when tangential axis A is on and the tool's command byte enables
            // it; bit 2 follows the same rule for axis B.
            if (mySettings.SMC.AxisA.Tangential.On && ControlByte.IsOne((byte)1, myInitialize.ToolProperty.Commands))
            {
                if (!ControlByte.IsOne((ushort)1, myStep.Commands))
                {
                    myStep.Commands += 1;
                }
            }
            else
            {
                if (ControlByte.IsOne((ushort)1, myStep.Commands))
                {
                    myStep.Commands -= 1;
                }
            }
            if (mySettings.SMC.AxisB.Tangential.On && ControlByte.IsOne((byte)2, myInitialize.ToolProperty.Commands))
            {
                if (!ControlByte.IsOne((ushort)2, myStep.Commands))
                {
                    myStep.Commands += 2;
                }
            }
            else
            {
                if (ControlByte.IsOne((ushort)2, myStep.Commands))
                {
                    myStep.Commands -= 2;
                }
            }
        }

        /// <summary>
        /// Maps polygon command bits to negative Wait codes in myStep. Checks run in order, so when
        /// several bits are set the last match wins: 0x4 with 0x1000 gives -4. With none set, Wait
        /// is left as it was, and Save resets it to 0 after writing.
        /// </summary>
        private void SetCommand(Polygon aPolygon)
        {
            if(ControlByte.IsOne(0x4u, aPolygon.Commands))
            {
                myStep.Wait = -1;
            }
            if (ControlByte.IsOne(0x200u, aPolygon.Commands))
            {
                myStep.Wait = -2;
            }
            if (ControlByte.IsOne(0x400u, aPolygon.Commands))
            {
                myStep.Wait = -3;
            }
            if (ControlByte.IsOne(0x800u, aPolygon.Commands))
            {
                myStep.Wait = -3;
            }
            if (ControlByte.IsOne(0x1000u, aPolygon.Commands))
            {
                myStep.Wait = -4;
            }
        }

        /// <summary>
        /// Same walk as CreateAll but limited to tool aTxx. Polygons of other tools are treated
        /// like inactive ones, and the tool's relays are switched off on every return after the
        /// loop starts.
        /// </summary>
        private bool CreateOne(Step aStep, bool aDraw, int aTxx, int aIndex, int aRepeat, bool aRadius)
        {
            if (aStep != null)
            {
                myStartStep = aStep;
            }
            var access = new Access(myDocument);
            Polygon lastPoygon = null;
            bool first;
            bool setUpComlete = true;
            bool realUp = true;
            bool isOut = false;
            myDraw = aDraw;
            myIndex = aIndex;
            myDocument.UpdateMonitoringMinZ();

            PolygonList myPolygonList = myInitialize.InitData(aDraw, aTxx, aRadius);
            myPolygonList.SetID();

            if (ToFile)
            {
                myStepWriter.LogSteps(myDocument.CurrentDirectory + "\\log\\", 5);
            }
            // When IsStart is false, nothing is emitted and the run reports false.
            if (!IsStart(myPolygonList, aTxx))
            {
                return false;
            }
            first = SetStartStep(aStep, myPolygonList, aIndex);
            if (myDocument.Settings.NotPUafterPause)
            {
                realUp = false;
                first = setUpComlete = false;
            }
            InitParameters(myPolygonList, aRepeat);
            myObjectSequencing.Init(myInitialize.ToolProperty, myZ2Step, aDraw);

            // The tool stays the same for the whole run, so its command bits and zero mover are
            // set once before the loop.
            SetCommand();          
            myDocument.Settings.ZeroMove.SetMover(myPosition, aTxx);
            myInitialize.SetProperties(aDraw);
            // The start search also takes the tool number.
            myIndex = access.GetStart(myPolygonList, myIndex, myInitialize.ToolProperty.T);
            while (myIndex < Access.GetSize(myPolygonList))
            {
                Polygon myPolygon = Access.GetPolygon(myPolygonList, myIndex);
                myStep.Tool = myPolygon.T;
                if (myDocument.CncEditor.Settings.Pause.ExaktPause && myDocument.CncEditor.Settings.Pause.Position != null)
                {
                    PointD myPoint = myDocument.CncEditor.Calculation.GetPointFromMMToFile(
                        myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Pause.Position.X, myDocument.CncEditor.Settings.Pause.Position.Y);
                    myPolygon.X = (float)myPoint.X;
                    myPolygon.Y = (float)myPoint.Y;
                    myDocument.CncEditor.Settings.Pause.Position = null;
                    first = setUpComlete = false;
                }
                if (myInitialize.ToolProperty.T == myPolygon.T && IsActive(myPolygon.T))
                {
                    myStep.Index = myIndex;
                    myStep.ID = myPolygon.ID;
                    isOut = true;
                    // Unlike CreateAll, wait codes are taken only from polygons of the selected
                    // tool.
                    SetCommand(myPolygon);
                    if (myPolygon.IsDown() && (first || setUpComlete))
                    {
                        SetUpBefore(myIndex, myPolygonList.List, myPolygon);
                        setUpComlete = false;
                    }
                    if (myPolygon.IsDown())
                    {
                        SetDown(myPolygon, realUp);
                        realUp = false;
                    }
                    else
                    {
                        SetUp(myPolygon, first);
                        realUp = true;
                    }
                    SavePolygon(myPolygon);
                    first = false;
                    lastPoygon = myPolygon;
                }
                else
                {
                    setUpComlete = true;
                    if (isOut)
                    {
                        if (myDocument.Settings.Job.IsRepetition(myDocument.FileType))
                        {
                            // Relays go off before the early return for a repetition pass, as they
                            // do on abort and at the end.
                            SetRelayFromToolbox(false, myStep);
                            return true;
                        }
                    }
                }
                myCurrent = myIndex;
                if (myAbort)
                {
                    SetRelayFromToolbox(false, myStep);
                    return false;
                }
                myIndex++;
            }
            if (lastPoygon != null)
            {
                SetUp(lastPoygon, first);
                SetUpForZ2Embossing();
            }
            SetRelayFromToolbox(false, myStep);
            return (true);
        }

        /// <summary>
        /// Sets the progress maximum and repeat count, creates a fresh Z2Step for this run and
        /// writes the initial Z2 head lift.
        /// </summary>
        private void InitParameters(PolygonList aPolygonList, int aRepeat)
        {
            myCount = Access.GetSize(aPolygonList);
            myStep.Repeat = aRepeat;
            myZ2Step = new Z2Step(myDocument);
            SetUpForZ2Embossing();
        }

        /// <summary>
        /// Writes one step that raises a head when Z2 is on, choosing the axis from the tool's Z2
        /// flag and myLastZ2; with Z2 off it writes nothing and myLastZ2 stays unchanged.
        /// </summary>
        private void SetUpForZ2Embossing()
        {
            if (myLastSaved != null)
            {
                // Continues from the last written step, outputs included, instead of from the
                // working step.
                myStep = myLastSaved;
            }
            if (myDocument.Settings.SMC.Z2.On)
            {
                if (myInitialize.ToolProperty.Z2)
                {
                    // Starting with, or changing to, a Z2 tool raises the main Z to its top: axis
                    // length minus the reference-switch travel converted to millimetres. A
                    // repeated call for a Z2 tool raises the Z2 axis instead.
                    if (myLastZ2 != 2)
                    {
                        myStep.Z = myDocument.Settings.SMC.AxisZ.Length -
                                      StepCalc.GetMMZ(myParent.Document.Connector, myDocument.Settings.SMC.AxisZ.MoveFromReferenceSwitch);
                    }
                    else
                    {
                        Z2Up();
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
                    // Starting with, or changing to, a non-Z2 tool raises the Z2 axis; a repeated
                    // call raises the main Z.
                    if (myLastZ2 != 1)
                    {
                        Z2Up();
                    }
                    else
                    {
                        myStep.Z = myDocument.Settings.SMC.AxisZ.Length - 
                                   StepCalc.GetMMZ(myParent.Document.Connector, myDocument.Settings.SMC.AxisZ.MoveFromReferenceSwitch);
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
        }

        /// <summary>
        /// Raises only the axis that Z2.Mode assigns to the second head, setting it to its length
        /// minus the reference-switch travel in millimetres.
        /// </summary>
        private void Z2Up()
        {
            switch (myDocument.Settings.SMC.Z2.Mode)
            {
                case Z2Mode.Z2ToA:
                    myStep.A = myDocument.Settings.SMC.AxisA.Length - StepCalc.GetMMA(myParent.Document.Connector, myDocument.Settings.SMC.AxisA.MoveFromReferenceSwitch);
                    break;
                case Z2Mode.Z2ToB:
                    myStep.B = myDocument.Settings.SMC.AxisB.Length - StepCalc.GetMMB(myParent.Document.Connector, myDocument.Settings.SMC.AxisB.MoveFromReferenceSwitch);
                    break;
                case Z2Mode.Z2ToC:
                    myStep.C = myDocument.Settings.SMC.AxisC.Length - StepCalc.GetMMC(myParent.Document.Connector, myDocument.Settings.SMC.AxisC.MoveFromReferenceSwitch);
                    break;
            }
        }

        /// <summary>
        /// With Z2 on, raises both the main Z and the Z2 axis in one written step; SetStartStep
        /// uses it right after the resume start line.
        /// </summary>
        private void SetUpAllZz2()
        {
            if (myDocument.Settings.SMC.Z2.On)
            {
                myStep.Z = myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, myDocument.Settings.SMC.AxisZ.MoveFromReferenceSwitch);
                Z2Up();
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

        public int SetM00ForAllCommands
        {
            set
            {
                myID = value;
            }
        }

        /// <summary>
        /// Polygon count set by InitParameters for the run in progress.
        /// </summary>
        public int Maximal
        {
            get
            {
                return myCount;
            }
        }

        /// <summary>
        /// Index of the last processed polygon, updated after each loop pass.
        /// </summary>
        public int Value
        {
            get
            {
                return myCurrent;
            }
        }

        /// <summary>
        /// Index the loop is at; after a repetition return or an abort it shows where the walk
        /// stopped.
        /// </summary>
        public int Index
        {
            get
            {
                return myIndex;
            }
        }

        /// <summary>
        /// Becomes true once any written step has the spindle output on and stays true for the life
        /// of this object.
        /// </summary>
        public bool SpindleOn
        {
            get {return mySpindle; }
        }

        /// <summary>
        /// Writes one step from a copy of myStep with the height override, limit checks, relay,
        /// spindle, vacuum and sequencing adjustments applied. Only Out is copied back, so output
        /// changes carry forward while height and spindle edits affect only the written step.
        /// </summary>
        private void Save(bool aDown)
        {
            Step myStorageStep = myStep.GetCopy();
            if (mySettings.FileType.HpglProperties.PUOff)
            {
                // With PUOff, every step is written at plunge depth; for example, zero Z 10, tool
                // depth 2, Depth 0.5 and OffsetZ 0.1 give Z 7.4.
                myStorageStep.Z = myPosition.Z - myInitialize.ToolProperty.Depth - myDepth - myInitialize.ToolProperty.OffsetZ;
            }
            if (myStartStep != null)
            {
                // When resuming, tools with command bit 0x4 measure depth from the start step's Z;
                // this replaces the PUOff height.
                if (ControlByte.IsOne((byte)0x4, myInitialize.ToolProperty.Commands))
                {
                    myStorageStep.Z = myStartStep.Z - myInitialize.ToolProperty.Depth - myDepth - myInitialize.ToolProperty.OffsetZ;
                }
            }
            // Limits are checked only with file output and the DrawingPosition check on; a
            // violation throws and stops generation.
            if(myDocument.Settings.Check.DrawingPosition && ToFile)
            {
                if (mySettings.SMC.AxisX.On)
                {
                    // Negative travel within the tolerance passes. The plus-side check compares
                    // the excess over the axis length, which is also the value reported in the
                    // exception.
                    if (myStorageStep.X< (-C_Tolerance))
                    {
                        throw(new CncException("norraRia_", 78,Math.Round(myStorageStep.X,3).ToString(),CncException.AxisExceed.XMinus));
                    }
                    if (myStorageStep.X - mySettings.SMC.AxisX.Length > C_Tolerance)
                    {
                        throw (new CncException("norraRia_", 78, Math.Round(myStorageStep.X - mySettings.SMC.AxisX.Length, 3).ToString(), CncException.AxisExceed.XPlus));
                    }
                }
                if (mySettings.SMC.AxisY.On)
                {
                    if (myStorageStep.Y < (-C_Tolerance))
                    {
                        throw (new CncException("norraRia_", 78, Math.Round(myStorageStep.Y, 3).ToString(), CncException.AxisExceed.YMinus));
                    }
                    if (myStorageStep.Y - mySettings.SMC.AxisY.Length > C_Tolerance)
                    {
                        throw (new CncException("norraRia_", 78, Math.Round(myStorageStep.Y - mySettings.SMC.AxisY.Length, 3).ToString(), CncException.AxisExceed.YPlus));
                    }
                }
                if (mySettings.SMC.AxisZ.On)
                {
                    // Z also fails when Z monitoring is on and the step goes below its minimum
                    // position.
                    if ((myStorageStep.Z < (-C_Tolerance))||((mySettings.SMC.AxisZ.Monitoring.On)&&myStorageStep.Z<mySettings.SMC.AxisZ.Monitoring.MinPos))
                    {
                        throw (new CncException("norraRia_", 20, Math.Round(myStorageStep.Z,3).ToString(), CncException.AxisExceed.ZMinus));
                    }
                    if (myStorageStep.Z - C_Tolerance > mySettings.SMC.AxisZ.Length)
                    {
                        throw (new CncException("norraRia_", 20, Math.Round(myStorageStep.Z,3).ToString(), CncException.AxisExceed.ZPlus));
                    }    
                }
                if (myDocument.Settings.Check.WorkpieceWarning)
                {
                    if (myDocument.Settings.HeightSensor.Calibrated)
                    {
                        if (myPosition.ToolLength != 0)
                        {
                            // Needs a calibrated sensor and a known tool length; throws when the
                            // total depth exceeds the material height, for example height 1.5 with
                            // depth 2.5.
                            if (myPosition.MaterialHeight - myInitialize.ToolProperty.Depth - myDepth < 0)
                            {
                                throw (new CncException("norraRia_", 257,Math.Round(myPosition.MaterialHeight,3).ToString(), CncException.AxisExceed.ZMinus));
                            }
                        }

                    }
                }
            }
            // RelaysOnForPU keeps the tool relays on for lifted moves too; otherwise they follow
            // aDown.
            if (myInitialize.ToolProperty.RelaysOnForPU)
            {
                SetRelayFromToolbox(true, myStorageStep);
            }
            else
            {
                SetRelayFromToolbox(aDown, myStorageStep);
            }
            // Carries the relay state back into the working step so the next move starts from it.
            myStep.Out = myStorageStep.Out;
            if (ControlByte.IsOne(myDocument.Settings.SMC.Spindle, myStorageStep.Out))
            {
                mySpindle = true;
            }
            // When the tool switches a relay and SpindelOffIfRelayFromTable is set, the spindle
            // output is cleared on the written step only.
            if (mySettings.SpindelOffIfRelayFromTable && myInitialize.ToolProperty.Relay != 0)
            {
                if (ControlByte.IsOne(mySettings.SMC.Spindle, myStorageStep.Out))
                {
                    myStorageStep.SetOut(mySettings.SMC.Spindle, false);
                }
            }            
            myObjectSequencing.ShallSetObjectSequencing(myStorageStep,aDown, myInitialize.ToolProperty);
            myZ2Step.SetZ2Spindle(myStorageStep, myInitialize.ToolProperty);
            // Spindle speed is zeroed when the spindle output is off. This check runs before the
            // aggregate branch below, so aggregate steps keep their speed.
            if (!ControlByte.IsOne(mySettings.SMC.Spindle, myStorageStep.Out))
            {
               myStorageStep.SpindleSpeed = 0;
            }
            // For an aggregate tool the spindle output is removed from the written step; the
            // subtraction is guarded by IsOne, so it clears exactly that bit.
            if (myAgregatTool != null)
            {
                if (ControlByte.IsOne(myDocument.Settings.SMC.Spindle, myStorageStep.Out))
                {
                    myStorageStep.Out = (Output)((int)myStorageStep.Out - (int)myDocument.Settings.SMC.Spindle);
                }
            }
            myVacuumHelper.SetVacuumToVacuumAreaDrawingListIfLineIn(myStorageStep);
            if (ToLayers)
            {
                // The view receives its own copy, separate from the step object kept as
                // myLastSaved.
                myView3DData.Add(myStorageStep.GetCopy(), myInitialize.ToolProperty);
            }
            if (ToFile)
            {
                myStepWriter.Write(myStorageStep);   
            }
            myLastSaved = myStorageStep;
            // A wait is written with a single step; later steps start with Wait 0 again.
            myStep.Wait = 0;
        }

        public bool ToFile
        {
            get
            {
                return (myToFile);
            }
        }
        public bool ToLayers
        {
            get { return (myToLayers); }
        }

        public List<Layer> Layers
        {
            get { return (myView3DData.Layers); }
        }

        /// <summary>
        /// The writer is null when the second constructor was called without file output.
        /// </summary>
        public void Close()
        {
            if (myStepWriter != null)
            {
                myStepWriter.Close();
            }
        }
        /// <summary>
        /// Records the polygon for the progress display only when both the vector and drill counts
        /// are below ShowProgressToNumber, or when that limit is -1; with a limit of 1000 and 1200
        /// vectors nothing is recorded. LineIndex advances with each recorded polygon.
        /// </summary>
        private void SavePolygon(Polygon aPolygon)
        {
            if (((myDocument.CncEditor.GetVectors().List.Count < myDocument.Settings.Drawing.ShowProgressToNumber) && 
                (myDocument.CncEditor.GetDrills().List.Count < myDocument.Settings.Drawing.ShowProgressToNumber))||(myDocument.Settings.Drawing.ShowProgressToNumber == -1))
            {
                myPolygonList.Add(aPolygon.ToByteArray());
                myStep.LineIndex++;
            }
        }
        /// <summary>
        /// Prepares a resume from aStep and returns whether one was given; with null it changes
        /// nothing and returns false.
        /// </summary>
        private bool SetStartStep(Step aStep,PolygonList aPolygonList,int aIndex)
        {
            if (aStep != null)
            {
                myStep = aStep.GetCopy();
                // The first resume move runs at the maximum Z speed.
                myStep.Speed = mySettings.SMC.AxisZ.MaximumSpeed;
                // Outputs start from the connector's current global state, so the first written
                // step matches what is already switched.
                myStep.Out = myDocument.Connector.GlobPosition.Out;
                // Auxiliary axes other than the one mapped to Z2 are zeroed; the Z2 axis keeps its
                // start-step value.
                if (myDocument.Settings.SMC.Z2.Mode != Z2Mode.Z2ToA)
                {
                    myStep.A = 0;
                }
                if (myDocument.Settings.SMC.Z2.Mode != Z2Mode.Z2ToB)
                {
                    myStep.B = 0;
                }
                if (myDocument.Settings.SMC.Z2.Mode != Z2Mode.Z2ToC)
                {
                    myStep.C = 0;
                }
                // The pump output is cleared; the subtraction is guarded by IsOne.
                if (ControlByte.IsOne(myDocument.Settings.SMC.Pump, myStep.Out))
                {
                    myStep.Out = (Output)((int)myStep.Out - (int)myDocument.Settings.SMC.Pump);
                }
                var begin2D = new Begin2D(myParent, myStep, myPosition);
                begin2D.ToFile = ToFile;
                // The start line is written only when the job does not continue at working height
                // after a pause.
                if (!myDocument.Settings.NotPUafterPause)
                {
                    begin2D.SetStartLine(myStepWriter, aPolygonList,myInitialize.ToolProperty,aIndex);   
                }
                begin2D.SetSpindleTime(myStepWriter, myInitialize.ToolProperty);
                // After the spindle time, both heads are raised before the first polygon is
                // processed.
                SetUpAllZz2();
                return true;
            }
            return false;
        }
        public int UsePropertiesFromTxx
        {
            get { return (myInitialize.UsePropertiesFromTxx); }
            set
            {
                myInitialize.UsePropertiesFromTxx = value;
            }
        }
        /// <summary>
        /// Uses the tool's Activ flag from the tool table held by Initialize.
        /// </summary>
        private bool IsActive(int aT)
        {
            if (myInitialize.Tools.GetTool(aT).Activ)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes travel moves before a plunge that starts a path. With a predecessor, its raw line
        /// is rebuilt as an up polygon and moved to without a lift. At index 0 it travels to the
        /// polygon's own point only when that point differs from the zero XY.
        /// </summary>
        private void SetUpBefore(int aIndex, List<byte[]> aLines, Polygon aPolygon)
        {
            Polygon myLastPolygon;
            if (aIndex > 0)
            {
                myLastPolygon = new Polygon(aLines[aIndex - 1]);
                myLastPolygon.SetUp();
                // Decrementing first means that, when SavePolygon records, LineIndex ends
                // unchanged while the list gains the setup line.
                if (myStep.LineIndex > 0)
                {
                    myStep.LineIndex--;
                    SavePolygon(myLastPolygon);
                }
                SetUp(myLastPolygon, true);
            }
            else
            {
                if (myPosition.X != aPolygon.X || myPosition.Y != aPolygon.Y)
                {
                    myLastPolygon = aPolygon.Clone();
                    myLastPolygon.SetUp();
                    SavePolygon(myLastPolygon);
                    SetUp(myLastPolygon, true);
                }
            }
        }

        public List<byte[]> PolygonList
        {
            get
            {
                return (myPolygonList);
            }
        }
        /// <summary>
        /// With aUp true the tool is treated as already raised, so only the XY travel is written.
        /// Otherwise it waits if configured, lifts with one written step, then travels with
        /// another; both paths first set the spindle and pump outputs.
        /// </summary>
        private void SetUp(Polygon aLine, bool aUp) 
        {
            myStep.Down = aLine.IsDown();
            if (aUp)
            {
                // PumpAlwaysOn keeps the pump output on; otherwise the spindle stays on and the
                // pump output is cleared for travel.
                if (myDocument.Settings.FileType.PumpAlwaysOn)
                {
                    SetSpindlePump(myDocument.Settings.SMC.Spindle | myDocument.Settings.SMC.Pump);      
                }
                else
                {
                    SetSpindlePump(myDocument.Settings.SMC.Spindle);      
                    myStep.SetOut(myDocument.Settings.SMC.Pump,false);
                }
                // File coordinates are converted with the selected XY factor, then the tool offset
                // is subtracted by SetOffsetXY.
                myStep.X = myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactorXY().X, aLine.X);
                myStep.Y = myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactorXY().Y, aLine.Y);
                SetOffsetXY();
                myStep.Speed = mySettings.SMC.MaximumSpeedXY;
                // With a laser, a down line keeps the working XY speed; this occurs for the final
                // SetUp on a down polygon.
                if (mySettings.SMC.LaserOn && myStep.Down)
                {
                    myStep.Speed = myDocument.Settings.Toolbox.GetSpeedInMmSec(myInitialize.ToolProperty.WorkingSpeedXY);
                }
                Save(false);
            }
            else
            {
                if (myDocument.Settings.FileType.PumpAlwaysOn)
                {
                    SetSpindlePump(myDocument.Settings.SMC.Spindle | myDocument.Settings.SMC.Pump);
                }
                else
                {
                    SetSpindlePump(myDocument.Settings.SMC.Spindle);   
                    myStep.SetOut(myDocument.Settings.SMC.Pump,false);
                }
                // A dwell before lifting is written as a step with speed 0 and the configured
                // wait.
                if (myDocument.Settings.FileType.TimePostToolHigher > 0)
                {
                    myStep.Speed = 0; 
                    myStep.Wait = (int)myDocument.Settings.FileType.TimePostToolHigher; 
                    Save(false);
                }
                if ((mySettings.SMC.Z2.On)&&(myInitialize.ToolProperty.Z2))
                {
                    SetZ2UpHeightSensorHill();
                }
                else
                {
                    // The lift never lowers the tool: with zero Z 10 and Hill 5, a Z of 7 becomes
                    // 15, while a Z of 20 is kept.
                    if (myStep.Z < myPosition.Z + mySettings.SMC.HeightSensor.Hill)
                    {
                        myStep.Z = myPosition.Z + mySettings.SMC.HeightSensor.Hill;
                    }
                }
                // A tool with depth is pulled out at its configured pull-out speed; otherwise the
                // previous speed is kept.
                if (myInitialize.ToolProperty.Depth != 0)
                {
                    myStep.Speed = myDocument.Settings.Toolbox.GetSpeedInMmSec(myInitialize.ToolProperty.SpeedOfPullingOutTheTool);
                }
                Save(false); 
                myStep.X = myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactorXY().X, aLine.X);
                myStep.Y = myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactorXY().Y, aLine.Y);
                SetOffsetXY();
                myStep.Speed = mySettings.SMC.MaximumSpeedXY;
                if (mySettings.SMC.LaserOn && myStep.Down)
                {
                    myStep.Speed = myDocument.Settings.Toolbox.GetSpeedInMmSec(myInitialize.ToolProperty.WorkingSpeedXY);
                }
                Save(false);
            }
        }

        /// <summary>
        /// Raises the Z2 axis to at least its zero plus Hill and never lowers it.
        /// </summary>
        private void SetZ2UpHeightSensorHill()
        {
            switch (myDocument.Settings.SMC.Z2.Mode)
            {
                case Z2Mode.Z2ToA:
                    if (myStep.A < myPosition.A + mySettings.SMC.HeightSensor.Hill)
                    {
                        myStep.A = myPosition.A + mySettings.SMC.HeightSensor.Hill;
                    }
                    break;
                case Z2Mode.Z2ToB:
                    if (myStep.B < myPosition.B + mySettings.SMC.HeightSensor.Hill)
                    {
                        myStep.B = myPosition.B + mySettings.SMC.HeightSensor.Hill;
                    }
                    break;
                case Z2Mode.Z2ToC:
                    if (myStep.C < myPosition.C + mySettings.SMC.HeightSensor.Hill)
                    {
                        myStep.C = myPosition.C + mySettings.SMC.HeightSensor.Hill;
                    }
                    break;
            }
        }

        /// <summary>
        /// Subtracts one offset pair: the Z2 head offsets for Z2 tools, else the aggregate offsets,
        /// else the tool offsets. For example, X 100 with tool OffsetX 3 becomes 97.
        /// </summary>
        private void SetOffsetXY()
        {
            if ((myInitialize.ToolProperty.Z2)&&(myDocument.Settings.SMC.Z2.On))
            {
                myStep.X = myStep.X - myDocument.Settings.SMC.Z2.OffsetX;
                myStep.Y = myStep.Y - myDocument.Settings.SMC.Z2.OffsetY;
            }
            else
            {
                if (myAgregatTool != null)
                {
                    myStep.X = myStep.X-(double)myAgregatTool.OffsetX;
                    myStep.Y = myStep.Y-(double)myAgregatTool.OffsetY;
                }
                else
                {
                    myStep.X = myStep.X - myInitialize.ToolProperty.OffsetX;
                    myStep.Y = myStep.Y - myInitialize.ToolProperty.OffsetY;
                }
            }
        }
        /// <summary>
        /// Compares the whole Out value with the requested mask. When they differ, it switches the
        /// mask bits on and writes an extra step, so the outputs change before the coming move;
        /// bits outside the mask stay as they are. With MotorLevel on, it then sets the motor level
        /// for the tool's revolutions.
        /// </summary>
        private void SetSpindlePump(Output aSwitch)
        {
            if (myStep.Out != aSwitch)
            {
                myStep.SetOut(aSwitch, true);
                Save(false);
            }
            if (mySettings.MotorLevel.On)
            {
                mySettings.MotorLevel.SetMotorLevelOutByteAD0(myStep, myInitialize.ToolProperty.NumberOfRevolutions);
            }
        }
        /// <summary>
        /// Switches each output in the tool's relay mask on or off as needed and sets the tool's
        /// switch wait only when an output actually changes; a Relay of 0 changes nothing.
        /// </summary>
        private void SetRelayFromToolbox(bool aOn,Step aStep)
        {
            if (myInitialize.ToolProperty.Relay != 0)
            {
                if (aOn)
                {
                    foreach(Output o in OutputConverter.GetOutputs((uint)myInitialize.ToolProperty.Relay))
                    {
                        if (!ControlByte.IsOne(o, aStep.Out))
                        {
                            aStep.SetOut(o, true);
                            aStep.Wait = (int)myInitialize.ToolProperty.RelaysOnWaitAfterSwitch;
                        }
                    }
                }
                else
                {
                    foreach (Output o in OutputConverter.GetOutputs((uint)myInitialize.ToolProperty.Relay))
                    {
                        if (ControlByte.IsOne(o, aStep.Out))
                        {
                            aStep.SetOut(o, false);
                            aStep.Wait = (int)myInitialize.ToolProperty.RelaysOnWaitAfterSwitch;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Moves the Z2 axis to its zero, or to zero plus HillDistanceLength for the first stage of
        /// the approach.
        /// </summary>
        private void SetZ2Down(bool aDDHilDistance)
        {
            switch (myDocument.Settings.SMC.Z2.Mode)
            {
                case Z2Mode.Z2ToA:
                    myStep.A = myPosition.A;
                    if (aDDHilDistance)
                    {
                        myStep.A += (double) mySettings.SMC.HeightSensor.HillDistanceLength;
                    }
                    break;
                case Z2Mode.Z2ToB:
                    myStep.B = myPosition.B;
                    if (aDDHilDistance)
                    {
                        myStep.B += (double) mySettings.SMC.HeightSensor.HillDistanceLength;
                    }
                    break;
                case Z2Mode.Z2ToC:
                    myStep.C = myPosition.C;
                    if (aDDHilDistance)
                    {
                        myStep.C += (double) mySettings.SMC.HeightSensor.HillDistanceLength;
                    }
                    break;
            }
        }
        /// <summary>
        /// Z2 plunge height: zero minus tool depth, Depth and OffsetZ; for example, A zero 3, depth
        /// 2, Depth 0.5 and OffsetZ 0.1 give 0.4.
        /// </summary>
        private void SetZ2DownDepth()
        {
            switch (myDocument.Settings.SMC.Z2.Mode)
            {
                case Z2Mode.Z2ToA:
                    myStep.A = myPosition.A - myInitialize.ToolProperty.Depth - myDepth - myInitialize.ToolProperty.OffsetZ;
                    break;
                case Z2Mode.Z2ToB:
                    myStep.B = myPosition.B - myInitialize.ToolProperty.Depth - myDepth - myInitialize.ToolProperty.OffsetZ;
                    break;
                case Z2Mode.Z2ToC:
                    myStep.C = myPosition.C - myInitialize.ToolProperty.Depth - myDepth - myInitialize.ToolProperty.OffsetZ;
                    break;
            }
        }
        /// <summary>
        /// When aUp is true the tool comes from lifted height: it approaches, plunges and
        /// optionally waits before the cut. Otherwise only the cutting move to the line's point is
        /// written.
        /// </summary>
        private void SetDown(Polygon aLine, bool aUp) 
        {
            myStep.Down = true;
            if (aUp)
            {
                // Spindle and pump go on before the approach unless the pump is set to start after
                // the plunge; PumpAlwaysOn overrides that.
                if ((!myDocument.Settings.FileType.PumpOnAfterPD)||(myDocument.Settings.FileType.PumpAlwaysOn))
                {
                    SetSpindlePump(myDocument.Settings.SMC.Spindle | myDocument.Settings.SMC.Pump);
                }
                // Two-stage approach when 0 < HillDistanceLength < Hill. With zero Z 10, Hill 5
                // and HillDistanceLength 2, the tool moves fast to 12, then at working Z speed to
                // 10; otherwise it goes straight to 10.
                if ((mySettings.SMC.HeightSensor.HillDistanceLength > 0) &&
                    (mySettings.SMC.HeightSensor.HillDistanceLength < (decimal)mySettings.SMC.HeightSensor.Hill))
                {
                    if ((myDocument.Settings.SMC.Z2.On)&&(myInitialize.ToolProperty.Z2))
                    {
                        SetZ2Down(true);
                    }
                    else if (!myInitialize.ToolProperty.Z2)
                    {
                        myStep.Z = myPosition.Z + (double) mySettings.SMC.HeightSensor.HillDistanceLength;
                    }
                }
                else
                {
                    if ((myDocument.Settings.SMC.Z2.On)&&(myInitialize.ToolProperty.Z2))
                    {
                        SetZ2Down(false);
                    }
                    else if (!myInitialize.ToolProperty.Z2)
                    {
                        myStep.Z = myPosition.Z;
                    }
                }
                if (myInitialize.ToolProperty.Depth != 0)
                {
                    // The approach step uses the maximum Z speed when the tool has a depth.
                    myStep.Speed = mySettings.SMC.AxisZ.MaximumSpeed;
                }
                Save(false);
                if ((mySettings.SMC.HeightSensor.HillDistanceLength > 0) &&
                   (mySettings.SMC.HeightSensor.HillDistanceLength < (decimal)mySettings.SMC.HeightSensor.Hill))
                {
                    if ((myDocument.Settings.SMC.Z2.On)&&(myInitialize.ToolProperty.Z2))
                    {
                        SetZ2Down(false);
                    }
                    else if (!myInitialize.ToolProperty.Z2)
                    {
                        myStep.Z = myPosition.Z;
                    }
                    if (myInitialize.ToolProperty.Depth != 0)
                    {
                        myStep.Speed = myDocument.Settings.Toolbox.GetSpeedInMmSec(myInitialize.ToolProperty.WorkingSpeedZ);
                    }
                    Save(false);
                }
                if ((myDocument.Settings.SMC.Z2.On)&&(myInitialize.ToolProperty.Z2))
                {
                    SetZ2DownDepth();
                }
                else if (!myInitialize.ToolProperty.Z2)
                {
                    // Plunge height: zero minus tool depth, Depth and OffsetZ; for example, 10 - 2
                    // - 0.5 - 0.1 = 7.4.
                    myStep.Z = myPosition.Z - myInitialize.ToolProperty.Depth - myDepth - myInitialize.ToolProperty.OffsetZ;
                }
                if ((myInitialize.ToolProperty.Depth != 0)||(myInitialize.ToolProperty.OffsetZ!=0))
                {
                    myStep.Speed = myDocument.Settings.Toolbox.GetSpeedInMmSec(myInitialize.ToolProperty.WorkingSpeedZ);
                }
                // With RelayOnWhenDown, the plunge is written with aDown false, so the relays
                // (unless RelaysOnForPU) come on with the cutting move that follows.
                if (myDocument.Settings.Toolbox.RelayOnWhenDown)
                {
                    Save(false);
                }
                else
                {
                    Save(true);
                }

                // The delayed pump start happens after the plunge, unless the pump is always on.
                if (myDocument.Settings.FileType.PumpOnAfterPD && !myDocument.Settings.FileType.PumpAlwaysOn)
                {
                    SetSpindlePump(myDocument.Settings.SMC.Spindle | myDocument.Settings.SMC.Pump);
                }
                // The dwell after lowering is written with speed 0 and aDown true, so the relays
                // stay on during it.
                if (myDocument.Settings.FileType.TimePostToolLowering > 0)
                {
                    myStep.Speed = 0;
                    myStep.Wait = (int)myDocument.Settings.FileType.TimePostToolLowering;
                    Save(true);
                }
            }
            myStep.Down = true;
            // The cutting move is written only when drawing; it uses the tool's working XY speed
            // and the same offsets as travel moves.
            if (myDraw)
            {
                myStep.X = myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactorXY().X, aLine.X);
                myStep.Y = myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactorXY().Y, aLine.Y);
                SetOffsetXY();
                myStep.Speed = myDocument.Settings.Toolbox.GetSpeedInMmSec(myInitialize.ToolProperty.WorkingSpeedXY);
                Save(true);
            }
        }
    }
}
