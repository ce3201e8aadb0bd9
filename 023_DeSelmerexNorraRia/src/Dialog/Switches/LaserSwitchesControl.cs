/*
 * Provides a laser on/off button, a button for a laser power dialog and up to eight macro buttons
 * for a machine controller. Init must run once after construction: it stores the parent, manual
 * move and laser pin, creates the dialog, Switch and InputChecker on the parent document's
 * connector, shows the macro buttons that have a linked macro, and only then starts the timer.
 * Switching the laser on first runs the hood and emergency input checks; a thrown SMCException is
 * passed to LaserError and the pin stays off. Each timer tick refreshes the laser icon from the
 * pin state under the same lock the toggle uses, then enables or disables the buttons depending on
 * whether the runtime reports a running job.
 */
using System;
using System.Windows.Forms;

using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.NorraRia.Dialog.Switches
{
    public partial class LaserSwitchesControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields

        /// <summary>
        /// Shared by the toggle click handler and the timer tick, so a toggle and an icon refresh
        /// never interleave.
        /// </summary>
        private readonly object myLockThis = new object();

        /// <summary>
        /// Source of the document's settings, connector, runtime state and current directory; it
        /// stays null until Init, and RunDialogStatus dereferences it without a check.
        /// </summary>
        private NorraRiaApp myParent;
        /// <summary>
        /// Created once in Init and reused for every press of the power button.
        /// </summary>
        private DlgLaserDutyMax myDlgLaserDutyMax;

        /// <summary>
        /// Output that is toggled and read, always together with module SMC5DMod0InOut.
        /// </summary>
        private Output myLaserPin;
        /// <summary>
        /// While null (before Init), the toggle and the icon refresh do nothing.
        /// </summary>
        private ManualMove myManualMove = null;

        /// <summary>
        /// Used only to read whether the laser output is already on, which decides whether the
        /// input checks run.
        /// </summary>
        private Switch mySwitch;
        private InputChecker myInputChecker;

        #endregion

        #region Einrichtungen

        /// <summary>
        /// Keeps the timer stopped so no tick can reach RunDialogStatus before Init has set
        /// myParent.
        /// </summary>
        public LaserSwitchesControl()
        {
            this.InitializeComponent();
            this.timer.Stop();
        }

        /// <summary>
        /// Must be called once before the control is used; aMaterialConfigFile is only handed to
        /// the power dialog. Macro buttons are only made visible here, never hidden, and their
        /// appearance is left to InitLook.
        /// </summary>
        public void Init(NorraRiaApp aParent, ManualMove aManualMove, string aMaterialConfigFile, Output aLaserPin)
        {
            myParent = aParent;
            myManualMove = aManualMove;
            myLaserPin = aLaserPin;

            myDlgLaserDutyMax = new DlgLaserDutyMax(myParent.Document.Connector, aMaterialConfigFile);

            mySwitch = new Switch(myParent.Document.Connector);
            myInputChecker = new InputChecker(myParent.Document.Connector);

            // When macros are off, or a start position has no macro, the button keeps the Visible
            // = false set in the designer.
            if (myParent.Document.Settings.MacroSettings.On)
            {
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.BUTTON_ON_OFF) != -1) this.simpleButtonFree.Visible = true;
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.BUTTON2_ON_OFF) != -1) this.simpleButtonFree2.Visible = true;
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.BUTTON3_ON_OFF) != -1) this.simpleButtonFree3.Visible = true;
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.BUTTON4_ON_OFF) != -1) this.simpleButtonFree4.Visible = true;
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.BUTTON5_ON_OFF) != -1) this.simpleButtonFree5.Visible = true;
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.BUTTON6_ON_OFF) != -1) this.simpleButtonFree6.Visible = true;
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.BUTTON7_ON_OFF) != -1) this.simpleButtonFree7.Visible = true;
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.BUTTON8_ON_OFF) != -1) this.simpleButtonFree8.Visible = true;
            }

            // Started last so the first tick sees every field assigned.
            timer.Start();
        }

        /// <summary>
        /// Unlike Init, this also hides buttons whose macro is no longer linked and applies the
        /// matching FreeButtonSettings to each shown button. When MacroSettings.On is false nothing
        /// is touched, so the buttons keep their previous visibility.
        /// </summary>
        public void InitLook()
        {
            if (myParent.Document.Settings.MacroSettings.On)
            {
                // IndexOf returns -1 when no macro is linked to this start position; the same test
                // is repeated for the other seven buttons.
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.BUTTON_ON_OFF) != -1)
                {
                    myParent.Document.Settings.FreeButtonSettings.Set(this.simpleButtonFree);
                    this.simpleButtonFree.Visible = true;
                }
                else
                {
                    this.simpleButtonFree.Visible = false;
                }

                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.BUTTON2_ON_OFF) != -1)
                {
                    myParent.Document.Settings.FreeButton2Settings.Set(this.simpleButtonFree2);
                    this.simpleButtonFree2.Visible = true;
                }
                else
                {
                    this.simpleButtonFree2.Visible = false;
                }
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.BUTTON3_ON_OFF) != -1)
                {
                    myParent.Document.Settings.FreeButton3Settings.Set(this.simpleButtonFree3);
                    this.simpleButtonFree3.Visible = true;
                }
                else
                {
                    this.simpleButtonFree3.Visible = false;
                }
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.BUTTON4_ON_OFF) != -1)
                {
                    myParent.Document.Settings.FreeButton4Settings.Set(this.simpleButtonFree4);
                    this.simpleButtonFree4.Visible = true;
                }
                else
                {
                    this.simpleButtonFree4.Visible = false;
                }
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.BUTTON5_ON_OFF) != -1)
                {
                    myParent.Document.Settings.FreeButton5Settings.Set(this.simpleButtonFree5);
                    this.simpleButtonFree5.Visible = true;
                }
                else
                {
                    this.simpleButtonFree5.Visible = false;
                }
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.BUTTON6_ON_OFF) != -1)
                {
                    myParent.Document.Settings.FreeButton6Settings.Set(this.simpleButtonFree6);
                    this.simpleButtonFree6.Visible = true;
                }
                else
                {
                    this.simpleButtonFree6.Visible = false;
                }
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.BUTTON7_ON_OFF) != -1)
                {
                    myParent.Document.Settings.FreeButton7Settings.Set(this.simpleButtonFree7);
                    this.simpleButtonFree7.Visible = true;
                }
                else
                {
                    this.simpleButtonFree7.Visible = false;
                }
                if (myParent.Document.Settings.MacroSettings.IndexOf(0, NorraRia.Settings.MACRO_START_POSITION.BUTTON8_ON_OFF) != -1)
                {
                    myParent.Document.Settings.FreeButton8Settings.Set(this.simpleButtonFree8);
                    this.simpleButtonFree8.Visible = true;
                }
                else
                {
                    this.simpleButtonFree8.Visible = false;
                }
            }
        }

        #endregion

        #region anzuzeigende UI

        /// <summary>
        /// Refreshes the material list before showing the modal dialog so it reflects the current
        /// configuration; the null check covers a click before Init.
        /// </summary>
        private void simpleButtonLaserPower_Click(object sender, EventArgs e)
        {
            if (myDlgLaserDutyMax != null)
            {
                myDlgLaserDutyMax.UpdateMaterialList();
                myDlgLaserDutyMax.ShowDialog();
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// Signature of the handler that receives the exception from a refused switch-on.
        /// </summary>
        public delegate void LaserDeviceErrorDelegate(SMCException aSMCException);

        /// <summary>
        /// Raised from the click handler, so subscribers run on the UI thread; with no subscriber
        /// the refusal is silent.
        /// </summary>
        public event LaserDeviceErrorDelegate LaserError;

        #endregion

        #region Aktionen

        /// <summary>
        /// Only the off-to-on direction is guarded: when mySwitch reports the output already on,
        /// the checks are skipped and the pin is set to the inverse of myManualMove.IsOn. The whole
        /// sequence runs under myLockThis so a timer tick cannot refresh the icon halfway through.
        /// </summary>
        private void simpleButtonLaserOnOff_Click(object sender, EventArgs e)
        {
            lock (myLockThis)
            {
                if (myManualMove != null)
                {
                    if (!this.mySwitch.IsOutputOn(this.myLaserPin, Module.SMC5DMod0InOut))
                    {
                        //--------------------
                        // Laser soll eingeschaltet werden, dabei aber 
                        // zur Kontrolle die Eingänge der Module abfragen
                        try
                        {
                            if (this.myInputChecker != null)
                            {
                                // Hood is checked before emergency; either check signals a failure
                                // by throwing SMCException, which aborts the switch-on.
                                this.myInputChecker.CheckInputHood(false, false);
                                this.myInputChecker.CheckInputEmergency(false, -1, false, null);
                            }
                        }
                        catch (SMCException ex)
                        {
                            // The return skips both SetPin and SetIconAndLaser, so the laser stays
                            // off and the icon is brought up to date by the next tick.
                            if (LaserError != null)
                            {
                                LaserError.Invoke(ex);
                            }
                            return;
                        }
                    }

                    // jetzt darf das Laser-Pin verändert werden
                    this.myManualMove.SetPin(myLaserPin, Module.SMC5DMod0InOut, !this.myManualMove.IsOn(myLaserPin, Module.SMC5DMod0InOut));
                }

                // Updates the icon immediately instead of waiting for the next tick.
                SetIconAndLaser();
            }
        }

        /// <summary>
        /// Reads the pin through ManualMove.IsOn, shows the matching image and mirrors the state
        /// into ManualMove.LaserOn; callers hold myLockThis.
        /// </summary>
        private void SetIconAndLaser()
        {
            if (this.myManualMove != null)
            {
                if (this.myManualMove.IsOn(this.myLaserPin, Module.SMC5DMod0InOut))
                {
                    this.simpleButtonLaserOnOff.Image = global::De.Selmerex.Properties.Resources.laser_on;
                    this.myManualMove.LaserOn = true;
                }
                else
                {
                    this.simpleButtonLaserOnOff.Image = global::De.Selmerex.Properties.Resources.laser_off;
                    this.myManualMove.LaserOn = false;
                }
            }
        }

        #endregion

        #region Timer - abhängige Ausführungen

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread; only the icon refresh is under the lock,
        /// RunDialogStatus runs after it is released.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            lock (myLockThis)
            {
                SetIconAndLaser();
            }

            RunDialogStatus();
        }

        /// <summary>
        /// While the runtime reports a run, the laser and power buttons are disabled and each macro
        /// button is decided by SetButtonFree; once the run ends, all visible buttons are enabled
        /// again on the next tick.
        /// </summary>
        private void RunDialogStatus()
        {
            bool Status = myParent.Document.RunTime.IsRun();

            this.simpleButtonLaserPower.Enabled = !Status;
            this.simpleButtonLaserOnOff.Enabled = !Status;

            SetButtonFree(Status, NorraRia.Settings.MACRO_START_POSITION.BUTTON_ON_OFF, this.simpleButtonFree);
            SetButtonFree(Status, NorraRia.Settings.MACRO_START_POSITION.BUTTON2_ON_OFF, this.simpleButtonFree2);
            SetButtonFree(Status, NorraRia.Settings.MACRO_START_POSITION.BUTTON3_ON_OFF, this.simpleButtonFree3);
            SetButtonFree(Status, NorraRia.Settings.MACRO_START_POSITION.BUTTON4_ON_OFF, this.simpleButtonFree4);
            SetButtonFree(Status, NorraRia.Settings.MACRO_START_POSITION.BUTTON5_ON_OFF, this.simpleButtonFree5);
            SetButtonFree(Status, NorraRia.Settings.MACRO_START_POSITION.BUTTON6_ON_OFF, this.simpleButtonFree6);
            SetButtonFree(Status, NorraRia.Settings.MACRO_START_POSITION.BUTTON7_ON_OFF, this.simpleButtonFree7);
            SetButtonFree(Status, NorraRia.Settings.MACRO_START_POSITION.BUTTON8_ON_OFF, this.simpleButtonFree8);
        }

        #endregion

        #region Buttons der Macros

        /// <summary>
        /// Hidden buttons are never touched. While running, a button is enabled only if
        /// IsWhileMillingByHandwheelSwitchMacros accepts its macro file, whose path is
        /// CurrentDirectory + \macros\ + the link's File; with CurrentDirectory "D:\cnc" and File
        /// "probe.mac" that gives "D:\cnc\macros\probe.mac". If IndexOf finds no macro during a
        /// run, Enabled keeps its previous value.
        /// </summary>
        private void SetButtonFree(bool aStatus, NorraRia.Settings.MACRO_START_POSITION aMACRO_START_POSITION, DevExpress.XtraEditors.SimpleButton aSimpleButton)
        {
            if (aSimpleButton.Visible)
            {
                if (aStatus)
                {
                    int i = myParent.Document.Settings.MacroSettings.IndexOf(0, aMACRO_START_POSITION);
                    if (i != -1)
                    {
                        aSimpleButton.Enabled = myParent.Document.Settings.MacroSettings.IsWhileMillingByHandwheelSwitchMacros(myParent.Document.CurrentDirectory + @"\macros\" + myParent.Document.Settings.MacroSettings.MacroLinks[i].File);
                    }
                }
                else
                {
                    aSimpleButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Every click builds a new Location for the parent and runs the macro linked to this
        /// button's start position, passing the current run state; the other seven handlers differ
        /// only in the start position.
        /// </summary>
        private void simpleButtonFree_Click(object sender, EventArgs e)
        {
            SMC5D.Positions.Location myLocation = new SMC5D.Positions.Location(myParent, false, false); // hier wir ein Configuration.MATERIAL_POSITION mehr benötigt!
            myLocation.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.BUTTON_ON_OFF, false, myParent.Document.RunTime.IsRun());
        }

        private void simpleButtonFree2_Click(object sender, EventArgs e)
        {
            SMC5D.Positions.Location myLocation = new SMC5D.Positions.Location(myParent, false, false); // hier wir ein Configuration.MATERIAL_POSITION mehr benötigt!
            myLocation.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.BUTTON2_ON_OFF, false, myParent.Document.RunTime.IsRun());
        }

        private void simpleButtonFree3_Click(object sender, EventArgs e)
        {
            SMC5D.Positions.Location myLocation = new SMC5D.Positions.Location(myParent, false, false); // hier wir ein Configuration.MATERIAL_POSITION mehr benötigt!
            myLocation.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.BUTTON3_ON_OFF, false, myParent.Document.RunTime.IsRun());
        }

        private void simpleButtonFree4_Click(object sender, EventArgs e)
        {
            SMC5D.Positions.Location myLocation = new SMC5D.Positions.Location(myParent, false, false); // hier wir ein Configuration.MATERIAL_POSITION mehr benötigt!
            myLocation.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.BUTTON4_ON_OFF, false, myParent.Document.RunTime.IsRun());
        }

        private void simpleButtonFree5_Click(object sender, EventArgs e)
        {
            SMC5D.Positions.Location myLocation = new SMC5D.Positions.Location(myParent, false, false); // hier wir ein Configuration.MATERIAL_POSITION mehr benötigt!
            myLocation.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.BUTTON5_ON_OFF, false, myParent.Document.RunTime.IsRun());
        }

        private void simpleButtonFree6_Click(object sender, EventArgs e)
        {
            SMC5D.Positions.Location myLocation = new SMC5D.Positions.Location(myParent, false, false); // hier wir ein Configuration.MATERIAL_POSITION mehr benötigt!
            myLocation.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.BUTTON6_ON_OFF, false, myParent.Document.RunTime.IsRun());
        }

        private void simpleButtonFree7_Click(object sender, EventArgs e)
        {
            SMC5D.Positions.Location myLocation = new SMC5D.Positions.Location(myParent, false, false); // hier wir ein Configuration.MATERIAL_POSITION mehr benötigt!
            myLocation.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.BUTTON7_ON_OFF, false, myParent.Document.RunTime.IsRun());
        }

        /// <summary>
        /// Same as the other macro handlers, for start position BUTTON8_ON_OFF.
        /// </summary>
        private void simpleButtonFree8_Click(object sender, EventArgs e)
        {
            SMC5D.Positions.Location myLocation = new SMC5D.Positions.Location(myParent, false, false); // hier wir ein Configuration.MATERIAL_POSITION mehr benötigt!
            myLocation.MoveMacro(NorraRia.Settings.MACRO_START_POSITION.BUTTON8_ON_OFF, false, myParent.Document.RunTime.IsRun());
        }


        #endregion
    }
}
