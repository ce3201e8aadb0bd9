/*
 * Picks a tool up from the automatic tool changer, run as a step-by-step state machine driven by
 * two callbacks. Fetch checks that no tool is active, then starts either a tool-change macro or
 * the approach move, and records the current step in myCourseStatus. Each time the Location
 * reports Ready, OnLocationEventHandler advances the step: optional blow-off, lowering Z, closing
 * the clamping device and arming the timer. The timer callback CheckStatus then raises Z after the
 * clamp wait, or lowers Z after the blow-off time. Both callbacks share myCourseStatus, myAborted
 * and myTxx, and the final step redraws the view, applies the view and power options and forwards
 * the status to subscribers.
 */
using De.Selmerex.NorraRia.Creator;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.Editor.View;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using DevExpress.XtraBars;
using System.Threading;
using De.Selmerex.NorraRia.Creator.File;
using De.Selmerex.NorraRia.Creator.Move;
using DevExpress.XtraBars.Localization;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Dialog.Move;

namespace De.Selmerex.NorraRia.SMC5D.AutoTool {
    /// <summary>
    /// Aufnehmen eines Werkzeuges mit Motor ausschalten an Pause-Button, Benutzung von den Automatischen Werkzeugwechsel
    /// </summary>
    public class AutoToolFetch : AAutoTool, I_Runtime {

        //
        // See: https://www.codeproject.com/Articles/14301/Asynchronous-Operation-Design-Pattern
        //
        public delegate void StatusEventHandler(object source, StatusEventArgs e);

        /// <summary>
        /// Raised with the final status of a run, and with any non-Ready status the Location
        /// reports; branches that return early inside OnLocationEventHandler raise nothing.
        /// </summary>
        public event StatusEventHandler OnStatusEventHandler;

        private NorraRiaApp myParent;
        /// <summary>
        /// Performs all machine moves; its status events drive OnLocationEventHandler.
        /// </summary>
        private Location myLocation;
        /// <summary>
        /// When true, each pass that reaches the end of OnLocationEventHandler re-enables the pause
        /// button and switches motor power off.
        /// </summary>
        private bool myMotorPowerOff;
        /// <summary>
        /// Read only at the end of OnLocationEventHandler; it is separate from the ViewDefault
        /// property, which forwards to the Location.
        /// </summary>
        private bool myViewDefault;
        /// <summary>
        /// Reads inputs and drives output pins on the document's connector: the clamping device,
        /// the blow-off pin and the spindle check input.
        /// </summary>
        private Switch mySwitch;
        /// <summary>
        /// Tool number being fetched. It is -1 until Fetch starts a move, is then used for the
        /// lowering move, and is stored as the active tool once the clamp closes.
        /// </summary>
        private int myTxx = -1;
        /// <summary>
        /// Passed to the Location when Z is raised after the clamp wait.
        /// </summary>
        private bool myEndOfProcess;
        /// <summary>
        /// Set by Abort and by a failed spindle check in CheckStatus; the blow-off steps test it
        /// and skip the next move. Fetch clears it when a new run starts.
        /// </summary>
        private bool myAborted;
        /// <summary>
        /// Current step of the sequence. It is written by Fetch, by the Location handler and by the
        /// timer callback, which runs on a thread-pool thread.
        /// </summary>
        private CourseStatus myCourseStatus = new CourseStatus();
        /// <summary>
        /// Holds the timer and the Stopped flag that CheckStatus tests before acting.
        /// </summary>
        protected TimerState myTimerState = new TimerState();
        /// <summary>
        /// Reported through Status: Ready at first, Run while a sequence is under way, Abort on
        /// failure, and otherwise the last status from the Location.
        /// </summary>
        private SMCStatus myStatus = SMCStatus.Ready;

        /// <summary>
        /// The Location and the Switch are created before InitEvents subscribes to the Location;
        /// the timer is created dormant.
        /// </summary>
        public AutoToolFetch(NorraRiaApp aParent, bool aViewDefault, bool aMotorPowerOff): base(aParent) {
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

        /// <summary>
        /// The null check skips raising the event when nobody has subscribed.
        /// </summary>
        private void SendEvent(SMCStatus aStatus) {
            if (OnStatusEventHandler != null) {
                StatusEventArgs args = new StatusEventArgs(aStatus);
                OnStatusEventHandler(this, args);
            }
        }

        /// <summary>
        /// A due time of Infinite keeps the timer from firing until TimerOn sets a real interval,
        /// which also replaces the 100 ms period.
        /// </summary>
        private void InitTimer() {
            System.Threading.Timer timer = new System.Threading.Timer(CheckStatus, myTimerState, Timeout.Infinite, 100);
            myTimerState.Timer = timer;
        }

        /// <summary>
        /// Due time and period both take aTimerInterval in milliseconds, so 500 fires after 0.5 s.
        /// CheckStatus stops the timer on its first tick, so in effect it fires once. Stopped is
        /// cleared before Change so that tick is not ignored.
        /// </summary>
        private void TimerOn(int aTimerInterval) {
            myTimerState.Stopped = false;
            myTimerState.Timer.Change(aTimerInterval, aTimerInterval);
        }

        /// <summary>
        /// Stopped is set before Change so that a tick already queued on another thread does
        /// nothing.
        /// </summary>
        private void TimerOff() {
            myTimerState.Stopped = true;
            myTimerState.Timer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// Timer callback on a thread-pool thread. It stops the timer first, so each armed wait
        /// acts once, and then performs the step that follows the wait.
        /// </summary>
        private void CheckStatus(object state) {
            TimerState timerState = (TimerState)state;
            if (!timerState.Stopped) {
                TimerOff();

                switch (myCourseStatus.Status) {
                    // The clamp wait is over. The step becomes MoveZUpAutoTool before the move
                    // starts, so the next Ready from the Location runs the end-of-fetch checks.
                    case CourseStatus.Wait:
                        myCourseStatus.Status = CourseStatus.MoveZUpAutoTool;
                        myParent.Logger.Info("Clamping device - Waiting time end");
                        // When the spindle check is on and WayInZ is off, the tool input is read
                        // here with ClampingDeviceCheckDelay, before Z moves. With WayInZ on, this
                        // delayed read happens only after the move up.
                        if (!myParent.Document.Settings.SMC.AutoToolChangeSettings.WayInZ &&
                            myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindleCheckOn) {
                            if (!mySwitch.IsInputOn(myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheck,
                                    myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheckInvert, myParent.Document.Settings.SMC.AutoToolChangeSettings.ClampingDeviceCheckDelay)) {
                                // On a failed check the tool number is reset to -1 so the spindle
                                // counts as empty, and the step ends without raising Z.
                                myParent.Document.Settings.Editor.ActiveToolNumber = -1;
                                myParent.ShowOK("norraRia_320", MessageName.norraRia_320, MessageBoxIcon.Error);
                                myStatus = SMCStatus.Abort;
                                myAborted = true;
                                return;
                            }
                        }
                        myLocation.MoveUpAutoToolFetch(myEndOfProcess);
                        break;
                    // The blow-off time is over. The blow-off pin is switched off even after an
                    // abort, but the lowering move starts only if the run is still live.
                    case CourseStatus.FreePuff:
                        if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn) {
                            mySwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, Module.SMC5DMod0InOut, false);
                        }
                        if (myAborted) {
                            return;
                        }
                        myCourseStatus.Status = CourseStatus.MoveZDownAutoTool;
                        myLocation.MoveToDownAutoToolFetch(myTxx);
                        break;

                }
            }
        }

        /// <summary>
        /// Overload for calls that do not come from a macro.
        /// </summary>
        public bool Fetch(int aTxx, bool aEndOfProcess) {
            return Fetch(aTxx, false, aEndOfProcess);
        }

        /// <summary>
        /// Returns true when a macro or a move was started, and also when a tool is already active,
        /// in which case nothing happens. False means the run was aborted.
        /// </summary>
        public bool Fetch(int aTxx, bool aFromMacro, bool aEndOfProcess) {
            myEndOfProcess = aEndOfProcess;
            // -1 means no tool is in the spindle; a fetch is started only then.
            if (myParent.Document.Settings.Editor.ActiveToolNumber == -1) {
                myParent.Logger.Info("Fetch tool " + aTxx.ToString());
                // If the spindle check input reads on before anything moves, an error is shown and
                // the run is aborted.
                if (myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindleCheckOn &&
                    mySwitch.IsInputOn(myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheck, myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheckInvert)) {
                    myParent.ShowOK("norraRia_182", MessageName.norraRia_182, MessageBoxIcon.Error);
                    Abort();
                    return false;
                }

                // If a tool-change macro handles this fetch, it runs instead of the built-in
                // sequence. The step MoveMacro makes OnLocationEventHandler go straight to final
                // reporting when the macro reports Ready.
                if (!aFromMacro && myLocation.MoveMacroToolChange(MACRO_START_POSITION.AUTO_TOOL_FETCH, aTxx)) {
                    myAborted = false;
                    myTxx = aTxx;
                    myCourseStatus.Status = CourseStatus.MoveMacro;
                    myStatus = SMCStatus.Run;
                    return true;
                }

                myAborted = false;
                myTxx = aTxx;
                myCourseStatus.Status = CourseStatus.MoveToAutoTool;
                myStatus = SMCStatus.Run;
                // The pause button is re-enabled only at the end of OnLocationEventHandler, and
                // only when myMotorPowerOff is set.
                myParent.PauseButton.Enabled = false;

                // Without blow-off, approach and descent are one direct move, so the step is set
                // to MoveZDownAutoTool before it starts. With blow-off, the step stays
                // MoveToAutoTool and the descent follows separately.
                if (!IsFreePuffOn()) {
                    myCourseStatus.Status = CourseStatus.MoveZDownAutoTool;
                    // A null control position means the move could not be started.
                    LastControlPos = myLocation.MoveToAutoToolFetchDirect(aTxx);
                    if (LastControlPos == null) {
                        myStatus = SMCStatus.Abort;
                        Abort();
                        return false;
                    }
                    return true;
                }

                LastControlPos = myLocation.MoveToAutoToolFetch(aTxx);
                if (LastControlPos == null) {
                    myStatus = SMCStatus.Abort;
                    Abort();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Advances the sequence whenever the Location reports Ready. Any other status skips the
        /// switch and goes straight to final reporting.
        /// </summary>
        private void OnLocationEventHandler(object source, StatusEventArgs e) {
            if (e.Status == SMCStatus.Ready) {
                switch (myCourseStatus.Status) {
                    case CourseStatus.MoveToAutoTool:
                        // The position read back from the controller is checked before any output
                        // is switched; a mismatch aborts the run.
                        if (!CheckControllerPosition()) {
                            myStatus = SMCStatus.Abort;
                            Abort();
                            return;
                        }
                        // Turns the blow-off pin on. Unless blow-off is set to stay on, the
                        // descent is deferred to CheckStatus, with FreePuffSec used directly as
                        // the timer interval in milliseconds.
                        if (IsFreePuffOn()) {
                            mySwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, Module.SMC5DMod0InOut, true);
                            if (!myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently) {
                                myCourseStatus.Status = CourseStatus.FreePuff;
                                TimerOn(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffSec);
                                return;
                            }
                        }
                        // An abort that arrived while the approach ran stops the sequence here,
                        // before Z goes down.
                        if (myAborted) {
                            return;
                        }
                        myCourseStatus.Status = CourseStatus.MoveZDownAutoTool;
                        LastControlPos = myLocation.MoveToDownAutoToolFetch(myTxx);
                        return;
                    case CourseStatus.MoveZDownAutoTool:
                        if (!CheckControllerPosition()) {
                            myStatus = SMCStatus.Abort;
                            Abort();
                            return;
                        }
                        // The tool is seated: the clamping device pin is driven off to close it,
                        // and the tool is recorded as active before the wait starts.
                        mySwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.ClampingDevice, Module.SMC5DMod0InOut, false);
                        myParent.Logger.Info("Clamping device closed");
                        SetFetchSettings();
                        myCourseStatus.Status = CourseStatus.Wait;
                        // CheckStatus continues after WaitTime ms. RunTime.Set registers this
                        // object as the running operation, and the settings holding the new active
                        // tool are written out.
                        TimerOn(myParent.Document.Settings.SMC.AutoToolChangeSettings.WaitTime);
                        myParent.Document.RunTime.Set(this);
                        SaveSettings();
                        return;
                    // Z is up. The blow-off is switched off if it was used, then the spindle check
                    // input is read to confirm the tool. Without WayInZ it is read at once, since
                    // the delayed read already ran in CheckStatus; with WayInZ it is read here
                    // with ClampingDeviceCheckDelay.
                    case CourseStatus.MoveZUpAutoTool:
                        if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn) {
                            if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffSec > 0 || myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently) {
                                mySwitch.SetPin(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, Module.SMC5DMod0InOut, false);
                            }
                        }

                        myParent.Logger.Info("End of fetch tool");
                        if (myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindleCheckOn) {
                            if (!myParent.Document.Settings.SMC.AutoToolChangeSettings.WayInZ) {
                                if (!mySwitch.IsInputOn(myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheck, myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheckInvert)) {
                                    // Dropping the tool from the settings lets a later Fetch start
                                    // again.
                                    myParent.Document.Settings.Editor.ActiveToolNumber = -1;
                                    myParent.ShowOK("norraRia_199", MessageName.norraRia_199, MessageBoxIcon.Error);
                                    Abort();
                                    return;
                                }
                            } else {
                                if (!mySwitch.IsInputOn(myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheck, myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheckInvert, myParent.Document.Settings.SMC.AutoToolChangeSettings.ClampingDeviceCheckDelay)) {
                                    myParent.Document.Settings.Editor.ActiveToolNumber = -1;
                                    myParent.ShowOK("norraRia_199", MessageName.norraRia_199, MessageBoxIcon.Error);
                                    Abort();
                                    return;
                                }
                            }
                        }

                        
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
        /// Writes config.xml in the current directory, then passes it to FileSecure together with
        /// the archive folder. Any exception is swallowed, so a failed save does not stop the
        /// sequence.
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
        /// Marks myTxx as the active tool, then asks the application to update the Z tool length.
        /// </summary>
        private void SetFetchSettings() {
            myParent.Document.Settings.Editor.ActiveToolNumber = myTxx;
            myParent.UpdateZUseToolLengthFromTable();
        }
        
        /// <summary>
        /// Sets myAborted first, so that pending steps in the timer callback and the Location
        /// handler skip their next move. It then stops the timer and the Location.
        /// </summary>
        public void Abort() {
            myAborted = true;
            TimerOff();
            myLocation.Abort();
        }

        /// <summary>
        /// Stops the timer, which drops a pending wait or blow-off step, and pauses the Location.
        /// </summary>
        public void Pause() {
            TimerOff();
            myLocation.Pause();
        }

        public SMCStatus Status {
            get { return myStatus; }
        }

        /// <summary>
        /// Fixed name that identifies this operation to the runtime.
        /// </summary>
        public string RunName {
            get {
                return "AutoToolFetch";
            }
        }

        /// <summary>
        /// Forwards to the Location; it is independent of the myViewDefault value passed to the
        /// constructor.
        /// </summary>
        public bool ViewDefault {
            get { return myLocation.ViewDefault; }
            set { myLocation.ViewDefault = value; }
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

    } // AutoToolFetch
}
