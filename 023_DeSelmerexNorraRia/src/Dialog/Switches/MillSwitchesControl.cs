/*
 * A user control for a milling machine that gives the operator buttons for the spindle, the
 * coolant pump and the clamping device, plus up to eight extra buttons that each start a
 * configured macro. Each toggle button reads and writes a hardware output through a Switch built
 * on the document's connector. When the connector raises OutputChanged, only a flag is set; the UI
 * timer repaints the icons from the real output states on its next tick. On each tick the timer
 * also enables or disables buttons depending on whether a program is running. A separate
 * thread-pool timer counts down a wait time after the spindle is switched off, and only then
 * re-enables the clamping button. Init must run before the handle is created and before the first
 * timer tick, because both use myParent.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using De.Selmerex.NorraRia.SMC5D.Positions;

namespace De.Selmerex.NorraRia.Dialog.Switches
{
    public class MillSwitchesControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the designer texts of the clamping (0), pump (1) and spindle (2) buttons. InitLook
        /// uses them to put the text back when a macro no longer replaces one of these buttons.
        /// </summary>
        private readonly string[] myTextCache = { "", "", "" };

        private NorraRiaApp myParent;
        private De.Selmerex.SMC5D.Basics.Output mySpindle;
        private De.Selmerex.SMC5D.Basics.Output myPump;
        private De.Selmerex.SMC5D.Basics.Output myClampingDevice;
        private De.Selmerex.SMC5D.Basics.Switch mySwitch;
        private De.Selmerex.SMC5D.Dialogs.DlgSpindleMinMax myDlgSpindleMinMax;
        private De.Selmerex.SMC5D.Basics.InputChecker myInputChecker;
        /// <summary>
        /// Number of speed levels offered by the speed dialog. GetSMCLevel compares it with the
        /// controller's maximum output to scale a chosen level.
        /// </summary>
        private byte myLevels;
        /// <summary>
        /// Multiplier for the speed label: the label shows 1 + myLevelStep * Speed, rounded.
        /// </summary>
        private decimal myLevelStep;
        /// <summary>
        /// Countdown tick length in milliseconds. Each CheckStatus call subtracts this from
        /// myPeriodCounter.
        /// </summary>
        private int myPeriod = 500;
        /// <summary>
        /// Milliseconds left before the clamping button is enabled again after the spindle is
        /// switched off. It is loaded from SpindleWaitTime and counts down in steps of myPeriod.
        /// </summary>
        private int myPeriodCounter;
        /// <summary>
        /// Taken by the spindle, pump and clamping click handlers, so that one toggle finishes its
        /// read-modify-write of an output before another starts.
        /// </summary>
        private readonly object myLockThis = new object();
        /// <summary>
        /// Shares the threading timer and its Stopped flag between InitTimer, StartTimer and
        /// StopTimer. The flag keeps StopTimer from calling Change on a timer that is already idle.
        /// </summary>
        private TimerState myTimerState = new TimerState();
        /// <summary>
        /// Serializes CheckStatus callbacks, which run on thread-pool threads and can overlap when
        /// one runs long.
        /// </summary>
        private readonly object myThisLock = new object();
        /// <summary>
        /// The clamping button's plain text. The countdown appends "(n)" to it, and the handlers
        /// reset the button to it.
        /// </summary>
        private string myClampingDeviceText;
        /// <summary>
        /// Dirty flag. OutputChanged and OnCreateControl set it; timer_Tick clears it and then
        /// repaints the three icons.
        /// </summary>
        private bool myOutputChanged;

        public delegate void ClampingDeviceOpenedStatusDelegate();

        public delegate void ClampingDeviceClosedStatusDelegate();

        /// <summary>
        /// Raised after the clamping output is switched from off to on, and only if any
        /// confirmation dialog was answered Yes.
        /// </summary>
        public event ClampingDeviceOpenedStatusDelegate ClampingDeviceOpened;

        /// <summary>
        /// Raised after the clamping output is switched from on to off.
        /// </summary>
        public event ClampingDeviceClosedStatusDelegate ClampingDeviceClosed;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="aSMCException"></param>
        public delegate void SpindleDeviceErrorDelegate(De.Selmerex.SMC5D.Basics.SMCException aSMCException);

        /// <summary>
        /// Raised with the exception thrown by the hood or emergency input check when the spindle
        /// is about to be switched on. The spindle then stays off.
        /// </summary>
        public event SpindleDeviceErrorDelegate SpindleError;

        /// <summary>
        /// Builds the control and remembers the designer button texts for later restoring. Fields
        /// needed by the event handlers are only set by Init.
        /// </summary>
        public MillSwitchesControl()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();

            // This must come after InitializeComponent, because the buttons do not exist until
            // then.
            myTextCache[0] = simpleButtonClampingDevice.Text;
            myTextCache[1] = simpleButtonPump.Text;
            myTextCache[2] = simpleButtonLaserOnOff.Text;

            myClampingDeviceText = simpleButtonClampingDevice.Text;
        }

        /// <summary>
        /// Stores the outputs and level settings, then creates the Switch and the InputChecker on
        /// the document's connector. It sets which buttons are shown and creates the countdown
        /// timer in a stopped state.
        /// </summary>
        public void Init(NorraRiaApp aParent, De.Selmerex.SMC5D.Settings.SoftwareVersion aSoftwareVersion,
            De.Selmerex.SMC5D.Basics.Output aSpindle, De.Selmerex.SMC5D.Basics.Output aPump, De.Selmerex.SMC5D.Basics.Output aClampingDevice,
            bool aSpindleSpeedOn, byte aLevels, decimal aLevelStep, bool aClampingDeviceOn)
        {
            myParent = aParent;

            mySpindle = aSpindle;
            myPump = aPump;
            myClampingDevice = aClampingDevice;

            myLevels = aLevels;
            myLevelStep = aLevelStep;

            // After this line mySwitch is never null again, so the null checks in the handlers
            // only matter if a click arrives before Init.
            mySwitch = new De.Selmerex.SMC5D.Basics.Switch(myParent.Document.Connector);

            myInputChecker = new De.Selmerex.SMC5D.Basics.InputChecker(myParent.Document.Connector);

            // Only for these three software versions are the caller's clamping and speed flags
            // honored. Any other version hides both the clamping button and the speed button.
            if ((aSoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Vers31) ||
                (aSoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Vers33) ||
                (aSoftwareVersion.Version == De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Vers32))
            {
                // InitSpindleSpeed also creates the speed dialog, but only when the flag is true.
                // With the flag false, myDlgSpindleMinMax stays null and the spindle is switched
                // without a level.
                InitClampingDevice(aClampingDeviceOn);
                InitSpindleSpeed(aSpindleSpeedOn);
            }
            else
            {
                InitClampingDevice(false);
                InitSpindleSpeed(false);
            }
            // IndexOf(0, position) returns -1 when no macro is linked to that position. This block
            // only makes buttons visible and never hides one; hiding is left to InitLook.
            if (myParent.Document.Settings.MacroSettings.On)
            {
                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.BUTTON_ON_OFF) != -1)
                    simpleButtonFree.Visible = true;

                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.BUTTON2_ON_OFF) != -1)
                    simpleButtonFree2.Visible = true;

                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.BUTTON3_ON_OFF) != -1)
                    simpleButtonFree3.Visible = true;

                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.BUTTON4_ON_OFF) != -1)
                    simpleButtonFree4.Visible = true;

                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.BUTTON5_ON_OFF) != -1)
                    simpleButtonFree5.Visible = true;

                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.BUTTON6_ON_OFF) != -1)
                    simpleButtonFree6.Visible = true;

                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.BUTTON7_ON_OFF) != -1)
                    simpleButtonFree7.Visible = true;

                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.BUTTON8_ON_OFF) != -1)
                    simpleButtonFree8.Visible = true;
            }
            // The timer is created with an infinite due time, so it does not fire until StartTimer
            // is called.
            InitTimer();
        }

        /// <summary>
        /// Reapplies the configured look of each macro button, showing or hiding it by whether a
        /// macro is linked. When a macro replaces the clamping, pump or spindle button, its
        /// settings are applied to that button. Otherwise the cached text is put back and the icon
        /// is redrawn from the output state. When macros are off, nothing changes, and buttons keep
        /// their earlier look.
        /// </summary>
        public void InitLook()
        {
            if (myParent.Document.Settings.MacroSettings.On)
            {
                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.BUTTON_ON_OFF) != -1)
                {
                    myParent.Document.Settings.FreeButtonSettings.Set(simpleButtonFree);
                    simpleButtonFree.Visible = true;
                }
                else
                    simpleButtonFree.Visible = false;

                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.BUTTON2_ON_OFF) != -1)
                {
                    myParent.Document.Settings.FreeButton2Settings.Set(simpleButtonFree2);
                    simpleButtonFree2.Visible = true;
                }
                else
                    simpleButtonFree2.Visible = false;

                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.BUTTON3_ON_OFF) != -1)
                {
                    myParent.Document.Settings.FreeButton3Settings.Set(simpleButtonFree3);
                    simpleButtonFree3.Visible = true;
                }
                else
                    simpleButtonFree3.Visible = false;

                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.BUTTON4_ON_OFF) != -1)
                {
                    myParent.Document.Settings.FreeButton4Settings.Set(simpleButtonFree4);
                    simpleButtonFree4.Visible = true;
                }
                else
                    simpleButtonFree4.Visible = false;

                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.BUTTON5_ON_OFF) != -1)
                {
                    myParent.Document.Settings.FreeButton5Settings.Set(simpleButtonFree5);
                    simpleButtonFree5.Visible = true;
                }
                else
                    simpleButtonFree5.Visible = false;

                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.BUTTON6_ON_OFF) != -1)
                {
                    myParent.Document.Settings.FreeButton6Settings.Set(simpleButtonFree6);
                    simpleButtonFree6.Visible = true;
                }
                else
                    simpleButtonFree6.Visible = false;

                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.BUTTON7_ON_OFF) != -1)
                {
                    myParent.Document.Settings.FreeButton7Settings.Set(simpleButtonFree7);
                    simpleButtonFree7.Visible = true;
                }
                else
                    simpleButtonFree7.Visible = false;

                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.BUTTON8_ON_OFF) != -1)
                {
                    myParent.Document.Settings.FreeButton8Settings.Set(simpleButtonFree8);
                    simpleButtonFree8.Visible = true;
                }
                else
                    simpleButtonFree8.Visible = false;

                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.INSTEAD_CLAMPING_DEVICE) != -1)
                {
                    // Replaced buttons keep the macro look, because each Set*Icon method returns
                    // early for its position while that macro is linked.
                    myParent.Document.Settings.ClampingDeviceButtonSettings.Set(simpleButtonClampingDevice);
                }
                else
                {
                    simpleButtonClampingDevice.Text = myTextCache[0];
                    SetClampingDeviceIcon();
                }

                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.INSTEAD_PUMP_ON_OFF) != -1)
                {
                    myParent.Document.Settings.PumpButtonSettings.Set(simpleButtonPump);
                }
                else
                {
                    simpleButtonPump.Text = myTextCache[1];
                    SetPumpIcon();
                }

                if (myParent.Document.Settings.MacroSettings.IndexOf(0,
                        NorraRia.Settings.MACRO_START_POSITION.INSTEAD_SPINDLE_ON_OFF) != -1)
                {
                    myParent.Document.Settings.SpindleButtonSettings.Set(simpleButtonLaserOnOff);
                }
                else
                {
                    simpleButtonLaserOnOff.Text = myTextCache[2];
                    SetSpindleIcon();
                }
            }
        }

        /// <summary>
        /// Marks the outputs as changed, so that the first timer tick paints the icons from the
        /// real output states.
        /// </summary>
        protected override void OnCreateControl()
        {
            myOutputChanged = true;
            base.OnCreateControl();
        }

        /// <summary>
        /// Subscribes to output changes only while a window handle exists. The handler in
        /// OnHandleDestroyed removes it again, so a destroyed control gets no more events.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            myParent.Document.Connector.OutputChanged += OutputChanged;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            myParent.Document.Connector.OutputChanged -= OutputChanged;
        }

        /// <summary>
        /// Touches no controls and only sets the flag. Any repaint therefore happens in timer_Tick
        /// on the UI thread, whatever thread raised the event.
        /// </summary>
        private void OutputChanged(object aConnector)
        {
            myOutputChanged = true;
        }

        /// <summary>
        /// Runs on the UI thread.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (myOutputChanged)
            {
                // The flag is cleared before the repaint, so a change that arrives during the
                // repaint is picked up on the next tick.
                myOutputChanged = false;

                SetSpindleIcon();
                SetPumpIcon();
                SetClampingDeviceIcon();
            }
            // This runs after the icon refresh. The Enabled values it writes for the spindle,
            // clamping and speed buttons are therefore the ones left when the tick ends.
            RunDialogStatus();
        }

        /// <summary>
        /// While a program runs, the spindle, clamping and speed buttons are disabled. The pump
        /// button and the macro buttons are left to SetButtonFree. When no program runs, the three
        /// direct buttons are enabled.
        /// </summary>
        private void RunDialogStatus()
        {
            var myStatus = myParent.Document.RunTime.IsRun();

            SetButtonFree(myStatus, NorraRia.Settings.MACRO_START_POSITION.INSTEAD_PUMP_ON_OFF, simpleButtonPump);

            simpleButtonLaserOnOff.Enabled = !myStatus;
            simpleButtonClampingDevice.Enabled = !myStatus;
            simpleButtonSpindlePower.Enabled = !myStatus;

            SetButtonFree(myStatus, NorraRia.Settings.MACRO_START_POSITION.BUTTON_ON_OFF, simpleButtonFree);
            SetButtonFree(myStatus, NorraRia.Settings.MACRO_START_POSITION.BUTTON2_ON_OFF, simpleButtonFree2);
            SetButtonFree(myStatus, NorraRia.Settings.MACRO_START_POSITION.BUTTON3_ON_OFF, simpleButtonFree3);
            SetButtonFree(myStatus, NorraRia.Settings.MACRO_START_POSITION.BUTTON4_ON_OFF, simpleButtonFree4);
            SetButtonFree(myStatus, NorraRia.Settings.MACRO_START_POSITION.BUTTON5_ON_OFF, simpleButtonFree5);
            SetButtonFree(myStatus, NorraRia.Settings.MACRO_START_POSITION.BUTTON6_ON_OFF, simpleButtonFree6);
            SetButtonFree(myStatus, NorraRia.Settings.MACRO_START_POSITION.BUTTON7_ON_OFF, simpleButtonFree7);
            SetButtonFree(myStatus, NorraRia.Settings.MACRO_START_POSITION.BUTTON8_ON_OFF, simpleButtonFree8);
        }

        /// <summary>
        /// Hidden buttons are left alone. When no program runs, a visible button is enabled. During
        /// a run, it stays enabled only if its linked macro file, under CurrentDirectory\macros, is
        /// one that the settings allow while milling. With no link, IndexOf returns -1 and the
        /// button is disabled, since !aStatus is false here. The pump button only passes the
        /// Visible test when it is shown, and it has no link unless a macro replaces it.
        /// </summary>
        private void SetButtonFree(bool aStatus, NorraRia.Settings.MACRO_START_POSITION aMACRO_START_POSITION, DevExpress.XtraEditors.SimpleButton aSimpleButton)
        {
            if (aSimpleButton.Visible)
            {
                if (aStatus)
                {
                    var myIndex = myParent.Document.Settings.MacroSettings.IndexOf(0, aMACRO_START_POSITION);
                    if (myIndex != -1)
                    {
                        aSimpleButton.Enabled = myParent.Document.Settings.MacroSettings.IsWhileMillingByHandwheelSwitchMacros(myParent.Document.CurrentDirectory + @"\macros\" + myParent.Document.Settings.MacroSettings.MacroLinks[myIndex].File);
                    }
                    else
                        aSimpleButton.Enabled = !aStatus;
                }
                else
                    aSimpleButton.Enabled = true;
            }
        }

        #region Init

        /// <summary>
        /// The speed button is shown and usable only when the flag is set. The dialog is created
        /// only then.
        /// </summary>
        private void InitSpindleSpeed(bool aSpindleSpeedOn)
        {
            simpleButtonSpindlePower.Enabled = aSpindleSpeedOn;
            simpleButtonSpindlePower.Visible = aSpindleSpeedOn;

            if (simpleButtonSpindlePower.Enabled)
            {
                myDlgSpindleMinMax = new De.Selmerex.SMC5D.Dialogs.DlgSpindleMinMax(myParent.Document.Connector, mySpindle,
                    myLevels, myLevelStep);
                // The dialog starts at the speed saved in the controller settings. The label shows
                // 1 + step * speed, rounded to even: step 0.5 and speed 7 give 4.5, which
                // Math.Round makes 4.
                myDlgSpindleMinMax.Speed = myParent.Document.Connector.SMCSettings.SpindleSpeed;
                simpleButtonSpindlePower.Text =
                    (Math.Round(1m + myLevelStep * myDlgSpindleMinMax.Speed, 0)).ToString();
            }
        }

        private void InitClampingDevice(bool aClampingDeviceOn)
        {
            simpleButtonClampingDevice.Enabled = aClampingDeviceOn;
            simpleButtonClampingDevice.Visible = aClampingDeviceOn;
        }

        /// <summary>
        /// If a macro handles this button and reports true, nothing else happens. Otherwise the
        /// clamping output can only change while the spindle output is off. Switching it on can
        /// require waiting for the spindle to stop and a Yes in a confirmation dialog, and then
        /// raises ClampingDeviceOpened. Switching it off happens without questions and raises
        /// ClampingDeviceClosed. The icon is repainted in every case that reaches the end.
        /// </summary>
        private void SimpleButtonClampingDeviceClick(object sender, EventArgs e)
        {
            lock (myLockThis)
            {
                if (myParent.Document.Settings.MacroSettings.On)
                {
                    var myMoveSpindle = new Location(myParent, false, false);
                    var myHardStop = myMoveSpindle.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.INSTEAD_CLAMPING_DEVICE);
                    if (myHardStop) return;
                }

                if (mySwitch != null)
                {
                    // While the spindle output is on, the click changes no output and only
                    // repaints the icon.
                    if (!mySwitch.IsOutputOn(mySpindle, 0))
                    {
                        if (!mySwitch.IsOutputOn(myClampingDevice, 0))
                        {
                            if (myParent.Document.Settings.SMC.AutoToolChangeSettings.CheckSpindleStopped)
                            {
                                // The wait dialog is modal. If it closes without a stopped
                                // spindle, the handler returns before the icon refresh.
                                var myDlgWaitForStopSpindle = new Move.DlgWaitForStopSpindle(myParent);
                                myDlgWaitForStopSpindle.ShowDialog(myParent);
                                if (!myDlgWaitForStopSpindle.IsSpindleStopped)
                                {
                                    return;
                                }
                            }

                            if (myParent.Document.Settings.Check.ClampingDevice)
                            {
                                var myDlgOpenClampingDevice = new De.Selmerex.SMC5D.Dialogs.Settings.XtraFormOpenClampingDevice(myParent.Document.Settings.SMC5dSettings);
                                if (myDlgOpenClampingDevice.ShowDialog() == DialogResult.Yes)
                                {
                                    // In this branch the output is known to be off, so toggling
                                    // sets it on.
                                    mySwitch.SetPin(myClampingDevice, 0, !mySwitch.IsOutputOn(myClampingDevice, 0));
                                    ClampingDeviceOpened?.Invoke();
                                }
                            }
                            else
                            {
                                mySwitch.SetPin(myClampingDevice, 0, !mySwitch.IsOutputOn(myClampingDevice, 0));
                                ClampingDeviceOpened?.Invoke();
                            }
                        }
                        else
                        {
                            mySwitch.SetPin(myClampingDevice, 0, !mySwitch.IsOutputOn(myClampingDevice, 0));
                            ClampingDeviceClosed?.Invoke();
                        }
                    }
                }

                SetClampingDeviceIcon();
            }
        }

        /// <summary>
        /// Toggles the spindle output after a macro, safety inputs, a relay input and an optional
        /// confirmation allow it. When switching on, the level comes from the speed dialog, scaled
        /// by GetSMCLevel. Afterwards the clamping button is locked while the spindle runs. After
        /// switching off, it is released either at once or after a countdown.
        /// </summary>
        private void SimpleButtonLaserOnOffClick(object sender, EventArgs e)
        {
            lock (myLockThis)
            {
                if (myParent.Document.Settings.MacroSettings.On)
                {
                    var myMoveSpindle = new Location(myParent, false, false);
                    var myHardStop = myMoveSpindle.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.INSTEAD_SPINDLE_ON_OFF);
                    if (myHardStop) return;
                }

                if (mySwitch != null)
                {
                    // The state is read once and used for every decision below, so all checks and
                    // the SetPin refer to the same starting state.
                    var mySpindleOn = mySwitch.IsOutputOn(mySpindle, 0);

                    if (!mySpindleOn)
                    {
                        try
                        {
                            if (myInputChecker != null)
                            {
                                // The input checks only run when switching on. An SMCException
                                // from either check is passed to SpindleError, and the output
                                // stays unchanged.
                                myInputChecker.CheckInputHood(false,
                                    false);
                                myInputChecker.CheckInputEmergency(
                                    false,
                                    -1, false,
                                    null);
                            }
                        }
                        catch (De.Selmerex.SMC5D.Basics.SMCException myEx)
                        {
                            SpindleError?.Invoke(myEx);

                            return;
                        }
                    }

                    // This relay input check applies in both directions. If the input is not
                    // active, taking the invert flag into account, message 170 is shown and
                    // neither off nor on is possible.
                    if (myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindleCheckOn)
                    {
                        if (!mySwitch.IsInputOn(myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheck,
                                myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheckInvert))
                        {
                            myParent.ShowOK("norraRia_170", 170, MessageBoxIcon.Hand);
                            return;
                        }
                    }

                    // The confirmation dialog only appears when switching on, and answering No
                    // leaves the spindle off.
                    if (!mySpindleOn && (myParent.Document.Connector.SMCSettings.SpindleOn))
                    {
                        if (new De.Selmerex.SMC5D.Dialogs.DlgSpindleOn().ShowDialog(this) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    if (myDlgSpindleMinMax != null)
                    {
                        if (!mySpindleOn)
                        {
                            // Switching on with a speed dialog sends the scaled level. Switching
                            // off, or having no dialog, sends level 0.
                            mySwitch.SetPin(mySpindle, 0, !mySpindleOn, GetSMCLevel(myDlgSpindleMinMax.Speed));
                        }
                        else
                        {
                            mySwitch.SetPin(mySpindle, 0, !mySpindleOn, 0);
                        }
                    }
                    else
                    {
                        mySwitch.SetPin(mySpindle, 0, !mySpindleOn, 0);
                    }

                    // Any countdown still running from an earlier switch-off is cancelled, and its
                    // "(n)" suffix is removed.
                    StopTimer();
                    simpleButtonClampingDevice.Text = myClampingDeviceText;
                    if (mySwitch.IsOutputOn(mySpindle, 0))
                    {
                        //wenn der Spindelmotor eingeschaltet ist, wird die Button Klemmvorrichtung On/OFF gesperrt
                        simpleButtonClampingDevice.Enabled = false;
                    }
                    else
                    {
                        // A wait time of 0 needs no countdown. When CheckSpindleStopped is set,
                        // the clamping click itself waits for the spindle to stop.
                        if (myParent.Document.Settings.SMC.AutoToolChangeSettings.SpindleWaitTime == 0 ||
                            myParent.Document.Settings.SMC.AutoToolChangeSettings.CheckSpindleStopped)
                        {
                            //wenn der Spindelmotor ausgeschaltet ist, wird die Button Klemmvorrichtung On/OFF sofort wieder frei gegeben
                            simpleButtonClampingDevice.Enabled = true;
                        }
                        else
                        {
                            //ansonsten wird mit Hilfe eines Timers diese Button Klemmvorrichtung On/OFF nach einer von SpindleWaitTime bestimmte Zeit wieder freigegeben
                            myPeriodCounter = myParent.Document.Settings.SMC.AutoToolChangeSettings.SpindleWaitTime;
                            // CheckStatus fires every 500 ms until the wait time has been used up.
                            StartTimer(myPeriod);
                        }
                    }
                }

                SetSpindleIcon();
            }
        }

        /// <summary>
        /// The period argument does not matter here, because StartTimer replaces it with Change.
        /// The timer is marked stopped so that StopTimer does nothing until StartTimer runs.
        /// </summary>
        private void InitTimer()
        {
            var myTimer = new System.Threading.Timer(CheckStatus, myTimerState, Timeout.Infinite,
                myParent.Document.Settings.SMC.AutoToolChangeSettings.SpindleWaitTime);
            myTimerState.Timer = myTimer;
            myTimerState.Stopped = true;
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="aPeriod"></param>
        private void StartTimer(int aPeriod)
        {
            if (myTimerState.Timer == null) InitTimer();

            myTimerState.Stopped = false;
            // The first callback comes one period after the start, and the next ones follow at the
            // same interval.
            myTimerState.Timer.Change(aPeriod, aPeriod);
        }

        private void StopTimer()
        {
            if (myTimerState.Stopped == false)
            {
                myTimerState.Stopped = true;
                // -1 is Timeout.Infinite, which stops further callbacks without disposing the
                // timer, so StartTimer can reuse it.
                myTimerState.Timer.Change(-1, -1);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="state"></param>
        private void CheckStatus(object state)
        {
            // Runs on a thread-pool thread, so every control update goes through BeginInvoke to
            // the UI thread. With SpindleWaitTime 2000, the calls leave 1500, 1000, 500 and 0. The
            // label shows (1), (1), (0), and then the plain text. The lambda reads myPeriodCounter
            // when it runs, not when it is queued.
            lock (myThisLock)
            {
                myPeriodCounter -= myPeriod;
                if (myPeriodCounter <= 0)
                {
                    StopTimer();
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        simpleButtonClampingDevice.Text = myClampingDeviceText;
                        // The button is only enabled if the spindle is still off when the
                        // countdown ends.
                        simpleButtonClampingDevice.Enabled = !mySwitch.IsOutputOn(mySpindle, 0);
                    }));
                }
                else
                {
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        simpleButtonClampingDevice.Text = myClampingDeviceText + @"(" + (myPeriodCounter / 1000) + @")";
                    }));
                }
            }
        }

        #endregion

        #region Control

        /// <summary>
        /// 
        /// </summary>
        /// <param name="aLevel"></param>
        /// <returns></returns>
        private byte GetSMCLevel(byte aLevel)
        {
            // Converts a dialog level into the controller's output range. When the two ranges
            // match, the level is passed through unchanged. Otherwise it is scaled with integer
            // division: a maximum of 255, 10 levels and level 7 give 1785 / 10 = 178.
            if (myLevels == myParent.Document.Connector.SMCSettings.MAXSpindleSpeedOutput)
            {
                return aLevel;
            }
            return (byte)((myParent.Document.Connector.SMCSettings.MAXSpindleSpeedOutput * aLevel) / myLevels);
        }

        /// <summary>
        /// Runs the pump macro if one is configured and stops if the macro reports true. Otherwise
        /// it flips the pump output and repaints the icon.
        /// </summary>
        private void SimpleButtonPumpClick(object sender, EventArgs e)
        {
            lock (myLockThis)
            {
                if (myParent.Document.Settings.MacroSettings.On)
                {
                    var myMoveLocation = new Location(myParent, false, false);
                    var myHardStop = myMoveLocation.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.INSTEAD_PUMP_ON_OFF);
                    if (myHardStop) return;
                }

                if (mySwitch != null)
                {
                    mySwitch.SetPin(myPump, 0, !mySwitch.IsOutputOn(myPump, 0));
                }

                SetPumpIcon();
            }
        }

        /// <summary>
        /// The saved speed and the label are updated from the dialog after it closes, whatever
        /// button closed it.
        /// </summary>
        private void SimpleButtonSpindlePowerClick(object sender, EventArgs e)
        {
            if (myDlgSpindleMinMax != null)
            {
                myDlgSpindleMinMax.ShowDialog();
                simpleButtonSpindlePower.Text = (Math.Round(1m + myLevelStep * myDlgSpindleMinMax.Speed, 0)).ToString();
                myParent.Document.Connector.SMCSettings.SpindleSpeed = myDlgSpindleMinMax.Speed;
            }
        }

        /// <summary>
        /// Leaves the button unchanged while a macro replaces it. With no Switch, the spindle
        /// counts as on. The speed button is only enabled while the spindle output is on, and the
        /// dialog's On mirrors that state.
        /// </summary>
        private void SetSpindleIcon()
        {
            if (myParent.Document.Settings.MacroSettings.On)
            {
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.INSTEAD_SPINDLE_ON_OFF) != -1) return;
            }
            if (mySwitch == null || mySwitch.IsOutputOn(mySpindle, 0))
            {
                simpleButtonLaserOnOff.Image = Properties.Resources.spin_on;
                simpleButtonSpindlePower.Enabled = true;
                if (myDlgSpindleMinMax != null)
                {
                    myDlgSpindleMinMax.On = true;
                }
            }
            else
            {
                simpleButtonLaserOnOff.Image = Properties.Resources.spin_off;
                simpleButtonSpindlePower.Enabled = false;
                if (myDlgSpindleMinMax != null)
                {
                    myDlgSpindleMinMax.On = false;
                }
            }
        }

        private void SetPumpIcon()
        {
            if (myParent.Document.Settings.MacroSettings.On)
            {
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.INSTEAD_PUMP_ON_OFF) != -1) return;
            }
            // Unlike the spindle, the pump output is read at the connector's GlobPosition instead
            // of position 0.
            if (mySwitch == null || mySwitch.IsOutputOn(myPump, myParent.Document.Connector.GlobPosition))
            {
                simpleButtonPump.Image = Properties.Resources.cool_on;
            }
            else
            {
                simpleButtonPump.Image = Properties.Resources.cool_off;
            }
        }

        /// <summary>
        /// When the clamping output is on and the ClampingDeviceOn setting is set, it shows the
        /// "off" image and disables the spindle button. In every other case it shows the "on" image
        /// and enables the spindle button. While a macro replaces the clamping button, it returns
        /// early and does not change the spindle button.
        /// </summary>
        private void SetClampingDeviceIcon()
        {
            if (myParent.Document.Settings.MacroSettings.On)
            {
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.INSTEAD_CLAMPING_DEVICE) != -1) return;
            }
            if (mySwitch == null || mySwitch.IsOutputOn(myClampingDevice, myParent.Document.Connector.GlobPosition))
            {
                if (myParent.Document.Connector.SMCSettings.AutoToolChangeSettings.ClampingDeviceOn)
                {
                    simpleButtonClampingDevice.Image = Properties.Resources.clanping_off_32;
                    simpleButtonLaserOnOff.Enabled = false;
                    return;
                }
            }
            simpleButtonClampingDevice.Image = Properties.Resources.clanping_on_32;
            simpleButtonLaserOnOff.Enabled = true;
        }

        #endregion

        /// <summary>
        /// All eight macro buttons work the same way and differ only in the position they pass.
        /// Each runs the linked macro and tells MoveMacro whether a program is running. The return
        /// value is not used.
        /// </summary>
        private void simpleButtonFree_Click(object sender, EventArgs e)
        {
            var myMoveSpindle = new Location(myParent, false, false);
            myMoveSpindle.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.BUTTON_ON_OFF, false, myParent.Document.RunTime.IsRun());
        }

        private void simpleButtonFree2_Click(object sender, EventArgs e)
        {
            var myMoveSpindle = new Location(myParent, false, false);
            myMoveSpindle.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.BUTTON2_ON_OFF, false, myParent.Document.RunTime.IsRun());
        }

        private void simpleButtonFree3_Click(object sender, EventArgs e)
        {
            var myMoveSpindle = new Location(myParent, false, false);
            myMoveSpindle.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.BUTTON3_ON_OFF, false, myParent.Document.RunTime.IsRun());
        }

        private void simpleButtonFree4_Click(object sender, EventArgs e)
        {
            var myMoveSpindle = new Location(myParent, false, false);
            myMoveSpindle.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.BUTTON4_ON_OFF, false, myParent.Document.RunTime.IsRun());
        }

        private void simpleButtonFree5_Click(object sender, EventArgs e)
        {
            var myMoveSpindle = new Location(myParent, false, false);
            myMoveSpindle.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.BUTTON5_ON_OFF, false, myParent.Document.RunTime.IsRun());
        }

        private void simpleButtonFree6_Click(object sender, EventArgs e)
        {
            var myMoveSpindle = new Location(myParent, false, false);
            myMoveSpindle.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.BUTTON6_ON_OFF, false, myParent.Document.RunTime.IsRun());
        }

        private void simpleButtonFree7_Click(object sender, EventArgs e)
        {
            var myMoveSpindle = new Location(myParent, false, false);
            myMoveSpindle.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.BUTTON7_ON_OFF, false, myParent.Document.RunTime.IsRun());
        }

        private void simpleButtonFree8_Click(object sender, EventArgs e)
        {
            var myMoveSpindle = new Location(myParent, false, false);
            myMoveSpindle.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.BUTTON8_ON_OFF, false, myParent.Document.RunTime.IsRun());
        }

        #region Component-Designer-Meldungen  

        /// <summary>
        /// The components container owns the WinForms timer, so disposing it stops the ticks.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the buttons with texts and images from the resources, wires their Click handlers,
        /// and starts the UI timer at once. That is why Init has to run before the first tick.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MillSwitchesControl));
            this.simpleButtonClampingDevice = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSpindlePower = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPump = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonLaserOnOff = new DevExpress.XtraEditors.SimpleButton();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.simpleButtonFree = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFree3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFree4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFree6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFree7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFree2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFree5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFree8 = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // simpleButtonClampingDevice
            // 
            resources.ApplyResources(this.simpleButtonClampingDevice, "simpleButtonClampingDevice");
            this.simpleButtonClampingDevice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonClampingDevice.ImageOptions.Image")));
            this.simpleButtonClampingDevice.Name = "simpleButtonClampingDevice";
            this.simpleButtonClampingDevice.Click += new System.EventHandler(this.SimpleButtonClampingDeviceClick);
            // 
            // simpleButtonSpindlePower
            // 
            resources.ApplyResources(this.simpleButtonSpindlePower, "simpleButtonSpindlePower");
            this.simpleButtonSpindlePower.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonSpindlePower.ImageOptions.Image")));
            this.simpleButtonSpindlePower.Name = "simpleButtonSpindlePower";
            this.simpleButtonSpindlePower.Click += new System.EventHandler(this.SimpleButtonSpindlePowerClick);
            // 
            // simpleButtonPump
            // 
            resources.ApplyResources(this.simpleButtonPump, "simpleButtonPump");
            this.simpleButtonPump.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonPump.ImageOptions.Image")));
            this.simpleButtonPump.Name = "simpleButtonPump";
            this.simpleButtonPump.Click += new System.EventHandler(this.SimpleButtonPumpClick);
            // 
            // simpleButtonLaserOnOff
            // 
            resources.ApplyResources(this.simpleButtonLaserOnOff, "simpleButtonLaserOnOff");
            this.simpleButtonLaserOnOff.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonLaserOnOff.ImageOptions.Image")));
            this.simpleButtonLaserOnOff.Name = "simpleButtonLaserOnOff";
            this.simpleButtonLaserOnOff.Click += new System.EventHandler(this.SimpleButtonLaserOnOffClick);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // simpleButtonFree
            // 
            resources.ApplyResources(this.simpleButtonFree, "simpleButtonFree");
            this.simpleButtonFree.Name = "simpleButtonFree";
            this.simpleButtonFree.Click += new System.EventHandler(this.simpleButtonFree_Click);
            // 
            // simpleButtonFree3
            // 
            resources.ApplyResources(this.simpleButtonFree3, "simpleButtonFree3");
            this.simpleButtonFree3.Name = "simpleButtonFree3";
            this.simpleButtonFree3.Click += new System.EventHandler(this.simpleButtonFree3_Click);
            // 
            // simpleButtonFree4
            // 
            resources.ApplyResources(this.simpleButtonFree4, "simpleButtonFree4");
            this.simpleButtonFree4.Name = "simpleButtonFree4";
            this.simpleButtonFree4.Click += new System.EventHandler(this.simpleButtonFree4_Click);
            // 
            // simpleButtonFree6
            // 
            resources.ApplyResources(this.simpleButtonFree6, "simpleButtonFree6");
            this.simpleButtonFree6.Name = "simpleButtonFree6";
            this.simpleButtonFree6.Click += new System.EventHandler(this.simpleButtonFree6_Click);
            // 
            // simpleButtonFree7
            // 
            resources.ApplyResources(this.simpleButtonFree7, "simpleButtonFree7");
            this.simpleButtonFree7.Name = "simpleButtonFree7";
            this.simpleButtonFree7.Click += new System.EventHandler(this.simpleButtonFree7_Click);
            // 
            // simpleButtonFree2
            // 
            resources.ApplyResources(this.simpleButtonFree2, "simpleButtonFree2");
            this.simpleButtonFree2.Name = "simpleButtonFree2";
            this.simpleButtonFree2.Click += new System.EventHandler(this.simpleButtonFree2_Click);
            // 
            // simpleButtonFree5
            // 
            resources.ApplyResources(this.simpleButtonFree5, "simpleButtonFree5");
            this.simpleButtonFree5.Name = "simpleButtonFree5";
            this.simpleButtonFree5.Click += new System.EventHandler(this.simpleButtonFree5_Click);
            // 
            // simpleButtonFree8
            // 
            resources.ApplyResources(this.simpleButtonFree8, "simpleButtonFree8");
            this.simpleButtonFree8.Name = "simpleButtonFree8";
            this.simpleButtonFree8.Click += new System.EventHandler(this.simpleButtonFree8_Click);
            // 
            // MillSwitchesControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonFree8);
            this.Controls.Add(this.simpleButtonFree5);
            this.Controls.Add(this.simpleButtonFree2);
            this.Controls.Add(this.simpleButtonFree7);
            this.Controls.Add(this.simpleButtonFree6);
            this.Controls.Add(this.simpleButtonFree4);
            this.Controls.Add(this.simpleButtonFree3);
            this.Controls.Add(this.simpleButtonFree);
            this.Controls.Add(this.simpleButtonClampingDevice);
            this.Controls.Add(this.simpleButtonSpindlePower);
            this.Controls.Add(this.simpleButtonPump);
            this.Controls.Add(this.simpleButtonLaserOnOff);
            this.Name = "MillSwitchesControl";
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.SimpleButton simpleButtonLaserOnOff;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPump;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSpindlePower;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClampingDevice;
        /// <summary>
        /// The UI-thread timer behind timer_Tick, which is separate from the thread-pool countdown
        /// timer kept in myTimerState.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFree;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFree3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFree4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFree6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFree7;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFree2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFree5;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFree8;

        #endregion


    }
}
