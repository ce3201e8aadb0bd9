/*
 * Puts the active tool back into the automatic tool changer, run as a state machine driven by the
 * Location's status events and a one-shot timer. PutOff can first run a reference tour. It then
 * starts a tool-change macro, or stops the spindle, waits for it and starts the approach with or
 * without blow-off. OnLocationEventHandler lowers Z, opens the clamping device and arms the wait,
 * after which CheckStatus calls FinishPutOff to check the release inputs, save the settings and
 * raise Z. An optional measuring run through an Axis towards MinZ may follow, and
 * OnSMCStatusEventHandler feeds its result back into the sequence. The active tool number is
 * cleared to -1 in FinishPutOff, or after the measuring run when that is enabled.
 */
using System;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.Editor.View;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using DevExpress.XtraBars;
using System.Threading;
using De.Selmerex.NorraRia.Creator.File;
using De.Selmerex.NorraRia.Creator.Move;
using De.Selmerex.NorraRia.Settings;
using DevExpress.XtraBars.Localization;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Dialog.Move;

namespace De.Selmerex.NorraRia.SMC5D.AutoTool {
    /// <summary>
    /// Ablegen eines Werkzeuges an Pause-Button, Benutzung von den Automatischen Werkzeugwechsel
    /// </summary>
    public class AutoToolPutOff : AAutoTool, I_Runtime {
        //
        // See: https://www.codeproject.com/Articles/14301/Asynchronous-Operation-Design-Pattern
        //
        public delegate void StatusEventHandler(object source, StatusEventArgs e);

        /// <summary>
        /// Raised with the final status of a run, with non-Ready statuses from the Location, and
        /// with Ready when PutOff finds nothing to do or the spindle does not stop.
        /// </summary>
        public event StatusEventHandler OnStatusEventHandler;
        
        private NorraRiaApp myParent;
        private Location myLocation;
        private bool myViewDefault;
        private bool myMotorPowerOff;
        private Switch mySwitch;
        /// <summary>
        /// Created only for the measuring run and null until then; Abort and Pause test for that.
        /// </summary>
        private Axis myAxisMove;
        /// <summary>
        /// Set by the caller; lets the blow-off be switched off after the move up when no measuring
        /// run follows.
        /// </summary>
        private bool myFreePuffOff;
        /// <summary>
        /// Passed to the Location for the final move up.
        /// </summary>
        private bool myEndofProcess;
        /// <summary>
        /// Per-instance switch, OR'd with the CloseAfterPutOffs setting.
        /// </summary>
        private bool myCloseAfterPutOff;
        /// <summary>
        /// Set by Abort; the blow-off steps test it before the final descent. The private PutOff
        /// clears it when a run starts.
        /// </summary>
        private bool myAborted;
        /// <summary>
        /// Current step of the sequence, shared by PutOff, the Location handler, the Axis handler
        /// and the thread-pool timer callback.
        /// </summary>
        private CourseStatus myCourseStatus = new CourseStatus();
        protected TimerState myTimerState = new TimerState();
        private SMCStatus myStatus = SMCStatus.Ready;

        /// <summary>
        /// The Location and the Switch are created before the Location event is subscribed; the
        /// timer is created dormant.
        /// </summary>
        public AutoToolPutOff(NorraRiaApp aParent, bool aViewDefault, bool aMotorPowerOff): base(aParent) {
            myParent = aParent;
            myMotorPowerOff = aMotorPowerOff;
            myLocation = new Location(aParent, false, false);
            myViewDefault = aViewDefault;

            mySwitch = new Switch(myParent.Document.Connector);
           
            InitEvents();
            InitTimer();
        }

        private void InitEvents() {
            myLocation.OnStatusEventHandler += OnLocationEventHandler;
        }

        private void SendEvent(SMCStatus aStatus) {
            if (OnStatusEventHandler != null) {
                StatusEventArgs args = new StatusEventArgs(aStatus);
                OnStatusEventHandler(this, args);
            }
        }

        /// <summary>
        /// A due time of Infinite keeps the timer silent until TimerOn gives it a real interval.
        /// </summary>
        private void InitTimer() {
            System.Threading.Timer timer = new System.Threading.Timer(CheckStatus, myTimerState, Timeout.Infinite, 100);
            myTimerState.Timer = timer;
        }

        /// <summary>
        /// Due time and period are both aTimerInterval in milliseconds. CheckStatus stops the timer
        /// on the first tick, so it acts once per arming.
        /// </summary>
        private void TimerOn(int aTimerInterval) {
            myTimerState.Stopped = false;
            myTimerState.Timer.Change(aTimerInterval, aTimerInterval);
        }

        /// <summary>
        /// Stopped is set before Change so that a tick already queued does nothing.
        /// </summary>
        private void TimerOff() {
            myTimerState.Stopped = true;
            myTimerState.Timer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// Timer callback. It stops the timer, then either finishes the put-off after the clamp
        /// wait or lowers Z after the blow-off time.
        /// </summary>
        private void CheckStatus(object state) {
            TimerState timerState = (TimerState)state;
            if (!timerState.Stopped) {
                TimerOff();

                switch (myCourseStatus.Status) {
                    case CourseStatus.Wait:
                        myParent.Logger.Info("Clamping device - Waiting time end");

                        FinishPutOff();
                        break;
                    // The blow-off pin is switched off even after an abort; the final descent
                    // starts only if the run is still live.
                    case CourseStatus.FreePuff:
                        if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn) {
                            mySwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, Module.SMC5DMod0InOut, false);
                        }
                        if (myAborted) {
                            return;
                        }
                        myCourseStatus.Status = CourseStatus.MoveZDownAutoTool;
                        LastControlPos = myLocation.MoveToAutoToolPutOffFinal(myParent.Document.Settings.Editor.ActiveToolNumber);
                        break;
                }
            }
        }

        /// <summary>
        /// Overload for calls that do not come from a macro.
        /// </summary>
        public bool PutOff(bool aReference, bool aSpeedReference, bool aFreePuffOff, bool aEndofProcess) {
            return PutOff(aReference, aSpeedReference, false, aFreePuffOff, aEndofProcess);
        }

        /// <summary>
        /// Stores the flags for later steps. It returns false after any abort, including cases
        /// where the private overload already reported Ready because no tool was active or the
        /// spindle did not stop; those cases are also marked Abort here.
        /// </summary>
        public bool PutOff(bool aReference, bool aSpeedReference, bool aFromMacro, bool aFreePuffOff, bool aEndofProcess) {
            myFreePuffOff = aFreePuffOff;
            myEndofProcess = aEndofProcess;
            // The reference tour runs on its own thread. If it cannot be started, nothing else
            // happens.
            if (aReference) {
                ReferenceTour referenceTour = new ReferenceTour(myParent);
                if (!referenceTour.StartAsThread(myParent, true, aSpeedReference)) {
                    Abort();
                    return false;
                }
            }
            if (PutOff(aFromMacro)) {
                return true;
            }
            myStatus = SMCStatus.Abort;
            Abort();
            return false;
        }

        /// <summary>
        /// Starts the movement part; returns true only when a macro or a move was started.
        /// </summary>
        private bool PutOff(bool aFromMacro) {
            if (myParent.Document.Settings.Editor.ActiveToolNumber != -1) {
                // A configured tool-change macro replaces the built-in sequence. When the macro
                // reports Ready, the default branch of OnLocationEventHandler clears the active
                // tool.
                if (!aFromMacro && myLocation.MoveMacroToolChange(MACRO_START_POSITION.AUTO_TOOL_PUTOFF, myParent.Document.Settings.Editor.ActiveToolNumber)) {
                    myCourseStatus.Status = CourseStatus.MoveMacro;
                    myStatus = SMCStatus.Run;
                    return true;
                }

                // With auto tool change on and CheckSpindleStopped set, the spindle output is
                // switched off (and the M04 output too, when M04 is enabled). A modal dialog then
                // waits for the spindle to stop before anything moves.
                if (myParent.Document.Connector.SMCSettings.AutoToolChangeSettings.On && myParent.Document.Settings.Editor.AutoTool.CheckSpindleStopped) {
                    Switch aSwitch = new Switch(myParent.Document.Connector);
                    if (myParent.Document.Settings.FileType.DinProperties.M04) {
                        aSwitch.SetPin(OutputConverter.GetOutput(myParent.Document.Settings.FileType.DinProperties.M04Input), false);
                    }
                    aSwitch.SetPin(myParent.Document.Settings.SMC.Spindle, false);
                    DlgWaitForStopSpindle dlgWaitForStopSpindle = new DlgWaitForStopSpindle(myParent);
                    
                    // The dialog is shown on the UI thread. Invoke blocks until the dialog closes,
                    // so IsSpindleStopped is read only afterwards.
                    if (myParent.InvokeRequired)
                    {
                        myParent.Invoke(new Action<DlgWaitForStopSpindle>(WaitForSpindleStop), dlgWaitForStopSpindle);
                    }
                    else
                    {
                        WaitForSpindleStop(dlgWaitForStopSpindle);
                    }

                    // If the spindle did not stop, Ready is reported and false is returned; the
                    // public overload then marks the run aborted.
                    if (!dlgWaitForStopSpindle.IsSpindleStopped) {
                        myStatus = SMCStatus.Ready;
                        SendEvent(myStatus);
                        if (myViewDefault) {
                            myLocation.SetDefault();
                        }
                        return false;
                    }
                }

                myParent.Logger.Info("Put off tool " + myParent.Document.Settings.Editor.ActiveToolNumber);
                myAborted = false;
                myStatus = SMCStatus.Run;
                myParent.PauseButton.Enabled = false;

                myCourseStatus.Status = CourseStatus.MoveToAutoTool;
                // Without blow-off, approach and descent are one move, so the step is set to
                // MoveZDownAutoTool first. With blow-off, the step stays MoveToAutoTool.
                if (!IsFreePuffOn()) {
                    myCourseStatus.Status = CourseStatus.MoveZDownAutoTool;
                    LastControlPos = myLocation.MoveToAutoToolPutOffDirect(myParent.Document.Settings.Editor.ActiveToolNumber);
                    if (LastControlPos != null) {
                        return true;
                    }
                    return false;
                }
                LastControlPos = myLocation.MoveToAutoToolPutOff(myParent.Document.Settings.Editor.ActiveToolNumber);
                if (LastControlPos != null)
                    return true;

            } else {
                // No active tool means there is nothing to put off, so Ready is reported at once.
                myStatus = SMCStatus.Ready;
                SendEvent(myStatus);
                if (myViewDefault) {
                    myLocation.SetDefault();
                }
            }
            return false;
        }


        /// <summary>
        /// Shows the wait dialog modally, owned by the main window.
        /// </summary>
        private void WaitForSpindleStop(DlgWaitForStopSpindle aDlgWaitForStopSpindle)
        {
            aDlgWaitForStopSpindle.ShowDialog(myParent);
        }


        /// <summary>
        /// Advances the sequence on each Ready from the Location. Other statuses, and the branches
        /// that break, fall through to final reporting.
        /// </summary>
        private void OnLocationEventHandler(object source, StatusEventArgs e) {
            if (e.Status == SMCStatus.Ready) {
                switch (myCourseStatus.Status) {
                    case CourseStatus.MoveToAutoTool:
                        // The controller position is checked before any output is switched; a
                        // mismatch aborts the run.
                        if (!CheckControllerPosition()) {
                            myStatus = SMCStatus.Abort;
                            Abort();
                            return;
                        }
                        // Turns the blow-off on. Unless it is permanent, CheckStatus performs the
                        // final descent after FreePuffSec, which is used as milliseconds.
                        if (IsFreePuffOn()) {
                            mySwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, Module.SMC5DMod0InOut, true);
                            if (!myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently) {
                                myCourseStatus.Status = CourseStatus.FreePuff;
                                TimerOn(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffSec);
                                return;
                            }
                        }
                        // An abort that arrived during the approach stops the sequence before Z
                        // goes down.
                        if (myAborted) {
                            return;
                        }
                        myCourseStatus.Status = CourseStatus.MoveZDownAutoTool;
                        LastControlPos = myLocation.MoveToAutoToolPutOffFinal(myParent.Document.Settings.Editor.ActiveToolNumber);
                        return;

                    // The tool is in the holder: the clamping device pin is driven on to open it,
                    // the tool number is kept, and CheckStatus continues after WaitTime ms.
                    case CourseStatus.MoveZDownAutoTool:
                        if (!CheckControllerPosition()) {
                            myStatus = SMCStatus.Abort;
                            Abort();
                            return;
                        }
                        mySwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.ClampingDevice, Module.SMC5DMod0InOut, true);
                        myParent.Logger.Info("Clamping device opened");
                        myCourseStatus.Status = CourseStatus.Wait;
                        TimerOn(myParent.Document.Settings.SMC.AutoToolChangeSettings.WaitTime);
                        myParent.Document.RunTime.Set(this);
                        return;

                    // Z is up after the release. Permanent put-off blow-off is switched back on.
                    // When closing after put-off is requested, the clamp is closed here, followed
                    // by a blocking Delay.
                    case CourseStatus.MoveZUpAutoTool:
                        if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPutOffOn &&
                            myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently) {
                            mySwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, Module.SMC5DMod0InOut, true);
                        }

                        if (myParent.Document.Settings.SMC.AutoToolChangeSettings.CloseAfterPutOffs || CloseAfterPutOff) {
                            mySwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.ClampingDevice, Module.SMC5DMod0InOut, false);
                            myParent.Logger.Info("Clamping device closed");
                            Delay();
                            myParent.Logger.Info("Clamping device - Waiting time end");
                        }

                        myParent.Logger.Info("End of put off tool");
                        // The measuring run happens only when CheckToolExcluded is set, measuring
                        // is in use and the height sensor is calibrated. This is the negation of
                        // the test in FinishPutOff, so the tool number is still set for the
                        // measuring steps.
                        if (myParent.Document.Settings.SMC.AutoToolChangeSettings.CheckToolExcluded &&
                            myParent.Document.CncEditor.Edit.Positions.IsMeasureUsed() && myParent.Document.Settings.HeightSensor.Calibrated) {
                            myCourseStatus.Status = CourseStatus.CheckToolExcluded;
                            myLocation.MoveMeasure(true, true, true, false, false, false, false, Location.GetGroupForBodyLength(myParent.Document), true);
                            return;
                        } else {
                            // Without the measuring run, the blow-off is switched off only if the
                            // caller asked for it and it was in use, either timed or permanent.
                            if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn && myFreePuffOff &&
                            (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffSec > 0 || myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently)) {
                                mySwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, Module.SMC5DMod0InOut, false);
                            }
                        }
                        break;
                    // Measuring run: the measure relay and the tool's measuring relays are
                    // switched on, then the Axis drives Z towards MinZ. Its result arrives in
                    // OnSMCStatusEventHandler.
                    case CourseStatus.CheckToolExcluded:
                        myAxisMove = new Axis(myParent.Document.Connector);
                        myAxisMove.OnSMCStatusEventHandler += OnSMCStatusEventHandler;
                        if (myParent.Document.Settings.Measure.RelayOn != Output.Default) {
                            new Switch(myParent.Document.Connector).SetPin(myParent.Document.Settings.Measure.RelayOn, Module.SMC5DMod0InOut, true);
                        }
                        myParent.Document.Settings.Toolbox.SetRelayForMeasure(myParent.Document.Connector, myParent.Document.CncEditor.GetVectors().Tools.GetTool(myParent.Document.Settings.Editor.ActiveToolNumber), true);
                        myAxisMove.RunMeasureToolZDepth(myParent.Document.Settings.SMC.AutoToolChangeSettings.MinZ);
                        myParent.Document.RunTime.Set(this);
                        return;
                    // After the measuring move up: if MinZ was not reached, an error is shown and
                    // the active tool stays set; otherwise the tool is cleared.
                    case CourseStatus.MoveUpAfterCheckToolExcluded:
                        if (!myAxisMove.MinZReached) {
                            myParent.ShowOK("norraRia_198", MessageName.norraRia_198, MessageBoxIcon.Error);
                            break;
                        }
                        SetPutOffSettings();
                        break;
                    // Any other step, such as a finished macro, clears the active tool.
                    default:
                        SetPutOffSettings();
                        break;
                }
            }
            // Final reporting, for completed sequences and for non-Ready statuses.
            myStatus = e.Status;
            myParent.Document.CncEditor.View.Draw(Drawing.Production);
            if (myMotorPowerOff) {
                myParent.PauseButton.Enabled = true;
                myLocation.SetMotorPowerOff();
            }
            if (myViewDefault) {
                myLocation.SetDefault();
            }
            
            SendEvent(e.Status);
        }

        /// <summary>
        /// Blocks the calling thread for about ClampingDeviceCheckDelay ms, in sleeps of 10 ms. For
        /// example, 250 gives 25 sleeps, 255 gives 26, and 0 or less gives none.
        /// </summary>
        private void Delay() {
            for (int i = 0; i < myParent.Document.Settings.SMC.AutoToolChangeSettings.ClampingDeviceCheckDelay; i+=10) {
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs after the clamp wait. Each enabled release check refreshes the inputs and reads one
        /// of them; a failure switches the blow-off off, shows an error and aborts with the tool
        /// still active.
        /// </summary>
        private void FinishPutOff() {
            if (myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindleCheckOff) {
                myParent.Document.Connector.RefreshData(); 
                if (!mySwitch.IsInputOn(myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheck,
                        myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheckInvert)) {
                    if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn) {
                        mySwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, Module.SMC5DMod0InOut, false);
                    }
                    myParent.ShowOK("norraRia_182", MessageName.norraRia_182, MessageBoxIcon.Error);
                    Abort();
                    return;
                }
            }
            if (myParent.Document.Settings.SMC5dSettings.AutoToolInputSpindleCheckOff.InputCheckToolReleased) {
                myParent.Document.Connector.RefreshData();
                if (!mySwitch.IsInputOn(myParent.Document.Settings.SMC5dSettings.AutoToolInputSpindleCheckOff.InputCheck, myParent.Document.Settings.SMC5dSettings.AutoToolInputSpindleCheckOff.InputCheckInvert)) {
                    if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn) {
                        mySwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, Module.SMC5DMod0InOut, false);
                    }
                    myParent.ShowOK("norraRia_347", MessageName.norraRia_347, MessageBoxIcon.Error);
                    Abort();
                    return;
                }
            }
            
            // The tool is cleared here unless the measuring run follows. After the checks pass,
            // the settings are saved either way.
            if (!myParent.Document.Settings.SMC.AutoToolChangeSettings.CheckToolExcluded ||
                    !myParent.Document.CncEditor.Edit.Positions.IsMeasureUsed() || !myParent.Document.Settings.HeightSensor.Calibrated) {
                SetPutOffSettings();
            }
            SaveSettings();
            
            // The step is set before the move, so its Ready enters the MoveZUpAutoTool branch.
            myCourseStatus.Status = CourseStatus.MoveZUpAutoTool;
            if (myParent.Document.Settings.SMC.AutoToolChangeSettings.CloseAfterPutOffs || CloseAfterPutOff) {
                // With closing after put-off and clamping device version 1, the move up gets true,
                // while other versions get false. The MoveZUpAutoTool branch closes the clamp for
                // any version.
                if (myParent.Document.Settings.SMC.AutoToolChangeSettings.CloseClampingDeviceVersion == 1) {
                    myLocation.MoveUpAutoToolPutOff(myEndofProcess, true);
                    return;
                }
            }
            myLocation.MoveUpAutoToolPutOff(myEndofProcess, false);
        }

        /// <summary>
        /// Result of the measuring run. The measure relays are switched off whatever the status.
        /// Only Ready or RestrictedAreaExcept starts the move up; any other status leaves the
        /// sequence where it is.
        /// </summary>
        private void OnSMCStatusEventHandler(object source, SMCStatusEventArgs e) {
            if (myParent.Document.Settings.Measure.RelayOn != Output.Default) {
                new Switch(myParent.Document.Connector).SetPin(myParent.Document.Settings.Measure.RelayOn, Module.SMC5DMod0InOut, false);
            }
            myParent.Document.Settings.Toolbox.SetRelayForMeasure(myParent.Document.Connector, myParent.Document.CncEditor.GetVectors().Tools.GetTool(myParent.Document.Settings.Editor.ActiveToolNumber), false);
            

            if (e.Status == SMCStatus.Ready || e.Status == SMCStatus.RestrictedAreaExcept) {
                myCourseStatus.Status = CourseStatus.MoveUpAfterCheckToolExcluded;
                myLocation.MoveUpAfterToolLength(true);
            }
        }

        /// <summary>
        /// Writes config.xml in the current directory and passes it to FileSecure with the archive
        /// folder. Exceptions are swallowed so a failed save does not stop the sequence.
        /// </summary>
        private void SaveSettings() {
            try {
                SettingFile settingFile = new SettingFile();
                settingFile.Save(myParent.Document.CurrentDirectory + "\\config.xml", myParent.Document.Settings);
                FileSecure.SaveConfig(myParent.Document.CurrentDirectory + "\\config.xml", myParent.Document.CurrentDirectory + "\\archive\\");
            } catch {
                // nix
            }
        }

        /// <summary>
        /// -1 marks the spindle as empty; Fetch requires this before it picks up a tool.
        /// </summary>
        private void SetPutOffSettings() {
            myParent.Document.Settings.Editor.ActiveToolNumber = -1;
        }

        public bool ViewDefault {
            get { return myLocation.ViewDefault; }
            set { myLocation.ViewDefault = value; }
        }

        /// <summary>
        /// Set before PutOff to close the clamping device after this put-off, even when the
        /// CloseAfterPutOffs setting is off.
        /// </summary>
        public bool CloseAfterPutOff {
            get { return myCloseAfterPutOff; }
            set { myCloseAfterPutOff = value; }
        }

        /// <summary>
        /// Sets myAborted so pending steps skip their next move, then stops the timer and the
        /// Location. If a measuring run was created, it also stops the Axis and switches the
        /// measure relays off.
        /// </summary>
        public void Abort() {
            myAborted = true;
            TimerOff();
            myLocation.Abort();
            if (myAxisMove != null) {
                myAxisMove.Abort();
            }
            if (myAxisMove != null) {
                if (myParent.Document.Settings.Measure.RelayOn != Output.Default) {
                    new Switch(myParent.Document.Connector).SetPin(myParent.Document.Settings.Measure.RelayOn, Module.SMC5DMod0InOut, false);
                }
                myParent.Document.Settings.Toolbox.SetRelayForMeasure(myParent.Document.Connector, myParent.Document.CncEditor.GetVectors().Tools.GetTool(myParent.Document.Settings.Editor.ActiveToolNumber), false);
                myAxisMove.Abort();
            }
            myStatus = SMCStatus.Abort;
        }

        /// <summary>
        /// Also pauses the measuring Axis when one exists.
        /// </summary>
        public void Pause() {
            TimerOff();
            myLocation.Pause();
            if (myAxisMove != null) {
                myAxisMove.Pause();
            }
        }

        public SMCStatus Status {
            get { return myStatus; }
        }

        /// <summary>
        /// Fixed name that identifies this operation to the runtime.
        /// </summary>
        public string RunName {
            get {
                return "AutoToolPutOff";
            }
        }

        /// <summary>
        /// Empty implementations of I_Runtime members that this sequence does not use.
        /// </summary>
        public void Check() {
        }

        public bool LockDialog {
            get { return true; }
        }

        public void TactPlus() {
        }

        public void TactMinus() {
        }

        public void Tact(byte aPercent) {
        }

    } // AutoToolPutOff
}
