/*
 * Turns a list of toolpath polygons into machine Step records and writes them to a temporary step
 * file, and also to 3D view layers when ToLayers is set. The public Create loads tool data, reads
 * the machine's absolute position and writes a start line. The private Create then walks the
 * polygons. For each polygon it adds the zero point, converts units and factors, subtracts tool
 * offsets, maps Z onto a Z2 axis where enabled, sets outputs and command bits, picks a speed and
 * calls Save. A single working step, myStep, is changed polygon after polygon, and Save receives
 * GetCopy() of it. myLastStep holds the previously saved step and drives speed choice, move
 * detection and M00 insertion. Save fills unused axes, checks axis limits by throwing
 * CncException, and writes; Close releases the writer.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.NorraRia.SMC5D.Steps.General;
using De.Selmerex.Editor.Settings;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.NorraRia.SMC5D.Steps
{
    public class StepGCode : StepBase
    {
        /// <summary>
        /// Owning application; supplies the document and the logger, and is handed to Begin34D.
        /// </summary>
        NorraRiaApp myParent;        
        /// <summary>
        /// When true, SetSpeed ignores the polygon's own feed speed for down moves and uses the
        /// tool's working speed.
        /// </summary>
        bool mySpeedFromVectorTool;
        /// <summary>
        /// Working step that is changed for every polygon; Save is handed GetCopy() of it, so later
        /// edits to myStep are not what gets written.
        /// </summary>
        Step myStep = new Step();        
        /// <summary>
        /// Previous step passed to Save (or the copy of the start step); compared with each new
        /// step for speed, move and M00 decisions.
        /// </summary>
        Step myLastStep;        
        /// <summary>
        /// Keeps the spindle acceleration wait step to one per Create call; public Create resets it
        /// to false.
        /// </summary>
        bool mySpindleAccelerationTimePut;        
        /// <summary>
        /// Absolute machine position read at the start of Create; SetToBegin uses it for every axis
        /// a step leaves NOT_USED.
        /// </summary>
        PointD6D myStartPosition = new PointD6D();        
        /// <summary>
        /// Gates every write to myStepWriter; nothing in this class changes it from true.
        /// </summary>
        bool myToFile = true;        
        /// <summary>
        /// Zero point: added to polygon X, Y, A, B and C in AddZero and used as the Z base in SetZ
        /// and the SetZ2To methods.
        /// </summary>
        Utility.CNC.Position myPosition;        
        /// <summary>
        /// Writes the steps to a temporary file in the document's current directory.
        /// </summary>
        StepWriter myStepWriter;        
        /// <summary>
        /// Loads the tool data and laser settings; its ToolProperty supplies offsets, speeds,
        /// relays and the Z2 flag for the current tool.
        /// </summary>
        General.Initialize myInitialize;        
        /// <summary>
        /// Collects steps for the 3D layer view; only filled while ToLayers is true.
        /// </summary>
        View3DData myView3DData = new View3DData();        
        bool mySpindle = false;        
        Begin34D myBegin3D;        
        /// <summary>
        /// Allowance in the axis limit checks of Save: with X at -0.005 the step passes, at -0.02
        /// it throws.
        /// </summary>
        const float C_Tolerance = 0.01f;
        /// <summary>
        /// Sentinel in GetMaxSpeed meaning no axis limit has been chosen yet; being negative, it
        /// also falls into the final max &lt;= 0 fallback.
        /// </summary>
        const double C_NoSpeed = -1000001.0;
        /// <summary>
        /// Backing field of SetM00ForAllCommands; -1 turns M00 insertion off, and any other value
        /// is the last polygon ID that received one.
        /// </summary>
        int myID = -1;        
        VacuumHelper myVacuumHelper;        
        bool myToLayers = false;        
        /// <summary>
        /// Serialized polygons kept for progress drawing; filled by SavePolygon.
        /// </summary>
        private System.Collections.Generic.List<byte[]> myPolygonList = new System.Collections.Generic.List<byte[]>();        
        /// <summary>
        /// Depth subtracted from Z (or from the Z2 axis) for down moves.
        /// </summary>
        private float myDepth = 0;        
        /// <summary>
        /// Checked after each polygon in the Create loop; setting it stops generation early.
        /// </summary>
        private bool myAbort = false;        
        /// <summary>
        /// State written by the SetUpForZ2To embossing methods; it persists across Create calls, so
        /// the next call's branch depends on it.
        /// </summary>
        private int myLastZ2 = -1;        
        /// <summary>
        /// Total polygon count, reported through Maximal.
        /// </summary>
        private int myCount = 0;        
        /// <summary>
        /// Index of the last polygon processed, reported through Value.
        /// </summary>
        private int myCurrent = 0;        
        /// <summary>
        /// Loop position in the polygon list; reset by the public Create before GetStart picks the
        /// real start.
        /// </summary>
        private int myIndex = 0;        
        /// <summary>
        /// Becomes true once a saved step moves more than 1 in X or Y from the previous one; until
        /// then Save may reject a downward move made at the measure position.
        /// </summary>
        private bool myFirstMoveDownAboutScan = false;        
        /// <summary>
        /// Becomes true once a saved step differs by more than 1 from the previous step on any
        /// axis; SpindleOn reports true until then.
        /// </summary>
        private bool myIsMove;

        /// <summary>
        /// Prepares a generator for one document and one zero point; the vacuum state is cleared
        /// here so area usage reflects only the steps this instance saves.
        /// </summary>
        public StepGCode(NorraRiaApp aParent, Position aZero)
		{
            myParent = aParent;
            myDocument = aParent.Document;

			mySettings = myDocument.Settings;
            // The vacuum helper is rebuilt from the current settings, then its drawing list is
            // emptied and all areas are marked not used before any step is saved.
            myVacuumHelper = new VacuumHelper(mySettings.SMC.Vacuum);
            myVacuumHelper.ClearVacuumAreaDrawingList();
            myVacuumHelper.SetAllVacuumAreaToNotUsed();
            myPosition = aZero;
            // Logs all six zero axes so that the output can be traced back to the zero that was
            // used.
            aParent.Logger.Info("Zero point X: " + myPosition.X.ToString() + " Y: " + myPosition.Y.ToString() + " Z: " + myPosition.Z.ToString() + " A: " + myPosition.A.ToString() + " B: " + myPosition.B.ToString() + " C: " + myPosition.C.ToString());
            // The writer is opened here, so every instance holds an open file until Close is
            // called.
            myStepWriter = new StepWriter(myDocument.CurrentDirectory + C_norraRia.GetTempFile());
            // Tool data is loaded together with the laser settings file from the document's
            // directory.
            myInitialize = new General.Initialize(myDocument, myDocument.CurrentDirectory + "\\lasersettings.xml");
        }

        /// <summary>
        /// Whether steps are written to the step file.
        /// </summary>
        public bool ToFile
        {
            get
            {
                return myToFile;
            }
        }

        /// <summary>
        /// Whether steps are also added to the 3D view data.
        /// </summary>
        public bool ToLayers
        {
            get
            {
                return myToLayers;
            }
        }

        /// <summary>
        /// Layers built from the saved steps, for the 3D view.
        /// </summary>
        public System.Collections.Generic.List<Layer> Layers
        {
            get
            {
                return myView3DData.Layers;
            }
        }

        /// <summary>
        /// Depth, added below the polygon Z on every down move; set it before Create.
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
        /// Entry point; the order of calls matters. The monitoring minimum Z is refreshed and the
        /// tool data initialized before the machine position is read. The start step is then built
        /// and written from aStep, and only after that is myLastStep seeded, so the first real step
        /// is compared against the start step. Always returns true; CncException thrown by Save for
        /// a limit violation reaches the caller.
        /// </summary>
        public bool Create(PolygonList aPolygonList, Step aStep, bool aSpeedFromVectorTool, Factor aFactor, double aUnit, int aRepeat, bool aIgnoreExpandedADSetting)
        {
            myDocument.UpdateMonitoringMinZ();
            // InitData returns the list that is actually processed; the polygons of this returned
            // list are the ones that get changed in place by AddZero.
            PolygonList polygonList = myInitialize.InitData(aPolygonList, aPolygonList.Tools);            

            // Resets the loop position so GetStart searches from the beginning of the list.
            myIndex = 0;
            mySpeedFromVectorTool = aSpeedFromVectorTool;
            // Must run before any Save, because SetToBegin fills NOT_USED axes from the position
            // read here.
            SetActualyMachPosition();
            SetStartStep(aStep, polygonList, myInitialize.ToolProperty.T);
            
            if (aStep != null)
            {
                // myLastStep is the unmodified aStep, not myStep, whose Speed, Out and, with Z2
                // on, Z and the Z2 axis have already been changed by SetStartStep.
                myLastStep = aStep.GetCopy();
            }
            mySpindleAccelerationTimePut = false;
            // A value of -1 means no properties are taken over from another tool.
            if (myInitialize.UsePropertiesFromTxx != -1)
            {
                myInitialize.SetProperties();
            }
            // Repeat is stored on the working step after the start line has already been written.
            myStep.Repeat = aRepeat;
            if (myStepWriter != null)
            {
                // Turns on step logging into the log subfolder of the document directory.
                myStepWriter.LogSteps(myDocument.CurrentDirectory + "\\log\\", 5);
            }
            Create(polygonList, aFactor, aUnit, aIgnoreExpandedADSetting);
            return true;
        }

        /// <summary>
        /// Reads the current absolute position of all six axes into myStartPosition.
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
        /// Completes a step with the start position. Example: a step with Y NOT_USED and a start Y
        /// of 120 is saved with Y = 120. In this way every step that Save writes carries values on
        /// all six axes.
        /// </summary>
        private void SetToBegin(Step aStep)
        {
            if (aStep.X == C_norraRia.NOT_USED) { aStep.X = myStartPosition.X; }
            if (aStep.Y == C_norraRia.NOT_USED) { aStep.Y = myStartPosition.Y; }
            if (aStep.Z == C_norraRia.NOT_USED) { aStep.Z = myStartPosition.Z; }
            if (aStep.A == C_norraRia.NOT_USED) { aStep.A = myStartPosition.A; }
            if (aStep.B == C_norraRia.NOT_USED) { aStep.B = myStartPosition.B; }
            if (aStep.C == C_norraRia.NOT_USED) { aStep.C = myStartPosition.C; }
        }

        /// <summary>
        /// Subtracts the X offset from a converted step X. A Z2 tool on a machine with Z2 on uses
        /// the machine's Z2 offset; otherwise the tool's own offset is used. Example: X 100 with
        /// offset 25 gives 75. NOT_USED values are left as they are.
        /// </summary>
        private void SetOffsetX()
        {
            if (myInitialize.ToolProperty.Z2 && myDocument.Settings.SMC.Z2.On)
            {
                if (myStep.X != C_norraRia.NOT_USED)
                {
                    myStep.X -= myDocument.Settings.SMC.Z2.OffsetX;
                }
            }
            else
            {
                if (myStep.X != C_norraRia.NOT_USED)
                {
                    myStep.X -= myInitialize.ToolProperty.OffsetX;
                }
            }
        }

        /// <summary>
        /// Same rule as SetOffsetX, applied to Y with the Z2 or tool Y offset.
        /// </summary>
        private void SetOffsetY()
        {
            if (myInitialize.ToolProperty.Z2 && myDocument.Settings.SMC.Z2.On)
            {
                if (myStep.Y != C_norraRia.NOT_USED)
                {
                    myStep.Y -= myDocument.Settings.SMC.Z2.OffsetY;
                }
            }
            else
            {
                if (myStep.Y != C_norraRia.NOT_USED)
                {
                    myStep.Y -= myInitialize.ToolProperty.OffsetY;
                }
            }
        }

        /// <summary>
        /// Subtracts the tool's A offset; unlike X and Y there is no Z2 case.
        /// </summary>
        private void SetOffsetA()
        {
            if (myStep.A != C_norraRia.NOT_USED)
            {
                myStep.A -= myInitialize.ToolProperty.OffsetA;
            }
        }

        /// <summary>
        /// Subtracts the tool's B offset when B is in use.
        /// </summary>
        private void SetOffsetB()
        {
            if (myStep.B != C_norraRia.NOT_USED)
            {
                myStep.B -= myInitialize.ToolProperty.OffsetB;
            }
        }

        /// <summary>
        /// Subtracts the tool's C offset when C is in use.
        /// </summary>
        private void SetOffsetC()
        {
            if (myStep.C != C_norraRia.NOT_USED)
            {
                myStep.C -= myInitialize.ToolProperty.OffsetC;
            }
        }

        /// <summary>
        /// Builds the start step from aStep; with a null aStep nothing is set up, so no start line
        /// or Z2 raise is written. The working step starts at the maximum Z speed and takes its
        /// outputs from the controller's current global position.
        /// </summary>
        private void SetStartStep(Step aStep, PolygonList aPolygonList, byte aTxx)
        {
            if (aStep != null)
            {
                myStep = aStep.GetCopy();
                myStep.Speed = (float)mySettings.SMC.AxisZ.MaximumSpeed;
                myStep.Out = myDocument.Connector.GlobPosition.Out;
                
                // Con2Pin4 is cleared from the copied outputs; subtracting is a bit clear here
                // only because IsOne has just confirmed the bit is set.
                if (ControlByte.IsOne(Output.Con2Pin4, myStep.Out))
                {
                    myStep.Out -= Output.Con2Pin4;
                }
                
                // With NotPUafterPause set, Begin34D receives a clone of the zero point whose Z is
                // replaced by the current absolute Z; the clone leaves myPosition itself
                // unchanged.
                if (myDocument.Settings.NotPUafterPause)
                {
                    Position zero = (Position)myPosition.Clone();
                    zero.Z = myDocument.CoordinateAdmin.GetAbsolutZ();
                    myBegin3D = new Begin34D(myParent, myStep, zero);
                }
                else
                {
                    myBegin3D = new Begin34D(myParent, myStep, myPosition);
                }
                
                if (myStepWriter != null)
                {
                    // Writes the start line for the current tool to the step file before any
                    // polygon step.
                    myBegin3D.SetStartLine(myStepWriter, aPolygonList, 0, aTxx);
                }
                
                if (ToLayers)
                {
                    myView3DData.Add(myStep, myInitialize.ToolProperty);
                }

                // With Z2 on, writes a further step that raises Z and the mapped Z2 axis to their
                // axis lengths.
                SetUpAllZz2();
            }
        }

        /// <summary>
        /// Reports true until the first move is detected; after that it reports whether a
        /// spindle-on command has been seen. mySpindle is never reset, so once true it stays true.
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

        /// <summary>
        /// Closes the step file; call this after the last Create.
        /// </summary>
        public void Close()
        {
            if (myStepWriter != null)
            {
                myStepWriter.Close();
            }
        }

        /// <summary>
        /// Abort flag; setting it stops Create after the current polygon, which also skips the
        /// final Z2 embossing step.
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
        /// Lighter save that marks Con2Pin3 and Con2Pin4 on the step when the controller's absolute
        /// outputs have them on, updates vacuum usage, and writes. Unlike Save(Step), it runs no
        /// limit checks and does not update myLastStep or the move flags.
        /// </summary>
        private void Save(Step aStep, StepWriter aStepWriter)
        {
            if (ControlByte.IsOne(Output.Con2Pin3, myDocument.CoordinateAdmin.AbsolutGlobPosition.Out))
            {
                aStep.SetOut(Output.Con2Pin3, true);
            }
            if (ControlByte.IsOne(Output.Con2Pin4, myDocument.CoordinateAdmin.AbsolutGlobPosition.Out))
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
        /// Main loop. It starts at the index that GetStart returns for the current tool and runs
        /// until the list ends, the active tool's run ends for repetition or nc jobs, or Abort is
        /// set. Only polygons of the initialized tool whose tool is active produce steps. After a
        /// normal end of the loop, a Z2 embossing step is appended when Z2 is on.
        /// </summary>
        private void Create(PolygonList aPolygonList, Factor aFactor, double aUnit, bool aIgnoreExpandedADSetting)
        {
            bool first = true;
            Polygon lastPolygon = null;
            Access access = new Access(myDocument);
            bool isActive = false;

            // The total is the whole list size, even when the loop starts later or returns early.
            myCount = Access.GetSize(aPolygonList);
            myIndex = access.GetStart(aPolygonList, myIndex, myInitialize.ToolProperty.T);
            while (myIndex < Access.GetSize(aPolygonList))
            {
                Polygon polygon = Access.GetPolygon(aPolygonList, myIndex);
                // Shifts the polygon in place by the zero point before anything else reads its
                // coordinates.
                AddZero(polygon);
                // Tool, index and ID are stamped on the working step for every polygon visited,
                // including polygons that produce no step.
                myStep.Tool = polygon.T;
                myStep.Index = myIndex;
                myStep.ID = polygon.ID;                
                // An exact pause position overrides this polygon's X, Y and A once: it is
                // converted from mm to file units, and the position is cleared so later polygons
                // keep their own values. Because this runs after AddZero, the overriding values
                // are not shifted by the zero point.
                if (myDocument.CncEditor.Settings.Pause.ExaktPause && myDocument.CncEditor.Settings.Pause.Position != null)
                {
                    PointD4D point = myDocument.CncEditor.Calculation.GetPointFromMMToFile(
                        myDocument.CncEditor.Settings.Unit,
                        myDocument.CncEditor.Settings.Pause.Position.X,
                        myDocument.CncEditor.Settings.Pause.Position.Y,
                        0,
                        myDocument.CncEditor.Settings.Pause.Position.A);
                    polygon.X = (float)point.X;
                    polygon.Y = (float)point.Y;
                    polygon.A = (float)point.A;
                    myDocument.CncEditor.Settings.Pause.Position = null;
                }

                // A polygon only produces steps when it belongs to the tool chosen by Initialize
                // and that tool is marked active.
                if (myInitialize.ToolProperty.T == polygon.T && IsActive(polygon.T))
                {
                    isActive = true;
                    // With RelaysOnForPU the tool's relays are forced on even for up moves;
                    // otherwise they follow whether the polygon is down.
                    if (myInitialize.ToolProperty.RelaysOnForPU)
                    {
                        SetRelayFromToolbox(lastPolygon, polygon, true);
                    }
                    else
                    {
                        SetRelayFromToolbox(lastPolygon, polygon, polygon.IsDown());
                    }
                    // The clone is taken after the relay outputs and wait have been applied, so
                    // the next polygon compares against these final outputs.
                    lastPolygon = polygon.Clone();
                    // ShowProgressToNumber -1 means store every polygon; otherwise polygons are
                    // stored only when the list has fewer entries than that number.
                    if (aPolygonList.List.Count < myDocument.Settings.Drawing.ShowProgressToNumber || myDocument.Settings.Drawing.ShowProgressToNumber == -1)
                    {
                        SavePolygon(polygon);
                    }
                    CreateStep(polygon, aFactor, aUnit, first, aIgnoreExpandedADSetting);
                    // Only the first emitted polygon is treated as first, which matters while a
                    // pause is being executed.
                    first = false;
                    myStep.LineIndex++;
                }
                else if (isActive)
                {
                    if (myDocument.Settings.Job.IsRepetition(myDocument.FileType) || myDocument.FileType == "*.nc;*.ncp")
                    {
                        return;
                    }
                }
                // Progress is updated before the abort check, so Value reflects the polygon that
                // was just handled.
                myCurrent = myIndex;
                if (myAbort)
                {
                    return;
                }
                myIndex++;
            }
            // After the loop, a Z2 machine gets a final step that raises the axis belonging to the
            // last tool's Z2 state.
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
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Adds the zero point to every axis in use. Example: polygon X 10 with zero X 50 becomes
        /// 60. Z is not shifted here; SetZ and the SetZ2To methods add the zero Z, A, B or C
        /// themselves.
        /// </summary>
        private void AddZero(Polygon aPolygon)
        {
            if (C_norraRia.NOT_USED != aPolygon.X)
            {
                aPolygon.X += (float)myPosition.X;
            }
            if (C_norraRia.NOT_USED != aPolygon.Y)
            {
                aPolygon.Y += (float)myPosition.Y;
            }
            if (C_norraRia.NOT_USED != aPolygon.A)
            {
                aPolygon.A += (float)myPosition.A;
            }
            if (C_norraRia.NOT_USED != aPolygon.B)
            {
                aPolygon.B += (float)myPosition.B;
            }
            if (C_norraRia.NOT_USED != aPolygon.C)
            {
                aPolygon.C += (float)myPosition.C;
            }
        }

        /// <summary>
        /// M00 insertion control. -1 turns it off; any other value is the last polygon ID that got
        /// an M00, and Save raises it so each higher ID gets at most one. The getter is protected.
        /// </summary>
        public int SetM00ForAllCommands
        {
            protected get
            {
                return myID;
            }
            set
            {
                myID = value;
            }
        }

        /// <summary>
        /// Total number of polygons, for progress display.
        /// </summary>
        public int Maximal
        {
            get
            {
                return myCount;
            }
        }

        /// <summary>
        /// Index of the last polygon processed, for progress display.
        /// </summary>
        public int Value
        {
            get
            {
                return myCurrent;
            }
        }

        /// <summary>
        /// Current loop position in the polygon list.
        /// </summary>
        public int Index
        {
            get
            {
                return myIndex;
            }
        }

        /// <summary>
        /// Stores the polygon in serialized form for progress drawing.
        /// </summary>
        private void SavePolygon(Polygon aPolygon)
        {
            myPolygonList.Add(aPolygon.ToByteArray());
        }

        /// <summary>
        /// Serialized polygons collected during Create.
        /// </summary>
        public System.Collections.Generic.List<byte[]> PolygonList
        {
            get
            {
                return myPolygonList;
            }
        }

        /// <summary>
        /// Tool number whose properties are taken over; forwarded to Initialize, and -1 disables
        /// it.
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
        /// Looks up whether tool aT is marked active in the initialized tool table.
        /// </summary>
        private bool IsActive(int aT)
        {
            if (myInitialize.Tools.GetTool(aT).Activ)
            {
                return true;
            }
            else { return false; }
        }

        /// <summary>
        /// Builds and saves the step(s) for one polygon. The order is: an optional
        /// spindle-acceleration wait step, then the down flag, command bits, an extension step,
        /// outputs and motor level. Next come the axis conversions with offsets and Z or Z2
        /// mapping, then the minimal-Z and extension overrides, the wait code and the speed. The
        /// main step is saved last. Each extra step is saved with the previous coordinates, because
        /// axes are only updated further down.
        /// </summary>
        private void CreateStep(Polygon aPolygon, Factor aFactor, double aUnit, bool aFirst, bool aIgnoreExpandedADSetting)
        {
            // The acceleration wait is inserted only when no pause is running, the polygon has no
            // wait, none was inserted in this Create call, the time is positive and not limited to
            // continue runs, and command bit 1 is set, which SetSpindle also reads as spindle on.
            if (!myDocument.Pause.Execute && // no pause
                aPolygon.Wait == 0 && // no wait
                !mySpindleAccelerationTimePut && // put spindle acceleration time
                myDocument.Settings.FileType.DinProperties.SpindleAccelerationTime > 0 && // acceleration time
                !myDocument.Settings.FileType.DinProperties.SpindleAccelerationTimeOnlyIfContinue && // acceleration time only for first continue
                BitNr.IsOne(1, aPolygon.Commands))
            { // use spindle
                // Tools numbered above the configured threshold use the alternative time; -1 turns
                // the threshold off. Example: with threshold 3, tool 5 gets the alternative value
                // and tool 2 the normal time.
                if (myDocument.Settings.FileType.DinProperties.SpindleAccelerationTimeFromTxx != -1 && myInitialize.ToolProperty.T > myDocument.Settings.FileType.DinProperties.SpindleAccelerationTimeFromTxx)
                {
                    myStep.Wait = (int)myDocument.Settings.FileType.DinProperties.SpindleAccelerationTimeFromTxxValue;
                }
                else
                {
                    myStep.Wait = (int)myDocument.Settings.FileType.DinProperties.SpindleAccelerationTime;
                }
                // The spindle output bit is ORed in so that the wait step already switches the
                // spindle on.
                myStep.Out = (Output)BitNr.Or((uint)myDocument.Settings.SMC.Spindle, (uint)myStep.Out);
                mySpindleAccelerationTimePut = true;
                // Motor level outputs for the acceleration step; with expanded AD each flagged
                // channel gets its level, otherwise channel 0 always gets one.
                if (mySettings.MotorLevel.On)
                {
                    if (!aIgnoreExpandedADSetting && mySettings.FileType.DinProperties.ExpandedAD)
                    {
                        if (ControlByte.IsOne(ExtCommands.ExpandedAD0, aPolygon.Commands))
                        {
                            mySettings.MotorLevel.SetMotorLevelOutByteAD0(myStep, mySettings.MotorLevel.GetLevel(aPolygon.SpindleSpeed, 0));
                        }
                        if (ControlByte.IsOne(ExtCommands.ExpandedAD1, aPolygon.Commands))
                        {
                            mySettings.MotorLevel.SetMotorLevelOutByteAD1(myStep, mySettings.MotorLevel.GetLevel(aPolygon.SpindleSpeed, 1));
                        }
                        if (ControlByte.IsOne(ExtCommands.ExpandedAD2, aPolygon.Commands))
                        {
                            mySettings.MotorLevel.SetMotorLevelOutByteAD2(myStep, mySettings.MotorLevel.GetLevel(aPolygon.SpindleSpeed, 2));
                        }
                    }
                    else
                    {
                        mySettings.MotorLevel.SetMotorLevelOutByteAD0(myStep, mySettings.MotorLevel.GetLevel(aPolygon.SpindleSpeed, 0));
                    }
                }
                // The wait step is saved now; Save resets Wait to 0, and the index is advanced so
                // the main step gets the next number.
                Save(myStep.GetCopy());
                myStep.Index++;
            }
            // The first polygon after a pause is forced up so the resumed job starts without
            // lowering the tool.
            if (aFirst && myDocument.Pause.Execute)
            {
                myStep.Down = false;
            }
            else
            {
                myStep.Down = aPolygon.IsDown();
            }
            // SetSwitch runs after SetCommand and SetExtension and replaces myStep.Out with the
            // polygon's output, so outputs set earlier on myStep.Out do not carry into the main
            // step unless the polygon or SetSpindle sets them again.
            SetCommand(aPolygon);
            SetExtension(aPolygon);
            SetSwitch(aPolygon);
            // Motor level for the main step, using the same channel rule as for the acceleration
            // step.
            if (mySettings.MotorLevel.On)
            {
                if (mySettings.FileType.DinProperties.ExpandedAD)
                {
                    if (ControlByte.IsOne(ExtCommands.ExpandedAD0, aPolygon.Commands))
                    {
                        mySettings.MotorLevel.SetMotorLevelOutByteAD0(myStep, mySettings.MotorLevel.GetLevel(aPolygon.SpindleSpeed, 0));
                    }
                    if (ControlByte.IsOne(ExtCommands.ExpandedAD1, aPolygon.Commands))
                    {
                        mySettings.MotorLevel.SetMotorLevelOutByteAD1(myStep, mySettings.MotorLevel.GetLevel(aPolygon.SpindleSpeed, 1));
                    }
                    if (ControlByte.IsOne(ExtCommands.ExpandedAD2, aPolygon.Commands))
                    {
                        mySettings.MotorLevel.SetMotorLevelOutByteAD2(myStep, mySettings.MotorLevel.GetLevel(aPolygon.SpindleSpeed, 2));
                    }
                }
                else
                {
                    mySettings.MotorLevel.SetMotorLevelOutByteAD0(myStep, mySettings.MotorLevel.GetLevel(aPolygon.SpindleSpeed, 0));
                }
            }
            // X and Y use the XY factor, then lose their tool or Z2 offset; an axis left NOT_USED
            // keeps the previous step's value.
            if (C_norraRia.NOT_USED != aPolygon.X)
            {
                myStep.X = myDocument.CncEditor.Calculation.GetNumberFromFileToMM(aUnit, aFactor.GetSelectedFactorXY().X, aPolygon.X);
                SetOffsetX();
            }
            if (C_norraRia.NOT_USED != aPolygon.Y)
            {
                myStep.Y = myDocument.CncEditor.Calculation.GetNumberFromFileToMM(aUnit, aFactor.GetSelectedFactorXY().Y, aPolygon.Y);
                SetOffsetY();
            }
            // With Z2 on, the polygon Z goes through the mode's mapping, which may drive A, B or C
            // instead of Z; otherwise SetZ converts it against the zero Z and depth.
            if (C_norraRia.NOT_USED != aPolygon.Z)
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
                        default:
                            break;
                    }
                }
                else
                {
                    SetZ(aPolygon, aFactor, aUnit);
                }
            }
            // MinimalZ overrides Z with the axis length minus StepCalc.GetMMZ for the reference
            // switch, at maximum Z speed and up. Example: length 100 and GetMMZ 5 give Z 95.
            if (ControlByte.IsOne(ExtCommands.MinimalZ, aPolygon.Commands))
            {
                myStep.Z = myParent.Document.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, myParent.Document.Settings.SMC.AxisZ.MoveFromReferenceSwitch);
                myStep.Speed = mySettings.SMC.AxisZ.MaximumSpeed;
                myStep.Down = false;
            }
            // Extensions raise Z the same way. When a park position is in use, the raised step is
            // saved first, and X and Y are then set to the park position at maximum XY speed; that
            // park move is saved at the end of this method.
            if (ControlByte.IsOne(ExtCommands.Extensions, aPolygon.Commands))
            {
                myStep.Z = myParent.Document.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, myParent.Document.Settings.SMC.AxisZ.MoveFromReferenceSwitch);
                myStep.Speed = mySettings.SMC.AxisZ.MaximumSpeed;
                myStep.Down = false;
                if (myDocument.CncEditor.Edit.Positions.IsParkUsed())
                {
                    Save(myStep.GetCopy());
                    myStep.Index++;
                    Position park = myDocument.CncEditor.Edit.Positions.GetPark();
                    myStep.X = park.X;
                    myStep.Y = park.Y;
                    myStep.Speed = mySettings.SMC.MaximumSpeedXY;
                }
            }
            // A uses the A factor, while B and C are converted with factor 1.0; all three then
            // lose their tool offset.
            if (C_norraRia.NOT_USED != aPolygon.A)
            {
                myStep.A = myDocument.CncEditor.Calculation.GetNumberFromFileToMM(aUnit, aFactor.GetSelectedFactor().A, aPolygon.A);
                SetOffsetA();
            }
            if (C_norraRia.NOT_USED != aPolygon.B)
            {
                myStep.B = myDocument.CncEditor.Calculation.GetNumberFromFileToMM(aUnit, 1.0, aPolygon.B);
                SetOffsetB();
            }
            if (C_norraRia.NOT_USED != aPolygon.C)
            {
                myStep.C = myDocument.CncEditor.Calculation.GetNumberFromFileToMM(aUnit, 1.0, aPolygon.C);
                SetOffsetC();
            }
            // With macros on, the MacroToPm0 to Pm3 flags store the codes -2 to -5, and a later
            // flag overrides an earlier one (Pm1 and Pm2 together leave -4). Without any of them,
            // MacroToPm stores -1, and otherwise the polygon's wait is used.
            if (myDocument.Settings.MacroSettings.On)
            {
                if (ControlByte.IsOne(ExtCommands.MacroToPm0, aPolygon.Commands) || ControlByte.IsOne(ExtCommands.MacroToPm1, aPolygon.Commands) ||
                    ControlByte.IsOne(ExtCommands.MacroToPm2, aPolygon.Commands) ||
                    ControlByte.IsOne(ExtCommands.MacroToPm3, aPolygon.Commands))
                {
                    if (ControlByte.IsOne(ExtCommands.MacroToPm0, aPolygon.Commands))
                    {
                        myStep.Wait = -2;
                    }
                    if (ControlByte.IsOne(ExtCommands.MacroToPm1, aPolygon.Commands))
                    {
                        myStep.Wait = -3;
                    }
                    if (ControlByte.IsOne(ExtCommands.MacroToPm2, aPolygon.Commands))
                    {
                        myStep.Wait = -4;
                    }
                    if (ControlByte.IsOne(ExtCommands.MacroToPm3, aPolygon.Commands))
                    {
                        myStep.Wait = -5;
                    }
                }
                else
                {
                    if (ControlByte.IsOne(ExtCommands.MacroToPm, aPolygon.Commands))
                    {
                        myStep.Wait = -1;
                    }
                    else
                    {
                        myStep.Wait = (int)aPolygon.Wait;
                    }
                }
            }
            else
            {
                if (ControlByte.IsOne(ExtCommands.MacroToPm, aPolygon.Commands))
                {
                    myStep.Wait = -1;
                }
                else
                {
                    myStep.Wait = (int)aPolygon.Wait;
                }
            }
            // A down move that only changes Z from the last saved step uses the tool's Z working
            // speed; any other down move uses the XY working speed. Both are converted to mm/s by
            // the toolbox. Up moves use the limit chosen by GetMaxSpeed.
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
            }
            else
            {
                SetSpeed(aPolygon, true, GetMaxSpeed());
            }
            // The main step is saved and the index advanced for the next step.
            Save(myStep.GetCopy());
            myStep.Index++;
        }

        /// <summary>
        /// Returns the lowest configured maximum speed among the axes that change against
        /// myLastStep. XY sets it first, and Z, A, B and C can only lower it. Example: XY 100 with
        /// a Z change whose limit is 30 gives 30; only an A change with a limit of 50 gives 50.
        /// When nothing changes or the result is not positive, the XY maximum is used.
        /// </summary>
        private double GetMaxSpeed()
        {
            double max = C_NoSpeed;
            
            if (myStep.X != myLastStep.X || myStep.Y != myLastStep.Y)
            {
                max = mySettings.SMC.MaximumSpeedXY;
            }
            if (myStep.Z != myLastStep.Z)
            {
                if (max > mySettings.SMC.AxisZ.MaximumSpeed || max == C_NoSpeed)
                {
                    max = mySettings.SMC.AxisZ.MaximumSpeed;
                }
            }
            if (myStep.A != myLastStep.A)
            {
                if (max > mySettings.SMC.AxisA.MaximumSpeed || max == C_NoSpeed)
                {
                    max = mySettings.SMC.AxisA.MaximumSpeed;
                }
            }
            if (myStep.B != myLastStep.B)
            {
                if (max > mySettings.SMC.AxisB.MaximumSpeed || max == C_NoSpeed)
                {
                    max = mySettings.SMC.AxisB.MaximumSpeed;
                }
            }
            if (myStep.C != myLastStep.C)
            {
                if (max > mySettings.SMC.AxisC.MaximumSpeed || max == C_NoSpeed)
                {
                    max = mySettings.SMC.AxisC.MaximumSpeed;
                }
            }
            if (max <= 0)
            {
                max = mySettings.SMC.MaximumSpeedXY;
            }
            return max;
        }

        /// <summary>
        /// Keeps the command bits of the working step in line with this polygon and tool. Every add
        /// or subtract is guarded by IsOne, so the arithmetic acts as setting or clearing a single
        /// bit and never carries into other bits.
        /// </summary>
        private void SetCommand(Polygon aPolygon)
        {
            // A Z2 tool on a Z2 machine gets exactly one of the STA, STB and STC bits, chosen by
            // the mode; any other tool has all three cleared.
            if (mySettings.SMC.Z2.On && myInitialize.ToolProperty.Z2)
            {
                switch (mySettings.SMC.Z2.Mode)
                {
                    case Z2Mode.Z2ToA:
                        if (!ControlByte.IsOne(Edit.C_ExtSTA, myStep.Commands))
                        {
                            myStep.Commands += Edit.C_ExtSTA;
                        }
                        if (ControlByte.IsOne(Edit.C_ExtSTB, myStep.Commands))
                        {
                            myStep.Commands -= Edit.C_ExtSTB;
                        }
                        if (ControlByte.IsOne(Edit.C_ExtSTC, myStep.Commands))
                        {
                            myStep.Commands -= Edit.C_ExtSTC;
                        }
                        break;
                    case Z2Mode.Z2ToB:
                        if (ControlByte.IsOne(Edit.C_ExtSTA, myStep.Commands))
                        {
                            myStep.Commands -= Edit.C_ExtSTA;
                        }
                        if (!ControlByte.IsOne(Edit.C_ExtSTB, myStep.Commands))
                        {
                            myStep.Commands += Edit.C_ExtSTB;
                        }
                        if (ControlByte.IsOne(Edit.C_ExtSTC, myStep.Commands))
                        {
                            myStep.Commands -= Edit.C_ExtSTC;
                        }
                        break;
                    case Z2Mode.Z2ToC:
                        if (ControlByte.IsOne(Edit.C_ExtSTA, myStep.Commands))
                        {
                            myStep.Commands -= Edit.C_ExtSTA;
                        }
                        if (ControlByte.IsOne(Edit.C_ExtSTB, myStep.Commands))
                        {
                            myStep.Commands -= Edit.C_ExtSTB;
                        }
                        if (!ControlByte.IsOne(Edit.C_ExtSTC, myStep.Commands))
                        {
                            myStep.Commands += Edit.C_ExtSTC;
                        }
                        break;
                    default:
                        break;
                }
            }
            else
            {
                if (ControlByte.IsOne(Edit.C_ExtSTA, myStep.Commands))
                {
                    myStep.Commands -= Edit.C_ExtSTA;
                }
                if (ControlByte.IsOne(Edit.C_ExtSTB, myStep.Commands))
                {
                    myStep.Commands -= Edit.C_ExtSTB;
                }
                if (ControlByte.IsOne(Edit.C_ExtSTC, myStep.Commands))
                {
                    myStep.Commands -= Edit.C_ExtSTC;
                }
            }
            // The tangential A bit is set only while tangential A is on and the tool's commands
            // include ExtSTA; otherwise it is cleared. B follows the same rule with ExtSTB.
            if (mySettings.SMC.AxisA.Tangential.On && ControlByte.IsOne(ExtCommands.ExtSTA, myInitialize.ToolProperty.Commands))
            {
                if (!ControlByte.IsOne(Edit.C_ExtATA, myStep.Commands))
                {
                    myStep.Commands += Edit.C_ExtATA;
                }
            }
            else
            {
                if (ControlByte.IsOne(Edit.C_ExtATA, myStep.Commands))
                {
                    myStep.Commands -= Edit.C_ExtATA;
                }
            }
            if (mySettings.SMC.AxisB.Tangential.On && ControlByte.IsOne(ExtCommands.ExtSTB, myInitialize.ToolProperty.Commands))
            {
                if (!ControlByte.IsOne(Edit.C_ExtATB, myStep.Commands))
                {
                    myStep.Commands += Edit.C_ExtATB;
                }
            }
            else
            {
                if (ControlByte.IsOne(Edit.C_ExtATB, myStep.Commands))
                {
                    myStep.Commands -= Edit.C_ExtATB;
                }
            }
            // The laser-job-paused bit mirrors the polygon flag on every step.
            if (ControlByte.IsOne(ExtCommands.InLaserJobPaused, aPolygon.Commands))
            {
                if (!ControlByte.IsOne(Edit.C_ExtLaserJobIsPaused, myStep.Commands))
                {
                    myStep.Commands += Edit.C_ExtLaserJobIsPaused;
                }
            }
            else
            {
                if (ControlByte.IsOne(Edit.C_ExtLaserJobIsPaused, myStep.Commands))
                {
                    myStep.Commands -= Edit.C_ExtLaserJobIsPaused;
                }
            }
            // Expanded AD bits: AD0 clears AD1 and AD2, AD1 sets AD1 and clears AD2, and AD2 sets
            // AD2 and clears AD1. When the polygon flags none of them, the previous bits stay.
            // When several are flagged, the later check wins, so AD0 with AD2 leaves AD2 set.
            if (ControlByte.IsOne(ExtCommands.ExpandedAD0, aPolygon.Commands))
            {
                if (ControlByte.IsOne(Edit.C_ExtExpandedAD1, myStep.Commands))
                {
                    myStep.Commands -= Edit.C_ExtExpandedAD1;
                }
                if (ControlByte.IsOne(Edit.C_ExtExpandedAD2, myStep.Commands))
                {
                    myStep.Commands -= Edit.C_ExtExpandedAD2;
                }
            }
            if (ControlByte.IsOne(ExtCommands.ExpandedAD1, aPolygon.Commands))
            {
                if (!ControlByte.IsOne(Edit.C_ExtExpandedAD1, myStep.Commands))
                {
                    myStep.Commands += Edit.C_ExtExpandedAD1;
                }
                if (ControlByte.IsOne(Edit.C_ExtExpandedAD2, myStep.Commands))
                {
                    myStep.Commands -= Edit.C_ExtExpandedAD2;
                }
            }
            if (ControlByte.IsOne(ExtCommands.ExpandedAD2, aPolygon.Commands))
            {
                if (ControlByte.IsOne(Edit.C_ExtExpandedAD1, myStep.Commands))
                {
                    myStep.Commands -= Edit.C_ExtExpandedAD1;
                }
                if (!ControlByte.IsOne(Edit.C_ExtExpandedAD2, myStep.Commands))
                {
                    myStep.Commands += Edit.C_ExtExpandedAD2;
                }
            }
        }

        /// <summary>
        /// A polygon with an extension ID gets an extra step carrying the EXTENSION wait, saved at
        /// the previous coordinates. Save resets Wait to 0 afterwards. The index is not advanced
        /// here, so this step and the following main step share an Index.
        /// </summary>
        private void SetExtension(Polygon aPolygon)
        {
            if (aPolygon.ExtensionID != -1)
            {
                myStep.Wait = C_norraRia.EXTENSION;
                Save(myStep.GetCopy());
            }
        }

        /// <summary>
        /// Z is the zero Z plus the converted polygon Z, minus Depth on down moves. Example: zero Z
        /// 20, depth 2 and converted Z -1 give 17 down and 19 up.
        /// </summary>
        private void SetZ(Polygon aPolygon, Factor aFactor, double aUnit)
        {
            if (aPolygon.IsDown())
            {
                myStep.Z = myPosition.Z - myDepth + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(aUnit, aFactor.Z, aPolygon.Z);
            }
            else
            {
                myStep.Z = myPosition.Z + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(aUnit, aFactor.Z, aPolygon.Z);
            }
        }

        /// <summary>
        /// The polygon's own speed, scaled by Speed34D with the speed factor, is used only for down
        /// moves when speeds do not come from the vector tool and the polygon speed is positive;
        /// otherwise aSpeed is used.
        /// </summary>
        private void SetSpeed(Polygon aPolygon, bool aUp, double aSpeed)
        {
            if (mySpeedFromVectorTool || aUp || aPolygon.Speed <= 0)
            {
                myStep.Speed = (float)aSpeed;
            }
            else
            {
                myStep.Speed = Speed34D.GetSpeed(aPolygon.Speed, (float)myDocument.Settings.FileType.DinProperties.SpeedFactor);                
            }
        }

        /// <summary>
        /// Outputs are taken from the polygon. Spindle and pump are handled only when no module bit
        /// from Mod1 to Mod5 is set.
        /// </summary>
        private void SetSwitch(Polygon aPolygon)
        {
            myStep.Out = aPolygon.Output;
            if (IsMod0(aPolygon))
            {
                SetSpindle(aPolygon);
                SetPump(aPolygon);
            }
        }

        /// <summary>
        /// True when none of the Mod1 to Mod5 bits is set in the polygon's output.
        /// </summary>
        private bool IsMod0(Polygon aPolygon)
        {
            if (ControlByte.IsOne(Output.Mod1, aPolygon.Output))
            {
                return false;
            }
            else if (ControlByte.IsOne(Output.Mod2, aPolygon.Output))
            {
                return false;
            }
            else if (ControlByte.IsOne(Output.Mod3, aPolygon.Output))
            {
                return false;
            }
            else if (ControlByte.IsOne(Output.Mod4, aPolygon.Output))
            {
                return false;
            }
            else if (ControlByte.IsOne(Output.Mod5, aPolygon.Output))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Command bit 2 switches the pump output on and, when it is clear, off. The module is
        /// marked only when the bit actually changes.
        /// </summary>
        private void SetPump(Polygon aPolygon)
        {
            if (BitNr.IsOne(2, aPolygon.Commands))
            {
                if (!ControlByte.IsOne(myDocument.Settings.SMC.Pump, myStep.Out))
                {
                    myStep.Out = (Output)BitNr.Or((uint)myDocument.Settings.SMC.Pump, (uint)myStep.Out);
                    myStep.SetOutModule(Module.Mod1InOut);
                }
            }
            else
            {
                if (ControlByte.IsOne(myDocument.Settings.SMC.Pump, myStep.Out))
                {
                    myStep.Out = (Output)BitNr.Reset((uint)myDocument.Settings.SMC.Pump, (uint)myStep.Out);
                    myStep.SetOutModule(Module.Mod1InOut);
                }
            }
        }

        /// <summary>
        /// Command bit 1 switches the spindle on and records that it was used. When the bit is
        /// newly set, a polygon spindle speed below -1 gives 255 and 0 gives 0, while other values
        /// leave the step's spindle speed as it was. Switching off clears both the bit and the
        /// speed.
        /// </summary>
        private void SetSpindle(Polygon aPolygon)
        {
            if (BitNr.IsOne(1, aPolygon.Commands))
            {
                mySpindle = true;
                if (!ControlByte.IsOne(myDocument.Settings.SMC.Spindle, myStep.Out))
                {
                    myStep.Out = (Output)BitNr.Or((uint)myDocument.Settings.SMC.Spindle, (uint)myStep.Out);
                    if (aPolygon.SpindleSpeed < -1)
                    {
                        myStep.SpindleSpeed = 255;
                    }
                    else if (aPolygon.SpindleSpeed == 0)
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
                    myStep.Out = (Output)BitNr.Reset((uint)myDocument.Settings.SMC.Spindle, (uint)myStep.Out);
                    myStep.SpindleSpeed = 0;
                    myStep.SetOutModule(Module.Mod1InOut);
                }
            }
        }

        /// <summary>
        /// Applies the tool's relay outputs to the polygon; a Relay value of 0 means the tool has
        /// none. Switching on sets each relay bit that the polygon lacks, and switching off clears
        /// each bit found on the working step's outputs. When there is no previous polygon, or
        /// IsOne(previous output, this output) does not hold, the polygon's wait becomes the tool's
        /// relay wait, which CreateStep later uses as the step wait.
        /// </summary>
        private void SetRelayFromToolbox(Polygon aLastPolygon, Polygon aPolygon, bool aOn)
        {
            if (myInitialize.ToolProperty.Relay != 0)
            {
                if (aOn)
                {
                    foreach (Output value in OutputConverter.GetOutputs((uint)myInitialize.ToolProperty.Relay))
                    {
                        if (!ControlByte.IsOne(value, aPolygon.Output))
                        {
                            aPolygon.SetOut(value, true);
                            myStep.SetOutModule(Module.Mod1InOut);
                            if (aLastPolygon == null || !ControlByte.IsOne(aLastPolygon.Output, aPolygon.Output))
                            {
                                aPolygon.Wait = (uint)myInitialize.ToolProperty.RelaysOnWaitAfterSwitch;
                            }
                        }
                    }
                }
                else
                {
                    foreach (Output value in OutputConverter.GetOutputs((uint)myInitialize.ToolProperty.Relay))
                    {
                        if (ControlByte.IsOne(value, myStep.Out))
                        {
                            aPolygon.SetOut(value, false);
                            myStep.SetOutModule(Module.Mod1InOut);
                            if (aLastPolygon == null || !ControlByte.IsOne(aLastPolygon.Output, aPolygon.Output))
                            {
                                aPolygon.Wait = (uint)myInitialize.ToolProperty.RelaysOnWaitAfterSwitch;
                            }
                        }
                    }
                }
                // With SpindelOffIfRelayFromTable, the spindle bit is cleared on the working step
                // whenever the tool has relays.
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

        /// <summary>
        /// Finishes and writes one step. Order: fill unused axes, check limits, update the move
        /// flags against myLastStep, decide on an M00, store myLastStep, remap the Z2 spindle
        /// relay, then write. Limit violations throw CncException before anything is written, so
        /// the step file stops at the last valid step.
        /// </summary>
        private void Save(Step aStep)
        {
            SetToBegin(aStep);
            // Limit checks run only when drawing-position checking is enabled and output goes to
            // the file.
            if (myDocument.Settings.Check.DrawingPosition && ToFile)
            {
                if (myDocument.Settings.SMC.AxisX.On)
                {
                    // Each enabled axis must stay within zero and its length, give or take
                    // C_Tolerance. Example: with length 500, X 500.005 passes, while 500.02 throws
                    // and reports an excess of 0.02.
                    if (aStep.X < -C_Tolerance)
                    {
                        throw new CncException("norraRia_", 78, Math.Round(aStep.X, 3).ToString(), CncException.AxisExceed.XMinus);
                    }
                    else if (aStep.X - myDocument.Settings.SMC.AxisX.Length > C_Tolerance)
                    {
                        throw new CncException("norraRia_", 78, Math.Round((aStep.X - myDocument.Settings.SMC.AxisX.Length), 3).ToString(), CncException.AxisExceed.XPlus);
                    }
                }
                if (myDocument.Settings.SMC.AxisY.On)
                {
                    if (aStep.Y < -C_Tolerance)
                    {
                        throw new CncException("norraRia_", 78, Math.Round(aStep.Y, 3).ToString(), CncException.AxisExceed.YMinus);
                    }
                    else if (aStep.Y - myDocument.Settings.SMC.AxisY.Length > C_Tolerance)
                    {
                        throw new CncException("norraRia_", 78, Math.Round((aStep.Y - myDocument.Settings.SMC.AxisY.Length), 3).ToString(), CncException.AxisExceed.YPlus);
                    }
                }
                if (myDocument.Settings.SMC.AxisZ.On)
                {
                    // Z also fails below the monitoring minimum when monitoring is on.
                    if (aStep.Z < -C_Tolerance || (myDocument.Settings.SMC.AxisZ.Monitoring.On && aStep.Z < myDocument.Settings.SMC.AxisZ.Monitoring.MinPos))
                    {
                        throw new CncException("norraRia_", 20, Math.Round(aStep.Z, 3).ToString(), CncException.AxisExceed.ZMinus);
                    }
                    else if (aStep.Z - C_Tolerance > myDocument.Settings.SMC.AxisZ.Length)
                    {
                        throw new CncException("norraRia_", 20, Math.Round(aStep.Z, 3).ToString(), CncException.AxisExceed.ZPlus);
                    }
                    // Before any XY move of more than 1 has been saved, a step below the current
                    // absolute Z is rejected while the machine stands within 5 of the measure
                    // position, if that check is enabled.
                    if (!myFirstMoveDownAboutScan && aStep.Z < myDocument.CoordinateAdmin.GetAbsolutZ() && IsMeasurePos() && myDocument.Settings.Check.FirstMoveDownAboutScan)
                    {
                        throw new CncException("norraRia_", 208, Math.Round(aStep.Z, 3).ToString(), CncException.AxisExceed.FirstMoveDownAboutScan);
                    }
                }
                // With a calibrated height sensor and a known tool length, Z may not go more than
                // 0.05 below minus the material height. Example: material height 10 and Z -10.1
                // give -0.1, which throws.
                if (myDocument.Settings.Check.WorkpieceWarning && 
                    myDocument.Settings.HeightSensor.Calibrated && 
                    myPosition.ToolLength != 0 && 
                    Math.Abs(myPosition.MaterialHeight) + aStep.Z < -0.05)
                {
                    throw new CncException("norraRia_", 257, Math.Round(aStep.Z, 3).ToString(), CncException.AxisExceed.ZMinus);
                }
            }
            if (myLastStep != null)
            {
                if (Math.Abs(myLastStep.X - aStep.X) > 1.0 || Math.Abs(myLastStep.Y - aStep.Y) > 1.0)
                {
                    myFirstMoveDownAboutScan = true;
                }
            }
            if (myLastStep != null)
            {
                if (Math.Abs(myLastStep.X - aStep.X) > 1.0 || Math.Abs(myLastStep.Y - aStep.Y) > 1.0 || Math.Abs(myLastStep.Z - aStep.Z) > 1.0 || Math.Abs(myLastStep.A - aStep.A) > 1.0 || Math.Abs(myLastStep.B - aStep.B) > 1.0 || Math.Abs(myLastStep.C - aStep.C) > 1.0)
                {
                    myIsMove = true;
                }
            }
            // With M00 enabled, the first step of a polygon ID above the stored one that moves on
            // any axis and has no wait is marked. The ID is stored, so later steps of the same
            // polygon get no further M00.
            bool setM00 = false;
            if (SetM00ForAllCommands != -1)
            {
                if (SetM00ForAllCommands < aStep.ID)
                {
                    if (aStep.X != myLastStep.X || aStep.Y != myLastStep.Y || aStep.Z != myLastStep.Z || aStep.A != myLastStep.A || aStep.B != myLastStep.B || aStep.C != myLastStep.C)
                    {
                        if (aStep.Wait == 0)
                        {
                            setM00 = true;
                            SetM00ForAllCommands = aStep.ID;
                        }
                    }
                }
            }
            // myLastStep is stored before the Z2 relay remap, so comparisons keep seeing the
            // spindle bit rather than the Z2 relay.
            myLastStep = aStep.GetCopy();
            // For a Z2 tool with RelayOnForSpindleZ2, a spindle-on bit is moved to the Z2 spindle
            // relay unless that relay is already on.
            if (myDocument.Settings.SMC.Z2.On && myInitialize.ToolProperty.Z2 && myDocument.Settings.SMC.Z2.RelayOnForSpindleZ2)
            {
                if (ControlByte.IsOne(myDocument.Settings.SMC.Spindle, aStep.Out))
                {
                    if (!ControlByte.IsOne(myDocument.Settings.SMC.Z2.RelaySpindleZ2, aStep.Out))
                    {
                        aStep.Out = (Output)BitNr.Reset((uint)myDocument.Settings.SMC.Spindle, (uint)aStep.Out);
                        aStep.Out = (Output)BitNr.Or((uint)myDocument.Settings.SMC.Z2.RelaySpindleZ2, (uint)aStep.Out);
                    }
                }
            }
            // With PWMOffifM05, a step whose spindle bit is off zeroes the spindle speed of the
            // working step, which affects the following steps rather than this one.
            if (!ControlByte.IsOne(myDocument.Settings.SMC.Spindle, aStep.Out) && myDocument.Settings.FileType.DinProperties.PWMOffifM05)
            {
                myStep.SpindleSpeed = 0;
            }
            // The step goes to the view first; an M00 adds the same step again with Wait -1.
            if (ToLayers)
            {
                myView3DData.Add(aStep, myInitialize.ToolProperty);
                if (setM00)
                {
                    aStep.Wait = -1;
                    myView3DData.Add(aStep, myInitialize.ToolProperty);
                }
            }
            myVacuumHelper.SetVacuumToVacuumAreaDrawingListIfLineIn(aStep);
            if (ToFile)
            {
                // An M00 is written as a second record right after the step, with Wait -1.
                myStepWriter.Write(aStep);
                if (setM00)
                {
                    aStep.Wait = -1;
                    myStepWriter.Write(aStep);
                }
            }
            // Waits are one-shot: resetting here stops an acceleration, extension or macro wait
            // from repeating on the next step.
            myStep.Wait = 0;
        }

        /// <summary>
        /// True when the measure position is in use and the machine's current absolute X and Y are
        /// both less than 5 away from it.
        /// </summary>
        private bool IsMeasurePos()
        {
            if (myDocument.CncEditor.Edit.Positions.IsMeasureUsed())
            {
                Position measure = myDocument.CncEditor.Edit.Positions.GetMeasure();
                if (Math.Abs(myDocument.CoordinateAdmin.GetAbsolutX() - measure.X) < 5 &&
                    Math.Abs(myDocument.CoordinateAdmin.GetAbsolutY() - measure.Y) < 5
                    )
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Final step for Z2-to-A machines. It writes myStep directly, without Save, so there is no
        /// limit check, no SetToBegin and no myLastStep update. For a Z2 tool it raises Z unless
        /// the last recorded state was Z2_ON, in which case it raises A. For another tool it raises
        /// A unless the state was Z2_OFF, in which case it raises Z. Then it records the new state.
        /// </summary>
        private void SetUpForZ2ToAEmbossing()
        {
            if (myInitialize.ToolProperty.Z2)
            {
                if (myLastZ2 != C_norraRia.Z2_ON)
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
                myLastZ2 = C_norraRia.Z2_ON;
            }
            else
            {
                if (myLastZ2 != C_norraRia.Z2_OFF)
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
                myLastZ2 = C_norraRia.Z2_OFF;
            }
        }

        /// <summary>
        /// Same pattern as the A variant, with axis B raised to its length in place of A.
        /// </summary>
        private void SetUpForZ2ToBEmbossing()
        {
            if (myInitialize.ToolProperty.Z2)
            {
                if (myLastZ2 != C_norraRia.Z2_ON)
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
                myLastZ2 = C_norraRia.Z2_ON;
            }
            else
            {
                if (myLastZ2 != C_norraRia.Z2_OFF)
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
                myLastZ2 = C_norraRia.Z2_OFF;
            }
        }

        /// <summary>
        /// Same pattern as the A variant, with axis C raised to its length in place of A.
        /// </summary>
        private void SetUpForZ2ToCEmbossing()
        {
            if (myInitialize.ToolProperty.Z2)
            {
                if (myLastZ2 != C_norraRia.Z2_ON)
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
                myLastZ2 = C_norraRia.Z2_ON;
            }
            else
            {
                if (myLastZ2 != C_norraRia.Z2_OFF)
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
                myLastZ2 = C_norraRia.Z2_OFF;
            }
        }

        /// <summary>
        /// When Z2 is on, raises Z and the axis mapped by the Z2 mode to their lengths, and writes
        /// that step directly right after the start line.
        /// </summary>
        private void SetUpAllZz2()
        {
            if (myDocument.Settings.SMC.Z2.On)
            {
                myStep.Z = myDocument.Settings.SMC.AxisZ.Length;
                switch (myDocument.Settings.SMC.Z2.Mode)
                {
                    case Z2Mode.Z2ToA:
                        myStep.A = myDocument.Settings.SMC.AxisA.Length;
                        break;
                    case Z2Mode.Z2ToB:
                        myStep.B = myDocument.Settings.SMC.AxisB.Length;
                        break;
                    case Z2Mode.Z2ToC:
                        myStep.C = myDocument.Settings.SMC.AxisC.Length;
                        break;
                    default:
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
        /// For a Z2 tool, the polygon Z drives axis A, converted with the editor's unit and A
        /// factor; a non-Z2 tool drives Z with the Z factor. Down moves subtract Depth. Up moves
        /// add the hill height when HillDin is on and either XY changed or the last value is below
        /// the new value plus the hill. Example: new A 10, hill 2 and last A 11 give 11 &lt; 12, so
        /// A becomes 12.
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
                    if ((myLastStep.X != myStep.X || myLastStep.Y != myStep.Y || myLastStep.A < myStep.A + mySettings.SMC.HeightSensor.Hill) && myDocument.Settings.SMC.HeightSensor.HillDin)
                    {
                        myStep.A += mySettings.SMC.HeightSensor.Hill;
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
        /// Like SetZ2ToA, but for a Z2 tool the polygon Z drives axis B and is converted with
        /// factor 1.0.
        /// </summary>
        private void SetZ2ToB(Polygon aPolygon)
        {
            if (myInitialize.ToolProperty.Z2)
            {
                if (aPolygon.IsDown())
                {
                    myStep.B = myPosition.B - myDepth + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, 1.0, aPolygon.Z);
                }
                else
                {
                    myStep.B = myPosition.B + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, 1.0, aPolygon.Z);
                    if ((myLastStep.X != myStep.X || myLastStep.Y != myStep.Y || myLastStep.B < myStep.B + mySettings.SMC.HeightSensor.Hill) && myDocument.Settings.SMC.HeightSensor.HillDin)
                    {
                        myStep.B += mySettings.SMC.HeightSensor.Hill;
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
        /// Like SetZ2ToA, but for a Z2 tool the polygon Z drives axis C and is converted with
        /// factor 1.0.
        /// </summary>
        private void SetZ2ToC(Polygon aPolygon)
        {
            if (myInitialize.ToolProperty.Z2)
            {
                if (aPolygon.IsDown())
                {
                    myStep.C = myPosition.C - myDepth + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, 1.0, aPolygon.Z);
                }
                else
                {
                    myStep.C = myPosition.C + myDocument.CncEditor.Calculation.GetNumberFromFileToMM(myDocument.CncEditor.Settings.Unit, 1.0, aPolygon.Z);
                    if ((myLastStep.X != myStep.X || myLastStep.Y != myStep.Y || myLastStep.C < myStep.C + mySettings.SMC.HeightSensor.Hill) && myDocument.Settings.SMC.HeightSensor.HillDin)
                    {
                        myStep.C += mySettings.SMC.HeightSensor.Hill;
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
