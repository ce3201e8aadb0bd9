/*
 * Runs a milling job as a chain of asynchronous machine steps: start macros, parking or automatic
 * tool change, tool-length measurement, the job itself, then repetitions, the next tool, a pause
 * or the end. Before each asynchronous step starts, the code sets myRunType. The step's completion
 * callback, mostly OnLocationEventHandler but also the tool changer and axis handlers, switches on
 * that value to choose the next step. The usual order is Start, RunMacroAtTheBeginning, RunStart,
 * park or put off and fetch, RunMeasure and ScanHeight, then RunJob. While the job runs, Check
 * inspects it, handles M00, M995-M998 and extension halts, and calls Finish once the job status
 * leaves Run. Shared state includes the tool list myTxxList with myTxxIndex, the myCheck gate and
 * myJob, which RunJob recreates and Dispose releases.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Threading;

using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

using De.Selmerex.Editor.View;

using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Settings;

using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Settings.Laser;
using De.Selmerex.SMC5D.Move;

using De.Selmerex.SMC5D.Basics;

using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.SMC5D.AutoTool;
using De.Selmerex.NorraRia.SMC5D.Agregat;
using De.Selmerex.NorraRia.SMC5D.Measurement;


using De.Selmerex.NorraRia.Dialog.Info;
using De.Selmerex.NorraRia.Dialog.Messages;
using De.Selmerex.NorraRia.Dialog.Move;

using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.Dialog.Info.Center;
using De.Selmerex.NorraRia.Creator.Move;
using System.Linq;


namespace De.Selmerex.NorraRia.SMC5D.Mill
{
    public class JobExe : Creator, I_JobExe, I_Runtime, I_Info
    {
        /// <summary>
        /// The job that executes the prepared step list. RunJob replaces it with a fresh instance
        /// before every start, and Dispose releases it. Position, Current, GetSpeed, Wait and the
        /// pause searches all read from this object.
        /// </summary>
        private Job myJob;
        /// <summary>
        /// Receives progress data in Check and the extension paths, and has its percentage reset in
        /// Finish.
        /// </summary>
        private Infos myJobInfo;
        /// <summary>
        /// Performs the park, measure, zero, up and macro moves. Each of these reports completion
        /// through OnLocationEventHandler, which reads myRunType to decide the next step.
        /// </summary>
        private Location myLocation;

        /// <summary>
        /// Index into myTxxList of the tool being processed. It is -1 until SetActiveTxx copies it
        /// from myTSequence, NextTool advances it, and Finish reloads it from GetLastTxx.
        /// </summary>
        private int myTxxIndex = -1;
        /// <summary>
        /// Remaining extra runs for *.nc;*.ncp files, starting at GCodeRepetition. With
        /// GCodeRepetition 3, each finished run decrements it (3 to 2, 2 to 1, 1 to 0) and
        /// restarts, setting CurrentPart to 1, 2 and 3 in turn; at 0 the job ends.
        /// </summary>
        private int myGCodeCounter = 0;
        /// <summary>
        /// Handles the end of a run. SetDefault is called on every failure or end path, and the
        /// object also performs the moves after a pause or after the end.
        /// </summary>
        private JobEnd myJobEnd;

        /// <summary>
        /// Tool changer drivers. Their completion events arrive in OnAutoToolPutOffHandler and
        /// OnAutoToolFetchHandler.
        /// </summary>
        private AutoToolPutOff myAutoToolPutOff;
        private AutoToolFetch myAutoToolFetch;

        /// <summary>
        /// Axis driver used only for tool-length measurement moves. Its Ready or failure status
        /// arrives in OnSMCStatusEventHandler.
        /// </summary>
        private Axis myAxisMove;

        /// <summary>
        /// Builds the ordered tool list for a group. SetActiveTxx copies the list and the start
        /// index from it.
        /// </summary>
        private TSequence myTSequence;
        /// <summary>
        /// Laser settings read from lasersettings.xml in the document directory. RunJob checks the
        /// value for null before using it.
        /// </summary>
        private LaserListSettings myLaserPowerListSettings;
        private AgregatControl myAgregatControl;

        /// <summary>
        /// Collects repeated measurement points for one tool until enough are taken or the
        /// deviation is too large.
        /// </summary>
        private RepeatToolMeasurement myRepeatToolMeasurement;

        /// <summary>
        /// State selector for the asynchronous chain. Abort, Pause, Check and
        /// OnLocationEventHandler all branch on its Type.
        /// </summary>
        private RunType myRunType = new RunType();

        /// <summary>
        /// Value returned by Status. RunJob sets it to Run; Abort, Pause and Finish set it to the
        /// final status.
        /// </summary>
        private SMCStatus myStatus = SMCStatus.Run;

        /// <summary>
        /// Gate for Check. It is false while a step is being prepared or handled so that Check does
        /// nothing in between; RunJob's finally block and CorrectionHill set it back to true.
        /// </summary>
        private bool myCheck = true;
        /// <summary>
        /// Becomes true after the first material scan that Start triggers, so the second call to
        /// Start runs the job instead of scanning again.
        /// </summary>
        private bool myScanArea = false;

        /// <summary>
        /// Backing field of IsPause. While it is true, Check returns at once, until Continue or
        /// Pause clears it or disposes the job.
        /// </summary>
        private bool myIsPauseM00 = false;

        /// <summary>
        /// Set by Abort and cleared by Start. ScanHeight checks it so that no measurement starts
        /// after an abort.
        /// </summary>
        private bool myAborted = false;

        public const string C_RunName = "RunName";
        /// <summary>
        /// Step.Wait value that marks an extension pause step. IsPausePosition maps it to code 2,
        /// and Pause uses it to store the extension id.
        /// </summary>
        private const Int16 C_Extension = -10;


        /// <summary>
        /// initiates a job form defined tool sequences in groups (Vectors, Drills) 
        /// </summary>
        public JobExe(NorraRiaApp aParent) : base(aParent)
        {
            // The helpers are created here and reused for every run of this instance.
            myJobInfo = new Infos(myParent, true);
            myTSequence = new TSequence(myParent);
            myAgregatControl = new AgregatControl(myParent);
            myRepeatToolMeasurement = new RepeatToolMeasurement(myParent.Document.Settings.RepeatToolMeasurement);

            // Initial job object, so that members such as Position and Dispose have a job to work
            // on before RunJob first replaces it.
            myJob = new Job(aParent.Document.Connector, RestrictedAreaExcept.Milling);
            myLaserPowerListSettings = LaserListSettings.Load(myParent.Document.CurrentDirectory + @"\lasersettings.xml");
            myLocation = new Location(aParent, false, false);

            myAutoToolPutOff = new AutoToolPutOff(aParent, false, false);
            myAutoToolFetch = new AutoToolFetch(aParent, false, false);

            myJobEnd = new JobEnd(aParent);

            // The G-code repetition counter is taken once per instance, so repetitions count down
            // across the Start calls that RunEnd and Finish make.
            myGCodeCounter = myParent.Document.Settings.Job.GCodeRepetition;

            // The file type is compared as a plain filter string. G-code files take the total part
            // count from GCodeRepetition, all other files from RepetitionCounter.
            if (myParent.Document.FileType == "*.nc;*.ncp")
            {
                myParent.Document.MacroData.PartsTotal = myParent.Document.Settings.Job.GCodeRepetition;
            }
            else
            {
                myParent.Document.MacroData.PartsTotal = myParent.Document.Settings.Job.RepetitionCounter;
            }

            // The current part starts at 0 and is raised by SetRepeat and by the G-code restarts.
            myParent.Document.MacroData.CurrentPart = 0;

            // The completion handlers must be attached before any run starts, because every move
            // in the chain depends on them to continue.
            InitEvents();
            InitHeightScan();
        }

        /// <summary>
        /// init events
        /// </summary>
        private void InitEvents()
        {
            // Location moves and both changer operations report back here. That is how the chain
            // advances from one step to the next.
            myLocation.OnStatusEventHandler += new Location.StatusEventHandler(OnLocationEventHandler);
            myAutoToolPutOff.OnStatusEventHandler += new AutoToolPutOff.StatusEventHandler(OnAutoToolPutOffHandler);
            myAutoToolFetch.OnStatusEventHandler += new AutoToolFetch.StatusEventHandler(OnAutoToolFetchHandler);
        }

        /// <summary>
        /// init for height scanning
        /// </summary>
        private void InitHeightScan()
        {
            // A separate axis object is used for measuring. Its status event drives the point
            // collection in OnSMCStatusEventHandler.
            myAxisMove = new Axis(myParent.Document.Connector);
            myAxisMove.OnSMCStatusEventHandler += new Axis.SMCStatusEventHandler(OnSMCStatusEventHandler);
        }

        /// <summary>
        /// callback from dialog
        /// </summary>
        private void OnLocationEventHandler(object source, StatusEventArgs e)
        {
            // Only a Ready status advances the chain. Any other status resets the pause flag and
            // the end defaults, and for an abort with a measure input error an error message is
            // shown.
            if (e.Status == SMCStatus.Ready)
            {
                // Fallback tool name shown in the park dialogs when no tool is found for the
                // number.
                string name = "?";

                switch (myRunType.Type)
                {
                    // Reached after a park move started with aFetch false. If a tool is in the
                    // spindle and automatic tool change is on, the user is asked to park it unless
                    // it is already the tool the next step needs; Cancel resets and skips the
                    // fetch.
                    case RunType.RType.ParkPutOff:

                        if (myParent.Document.Settings.Editor.ActiveToolNumber != -1)
                        {
                            if (myParent.Document.Settings.Editor.AutoTool.On)
                            {
                                if (myParent.Document.Settings.Job.ChangeTools)
                                {
                                    ToolProperty theTool = Get(myParent.Document.Settings.Editor.ActiveToolNumber);
                                    if (theTool != null)
                                    {
                                        name = theTool.Name;
                                    }
                                    // Written inside the delegate and read after Invoke returns.
                                    // Control.Invoke runs the delegate synchronously on the UI
                                    // thread, so the value is already set when it is tested.
                                    bool SendCancel = false;

                                    myParent.Invoke(new MethodInvoker(delegate ()
                                    {
                                        DlgParkTool dlgParkTool = new DlgParkTool(myParent, -1, name);
                                        // No park dialog is shown when the tool in the spindle is
                                        // already the one the current list entry requires.
                                        if (myParent.Document.Settings.Editor.ActiveToolNumber != myTxxList[myTxxIndex].T)
                                        {
                                            if (dlgParkTool.ShowDialog(myParent) == DialogResult.Cancel)
                                            {
                                                this.Reset();
                                                SendCancel = true;
                                            }
                                        }
                                    }));

                                    // Breaking out of the switch skips RunAutoToolFetch. The flag
                                    // reset after the switch still runs.
                                    if (SendCancel)
                                        break;
                                }
                            }
                        }
                        // Continues with fetching the next tool. That method may start the
                        // changer, run the job directly or go to the measurement.
                        RunAutoToolFetch();
                        break;
                    case RunType.RType.ParkFetch:
                        // T0 needs no park or measurement unless T0ParkpositionAndMeasure is set,
                        // so the job starts at once.
                        if (myTxxList[myTxxIndex].T == 0 && !myParent.Document.Settings.Options.T0ParkpositionAndMeasure)
                        {
                            RunJob();
                            break;
                        }

                        // The dialog label is the tool name, with the body length appended when
                        // UseBodyLength is on. The label stays "?" if the tool number is out of
                        // range.
                        ToolProperty tool = Get(myTxxList[myTxxIndex].T);
                        if (tool != null)
                        {
                            name = tool.Name;
                            if (myParent.Document.Settings.UseBodyLength)
                                name += ", " + myParent.Document.GetResourceString("norraRia_269") + " " + tool.BodyLength.ToString();
                        }

                        // The dialog runs on the UI thread. When ShowParkDlgForChangeTool is off,
                        // the && skips the dialog and RunMeasure runs directly, still inside the
                        // Invoke.
                        myParent.Invoke(new MethodInvoker(delegate ()
                        {
                            DlgParkTool dlgParkTool = new DlgParkTool(myParent, myTxxList[myTxxIndex].T, name);
                            
                            if(myParent.Document.Settings.Options.ShowParkDlgForChangeTool && dlgParkTool.ShowDialog(myParent) == DialogResult.Cancel)
                            {
                                this.Reset();
                            }
                            else
                            {
                                RunMeasure();
                            }
                        }));
                        break;
                    // The machine has arrived at the measure position, so the height scan starts
                    // there.
                    case RunType.RType.Measure:
                        ScanHeight();
                        break;
                    // Reached after the up move that follows a measurement. If the job must start
                    // from zero, the zero move is started with JobAfterZero so that its completion
                    // runs the job; if the move cannot start, the job ends with defaults.
                    case RunType.RType.ScanHill:
                        if (myParent.Document.Settings.Job.ForBeginMoveToZero)
                        {
                            myRunType.Type = RunType.RType.JobAfterZero;
                            myParent.Document.RunTime.AfterEndDialogStatusDefault = false;
                            // With height correction, the zero move also takes the hill correction
                            // into account; otherwise a plain zero move is used.
                            if (myParent.Document.Settings.HeightCorrection)
                            {
                                if (myLocation.MoveZeroWithZAndHill(false) == false)
                                {
                                    myJobEnd.SetDefault();
                                    break;
                                }
                            }
                            else
                            {
                                if (myLocation.MoveZero(false, false) == false)
                                {
                                    myJobEnd.SetDefault();
                                    break;
                                }
                            }
                        }
                        else
                            RunJob();
                        break;

                    // After the beginning, continue or after-processing macro, the tool list is
                    // rebuilt before RunStart, because the macro may have run before any tool list
                    // existed.
                    case RunType.RType.MacroFirst:
                        SetActiveTxx(this.myGroup);
                        RunStart();
                        break;
                    // Set by RunMacroBevoreToolChange. Once the macro between tools is done, the
                    // current tool is put off.
                    case RunType.RType.MacroAfterRepetition:

                        RunAutoToolPutOff();

                        break;
                    // Set after the end-of-job or pause macro. Finishing here releases the job and
                    // stops the runtime registration.
                    case RunType.RType.MacroEnd:
                        myJobEnd.SetDefault();
                        Dispose();
                        myParent.Document.RunTime.Kill();

                        break;
                    case RunType.RType.Zero:
                        // Starts the macros at the beginning of the job, which lead on to
                        // RunStart.
                        RunMacroAtTheBeginning();
                        break;
                    // The zero move requested in the ScanHill case is done, so the job starts.
                    case RunType.RType.JobAfterZero:
                        RunJob();

                        break;
                    // Set after an extension macro or position move. The tool list is rebuilt and
                    // the job resumes from the stored pause.
                    case RunType.RType.Move:
                        SetActiveTxx(this.myGroup);
                        RunJob();
                        break;
                    // After the M995-M998 macro that follows a saved pause, the job is prepared
                    // and started again.
                    case RunType.RType.MacroM995998AfterPause:
                        SetActiveTxx(this.myGroup);
                        RunJob();
                        break;
                    // The M995-M998 macro ran while the job was only halted, so the same job
                    // continues instead of being rebuilt.
                    case RunType.RType.MacroM995998:
                        myJob.Continue(100);
                        break;

                    case RunType.RType.AutoToolFetch:
                        OnAutoToolFetchHandler(source, e);
                        break;
                    case RunType.RType.AutoToolPutOff:
                        OnAutoToolPutOffHandler(source, e);
                        break;
                    // Set by RunMacroAfterAutoToolChange. The new tool is measured only after that
                    // macro has finished.
                    case RunType.RType.Macro_After_Auto_tool_Change:
                        RunMeasure();
                        break;
                    default:
                        break;
                }
            }
            else
            {
                Reset();
                // An error message is shown only for an abort caused by a measure input error.
                // Other failures just reset.
                if (e.Status == SMCStatus.Abort && myLocation.MeasureInputError)
                {
                    myParent.ShowOK("norraRia_254", 254, MessageBoxIcon.Error);
                }          
            }
            // Restored after every callback, including the ScanHill case, which sets it to false
            // before starting the zero move.
            myParent.Document.RunTime.AfterEndDialogStatusDefault = true;
        }


        /// <returns>return a copy</returns>
        private ToolProperty Get(int aTxx)
        {
            // Looks up a tool by number in the tool list of the current group, either vectors or
            // drills. It returns null when aTxx is outside the list, for example -1 for "no tool".
            ToolProperty toolProperty = null;

            switch (myGroup.Type)
            {
                case Group.GroupType.Vectors:
                    if (aTxx > -1 && aTxx < myParent.Document.CncEditor.GetVectors().Tools.List.Count)
                    {
                        toolProperty = myParent.Document.CncEditor.GetVectors().Tools.List[aTxx];
                    }
                    break;
                case Group.GroupType.Drills:
                    if (aTxx > -1 && aTxx < myParent.Document.CncEditor.GetDrills().Tools.List.Count)
                    {
                        toolProperty = myParent.Document.CncEditor.GetDrills().Tools.List[aTxx];
                    }
                    break;
            }

            return toolProperty;
        }

        /// <summary>
        /// if changed, file was saved
        /// </summary>
        private void SaveToolLength(int aTxx, double aToolLength)
        {
            // Writes a measured length into the tool table of the current group and saves the
            // tools. The vector branch saves only when the value differs; the drill branch saves
            // whenever the index is valid.
            switch (myGroup.Type)
            {
                case Group.GroupType.Vectors:
                    if (aTxx > -1 && aTxx < myParent.Document.CncEditor.GetVectors().Tools.List.Count)
                    {
                        if (myParent.Document.CncEditor.GetVectors().Tools.List[aTxx].ToolLength != aToolLength)
                        {
                            myParent.Document.CncEditor.GetVectors().Tools.List[aTxx].ToolLength = aToolLength;
                            myParent.Document.SaveTools();
                        }
                    }
                    break;
                case Group.GroupType.Drills:
                    if (aTxx > -1 && aTxx < myParent.Document.CncEditor.GetDrills().Tools.List.Count)
                    {
                        if (myParent.Document.CncEditor.GetDrills().Tools.List[aTxx].ToolLength != aToolLength)
                        {
                            myParent.Document.CncEditor.GetDrills().Tools.List[aTxx].ToolLength = aToolLength;
                        }
                        myParent.Document.SaveTools();
                    }
                    break;
            }
        }

        /// <summary>
        /// axis event
        /// </summary>
        private void OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            // A measurement move that ends Ready without reaching the minimum Z yields a point.
            // Reaching the minimum or any other status ends the job in the else branch.
            if (e.Status == SMCStatus.Ready && myAxisMove.MinZReached == false)
            {
                // The absolute coordinate of the axis carrying the tool is recorded: Z, or A, B or
                // C for Z2 tools.
                this.myRepeatToolMeasurement.AddMeasurementPoint(GetAbsolutZAB());

                // The collected points differ by more than the axis setting allows. The relay is
                // switched off, the deviation is shown and the whole run is torn down.
                if(this.myRepeatToolMeasurement.IsMaximumDeviation(GetAxisSetting()))
                {
                    SetEndStatus();
                    Reset();
                    myParent.ShowOK("norraRia_319", 199, this.myRepeatToolMeasurement.GetDeviation().ToString(), MessageBoxIcon.Error);
                    Dispose();
                    myParent.Document.RunTime.Kill();
                    myJobEnd.SetDefault();
                }
                else
                {
                    // More points are still needed, so another measurement move starts. Its
                    // completion comes back to this handler.
                    if (!this.myRepeatToolMeasurement.IsRepeatToolMeasurement(myParent))
                    {
                        RunMeasureToolDepth();
                    }
                    else
                    {
                        // The average of the collected points becomes the tool length. The points
                        // are cleared so that the next tool starts with an empty set.
                        double theZAB = this.myRepeatToolMeasurement.GetAverageMeasurementValue(GetAxisSetting());
                        this.myRepeatToolMeasurement.ClearMeasurementPoints();

                        // The measure relays are switched off before the machine moves away from
                        // the sensor.
                        SetEndStatus();

                        // If the correction is accepted, the chain continues with ScanHill, which
                        // the up move's completion will hit. If CorrectionHill rejects the length,
                        // it has already reset the end defaults and nothing more happens.
                        if (CorrectionHill(theZAB, "Measured tool length "))
                        {
                            myRunType.Type = RunType.RType.ScanHill;
                            MoveUpAfterMeasure();
                        }
                    }
                }
            }
            else
            {
                SetEndStatus();
                Reset();
                // Reaching the minimum Z means the measure input never triggered, which gets its
                // own message. Any other status is reported as an emergency error.
                if (myAxisMove.MinZReached)
                    myParent.ShowOK("norraRia_199", 199, MessageBoxIcon.Error);
                else
                    EmergencyStop(e.Status);
                Dispose();
                myParent.Document.RunTime.Kill();
                myJobEnd.SetDefault();
            }
        }

        /// <summary>
        /// Counterpart of the relay switching in ScanHeight: it turns off the measure relay output
        /// if one is configured, and the toolbox relay for the active tool.
        /// </summary>
        private void SetEndStatus()
        {
            if (myParent.Document.Settings.Measure.RelayOn != Output.Default)
                new Switch(myParent.Document.Connector).SetPin(myParent.Document.Settings.Measure.RelayOn, Module.SMC5DMod0InOut, false);

            // The tool for the toolbox relay is looked up in the vector tool list, whatever the
            // current group is.
            myParent.Document.Settings.Toolbox.SetRelayForMeasure(myParent.Document.Connector, myParent.Document.CncEditor.GetVectors().Tools.GetTool(myParent.Document.Settings.Editor.ActiveToolNumber), false);

        }

        private void MoveUpAfterMeasure()
        {
            // A Z2 tool moves up on its own axis, according to the Z2 mode. Every other tool uses
            // the normal Z move up after measuring the tool length.
            if (myParent.Document.Settings.SMC.Z2.On && Get(myTxxList[myTxxIndex].T).Z2)
            {
                myLocation.MoveUpZ2(myParent.Document.Settings.SMC.Z2.Mode);
                return;
            }

            myLocation.MoveUpAfterToolLength(true);
        }

        /// <summary>
        /// returns Z2tool if present
        /// </summary>
        private Z2Tool GetZ2Tool()
        {
            // Returns the number and name of the current tool when Z2 is on and that tool is a Z2
            // tool, otherwise null. The result feeds MacroData and the moves after a pause or
            // after the end.
            if (myParent.Document.Settings.SMC.Z2.On)
            {
                ToolProperty toolProperty = Get(myTxxList[myTxxIndex].T);
                if (toolProperty.Z2)
                {
                    return new Z2Tool() {Tx = toolProperty.T, Name = toolProperty.Name };
                }
            }

            return null;
        }


        /// <summary>
        /// Returns the absolute position of the axis that measures the current tool. That is A, B
        /// or C for a Z2 tool, depending on the Z2 mode, and Z otherwise.
        /// </summary>
        private int GetAbsolutZAB()
        {
            // The coordinates are refreshed first, so the value reflects the position at which the
            // measurement move stopped.
            myParent.Document.CoordinateAdmin.UpdateCoordinates();
            if (myParent.Document.Settings.SMC.Z2.On && Get(myTxxList[myTxxIndex].T).Z2)
            {
                switch (myParent.Document.Settings.SMC.Z2.Mode)
                {
                    case Z2Mode.Z2ToA:
                        return myParent.Document.CoordinateAdmin.AbsolutGlobPosition.A;
                    case Z2Mode.Z2ToB:
                        return myParent.Document.CoordinateAdmin.AbsolutGlobPosition.B;
                    case Z2Mode.Z2ToC:
                        return myParent.Document.CoordinateAdmin.AbsolutGlobPosition.C;
                }
            }

            return myParent.Document.CoordinateAdmin.AbsolutGlobPosition.Z;
        }

        /// <summary>
        /// Chooses the axis settings that match GetAbsolutZAB, so that the deviation limit and the
        /// average use the same axis as the recorded points.
        /// </summary>
        private SMCAxis GetAxisSetting()
        {
            if (myParent.Document.Settings.SMC.Z2.On && Get(myTxxList[myTxxIndex].T).Z2)
            {
                switch (myParent.Document.Settings.SMC.Z2.Mode)
                {
                    case Z2Mode.Z2ToA:
                         return myParent.Document.Settings.SMC.AxisA;
                    case Z2Mode.Z2ToB:
                        return myParent.Document.Settings.SMC.AxisB;
                    case Z2Mode.Z2ToC:
                        return myParent.Document.Settings.SMC.AxisC;
                }
            }

            return myParent.Document.Settings.SMC.AxisZ;
        }


        /// <summary>
        /// callback from changer
        /// </summary>
        private void OnAutoToolPutOffHandler(object source, StatusEventArgs e)
        {
            // A successful put off continues straight into fetching the next tool. A failure only
            // resets.
            if (e.Status == SMCStatus.Ready)
            {
                RunAutoToolFetch();
            }
            else
            {
                Reset();
            }
        }

        /// <summary>
        /// callback from changer
        /// </summary>
        private void OnAutoToolFetchHandler(object source, StatusEventArgs e)
        {
            if (e.Status == SMCStatus.Ready)
            {
                // If a macro for after the tool change exists, it runs first, and its completion
                // measures through the Macro_After_Auto_tool_Change case. Otherwise the tool is
                // measured immediately.
                if (!RunMacroAfterAutoToolChange())
                {
                    RunMeasure();
                }
            }
            else
            {
                Reset();
            }
        }

        /// <summary>
        /// correction hill
        /// </summary>
        private bool CorrectionHill(double aZAB, string aText)
        {
          // Optional diagnostic window that shows the Lanlador inputs for the current tool before
          // any correction is applied.
          if(myParent.Document.Settings.HeightSensor.LanlaDorTestWindow)
            myParent.ShowOK("Lanlador Parameter: convert XZ '"+ myParent.Document.Settings.HeightSensor.LanlaDorConvertXZ + "' Zero point '" + myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() + "' Tool '" + this.myTxxList[this.myTxxIndex].T + "' G111 '" + myParent.Document.Settings.FileType.DinProperties.IsAsG111(this.myTxxList[this.myTxxIndex].T) +"'",  MessageBoxIcon.Error);

            // The Lanlador conversion runs only when it is enabled, a zero point is in use and the
            // current tool is treated as G111. It receives the new length and the mill polygons.
            if (myParent.Document.Settings.HeightSensor.LanlaDorConvertXZ && myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() && myParent.Document.Settings.FileType.DinProperties.IsAsG111(this.myTxxList[this.myTxxIndex].T))
            {
                myParent.Document.Settings.Lanlador.NewToolLength = aZAB;
                myParent.Document.Settings.HeightSensor.CreateLanlaDorConvertXZ(myParent, myParent.Document.CncEditor.Edit.Radius.GetMillPolygonList(), aZAB);
            }

            myParent.Logger.Info(aText + aZAB.ToString());

            // UpdateABC handles Z2 tools by moving the A, B or C zero. For those tools the Z zero
            // update, the length saving and the range check below are all skipped.
            if (!UpdateABC(aZAB))
            {
                // The Z zero is recomputed from the measured length and the current zero point. It
                // is then written back together with the tool length, and the minimum Z monitoring
                // is refreshed.
                myZeroZ.UpdateZ(aZAB, myParent.Document.CncEditor.Edit.Positions.GetZero());
                myParent.Document.CncEditor.Edit.Positions.UpdateZeroToolLength(aZAB, myZeroZ.GetZeroZ());
                myParent.Document.UpdateMonitoringMinZ();

                myParent.Logger.Info("New zero point Z is " + myParent.Document.CncEditor.Edit.Positions.GetZero().Z.ToString());


                // When lengths come from the tool list, the zero's new tool length is stored back
                // into the table so that later runs can skip measuring.
                if (myParent.Document.Settings.UseToollengthFromToolList)
                {
                    this.SaveToolLength(this.myTxxList[this.myTxxIndex].T, myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength);
                }


                // The length must lie strictly between 0 and the Z axis length. For an axis of
                // 150, the values 0 and 150 are both rejected. At this point the zero point has
                // already been updated.
                if (aZAB <= 0 || aZAB >= myParent.Document.Settings.SMC.AxisZ.Length)
                {
                    myParent.ShowOK("norraRia_52", 52, aZAB.ToString(), MessageBoxIcon.Error);
                    myJobEnd.SetDefault();
                    return false;
                }
            }
            // Re-enables Check. Measurement and the table-length paths reach this line when the
            // correction is accepted.
            myCheck = true;
            return true;
        }

        /// <summary>
        /// corrects - z2, not the default z value
        /// </summary>
        private bool UpdateABC(double aZABC)
        {
            // For a Z2 tool, the zero of the axis chosen by the Z2 mode is recalculated with a
            // ZeroZ seeded from that axis's current zero. It returns true for every Z2 tool, even
            // if the mode matches no case.
            if (myParent.Document.Settings.SMC.Z2.On && Get(myTxxList[myTxxIndex].T).Z2)
            {
                switch (myParent.Document.Settings.SMC.Z2.Mode)
                {
                    case Z2Mode.Z2ToA:
                        ZeroZ zeroZa = new ZeroZ(myParent.Document.CncEditor.Edit.Positions.GetZero().A, myParent.Document.Settings.HeightSensor);
                        zeroZa.UpdateZ(aZABC, myParent.Document.CncEditor.Edit.Positions.GetZero());
                        myParent.Document.CncEditor.Edit.Positions.UpdateZeroA(zeroZa.GetZeroZ());
                        myParent.Logger.Info("New zero point A is " + myParent.Document.CncEditor.Edit.Positions.GetZero().A.ToString());
                        break;
                    case Z2Mode.Z2ToB:
                        ZeroZ zeroZb = new ZeroZ(myParent.Document.CncEditor.Edit.Positions.GetZero().B, myParent.Document.Settings.HeightSensor);
                        zeroZb.UpdateZ(aZABC, myParent.Document.CncEditor.Edit.Positions.GetZero());
                        myParent.Document.CncEditor.Edit.Positions.UpdateZeroB(zeroZb.GetZeroZ());
                        myParent.Logger.Info("New zero point B is " + myParent.Document.CncEditor.Edit.Positions.GetZero().B.ToString());
                        break;
                    case Z2Mode.Z2ToC:
                        ZeroZ zeroZc = new ZeroZ(myParent.Document.CncEditor.Edit.Positions.GetZero().C, myParent.Document.Settings.HeightSensor);
                        zeroZc.UpdateZ(aZABC, myParent.Document.CncEditor.Edit.Positions.GetZero());
                        myParent.Document.CncEditor.Edit.Positions.UpdateZeroC(zeroZc.GetZeroZ());
                        myParent.Logger.Info("New zero point C is " + myParent.Document.CncEditor.Edit.Positions.GetZero().C.ToString());
                        break;
                }
                return true;
            }

            return false;
        }




        /// <summary>
        /// scan & measure height
        /// </summary>
        private void ScanHeight()
        {
            // Optional blow-off before measuring. It needs automatic tool change with the free
            // puff enabled for measuring and a positive FreePuffSec.
            if (myParent.Document.CncEditor.Settings.AutoTool.On && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffMeasureToolOn)
            { 
                if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffSec > 0)
                {

                    // Free puff output for measure tool
                    Switch theSwitch = new Switch(myParent.Document.Connector);

                    // The puff output is switched on first, before the hold time is applied.
                    theSwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, Module.SMC5DMod0InOut, true);

                    // Unless the puff stays on, the calling thread is blocked for FreePuffSec,
                    // which Thread.Sleep takes as milliseconds, and then the output is switched
                    // off.
                    if (!myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently)
                    {
                        Thread.Sleep(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffSec);
                        theSwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, Module.SMC5DMod0InOut, false);
                    }
                }
            }

            // An Abort that came in during the puff prevents the measurement from starting.
            if (!myAborted)
            {
                // ScanZ tells Abort to stop the axis move and switch off the relays.
                myRunType.Type = RunType.RType.ScanZ;
            
                // Check stays idle until CorrectionHill or RunJob set the flag back to true.
                myCheck = false;

                // With a permanent puff, the axis must not reset the switches, or the puff output
                // would go off during the measurement.
                if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently)
                {
                    myAxisMove.ResetSwitches = false;
                }

                // Registers this object as the active runtime while the measurement runs.
                myParent.Document.RunTime.Set(this);

                if (myParent.Document.Settings.Measure.RelayOn != Output.Default) // ignore Z2/Z3
                {
                    new Switch(myParent.Document.Connector).SetPin(myParent.Document.Settings.Measure.RelayOn,
                        Module.SMC5DMod0InOut,
                        true);
                }

                // The toolbox relay for the active tool is switched on. SetEndStatus switches it
                // off again.
                myParent.Document.Settings.Toolbox.SetRelayForMeasure(myParent.Document.Connector, myParent.Document.CncEditor.GetVectors().Tools.GetTool(myParent.Document.Settings.Editor.ActiveToolNumber), true);

                // The first measurement move. Each further move is started from
                // OnSMCStatusEventHandler.
                RunMeasureToolDepth();
            }
        }



        /// <summary>
        /// run measure tool lengths depending on using Z2, Z3 
        /// </summary>
        private void RunMeasureToolDepth()
        {
            // A Z2 tool is measured on A, B or C according to the Z2 mode. Other tools are
            // measured on Z down to the configured MinZ. For an unmatched Z2 mode no move starts,
            // so no callback follows.
            if (myParent.Document.Settings.SMC.Z2.On && Get(myTxxList[myTxxIndex].T).Z2)
            {
                switch (myParent.Document.Settings.SMC.Z2.Mode)
                {
                    case Z2Mode.Z2ToA:
                        myAxisMove.RunMeasureToolADepth();
                        break;
                    case Z2Mode.Z2ToB:
                        myAxisMove.RunMeasureToolBDepth();
                        break;
                    case Z2Mode.Z2ToC:
                        myAxisMove.RunMeasureToolCDepth();
                        break;
                    default:
                        break;
                }
            }
            else
            {
                myAxisMove.RunMeasureToolZDepth(myParent.Document.Settings.SMC.AutoToolChangeSettings.MinZ);
            }
        }

        /// <summary>
        /// start job
        /// </summary>
        public void Start(Group aGroup)
        {
            // The Z2 tool is cleared at the start. RunZ2 sets it again for each Z2 tool.
            myParent.Document.MacroData.Z2Tool = null;

            // The job runs only if the requested group has data. Otherwise the end defaults are
            // applied and nothing starts.
            if (((aGroup.Type == Group.GroupType.Vectors) && myParent.Document.CncEditor.GetVectors().IsData()) || 
                ((aGroup.Type == Group.GroupType.Drills) && myParent.Document.CncEditor.GetDrills().IsData()))
            {
                // Without a working connection the start is refused before any state changes.
                if (!myParent.IsConnectorStatusOK())
                {
                    myJobEnd.SetDefault();
                    return;
                }
                // The group is stored for Get, SaveToolLength, Pause and the restarts that call
                // Start(myGroup).
                this.myGroup = aGroup;

                // The material is scanned first when area scanning is enabled, no scan has been
                // done yet and neither the polygon list nor the drill list holds a stored pause
                // (IsPause() returns -1). The scan's completion handler calls Start again.
                if (myParent.Document.Settings.ScanAreaForJob && !myScanArea && myParent.Document.CncEditor.Edit.Radius.GetMillPolygonList().IsPause() == -1 && myParent.Document.CncEditor.GetDrills().IsPause() == -1)
                {
                    ScanMaterial scanMaterial = new ScanMaterial(myParent);
                    scanMaterial.OnFinalStatusEventHandler += TheScanMaterialOnOnFinalStatusEventHandler;
                    if (!scanMaterial.StartWithoutDlg())
                    {
                        this.Reset();
                    }
                    else
                    {
                        // Pause is disabled while the scan runs. The scan completion handler
                        // enables it again on the UI thread.
                        myParent.BeginInvoke(new MethodInvoker(delegate ()
                    {
                        this.myParent.PauseButton.Enabled = false;
                    }));
                    }
                    
                }
                else
                {
                    // Clears a previous abort so that ScanHeight can measure again.
                    myAborted = false;

                    // Builds the tool list before the zero area check and the macros, because both
                    // read myTxxList[myTxxIndex].
                    SetActiveTxx(myGroup);

                    // If the job must begin at zero, the zero point area has to pass the check
                    // first. The start time is recorded and the end time and abort flag are
                    // cleared before the macros start.
                    if (!myParent.Document.Settings.Job.ForBeginMoveToZero || myLocation.CheckZeroPointArea())
                    {
                        myParent.MachInfo.JobInfo.StartJobTimeTicks = DateTime.Now.Ticks;
                        myParent.MachInfo.JobInfo.EndJobTimeTicks = 0L;
                        myParent.MachInfo.JobInfo.Aborted = false;
                        RunMacroAtTheBeginning();
                    }
                    else
                    {
                        myJobEnd.SetDefault();
                        return;
                    }
                }
            }
            else
            {
                myJobEnd.SetDefault();
            }
        }

        /// <summary>
        /// use by spindle off M03-M05
        /// </summary>
        public void Continue()
        {
            // Resumes a halted job only when SetM00ForAllCommands is set. In that mode Check sets
            // IsPause instead of showing the M00 dialog. Clearing IsPause lets Check work again.
            if ((SetM00ForAllCommands != -1) && (myJob.IsHalt()))
            {
                myJob.Continue(100);
                this.IsPause = false;
            }
        }


        /// <summary>
        /// is pause exists, runtime save, run end macro
        /// </summary>
        public bool IsPause
        {
            get
            {
                return myIsPauseM00;
            }
            protected set
            {
                myIsPauseM00 = value;
            }
        }

        /// <summary>
        /// describes the current step
        /// </summary>
        public Step CurrentStep()
        {
            return myJob.GetCurrent();
        }

        /// <summary>
        /// set used Txx
        /// </summary>
        private void SetActiveTxx(Group aGroup)
        {
            // Resets the base class's myIndex, then loads the tool list and the start index from
            // the tool sequence for the group.
            myIndex = 0;
            myTxxList = myTSequence.SetActiveTxx(aGroup);
            myTxxIndex = myTSequence.TxxIndex;
        }

        /// <summary>
        /// start user defined macro or next functions
        /// </summary>
        private void RunStart()
        {
            // Chooses the first machine step for the current tool. With automatic tool change, a
            // missing tool is fetched, a different tool is put off first, and the same tool is
            // measured or reused. Without it, the machine parks, fetching when no tool is active.
            if (myParent.Document.Settings.Editor.AutoTool.On)
            {
                if (myParent.Document.Settings.Job.ChangeTools)
                {
                    if (myParent.Document.Settings.Editor.ActiveToolNumber == -1)
                    {
                        RunAutoToolFetch();
                        return;
                    }
                    else
                    {
                        if (myTxxList[myTxxIndex].T != myParent.Document.Settings.Editor.ActiveToolNumber)
                        {
                            RunAutoToolPutOff();
                            return;
                        }
                        else
                        {
                            // Pause.Execute is true when a saved pause is being resumed. In that
                            // case the user may skip measuring a tool that is already in the
                            // spindle.
                            if (myParent.Document.Pause.Execute && myParent.Document.Settings.Job.MeasureTools)
                            {
                                ToolProperty toolProperty = null;
                                if (myParent.Document.Settings.Editor.AutoTool.On)
                                {
                                    if (myParent.Document.Settings.Job.ChangeTools)
                                    {
                                        // The outer checks already guarantee AutoTool.On and
                                        // ChangeTools, so toolProperty is set only when lengths
                                        // come from the tool list.
                                        if (myParent.Document.Settings.UseToollengthFromToolList)
                                        {
                                            toolProperty = Get(myParent.Document.Settings.Editor.ActiveToolNumber);
                                        }
                                    }
                                }

                                // A known table length needs no measurement, so the job resumes at
                                // once.
                                if ((toolProperty != null) && (toolProperty.ToolLength != 0))
                                {
                                    RunJob();
                                    return;
                                }
                                // Yes measures the tool, No runs the job with the current zero,
                                // and Cancel resets and leaves the pause stored.
                                DialogResult dialogResult = myParent.ShowYesNoCancel("norraRia_83", 83, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                if (dialogResult == DialogResult.Yes)
                                {
                                    RunMeasure();
                                }
                                if (dialogResult == DialogResult.No)
                                {
                                    RunJob();
                                }
                                if (dialogResult == DialogResult.Cancel)
                                {
                                    Reset();
                                    // The pause button is enabled again, because this path starts
                                    // nothing that would enable it.
                                    myParent.PauseButton.Enabled = true;
                                    return;
                                }
                            }
                            else
                            {
                                RunMeasure();
                                return;
                            }
                        }
                    }
                }
                else
                {
                    if (myParent.Document.Settings.Editor.ActiveToolNumber != -1)
                    {
                        RunPark(false);
                        return;
                    }
                    else
                    {
                        RunPark(true);
                        return;
                    }
                }
            }
            else
            {
                if (myParent.Document.Settings.Editor.ActiveToolNumber != -1)
                {

                    RunPark(false);
                    return;
                }

                RunPark(true);
            }

        }

        /// <summary>
        /// start data
        /// </summary>
        private void RunJob()
        {
            // Check is held off while the job is being set up. The finally block turns it back on,
            // and the spindle-check return does the same by hand.
            myCheck = false;

            // Shows the aggregate dialog when aggregates are on. The result is not used here.
            RunAgregat();

            // ventilation off
            if (myParent.Document.Connector.SMCSettings.AutoToolChangeSettings.On)
            {
                // The hood output is switched off only when automatic tool change and its hood are
                // both enabled.
                if (myParent.Document.Connector.SMCSettings.AutoToolChangeSettings.HoodOn)
                {
                    Switch theSwitch = new Switch(myParent.Document.Connector);
                    theSwitch.SetPin(myParent.Document.Connector.SMCSettings.AutoToolChangeSettings.HoodOutput, Module.SMC5DMod0InOut, false);
                }
            }

            // If a spindle start check is configured, the job waits in a dialog and does not start
            // unless the spindle was confirmed as started.
            if (myParent.Document.Settings.SMC5dSettings.CheckSpindleOn.On)
            {
                DlgWaitForStartSpindle dlgWaitForStartSpindle = new DlgWaitForStartSpindle(myParent);
                dlgWaitForStartSpindle.ShowDialog();

                if (!dlgWaitForStartSpindle.IsSpindleStarted)
                {
                    myCheck = true;
                    return;
                }
            }


            // The drawing is reset to light gray when both lists are below ShowProgressToNumber,
            // or when that setting is -1, which lifts the limit.
            if ((myParent.Document.CncEditor.GetVectors().List.Count < myParent.Document.Settings.Drawing.ShowProgressToNumber && 
                 myParent.Document.CncEditor.GetDrills().List.Count < myParent.Document.Settings.Drawing.ShowProgressToNumber) || 
                 myParent.Document.Settings.Drawing.ShowProgressToNumber == -1)
            {
                ((BitmapCreator)myParent.Document.CncEditor.View).SetColor(Color.LightGray.ToArgb());
                myParent.Document.CncEditor.View.Draw(Drawing.Both);
            }

            try
            {
                // Prepare builds the step data and may ask the user. A false result leaves the job
                // unstarted, with the end defaults already applied.
                if (Prepare())
                {
                    // A forced collection before the new job object is created.
                    System.GC.Collect();

                    // A new job reads the step list from the temp file in the document directory.
                    // The pause searches later read the same file with a StepReader.
                    myJob = new Job(myParent.Document.Connector, RestrictedAreaExcept.Milling);
                    myJob.SetStepList(myParent.Document.CurrentDirectory + C_norraRia.GetTempFile());
                    myJob.UseDeflectorA = UseDeflectorA;
                    // Any stored pause is deleted, because the prepared data now starts from that
                    // pause.
                    myParent.Document.DelPause();

                    // Sets the status to Run and clears IsJobFinalized before the job starts, so
                    // that Status and Pause see a running job.
                    myStatus = SMCStatus.Run;
                    myParent.IsJobFinalized = false;

                    // If laser settings exist, the current tool's material selects the start
                    // power, maximum power and XY speed sent to the controller. They are cast to
                    // byte, byte and float.
                    if (myLaserPowerListSettings != null)
                    {                       
                        ToolProperty toolProperty = Get(myTxxList[myTxxIndex].T);
                        if (toolProperty != null)
                        {
                            LaserMaterial laserMaterial = myLaserPowerListSettings.Get(toolProperty.MaterialID);
                            if (laserMaterial != null)
                                myParent.Document.Connector.WriteInitLaser((byte)laserMaterial.StartPower,
                                                                       (byte)laserMaterial.MaxPower,
                                                                       (float)laserMaterial.WorkingSpeedXY);
                        }
                    }

                    // Registers this object as the runtime, so that Check, Abort and Pause reach
                    // this job.
                    myParent.Document.RunTime.Set(this);

                    myParent.StartAutoReference();

                    IsPause = false;

                    myParent.Logger.Info("Start job");

                    // Starts the job at the current speed of the parent, cast to a byte.
                    myJob.Start((byte)myParent.Speed);

                    if (myParent.GetCurrentState() != null)
                    {
                        myParent.GetCurrentState().CurrentFileName = myParent.Document.FullPath;
                    }

                    myParent.PauseButton.Enabled = true;
                    // RunType becomes Job only after the start, so Check and Abort treat it as a
                    // running job from now on.
                    myRunType.Type = RunType.RType.Job;
                }
            }
            catch (CncException e)
            {
                // A CncException during preparation or start is logged, ends the run and releases
                // the job. The message then depends on whether the error came from the first move
                // down after a scan or from another axis exceeding its range.
                myParent.Logger.Info("Error: " + e.Message + " " + e.InnerException);
                myJobEnd.SetDefault();
                this.Dispose();
                if (e.AxisExceedStatus == CncException.AxisExceed.FirstMoveDownAboutScan)
                {
                    myParent.ShowOkMachinePositionExceeded(e.Message + e.ID.ToString(), e.ID, e.AddMessage);
                }
                else
                {
                    myParent.ShowOkMachineRangeExceeded(e.Message + e.ID.ToString(), e.ID, e.AddMessage, e.AxisExceedStatus);
                }
            }
            finally
            {
                // Re-enables Check on every path through the try, including the exception.
                myCheck = true;
            }
        }

        /// <summary>
        /// produce a list of operation
        /// </summary>
        private bool Prepare()
        {
            ((BitmapCreator)myParent.Document.CncEditor.View).Progress.Clear();
            // The coordinates are refreshed before CreateData, which builds the steps for the tool
            // at myTxxIndex. All tools are included when tool changing is off, and height
            // correction follows its setting.
            myParent.Document.CoordinateAdmin.UpdateCoordinates();

            if (!CreateData(myTxxIndex, !myParent.Document.Settings.Job.ChangeTools, myParent.Document.Settings.HeightCorrection))
            {
                myJobEnd.SetDefault();
                return false;
            }

            // For G-code files, a warning about 3D data combined with scan correction needs
            // confirmation. Declining ends the run and releases the job.
            if (WarningScanCorrectionFor3DData)
            {
                if (myParent.Document.FileType == "*.nc;*.ncp")
                {
                    if (!myParent.ShowYesNo("norraRia_359", 359, myParent.Document.FullPath, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
                    {
                        myJobEnd.SetDefault();
                        Dispose();
                        return false;
                    }
                }
            }
            // If the data never switches the spindle on and the M03 check is enabled, G-code files
            // need confirmation to continue.
            if (!mySteps.SpindleOn)
            {
                if (myParent.Document.Settings.Check.M03)
                {
                    // test nur am *.nc;*.ncp
                    if (myParent.Document.FileType == "*.nc;*.ncp")
                    {
                        if (!myParent.ShowYesNo("norraRia_60", 60, myParent.Document.FullPath, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
                        {
                            myJobEnd.SetDefault();
                            Dispose();
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// start park possitions
        /// </summary>
        private void RunPark(bool aFetch)
        {
            // For files that are not G-code, with FileSequenceNoToolchange set, the run skips
            // parking altogether.
            if (myParent.Document.Settings.Job.FileSequenceNoToolchange && (myParent.Document.FileType != "*.nc;*.ncp"))
            {
                RunJob();
                return;
            }
            // T0 skips parking unless T0ParkpositionAndMeasure is set. The count check keeps the
            // index inside the list.
            if (myTxxList.Count > myTxxIndex && myTxxList[myTxxIndex].T == 0 && !myParent.Document.Settings.Options.T0ParkpositionAndMeasure)
            {
                RunJob();
                return;
            }

            // The park move happens only with tool changing on and the laser off. Its completion
            // goes to ParkFetch or ParkPutOff, depending on aFetch.
            if (myParent.Document.Settings.Job.ChangeTools && !myParent.Document.Settings.SMC.LaserOn)
            {
                if (aFetch)
                    myRunType.Type = RunType.RType.ParkFetch;
                else
                    myRunType.Type = RunType.RType.ParkPutOff;

                // If the park move cannot start, the run ends with defaults and no callback
                // follows.
                if(myLocation.MovePark(true, true, true, true, true, true, true) == false)
                {
                    myJobEnd.SetDefault();
                    return;
                }
            }
            else
            {
                RunJob();
            }
        }

        private bool RunAgregat()
        {
            // Returns true only when aggregates are enabled and the user confirms the dialog for
            // the current tool. Callers then skip the tool change.
            if (myParent.Document.Settings.SMC5dSettings.Agregat.On)
            {
                DlgAgregatExecute dlgAgregatExecute = new DlgAgregatExecute(myParent,this.myAgregatControl, myTxxList[myTxxIndex]) ;
                if (dlgAgregatExecute.ShowDialog() == DialogResult.OK)
                    return true;
            }
            return false;
        }

        private bool RunZ2()
        {
            // For a Z2 tool, the tool is published in MacroData and true is returned, so callers
            // go straight to measuring instead of changing tools. In every other case
            // MacroData.Z2Tool is cleared.
            if (myParent.Document.Settings.SMC.Z2.On)
            {
                if (Get(myTxxList[myTxxIndex].T).Z2)
                {
                    myParent.Document.MacroData.Z2Tool = GetZ2Tool();
                    return true;
                }
            }
            myParent.Document.MacroData.Z2Tool = null;
            return false;
        }



        /// <summary>
        /// start measure tool length
        /// </summary>
        private void RunMeasure()
        {
            // With tool measuring off, the job runs directly. Otherwise a length stored in the
            // table for the active tool is applied without a move, and only a missing length leads
            // to the measure move.
            if (myParent.Document.Settings.Job.MeasureTools)
            {
                if (myParent.Document.Settings.Editor.AutoTool.On)
                {
                    if (myParent.Document.Settings.Job.ChangeTools)
                    {
                        if (myParent.Document.Settings.UseToollengthFromToolList)
                        {
                            ToolProperty toolProperty = Get(myParent.Document.Settings.Editor.ActiveToolNumber);
                            if (toolProperty != null)
                            {
                                myParent.Logger.Info("Tool " + toolProperty.T.ToString());
                                if (toolProperty.ToolLength != 0)
                                {
                                    // The stored length is applied like a measured one. The job
                                    // runs only if CorrectionHill accepts it.
                                    if(CorrectionHill(toolProperty.ToolLength, "Tool " + toolProperty.T.ToString() + " Tool length from table "))
                                    {
                                        RunJob();
                                    }
                                    return;
                                }
                            }
                        }
                    }
                }

                // Measure is set before the move, so that the move's completion runs ScanHeight.
                myRunType.Type = RunType.RType.Measure;
                if (myLocation.MoveMeasure(true, true, true, true, true, true, true, this.myGroup, true) == false)
                {
                    myJobEnd.SetDefault();
                    return;
                }
            }
            else
            {
                RunJob();
            }

        }

        /// <summary>
        /// scan height, if need
        /// </summary>
        private bool IsNextStepRunMeasure(int aTool)
        {
            // Mirrors RunMeasure's decision for aTool: true when a physical measurement would run,
            // false when measuring is off or a stored length is available.
            if (myParent.Document.Settings.Job.MeasureTools)
            {
                if (myParent.Document.Settings.Editor.AutoTool.On)
                {
                    if (myParent.Document.Settings.Job.ChangeTools)
                    {
                        if (myParent.Document.Settings.UseToollengthFromToolList)
                        {
                            ToolProperty toolProperty = Get(aTool);
                            if (toolProperty != null)
                            {
                                if (toolProperty.ToolLength != 0)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// start put off tool
        /// </summary>
        private void RunAutoToolPutOff()
        {
            // The aggregate path applies the table length and runs the job without any changer
            // move.
            if (RunAgregat())
            {
                AgregatToolLength();
                RunJob();
                return;
            }


            // A Z2 tool needs no put off, so it is measured directly.
            if (RunZ2())
            {
                RunMeasure();
                return;
            }

            if (myParent.Document.Settings.Editor.AutoTool.On)
            {
                if (myParent.Document.Settings.Job.ChangeTools)
                {
                    // TxxChanged announces the next tool to the macros, or -1 when the current
                    // entry is the last in the list.
                    if (myTxxIndex < myTxxList.Count - 1)
                    {
                        myParent.Document.MacroData.TxxChanged = myTxxList[myTxxIndex + 1].T;
                    }
                    else
                    {
                        myParent.Document.MacroData.TxxChanged = -1;
                    }

                    // The tool in the spindle is already the one required, so there is nothing to
                    // put off and it is measured.
                    if (myParent.Document.Settings.Editor.ActiveToolNumber == myTxxList[myTxxIndex].T) // selfchange?
                    {
                        RunMeasure();
                        return;
                    }

                    // Set before the changer starts, so that Abort stops the put off.
                    myRunType.Type = RunType.RType.AutoToolPutOff;

                    // Without an AUTO_TOOL_FETCH macro and with the active tool not held by the
                    // changer, the tool is parked for a manual change.
                    if (myParent.Document.Settings.MacroSettings.IndexOf(0, MACRO_START_POSITION.AUTO_TOOL_FETCH) == -1 &&
                            !myParent.Document.Settings.SMC.AutoToolChangeSettings.IsUsed(myParent.Document.Settings.Editor.ActiveToolNumber))
                    {
                        RunPark(false);
                        return;
                    }
                    else
                    {
                        // The last argument tells the changer whether an automatic fetch follows.
                        // A false return means the put off could not start, and the run is
                        // aborted.
                        if (!myAutoToolPutOff.PutOff(myParent.Document.Settings.SMC.AutoToolChangeSettings.Reference, myParent.Document.Settings.SMC.AutoToolChangeSettings.SpeedReference, false, !IsNextAutoTool()))
                        {
                            Abort();
                        }
                    }
                }
                else
                {
                    RunPark(false);
                    return;
                }
            }
            else
            {
                RunPark(false);
                return;
            }
        }

        /// <summary>
        /// start fetch tool
        /// </summary>
        private void RunAutoToolFetch()
        {
            if (RunAgregat())
            {
                AgregatToolLength();
                RunJob();
                return;
            }

            if (RunZ2())
            {
                RunMeasure();
                return;
            }

            if (myParent.Document.Settings.Editor.AutoTool.On)
            {
                if (myParent.Document.Settings.Job.ChangeTools)
                {
                    // Publishes the tool being fetched to the macros.
                    myParent.Document.MacroData.TxxChanged = myTxxList[myTxxIndex].T;

                    // Without an AUTO_TOOL_FETCH macro and with the tool not held by the changer,
                    // a park move lets the user fetch it by hand.
                    if (myParent.Document.Settings.MacroSettings.IndexOf(0, MACRO_START_POSITION.AUTO_TOOL_FETCH) == -1 &&
                             !myParent.Document.Settings.SMC.AutoToolChangeSettings.IsUsed(myTxxList[myTxxIndex].T))
                    {
                        RunPark(true);
                        return;
                    }

                    myRunType.Type = RunType.RType.AutoToolFetch;

                    // The second argument is true when no measurement will follow the fetch. A
                    // false return aborts the run.
                    if (!myAutoToolFetch.Fetch(myTxxList[myTxxIndex].T, !IsNextStepRunMeasure(myTxxList[myTxxIndex].T)))
                    {
                        Abort();
                    }
                }
                else
                {
                    RunPark(true);
                    return;
                }
            }

            else
            {
                RunPark(true);
                return;
            }
        }

        /// <summary>
        /// test Agregat, pause function, M00 , spindle off,...
        /// </summary>
        /// <returns></returns>
        private bool IsNextAutoTool()
        {
            // Reports whether the current tool will be fetched automatically. An aggregate tool,
            // or a tool that is neither held by the changer nor covered by an AUTO_TOOL_FETCH
            // macro, yields false.
            if(myParent.Document.Settings.SMC5dSettings.Agregat.On)
            {
                if (myAgregatControl.IsAgregat(myTxxList[myTxxIndex].T) != null)
                    return false;
            }

            if (myParent.Document.Settings.Editor.AutoTool.On)
            {
                if (myParent.Document.Settings.Job.ChangeTools)
                {
                    if (myParent.Document.Settings.MacroSettings.IndexOf(0, MACRO_START_POSITION.AUTO_TOOL_FETCH) == -1 &&
                             !myParent.Document.Settings.SMC.AutoToolChangeSettings.IsUsed(myTxxList[myTxxIndex].T))
                    {
                        return false;
                    }
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// correction hill, if no zero was definded
        /// </summary>
        private void AgregatToolLength()
        {
            // Applies the table length of the current tool when automatic tool change, tool
            // changing and table lengths are all on and the length is not 0. Otherwise it does
            // nothing, and the job runs with the previous zero.
            if (myParent.Document.Settings.Editor.AutoTool.On)
            {
                if (myParent.Document.Settings.Job.ChangeTools)
                {
                    if (myParent.Document.Settings.UseToollengthFromToolList)
                    {
                        ToolProperty toolProperty = Get(myTxxList[myTxxIndex].T);
                        if (toolProperty != null)
                        {
                            myParent.Logger.Info("Tool " + toolProperty.T.ToString());
                            if (toolProperty.ToolLength != 0)
                            {
                                CorrectionHill(toolProperty.ToolLength, "Tool " + toolProperty.T.ToString() + " Tool length from table ");
                                return;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// formulary update
        /// </summary>
        private void Finish(SMCStatus aStatus, bool aRunAtEndIfReady, Document.PauseData.PauseT aPauseT)
        {
            // A forced collection runs unless the job ended in a pause or an abort.
            if ((aStatus != SMCStatus.Pause) && (aStatus != SMCStatus.Abort))
            {
                System.GC.Collect();
            }
            ((BitmapCreator)myParent.Document.CncEditor.View).Progress.Clear();
            // After any finish, the start speed is reset for JobEnd, the progress cleared and the
            // view redrawn.
            myParent.SetStartSpeed(StartSpeedSettings.SpeedAction.JobEnd);
            myJobInfo.ResetPercent();
            myParent.Document.CncEditor.View.Draw(Drawing.Both);

            // The tool index is reloaded from the base class, so that NextTool and Pause work from
            // the last processed tool.
            myTxxIndex = GetLastTxx();

            if (myParent.Document.Settings.SMC5dSettings.Agregat.On)
            {
                // Unless the job ended Ready, the aggregate dialog is shown with Txx(-1).
                if (aStatus != SMCStatus.Ready)
                {
                    DlgAgregatExecute dlgAgregatExecute = new DlgAgregatExecute(myParent, this.myAgregatControl, new Txx(-1));
                    dlgAgregatExecute.ShowDialog();
                }
            }

            Switch theSwitch = new Switch(myParent.Document.Connector);
            switch (aStatus)
            {
                case SMCStatus.Pause:

                    // The locked outputs are saved so that a restart after an automatic reference
                    // can restore them.
                    Output theOutput = myParent.Document.Connector.LockedOutputs;
                    // With auto reference, the current outputs stay locked except the spindle bit.
                    // For example, if the spindle bit is set in Out, it is subtracted before the
                    // lock takes effect.
                    if (myParent.Document.Settings.Job.AutoReferenceStarted)
                    {
                        myParent.Document.Connector.LockedOutputs = myParent.Document.Connector.GlobPosition.Out;
                        if (ControlByte.IsOne(myParent.Document.Settings.SMC.Spindle, myParent.Document.Connector.LockedOutputs))
                        {
                            myParent.Document.Connector.LockedOutputs -= myParent.Document.Settings.SMC.Spindle;
                        }
                    }

                    if (myParent.Document.Settings.Job.AfterPauseResOutputs)
                    {
                        theSwitch.ResetAll();
                    }
                    myParent.Logger.Info("Job finish, pause");

                    // Saves the pause position and data before the job is released, because the
                    // search reads the current job position.
                    Pause(true, aPauseT);

                    Dispose();

                    // An M995-M998 pause runs its macro next, and an extension pause runs its
                    // extension next. Both return here, so neither reaches the pause macro below.
                    if (aPauseT == PauseData.PauseT.M995_998)
                    {
                        RunMacroM995_998AfterPause(true);
                        return;
                    }
                    if (aPauseT == PauseData.PauseT.Extension)
                    {
                        RunExtensionAfterPause();
                        return;
                    }

                    // If no macro runs at the pause, the machine either shows an information
                    // question or moves: it references and restarts when auto reference is on, or
                    // moves after the pause otherwise.
                    if (!RunMacroAfterPause())
                    {
                        myJobEnd.SetDefault();
                        if (myJobEnd.NotPuAfterPause() == true)
                        {
                            myStatus = SMCStatus.Ready;
                            myParent.ShowYesNo("stepcontrol_" + (int)SMCStatus.Pause, (int)SMCStatus.Pause, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, false);
                        }
                        else
                        {
                            if (myParent.Document.Settings.Job.AutoReferenceStarted)
                            {
                                myJobEnd.MoveReference();
                                myParent.Document.Connector.LockedOutputs = theOutput;
                                if (myParent.Document.Connector.ReferenceCreated)
                                {
                                    // The job restarts from the saved pause only if the reference
                                    // run actually created a reference.
                                    Start(myGroup);
                                }
                            }
                            else
                            {
                                myJobEnd.MoveAfterPause(myZeroZ, myAgregatControl.GetActiveAgregatTool(), GetZ2Tool());
                            }
                        }
                    }
                    
                    break;
                case SMCStatus.Ready:
                    myParent.Logger.Info("Job finish, ready");
                    // A completed run leaves no pause behind, so the stored pause data is deleted.
                    this.Pause(false, Document.PauseData.PauseT.Std);

                    // Check passes true here. If the value were false, a Ready job would be
                    // aborted and ended without going to the next tool.
                    if (aRunAtEndIfReady)
                    {
                        Dispose();

                        // The next tool comes first. A macro may run between tools, after which
                        // the tool is put off or fetched.
                        if (NextTool())
                        {
                            RunMacroBevoreToolChange();
                        }
                        else
                        {
                            if (myParent.Document.Settings.SMC5dSettings.Agregat.On)
                            {
                                DlgAgregatExecute dlgAgregatExecute = new DlgAgregatExecute(myParent, this.myAgregatControl, new Txx(-1));
                                dlgAgregatExecute.ShowDialog();
                            }


                            // Once the last tool is done, a repetition restarts from the beginning
                            // macros with a deeper immersion. Otherwise G-code files count down
                            // their restarts before the end macro runs.
                            if (NextRepeat() && SetRepeat())
                            {
                                RunMacroAtTheBeginning();
                            }
                            else
                            {
                                if (myParent.Document.FileType == "*.nc;*.ncp")
                                {
                                    if (myGCodeCounter > 0)
                                    {
                                        myGCodeCounter--;
                                        myParent.Document.MacroData.CurrentPart = myParent.Document.Settings.Job.GCodeRepetition - myGCodeCounter;
                                        Start(new Group(Group.GroupType.Vectors));
                                        return;
                                    }
                                }
                                // Only a real end records the end time and sends the finish
                                // message before the end macro.
                                myParent.MachInfo.JobInfo.EndJobTimeTicks = DateTime.Now.Ticks;
                                myParent.SendFinishJobMessage();
                                RunMacroAtTheEnd();
                                myParent.MachInfo.JobInfo.Aborted = false;
                            }
                        }
                    }
                    else
                    {
                        myJob.Abort();
                        Dispose();
                        myJobEnd.SetDefault();
                        myStatus = aStatus;
                    }
                    break;
                case SMCStatus.Abort:
                    myParent.Logger.Info("Job finish (ABORT !!!)");
                    // On an abort, all outputs are reset. The user's answer to the question
                    // decides whether the pause position is saved.
                    theSwitch.ResetAll(); 
                    Pause(myParent.ShowYesNo("norraRia_51", 51, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, !myParent.Document.Settings.Check.DisableMessagePauseEdit), Document.PauseData.PauseT.Std);
                    myJobEnd.SetDefault();
                    myParent.MachInfo.JobInfo.EndJobTimeTicks = DateTime.Now.Ticks;
                    myParent.MachInfo.JobInfo.Aborted = true;
                    myParent.MachInfo.JobInfo.ErrorMessage = myParent.Document.GetResourceString("stepcontrol_" + (int)SMCStatus.Abort);
                    myParent.MachInfo.JobInfo.ErrorTimeTicks = DateTime.Now.Ticks;
                    Dispose();

                    myStatus = aStatus;
                    break;
                case SMCStatus.EmergencyStop:
                    // Each emergency stop entry is logged and added to the info center. The first
                    // entry's text becomes the job error and is shown to the user before the pause
                    // question.
                    if (myJob.EmergencyStop.Count > 0)
                    {
                        for (int i = 0; i < myJob.EmergencyStop.Count; i++)
                        {
                            myParent.Logger.Info("Job finish (emergency stop (" + myJob.EmergencyStop[i].Text + ")");
                            this.SetInfoToInfoCenter(myParent.Document.GetResourceString("norraRia_285"), myJob.EmergencyStop[i].Text, myJob.EmergencyStop[i].Text, myJob.EmergencyStop[i].Text);
                        }
                        theSwitch.ResetAll();
                        Pause(false, Document.PauseData.PauseT.Std);
                        myParent.MachInfo.JobInfo.EndJobTimeTicks = DateTime.Now.Ticks;
                        myParent.MachInfo.JobInfo.Aborted = true;
                        myParent.MachInfo.JobInfo.ErrorMessage = myJob.EmergencyStop[0].Text;
                        myParent.MachInfo.JobInfo.ErrorTimeTicks = DateTime.Now.Ticks;
                        this.myParent.ShowOK(myJob.EmergencyStop[0].Text, MessageBoxIcon.Error);
                        Pause(myParent.ShowYesNo("norraRia_51", 51, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, !myParent.Document.Settings.Check.DisableMessagePauseEdit), Document.PauseData.PauseT.Std);

                    }
                    // On this path the pause is saved after the optional question, whatever the
                    // answer was.
                    Pause(true, Document.PauseData.PauseT.Std);
                    Dispose();
                    myParent.Document.RunTime.Kill();
                    myJobEnd.SetDefault();
                    myStatus = aStatus;
                    break;
                case SMCStatus.HoodIsOpen:
                    // Each open hood entry is logged and reported in the same way. The first
                    // message is stored as the job error and shown.
                    if (myJob.HoodIsOpen.Count > 0)
                    {
                        for (int i = 0; i < myJob.HoodIsOpen.Count; i++)
                        {
                            myParent.Logger.Info("Job finish (hood is open " + myJob.HoodIsOpen[i].HoodMessage + ")");
                            this.SetInfoToInfoCenter(myParent.Document.GetResourceString("norraRia_286"), myJob.HoodIsOpen[i].HoodMessage, myJob.HoodIsOpen[i].HoodMessage, myJob.HoodIsOpen[i].HoodMessage);
                        }
                        theSwitch.ResetAll();

                        myParent.MachInfo.JobInfo.EndJobTimeTicks = DateTime.Now.Ticks;
                        myParent.MachInfo.JobInfo.Aborted = true;
                        myParent.MachInfo.JobInfo.ErrorMessage = myJob.HoodIsOpen[0].HoodMessage;
                        myParent.MachInfo.JobInfo.ErrorTimeTicks = DateTime.Now.Ticks;
                        this.myParent.ShowOK(myJob.HoodIsOpen[0].HoodMessage, MessageBoxIcon.Error);
                    }
                    Pause(true, Document.PauseData.PauseT.Std);
                    Dispose();
                    myParent.Document.RunTime.Kill();
                    myJobEnd.SetDefault();
                    myStatus = aStatus;
                    break;
                default:
                    // Any other status ends the job. A restricted area violation is reported with
                    // its text; otherwise the message comes from the stepcontrol resource for that
                    // status.
                    if (myJob.RestrictedArea != null)
                    {
                        theSwitch.ResetAll();
                        myParent.MachInfo.JobInfo.EndJobTimeTicks = DateTime.Now.Ticks;
                        myParent.MachInfo.JobInfo.Aborted = true;
                        myParent.MachInfo.JobInfo.ErrorMessage = myParent.Document.GetResourceString("norraRia_172") + myJob.RestrictedArea.Text;
                        myParent.MachInfo.JobInfo.ErrorTimeTicks = DateTime.Now.Ticks;
                        myParent.Logger.Info("Job finish (" + myParent.Document.GetResourceString("norraRia_172") + myJob.RestrictedArea.Text + ")");
                        myParent.ShowOK(myParent.Document.GetResourceString("norraRia_172") + myJob.RestrictedArea.Text, MessageBoxIcon.Error);
                    }
                    else
                    {
                        myParent.MachInfo.JobInfo.EndJobTimeTicks = DateTime.Now.Ticks;
                        myParent.MachInfo.JobInfo.Aborted = true;
                        myParent.MachInfo.JobInfo.ErrorMessage = myParent.Document.GetResourceString("stepcontrol_" + (int)aStatus);
                        myParent.ShowOK("stepcontrol_" + (int)aStatus, (int)aStatus, MessageBoxIcon.Error);
                    }

                    Pause(true, Document.PauseData.PauseT.Std);
                    Dispose();
                    myParent.Document.RunTime.Kill();
                    myJobEnd.SetDefault();
                    myStatus = aStatus;
                    break;
            }
        }

        private void SetInfoToInfoCenter(string aTitle, string aText, string aMessage, string aGuid)
        {
            // Adds a one-time error entry to the info center. The title carries a timestamp, and
            // the "do not show again" option is hidden.
            InfoCenter infoCenter = new InfoCenter();
            infoCenter.Control = new UserControlInfoDoNotShowAgain(myParent, aTitle + " - [" + DateTime.Now.ToLocalTime().ToString() + "]", aText, aMessage, aGuid);
            infoCenter.OnceOnlyAvailable = true;
            infoCenter.Type = InfoType.Error;

            ((UserControlInfoDoNotShowAgain)infoCenter.Control).VisibleDoNotShowMessageAgain = false;
            ((UserControlInfoDoNotShowAgain)infoCenter.Control).InfoType = InfoType.Error;

            myParent.InfoCentrum.AddInfo(infoCenter);
        }

        /// <summary>
        /// reset machine
        /// </summary>
        private void EmergencyStop(SMCStatus aStatus)
        {

            myParent.ShowEnergencyError("Job canceled", aStatus);
        }

        /// <summary>
        /// less material, repetitions
        /// </summary>
        private bool NextRepeat()
        {
            // Checks whether a whole-job repetition is still due. It applies only when the file
            // type is not repeated per tool, Repetition is enabled and RepetitionCounter is above
            // the current repeat number.
            if (!myParent.Document.Settings.Job.IsRepetition(myParent.Document.FileType))
            {
                // with corrections of material removing 
                if (myParent.Document.Settings.Job.RepetitionCounter > myRepeat.Number && myParent.Document.Settings.Job.Repetition)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// reset block number, set repeat depth
        /// </summary>
        private bool SetRepeat()
        {

            // The whole-job branch repeats NextRepeat's condition. For example, with counter 3 and
            // Number 1, Number becomes 2, CurrentPart becomes 2, Depth grows by
            // CorrectionOfImmersion, and the tool list is rebuilt.
            if (!myParent.Document.Settings.Job.IsRepetition(myParent.Document.FileType))
            {
                // with corrections of material removing 
                if (myParent.Document.Settings.Job.RepetitionCounter > myRepeat.Number && myParent.Document.Settings.Job.Repetition)
                {
                    myRepeat.Number++;
                    myParent.Document.MacroData.CurrentPart = myRepeat.Number;
                    myRepeat.Depth += (float)(float)myParent.Document.Settings.Job.CorrectionOfImmersion;
                    SetActiveTxx(this.myGroup);
                    return true;
                }
            }
            else
            {
                // for each tool
                ToolProperty toolProperty = Get(myTxxList[myTxxIndex].T);
                if (toolProperty != null)
                {
                    if (toolProperty.RepetitionOfProcessing > 0)
                    {
                        if (toolProperty.RepetitionOfProcessing > myRepeat.Number)
                        {
                            myRepeat.Number++;
                            myParent.Document.MacroData.CurrentPart = myRepeat.Number;
                            myRepeat.Depth += (float)toolProperty.CorrectionOfImmersionDepth;
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// less tools
        /// </summary>
        private bool NextTool()
        {
            // If another tool follows, the current tool's color is marked as typical in the view
            // for the group, and the index advances. The tool number is cast to a byte for the
            // view.
            if (myTxxIndex + 1 < myTxxList.Count)
            {
                switch (myGroup.Type)
                {
                    case Group.GroupType.Vectors:
                        ((BitmapCreator)myParent.Document.CncEditor.View).AddVectorTxxColorTypical((byte)myTxxList[myTxxIndex].T);
                        break;
                    case Group.GroupType.Drills:
                        ((BitmapCreator)myParent.Document.CncEditor.View).AddDrillTxxColorTypical((byte)myTxxList[myTxxIndex].T);
                        break;
                }
                myTxxIndex++;
                return true;
            }
            return false;
        }

        private void Dispose()
        {
            // Stops the auto reference, hands the job to the speed changer and disposes the job.
            // Afterwards only a new Job from RunJob can run.
            myParent.StopAutoReference();
            myParent.SpeedChanger(myJob);
            myJob.Dispose();
        }


        private void RunEnd()
        {
            // G-code files restart while restarts remain. Otherwise the machine moves after the
            // end, with the changer, the zero, and any active aggregate or Z2 tool.
            if (myParent.Document.FileType == "*.nc;*.ncp")
            {
                if (myGCodeCounter > 0)
                {
                    myGCodeCounter--;
                    myParent.Document.MacroData.CurrentPart = myParent.Document.Settings.Job.GCodeRepetition - myGCodeCounter;
                    Start(new Group(Group.GroupType.Vectors));
                    return;
                }
            }
            myJobEnd.SetDefault();
            myJobEnd.MoveAfterEnd(myAutoToolPutOff, myZeroZ, myAgregatControl.GetActiveAgregatTool(), GetZ2Tool());
        }

        /// <summary>
        /// reset
        /// </summary>
        private void Reset()
        {
            // Clears the M00 pause flag so that Check works again, and applies the end defaults.
            this.IsPause = false;
            myJobEnd.SetDefault();
        }


        /// <summary>
        /// actual step index
        /// </summary>
        public int Position
        {
            get
            {
                return myJob.GetPosition();
            }
        }

        /// <summary>
        /// last line index
        /// </summary>
        public int LastLineIndex
        {
            get
            {
                return myJob.LastStepLineIndex;
            }
        }

        /// <summary>
        /// info form
        /// </summary>
        public Step Current
        {
            get
            {
                return myJob.GetCurrent();
            }
        }

        public float GetSpeed()
        {
            return myJob.GetSpeed();
        }

        public int GCodeCounter
        {
            get
            {
                return this.myGCodeCounter;
            }
        }

        /// <summary>
        /// job abort
        /// </summary>
        public void Abort()
        {
            // The flag stops a pending ScanHeight from starting. The branch chosen depends on what
            // is running: axis measurement, job, changer fetch or put off, or a location move.
            myAborted = true;

            switch (myRunType.Type)
            {
                case RunType.RType.ScanZ:
                    // Aborting a measurement also switches off both measure relays before the axis
                    // stops.
                    if (myParent.Document.Settings.Measure.RelayOn != Output.Default) // ignore Z2/Z3
                    {
                        new Switch(myParent.Document.Connector).SetPin(myParent.Document.Settings.Measure.RelayOn,
                            Module.SMC5DMod0InOut,
                            false);
                    }

                    myParent.Document.Settings.Toolbox.SetRelayForMeasure(myParent.Document.Connector, myParent.Document.CncEditor.GetVectors().Tools.GetTool(myParent.Document.Settings.Editor.ActiveToolNumber), false);

                    myAxisMove.Abort();
                    myStatus = SMCStatus.Abort;
                    break;

                case RunType.RType.Job:
                    // For a running job, only the job is aborted. myStatus stays Run until Finish
                    // sets the status that the job reports.
                    myJob.Abort();
                    break;

                case RunType.RType.AutoToolFetch:
                    myAutoToolFetch.Abort();
                    myStatus = SMCStatus.Abort;
                    break;
                case RunType.RType.AutoToolPutOff:
                    myAutoToolPutOff.Abort();
                    myStatus = SMCStatus.Abort;
                    break;

                default:
                    myLocation.Abort();
                    myStatus = SMCStatus.Abort;
                    break;
            }
            // After any abort, the pause flag is cleared and the pause button enabled.
            Reset();
            myParent.PauseButton.Enabled = true;
        }

        /// <summary>
        /// job pause
        /// </summary>
        public void Pause()
        {
            // While Check waits for an M00 pause, Pause releases the job and marks the job as
            // finalized with status Pause, without saving a pause position here.
            if (IsPause)
            {
                Dispose();
                myParent.IsJobFinalized = true;
                myStatus = SMCStatus.Pause;
                return;
            }
            else
            {
                // Otherwise a running job is paused itself, and any other step pauses the location
                // move.
                if (myRunType.Type == RunType.RType.Job)
                {
                    myJob.Pause();
                }
                else
                {
                    myLocation.Pause();
                }
            }
            myParent.PauseButton.Enabled = true;
        }


        /// <summary>
        /// actual runtime status
        /// </summary>
        public SMCStatus Status
        {
            get
            {
                return myStatus;
            }
        }

        /// <summary>
        /// runs name
        /// </summary>
        public string RunName
        {
            get
            {
                return C_RunName;
            }
        }

        /// <summary>
        /// statistical execute
        /// </summary>
        public void Check()
        {
            // Does nothing while myCheck is false, or while an M00 pause waits for Continue or
            // Pause, or when no job is running.
            if (myCheck)
            {
                if (myIsPauseM00)
                    return;

                if (myRunType.Type == RunType.RType.Job)
                {

                    // Tells the job which tool is working: the active aggregate tool if there is
                    // one, otherwise the current list entry.
                    AgregatTool theAgregatTool = myAgregatControl.GetActiveAgregatTool();
                    if (theAgregatTool == null)
                    {
                        myJob.WorkingTool = myTxxList[myTxxIndex].T;
                    }
                    else
                    {
                        myJob.WorkingTool = theAgregatTool.Tx;
                    }

                    myJobInfo.Set(this, myGroup, myJob.TotalWorkTime, myRunType, theAgregatTool, GetZ2Tool());
                    myParent.SpeedChanger(myJob);

                    bool theStop = myJob.IsHalt();

                    // On the emulator, Continue overrides a halt so that the run goes on.
                    if(myParent.Document.Connector.IsEmulator() && myParent.Emulator.Continue)
                    {
                        theStop = false;
                    }

                    if (theStop)
                    {
                        // Check is held off while the halt is handled, then enabled again before
                        // the return.
                        myCheck = false;

                        // 1 means an M995-M998 wait, 2 an extension, and -1 anything else,
                        // including a plain M00.
                        Int16 theReturnCode = IsPausePosition();
                        switch (theReturnCode)
                        {
                            case 1:
                                // If the macro link for this M code does not close the job, the
                                // macro runs while the job stays halted, and its completion
                                // continues the job. Otherwise the job finishes as an M995-M998
                                // pause.
                                int extensionId = myParent.Document.Settings.MacroSettings.IndexOf(0, myParent.Document.Pause.M995_998_EXTENSION);
                                if (extensionId != -1 && myParent.Document.Settings.MacroSettings.MacroLinks[extensionId].CloseJob == false)
                                {
                                    RunMacroM995_998(true);
                                }
                                else
                                {
                                    Finish(SMCStatus.Pause, false, Document.PauseData.PauseT.M995_998);
                                }
                                break;
                            case 2:
                                Finish(SMCStatus.Pause, false, Document.PauseData.PauseT.Extension);
                                break;
                            default:
                                // With M00 set for all commands, the job only flags IsPause and
                                // waits for Continue or Pause. Otherwise the M00 dialog runs on
                                // the UI thread: Yes continues, any other answer finishes as an
                                // M00 pause.
                                if (SetM00ForAllCommands != -1)
                                {
                                    this.IsPause = true;
                                }
                                else
                                {
                                    if ((bool)myParent.Invoke(new Func<bool>(ShowM00Dlg)))
                                    {
                                        myJob.Continue(100);
                                    }
                                    else
                                    {
                                        Finish(SMCStatus.Pause, false, PauseData.PauseT.M00);
                                    }
                                }
                                break;
                        }

                        myCheck = true;
                        return;
                    }

                    // Once the job leaves Run, Finish handles the status and may move on to the
                    // next tool, a repetition, a pause or the end.
                    if (myJob.Status != SMCStatus.Run)
                    {
                        myCheck = false;
                        Finish(myJob.Status, true, Document.PauseData.PauseT.Std);
                        myCheck = true;
                    }
                }
            }
        }

        private bool ShowM00Dlg()
        {
            // Shows the M00 step found by IsPausePosition. Only Yes counts as continue.
            using (DlgMessageM00 dlgMessageM00 = new DlgMessageM00(myParent, myM00))
            {
                if (dlgMessageM00.ShowDialog(myParent) == DialogResult.Yes)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// lock
        /// </summary>
        public bool LockDialog
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// sleep
        /// </summary>
        public void Wait(int aWait)
        {
            myJob.Wait(aWait);
        }

        /// <summary>
        /// The pause step last found by IsPausePosition, which ShowM00Dlg displays.
        /// </summary>
        private Step myM00;

        /// <summary>
        /// extension saved as $ in the file
        /// execute extension / macro
        /// </summary>
        public void RunExtensionAfterPause()
        {
            // Runs the extension stored with the pause. Software versions other than SMC5 simply
            // rebuild the tool list and resume the job. SMC5 dispatches on the extension name at
            // Pause.EXTENSION_ID.
            myJobInfo.Set(this, myGroup, myJob.TotalWorkTime, myRunType, null, null);
            if (myParent.SoftwareVersion.Version != SoftwareVersion.Vers.SMC5)
            {
                myParent.IsJobFinalized = false;
                SetActiveTxx(myGroup);
                RunJob();
            }
            else
            {
                // #TEXT shows its text parameter, then resumes the job.
                if (myParent.Document.Settings.FileType.DinProperties.Extensions[Convert.ToInt32(myParent.Document.Pause.EXTENSION_ID)].Name == "#TEXT")
                {
                    myParent.IsJobFinalized = false;
                    myParent.ShowOK(myParent.Document.Settings.FileType.DinProperties.Extensions[Convert.ToInt32(myParent.Document.Pause.EXTENSION_ID)].StrParameter, MessageBoxIcon.Information);
                    SetActiveTxx(myGroup);
                    RunJob();
                }
                else if (myParent.Document.Settings.FileType.DinProperties.Extensions[Convert.ToInt32(myParent.Document.Pause.EXTENSION_ID)].Name == "#MACRO")
                {
                    string path = myParent.Document.Settings.FileType.DinProperties.Extensions[Convert.ToInt32(myParent.Document.Pause.EXTENSION_ID)].StrParameter;
                    // The parameter may be a macro name followed by a quoted string. For park
                    // "abc", pos is 5 and String becomes Substring(6, 10-2-5) = abc, while path
                    // becomes park.
                    int pos = path.IndexOf("\"");
                    if (pos != -1 && pos < path.Length && path[path.Length - 1] == '\"')
                    {
                        myParent.Document.MacroData.String = path.Substring(pos + 1, path.Length - 2 - pos);
                        path = path.Substring(0, pos).Trim();
                    }
                    // If the macro starts, Move makes its completion resume the job. If it does
                    // not start, nothing further happens.
                    if (myLocation.MoveMacro(myParent.Document.CurrentDirectory + "\\macros\\" + path + ".macro", false))
                    {
                        myParent.IsJobFinalized = false;
                        myRunType.Type = RunType.RType.Move;
                    }
                }
                else if (myParent.Document.Settings.FileType.DinProperties.Extensions[Convert.ToInt32(myParent.Document.Pause.EXTENSION_ID)].Name == "#POSITION" &&
                    myParent.Document.Settings.FileType.DinProperties.Extensions[Convert.ToInt32(myParent.Document.Pause.EXTENSION_ID)].IntParameters.Count == 1 &&
                    myParent.Document.Settings.FileType.DinProperties.Extensions[Convert.ToInt32(myParent.Document.Pause.EXTENSION_ID)].IntParameters[0] < myParent.Document.Settings.FileType.DinProperties.Positions.Positions.Count &&
                    myParent.Document.Settings.FileType.DinProperties.Extensions[Convert.ToInt32(myParent.Document.Pause.EXTENSION_ID)].IntParameters[0] > 0)
                {
                    DinExtension ext = myParent.Document.Settings.FileType.DinProperties.Extensions[Convert.ToInt32(myParent.Document.Pause.EXTENSION_ID)];
                    StepList theSteps = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Connector.SMCSettings);
                    // The move goes to Z first and then to X and Y, both at the Z axis maximum
                    // speed. Move makes its completion resume the job.
                    theSteps.AddZ((double)myParent.Document.Settings.FileType.DinProperties.Positions.Positions[ext.IntParameters[0] - 1].Z, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
                    theSteps.AddXY((double)myParent.Document.Settings.FileType.DinProperties.Positions.Positions[ext.IntParameters[0] - 1].X, (double)myParent.Document.Settings.FileType.DinProperties.Positions.Positions[ext.IntParameters[0] - 1].Y, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
                    if (myLocation.Move(theSteps))
                    {
                        myParent.IsJobFinalized = false;
                        myRunType.Type = RunType.RType.Move;
                    }
                }
                else if (myParent.Document.Settings.FileType.DinProperties.Extensions[Convert.ToInt32(myParent.Document.Pause.EXTENSION_ID)].Name == "#ZHMESS")
                {
                    // #ZHMESS measures at the current place with ScanHeight, without moving to the
                    // measure position first.
                    myParent.IsJobFinalized = false;
                    SetActiveTxx(myGroup);
                    ScanHeight();
                }
                else if (myParent.Document.Settings.FileType.DinProperties.Extensions[Convert.ToInt32(myParent.Document.Pause.EXTENSION_ID)].Name == "#MATHCOR")
                {
                    myParent.IsJobFinalized = false;
                    // #MATHCOR loads the scan settings from the extension's integers and scans the
                    // material. The scan handler then resumes the job with height correction on.
                    myParent.Document.Settings.Editor.ScanSettings.SetFromIntegers(myParent.Document.Settings.FileType.DinProperties.Extensions[Convert.ToInt32(myParent.Document.Pause.EXTENSION_ID)].IntParameters);
                    ScanMaterial scanMaterial = new ScanMaterial(myParent);
                    scanMaterial.OnFinalStatusEventHandler += TheScanMaterialOnOnFinalStatusEventHandler;
                    if (!scanMaterial.StartWithoutDlg())
                    {
                        this.Reset();
                    }
                }
                else
                {
                    myParent.IsJobFinalized = false;
                    myParent.ShowOK(" Extension unknown", MessageBoxIcon.Information);
                    SetActiveTxx(myGroup);
                    RunJob();
                }
            }
        }

        private void TheScanMaterialOnOnFinalStatusEventHandler(object source, StatusEventArgs statusEventArgs)
        {
            // The pause button is enabled asynchronously on the UI thread, because the scan may
            // report from another thread.
            myParent.BeginInvoke(new MethodInvoker(delegate ()
            {
                myParent.PauseButton.Enabled = true;
            }));

            if (statusEventArgs.Status == SMCStatus.Ready)
            {
                // The first scan started by Start sets myScanArea and calls Start again, which now
                // skips the scan. Any other scan, such as #MATHCOR, turns height correction on and
                // resumes the job.
                if (myParent.Document.Settings.ScanAreaForJob && !myScanArea)
                {
                    myScanArea = true;
                    this.Start(myGroup);
                }
                else
                {
                    myParent.IsJobFinalized = false;
                    myParent.Document.Settings.HeightCorrection = true;
                    SetActiveTxx(myGroup);
                    RunJob();
                }
            }
            else
            {
                this.Reset();
            }
        }

        private void RunMacroM995_998AfterPause(bool aM995_998)
        {
            // Runs the M995-M998 macro stored by Pause after a saved pause. Its completion
            // restarts the job. If macros are off or the macro cannot start, the run ends through
            // RunEnd, with a message in the second case.
            if (myParent.Document.Settings.MacroSettings.On)
            {
                if (aM995_998)
                {
                    myJobInfo.Set(this, myGroup, myJob.TotalWorkTime, myRunType, null, null);
                    if (myLocation.MoveMacro(myParent.Document.Pause.M995_998_EXTENSION, true))
                    {
                        myRunType.Type = RunType.RType.MacroM995998AfterPause;
                        return;
                    }
                    else
                    {
                        myParent.ShowOK("norraRia_206", 77, myParent.Document.GetResourceString(MACRO_START_POSITION.AT_THE_PAUSE.ToString()), MessageBoxIcon.Information);
                    }
                }
            }
            RunEnd();
        }

        private void RunMacroM995_998(bool aM995_998)
        {
            // Same macro, but while the job is only halted: completion continues the halted job.
            // On failure the job finishes as an M00 pause, then RunEnd.
            if (myParent.Document.Settings.MacroSettings.On)
            {
                if (aM995_998)
                {
                    myJobInfo.Set(this, myGroup, myJob.TotalWorkTime, myRunType, null, null);
                    if (myLocation.MoveMacro(myParent.Document.Pause.M995_998_EXTENSION, true))
                    {
                        myRunType.Type = RunType.RType.MacroM995998;
                        return;
                    }
                    else
                    {
                        myParent.ShowOK("norraRia_206", 77, myParent.Document.GetResourceString(MACRO_START_POSITION.AT_THE_PAUSE.ToString()), MessageBoxIcon.Information);
                    }
                }
            }
            Finish(SMCStatus.Pause, false, PauseData.PauseT.M00);
            RunEnd();
        }

        private bool RunMacroAfterPause()
        {
            // The pause macro's completion, through MacroEnd, finishes the run. False means no
            // such macro started.
            if (myLocation.MoveMacro(MACRO_START_POSITION.AT_THE_PAUSE, true))
            {
                myRunType.Type = RunType.RType.MacroEnd;
                return true;
            }

            return false;
        }

        /// <summary>
        /// MoveMacro's return decides between waiting for the macro and measuring at once in
        /// OnAutoToolFetchHandler.
        /// </summary>
        private bool RunMacroAfterAutoToolChange()
        {
            if (myLocation.MoveMacro(MACRO_START_POSITION.AFTER_AUTO_TOOL_CHANGE, true))
            {
                myRunType.Type = RunType.RType.Macro_After_Auto_tool_Change;
                return true;
            }

            return false;
        }

        private void RunMacroAtTheEnd()
        {
            // The end macro's completion goes through MacroEnd. Without macros, or if it does not
            // start, RunEnd runs directly.
            if (myParent.Document.Settings.MacroSettings.On && myLocation.MoveMacro(MACRO_START_POSITION.AT_THE_END_JOB, true))
            {
                myRunType.Type = RunType.RType.MacroEnd;
            }
            else
            {
            RunEnd();
            }
        }

        private void RunMacroBevoreToolChange()
        {
            // A macro between tools leads through MacroAfterRepetition to the put off. Without it,
            // the next tool is fetched if the spindle is empty, or put off otherwise.
            if (myParent.Document.Settings.MacroSettings.On && myLocation.MoveMacro(MACRO_START_POSITION.AFTER_PROCESSING_JOB, true))
            {
                myRunType.Type = RunType.RType.MacroAfterRepetition;
            }
            else
            {
                    if (myParent.Document.Settings.Editor.ActiveToolNumber == -1)
                    {
                        RunAutoToolFetch();
                    }
                    else
                    {
                        RunAutoToolPutOff();
                    }
            }
        }

        private void RunMacroAtTheBeginning()
        {
            // A stored pause first tries the continue-job macro, then the beginning macro. If a
            // tool change is due, the after-processing macro is tried as well. Every started macro
            // uses MacroFirst, and RunStart runs when none of them starts.
            if (myParent.Document.Settings.MacroSettings.On)
            {
                if (myParent.Document.CncEditor.Edit.Radius.GetMillPolygonList().IsPause() != -1 ||
                    myParent.Document.CncEditor.GetDrills().IsPause() != -1)
                {
                    if (myLocation.MoveMacro(MACRO_START_POSITION.AT_THE_CONTINUE_JOB, true))
                    {
                        myRunType.Type = RunType.RType.MacroFirst;
                        return;
                    }
                }
                if (myLocation.MoveMacro(MACRO_START_POSITION.AT_THE_BEGINNING_JOB, true))
                {
                    myRunType.Type = RunType.RType.MacroFirst;
                    return;
                }
                else
                {
                    if (myTxxList[myTxxIndex].T != myParent.Document.Settings.Editor.ActiveToolNumber && myParent.Document.Settings.Job.ChangeTools)
                    {
                        if (myLocation.MoveMacro(MACRO_START_POSITION.AFTER_PROCESSING_JOB, true))
                        {
                            myRunType.Type = RunType.RType.MacroFirst;
                            return;
                        }
                    }
                }
            }
            RunStart();
        }



        private void Pause(bool aSave, Document.PauseData.PauseT aPauseT)
        {
            // With aSave false, the stored pause is only deleted. Otherwise a pause step is found:
            // the G00 search or the offset search for Std, depending on the settings, and the M00
            // search for the other kinds.
            if (aSave)
            {
                Step theStep = null;
                Polygon theP = null;

                switch (aPauseT)
                {
                    case Document.PauseData.PauseT.Std:
					   if (myParent.Document.CncEditor.Settings.Pause.G00Pause)
                        {
                            theStep = SearchPausePositionG00();
                        }
                        else
                        {
                            theStep = SearchPausePosition(myParent.Document.Settings.Job.PauseMoveToVector);
                        }
                        break;
                    case Document.PauseData.PauseT.M00:
                        theStep = SearchM00PausePosition();
                        break;
                    case Document.PauseData.PauseT.Extension:
                        theStep = SearchM00PausePosition();
                        break;
                    case Document.PauseData.PauseT.M995_998:
                        theStep = SearchM00PausePosition();
                        break;
                }

                // If no step matches, nothing is stored and any earlier pause data stays as it is.
                if (theStep == null)
                {
                    return;
                }

                switch (myGroup.Type)
                {

                    // The pause is marked at the step's element index in the polygon or drill
                    // list, and that element is kept for the tool index below.
                    case Group.GroupType.Vectors:
                        myParent.Document.CncEditor.Edit.Radius.GetMillPolygonList().SetPause(theStep.Index);
                        theP = myParent.Document.CncEditor.Edit.Radius.GetMillPolygonList().GetPolygon(theStep.Index);
                        break;
                    case Group.GroupType.Drills:
                        myParent.Document.CncEditor.GetDrills().SetPause(theStep.Index);
                        theP = myParent.Document.CncEditor.GetDrills().GetPolygon(theStep.Index);
                        break;
                }

                myParent.Document.Pause.Execute = true;
                myParent.Document.Pause.Repeat = theStep.Repeat;
                myParent.Document.Pause.ID = (int)theStep.ID;
                myParent.Document.Pause.PauseMode = aPauseT;                

                // Only G-code and *.plt files show a pause marker in the text editor, at the
                // step's line id.
                if (myParent.Document.FileType == "*.nc;*.ncp" || myParent.Document.FileType == "*.plt")
                {
                    myParent.TextEditor.TextControl.SetIndicatorPause(theStep.ID);
                }

                // With ExaktPause, the next pause position is the machine's current absolute X, Y
                // and A. Otherwise the step's own coordinates are used. Z is 0 in both cases.
                if (myParent.Document.CncEditor.Settings.Pause.ExaktPause)
                {
                    // pause next use
                    myParent.Document.CncEditor.Settings.Pause.Position = new PointD4D(myParent.Document.CoordinateAdmin.GetAbsolutX(), myParent.Document.CoordinateAdmin.GetAbsolutY(), 0, myParent.Document.CoordinateAdmin.GetAbsolutA());
                }
                else
                {
                    myParent.Document.CncEditor.Settings.Pause.Position = new PointD4D(theStep.X, theStep.Y, 0, theStep.A);
                }

                // list
                Document.PauseData data = new Document.PauseData();
                data.Execute = true;
                data.Repeat = theStep.Repeat;
                data.ID = (int)theStep.ID;
                data.PauseMode = aPauseT;
                // The history entry always records the current absolute position, whichever way
                // the pause position was set above.
                data.Position = new PointD4D(myParent.Document.CoordinateAdmin.GetAbsolutX(), myParent.Document.CoordinateAdmin.GetAbsolutY(), 0, myParent.Document.CoordinateAdmin.GetAbsolutA());
                data.File = myParent.Document.FullPath;
                data.Date = DateTime.Now.ToString();

                // New entries go to the front, so the list stays newest first. An empty list
                // simply receives its first entry.
                if (myParent.Document.Settings.SavedPauseList.Count > 0)
                {
                    myParent.Document.Settings.SavedPauseList.Insert(0, data);
                }
                else
                {
                    myParent.Document.Settings.SavedPauseList.Add(data);
                }
                
                if (theP != null)
                {
                    // The tool index for resuming is derived from the paused element's tool
                    // number.
                    myParent.Document.Pause.SetTxxIndex(myTxxList, theP.T);
                }

                // Negative Wait codes -2 to -5 select the macro position for M995 to M998, which
                // RunMacroM995_998 and RunMacroM995_998AfterPause use.
                if (theStep.Wait == -2)
                {
                    myParent.Document.Pause.M995_998_EXTENSION = MACRO_START_POSITION.AT_M995;
                }

                if (theStep.Wait == -3)
                {
                    myParent.Document.Pause.M995_998_EXTENSION = MACRO_START_POSITION.AT_M996;
                }

                if (theStep.Wait == -4)
                {
                    myParent.Document.Pause.M995_998_EXTENSION = MACRO_START_POSITION.AT_M997;
                }

                if (theStep.Wait == -5)
                {
                    myParent.Document.Pause.M995_998_EXTENSION = MACRO_START_POSITION.AT_M998;
                }

                // Only an extension step, Wait -10, on an element with an extension id stores that
                // id for RunExtensionAfterPause.
                if (theP != null && theP.ExtensionID != -1 && theStep.Wait == C_Extension)
                {
                    myParent.Document.Pause.EXTENSION_ID = theP.ExtensionID;
                }
            }
            else
            {
                myParent.Document.DelPause();
            }
        }

        private Step SearchPausePositionG00()
        {
            // First finds the step in the temp step file whose LineIndex equals the job position.
            // It walks back when the line is higher and forward when it is lower, and gives up
            // after the fourth switch from backward to forward.
            int theLastStepIndex = myJob.GetPosition();

            bool theMirrorMode = false;
            byte theMirrorCounter = 0;

            int theCounter = theLastStepIndex;
            StepReader fileStepsReader = new StepReader(myParent.Document.CurrentDirectory + C_norraRia.GetTempFile());

            Step theStepOut;
            do
            {
                theStepOut = fileStepsReader.ReadStep(theCounter);
                if (theStepOut == null)
                {
                    break;
                }
                else
                {
                    // A step on an earlier line moves the counter forward, a later line moves it
                    // back. theMirrorMode tracks the direction, so that only direction reversals
                    // are counted.
                    if (theStepOut.LineIndex != theLastStepIndex)
                    {
                        if (theStepOut.LineIndex < theLastStepIndex)
                        {
                            theCounter++;
                            if (theMirrorMode == false)
                            {
                                if (theMirrorCounter > 2)
                                {
                                    break;
                                }
                                theMirrorCounter++;
                                theMirrorMode = true;
                            }
                        }
                        else
                        {
                            theCounter--;
                            theMirrorMode = false;
                        }
                    }
                }

            } while (theStepOut.LineIndex != theLastStepIndex);

            // From the job position back to index 1, rapid steps (Down false) are compared with
            // the first rapid found. The scan continues while X, Y, Z, A, B and C all match, and
            // stops at the first rapid that differs.
            if(theStepOut != null && theLastStepIndex > 0)
            {
                // get last G00 from start of the array
                Step theLastG00 = null;

                for (int i = theLastStepIndex; i > 0; i--)
                {
                    theStepOut = fileStepsReader.ReadStep(i);
               
                    if (theStepOut == null)
                    {
                        break;
                    }

                    if (theStepOut.Down == false)
                    {
                        if (theLastG00 != null)
                        {
                            if (theLastG00.X == theStepOut.X && theLastG00.Y == theStepOut.Y && theLastG00.Z == theStepOut.Z && theLastG00.A == theStepOut.A && theLastG00.B == theStepOut.B)
                            {
                                if(theLastG00.C != theStepOut.C)
                                {
                                    break;
                                }
                                continue;
                            }

                            break;
                        }

                        theLastG00 = theStepOut.GetCopy();
                    }
                }
            }

            // The method returns theStepOut, the step at which the backward scan stopped, or the
            // step from the first search when the position is 0.
            fileStepsReader.Close();

            return theStepOut;
        }

        private Step SearchPausePosition(int aPauseMoveToVector)
        {
            // Shifts the position by aPauseMoveToVector only while the result stays above 0. With
            // position 50, an offset of -5 gives 45, while -60 leaves 50.
            int theLastStepIndex = myJob.GetPosition();
            if (theLastStepIndex + aPauseMoveToVector > 0)
            {
                theLastStepIndex = theLastStepIndex + aPauseMoveToVector;
            }
            Step theStepOut;
            bool theMirrorMode = false;
            byte theMirrorCounter = 0;

            // The same line search as in the G00 variant, without the backward scan for rapids.
            int theCounter = theLastStepIndex;
            StepReader fileStepsReader = new StepReader(myParent.Document.CurrentDirectory + C_norraRia.GetTempFile());
            do
            {
                theStepOut = fileStepsReader.ReadStep(theCounter);
                if (theStepOut == null)
                {
                    break;
                }
                else
                {
                    if (theStepOut.LineIndex != theLastStepIndex)
                    {
                        if (theStepOut.LineIndex < theLastStepIndex)
                        {
                            theCounter++;
                            if (theMirrorMode == false)
                            {
                                if(theMirrorCounter > 2)
                                {
                                    break;
                                }
                                theMirrorCounter++;
                                theMirrorMode = true;
                            }
                        }
                        else
                        {
                            theCounter--;
                            theMirrorMode = false;
                        }
                    }
                }

            } while (theStepOut.LineIndex != theLastStepIndex);

            fileStepsReader.Close();

            return theStepOut;
        }

        private Step SearchM00PausePosition()
        {
            // Reads steps forward from the job position. Steps on lines before the position are
            // skipped, and a step with a negative Wait on the current line or later is copied and
            // returned.
            int theLastStepIndex = myJob.GetPosition();

            StepReader fileStepsReader = new StepReader(myParent.Document.CurrentDirectory + C_norraRia.GetTempFile());
            Step theStepOut;
            Step theStepNew = null;
            int theCounter = theLastStepIndex;

            do
            {
                theStepOut = fileStepsReader.ReadStep(theCounter);
                if (theStepOut != null && theStepOut.Wait < 0 && fileStepsReader.Count > theLastStepIndex && theStepOut.LineIndex >= theLastStepIndex)
                {
                    theStepNew = theStepOut.GetCopy();
                    break;
                }
                else
                {
                    // The search ends at the first step on a later line that has no negative Wait,
                    // and then returns null.
                    if (theStepOut != null && theStepOut.LineIndex > theLastStepIndex)
                    {
                        break;
                    }
                }
                theCounter++;
            } while (theStepOut != null);

            fileStepsReader.Close();

            return theStepNew;
        }


        private Int16 IsPausePosition()
        {
            // Stores the found step for ShowM00Dlg.
            myM00 = SearchM00PausePosition();

            if (myM00 == null)
            {
                return -1;
            }

            // Wait below -1 other than -10, such as -2 to -5, means an M995-M998 pause. Wait -10
            // means an extension. A null step or Wait -1 gives -1.
            if (myM00.Wait < -1 && myM00.Wait != C_Extension)
            {
                return 1;
            }

            if (myM00.Wait == C_Extension)
            { 
                return 2;
            }
            
            return -1;
        }
    }
}
