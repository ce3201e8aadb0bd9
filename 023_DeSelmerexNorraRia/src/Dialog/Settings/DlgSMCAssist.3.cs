using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.NorraRia.Creator.Move;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
	/// <summary>
	/// Wizard for setting up the step-motor controller of the machine
	/// </summary>
	public partial class DlgSMCAssist : XtraForm
	{
        /// <summary>
        /// Handles the PageCommit event of the wizardPageMachFreeReferenceSwitches control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void wizardPageMachFreeReferenceSwitches_PageCommit(object sender, EventArgs e)
        {
            // Each invert flag takes the current state of its reference input. An input that reads
            // as on at this moment is stored as inverted.
            Switch myConSwitch = new Switch(myConnector);
            myCustomerControlSettings.SMCSettings.AxisX.ReferenceSwitchInvert =
                myConSwitch.IsInputOn(InputConverter.GetInput((int)myCustomerControlSettings.SMCSettings.AxisX.ReferencePinNumber),false);
            myCustomerControlSettings.SMCSettings.AxisY.ReferenceSwitchInvert =
                myConSwitch.IsInputOn(InputConverter.GetInput((int)myCustomerControlSettings.SMCSettings.AxisY.ReferencePinNumber),false);
            myCustomerControlSettings.SMCSettings.AxisZ.ReferenceSwitchInvert =
                myConSwitch.IsInputOn(InputConverter.GetInput((int)myCustomerControlSettings.SMCSettings.AxisZ.ReferencePinNumber),false);
            // A failed write only shows a message. The new flags stay in the in-memory settings
            // and the wizard goes on.
            if (!myConnector.WriteSettings(myCustomerControlSettings.SMCSettings, true))
            {
                myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Error);
            }            
            // The input display starts only after the inversion flags have been set and written,
            // so it reflects the new polarity.
            this.inputCon2Control.Start(myConnector);
        }

        #region Speed and Acceleration

        /// <summary>
        /// Handles the EditValueChanged event of the zoomTrackBarControlReferenceAcceleration control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void zoomTrackBarControlReferenceAcceleration_EditValueChanged(object sender, EventArgs e)
        {
            // Every slider change is sent to the controller at once, not just when the page is
            // committed.
            myCustomerControlSettings.SMCSettings.ReferenceAcceleration = this.zoomTrackBarControlReferenceAcceleration.Value;
            if (!myConnector.WriteSettings(myCustomerControlSettings.SMCSettings, true))
            {
                myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the PageCommit event of the wizardPageMachSpeeds control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void wizardPageMachSpeeds_PageCommit(object sender, EventArgs e)
        {
            // The fields are loaded from the settings before InitSpeedPanel and
            // SetSpeedToManualMove, because both of those read the field values.
            this.floatingUpDownMaxSpeedXY.Value = 
                (decimal)myCustomerControlSettings.SMCSettings.MaximumSpeedXY;
            this.floatingUpDownMaxSpeedZ.Value = 
                (decimal)myCustomerControlSettings.SMCSettings.AxisZ.MaximumSpeed;
            // The manual acceleration and JobAcceleration both use the job acceleration slider, so
            // setting one also changes the other.
            this.ManualAcceleration =
                myCustomerControlSettings.SMCSettings.ManualAdvanceAcceleration;
            this.floatingUpDownRefSpeedXY.Value = 
                (decimal)myCustomerControlSettings.SMCSettings.AxisX.ReferenceSpeed;
            this.floatingUpDownRefSpeedZ.Value = 
                (decimal)myCustomerControlSettings.SMCSettings.AxisZ.ReferenceSpeed;
            this.ReferenceAcceleration = 
                myCustomerControlSettings.SMCSettings.ReferenceAcceleration;
            InitSpeedPanel();
            this.SetSpeedToManualMove();            

            //Speichern der Einstellungen im SMC
            if (!myConnector.WriteSettings(myCustomerControlSettings.SMCSettings, true))
            {
                myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Error);
            }
            // The homing helper is created once and then reused. The homing test buttons call it
            // without a null check, so this page must be committed before they are used.
            if (myReferenceTour == null)
            {
                myReferenceTour = new ReferenceTour(myParent, myConnector);
            }
            // This is called after the settings have been written, so the controls show the values
            // the controller now holds.
            InitReferenceInvert();
        }

        /// <summary>
        /// Inits the speed panel.
        /// </summary>
        private void InitSpeedPanel()
        {
            bool _maxVisible = true;
            // Index 0 disables the maximum speed items and enables the reference speed items and
            // the reference acceleration slider. Any other index does the reverse.
            if (this.radioGroupSpeedType.SelectedIndex == 0)
                _maxVisible = false;
            this.layoutControlItemMaxSpeedXY.Enabled = _maxVisible;
            this.layoutControlItemMaxSpeedZ.Enabled = _maxVisible;
            this.layoutControlItemMaxSpeedXYMMSec.Enabled = _maxVisible;
            this.layoutControlItemMaxSpeedZMMSec.Enabled = _maxVisible;
            this.layoutControlItemRefSpeedXY.Enabled = !_maxVisible;
            this.layoutControlItemRefSpeedZ.Enabled = !_maxVisible;
            this.zoomTrackBarControlReferenceAcceleration.Enabled = !_maxVisible;
        }

        /// <summary>
        /// Sets the speed to manual move control.
        /// </summary>
        private void SetSpeedToManualMove()
        {
            try
            {
                // Index 0 feeds the maximum speeds and the job acceleration into the manual move
                // control. Any other index feeds the reference speeds and the reference
                // acceleration.
                if (this.radioGroupSpeedType.SelectedIndex == 0)
                {
                    //Maximale Geschwindigkeiten verwenden
                    this.moveControlSpeed.SpeedXY = this.floatingUpDownMaxSpeedXY.Value;
                    this.moveControlSpeed.SpeedZ = this.floatingUpDownMaxSpeedZ.Value;
                    // Only the X axis maximum speed is taken from the XY field here.
                    myCustomerControlSettings.SMCSettings.AxisX.MaximumSpeed = (double)this.floatingUpDownMaxSpeedXY.Value;
                    this.moveControlSpeed.Acceleration = this.zoomTrackBarControlJobAcceleration.Value;
                }
                else
                {
                    //Referenzgeschwindigkeiten verwenden
                    this.moveControlSpeed.SpeedXY = this.floatingUpDownRefSpeedXY.Value;
                    this.moveControlSpeed.SpeedZ = this.floatingUpDownRefSpeedZ.Value;
                    this.moveControlSpeed.Acceleration = this.zoomTrackBarControlReferenceAcceleration.Value;
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the radioButtonRefSpeed control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void radioButtonRefSpeed_CheckedChanged(object sender, EventArgs e)
        {
            this.SetSpeedToManualMove();
        }

        /// <summary>
        /// Sets or gets the acceleration of the manual move control.
        /// </summary>
        /// <value>The acceleration.</value>
        private int ManualAcceleration
        {
            // This is the same slider as JobAcceleration.
            get { return this.zoomTrackBarControlJobAcceleration.Value; }
            set { this.zoomTrackBarControlJobAcceleration.Value = value; }
        }

        /// <summary>
        /// Sets or gets the acceleration for the reference.
        /// </summary>
        /// <value>The acceleration.</value>
        private int ReferenceAcceleration
        {
            get { return this.zoomTrackBarControlReferenceAcceleration.Value; }
            set { this.zoomTrackBarControlReferenceAcceleration.Value = value; }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the radioButtonMaxSpeed control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void radioButtonMaxSpeed_CheckedChanged(object sender, EventArgs e)
        {
            this.InitSpeedPanel();
        }
        #endregion Speed and Acceleration

        #region Reference

        #region Test Reference

        /// <summary>
        /// Handles the PageRollback event of the wizardPageMachReferenceDirection control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void wizardPageMachReferenceDirection_PageRollback(object sender, EventArgs e)
        {
            // Leaving the page backwards stops any running single-axis homing, so no axis keeps
            // moving unattended.
            if (myReferenceTour != null)
            {
                if (myReferenceTour.Reference.Status == SMCStatus.Run)
                {
                    myReferenceTour.AbortRefForOneAxis();
                }
            }
        }

        /// <summary>
        /// Handles the PageCommit event of the wizardPageMachReferenceDirection control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void wizardPageMachReferenceDirection_PageCommit(object sender, EventArgs e)
        {
            // Moving forward also stops any running single-axis homing before the next page uses
            // the machine.
            if (myReferenceTour != null)
            {
                if (myReferenceTour.Reference.Status == SMCStatus.Run)
                {
                    myReferenceTour.AbortRefForOneAxis();
                }
            }
            //Setze die Startgeschwindigkeit in das Eingabefeld
            this.JobAcceleration = myCustomerControlSettings.SMCSettings.SpeedIncrement;
            // The start/stop speed is taken from the X axis only. Y and Z values are derived from
            // it by step-size ratio.
            this.floatingUpDownStartStopSpeed.Value = 
                (decimal)myCustomerControlSettings.SMCSettings.AxisX.StartStopSpeed;
        }

        /// <summary>
        /// Handles the Click event of the buttonRefStartX control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonRefStartX_Click(object sender, EventArgs e)
        {
            // This requires myReferenceTour, which is created when the speed page is committed.
            myReferenceTour.StartRefForOneAxis(SMCAxisType.X);
        }

        /// <summary>
        /// Handles the Click event of the buttonRefStartY control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonRefStartY_Click(object sender, EventArgs e)
        {
            myReferenceTour.StartRefForOneAxis(SMCAxisType.Y);
        }

        /// <summary>
        /// Handles the Click event of the buttonRefStartZ control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonRefStartZ_Click(object sender, EventArgs e)
        {
            myReferenceTour.StartRefForOneAxis(SMCAxisType.Z);
        }

        /// <summary>
        /// Handles the Click event of the buttonRefAbort control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonRefAbort_Click(object sender, EventArgs e)
        {
            // This is only safe after the speed page has been committed, because myReferenceTour
            // is created there.
            myReferenceTour.AbortRefForOneAxis();
        }

        #endregion Test Reference

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxXReferenceDriveDirectionInvert control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void checkBoxXReferenceDriveDirectionInvert_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle of the direction checkbox is written to the controller immediately, so
            // the next test homing uses the new direction.
            myCustomerControlSettings.SMCSettings.AxisX.ReferenceDriveDirectionInvert = this.checkBoxXReferenceDriveDirectionInvert.Checked;
            //Speichern im SMC
            if (!myConnector.WriteSettings(myCustomerControlSettings.SMCSettings, true))
            {
                myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxYReferenceDriveDirectionInvert control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void checkBoxYReferenceDriveDirectionInvert_CheckedChanged(object sender, EventArgs e)
        {
            myCustomerControlSettings.SMCSettings.AxisY.ReferenceDriveDirectionInvert = this.checkBoxYReferenceDriveDirectionInvert.Checked;
            //Speichern im SMC
            if (!myConnector.WriteSettings(myCustomerControlSettings.SMCSettings, true))
            {
                myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxZReferenceDriveDirectionInvert control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void checkBoxZReferenceDriveDirectionInvert_CheckedChanged(object sender, EventArgs e)
        {
            myCustomerControlSettings.SMCSettings.AxisZ.ReferenceDriveDirectionInvert = this.checkBoxZReferenceDriveDirectionInvert.Checked;
            //Speichern im SMC
            if (!myConnector.WriteSettings(myCustomerControlSettings.SMCSettings, true))
            {
                myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Error);
            }
        }
        #endregion Reference

        #region Acceleration and Start Stop Speed

        /// <summary>
        /// Handles the PageCommit event of the wizardPageMachAcceleration control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void wizardPageMachAcceleration_PageCommit(object sender, EventArgs e)
        {
            // The double cast keeps only the low byte of the slider value before widening to
            // ushort, so values above 255 wrap around, e.g. 300 becomes 44 and 256 becomes 0.
            myCustomerControlSettings.SMCSettings.SpeedIncrement = 
                (ushort)(byte)JobAcceleration;
            // Going through float limits the stored value to float precision, e.g. an entry of 0.1
            // is stored as about 0.100000001490116 rather than 0.1.
            myCustomerControlSettings.SMCSettings.AxisX.StartStopSpeed = 
                (double)(float)floatingUpDownStartStopSpeed.Value;
        }

        /// <summary>
        /// Handles the Click event of the buttonDefaultAcceleration control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonDefaultAcceleration_Click(object sender, EventArgs e)
        {
            // This resets the acceleration values to their defaults.
            this.InitDefaultAcceleration();
        }

        /// <summary>
        /// Sets or gets the job acceleration.
        /// </summary>
        private int JobAcceleration
        {
            // This is the same slider as ManualAcceleration.
            get { return this.zoomTrackBarControlJobAcceleration.Value; }
            set { this.zoomTrackBarControlJobAcceleration.Value = value; }
        }

        /// <summary>
        /// Sets the start stop y and z.
        /// </summary>
        private void SetStartStopYZ()
        {
            // Any failure leaves the Y and Z text boxes unchanged.
            try
            {
                // The X step size is the reference, because the start/stop speed is entered for X.
                double _stepSizeX = GetStepMM(SMCAxisType.X);
                double _stepSizeY = GetStepMM(SMCAxisType.Y);
                double _stepSizeZ = GetStepMM(SMCAxisType.Z);

                // A zero step size means steps or way per turn are not set yet. The field then
                // shows "0.00" instead of dividing by zero.
                if (_stepSizeY != 0)
                {
                    // The Y speed is scaled by the ratio of step sizes so that Y runs at the same
                    // step rate as X. For example, an X step of 0.01 mm, a Y step of 0.005 mm and
                    // an X speed of 10 give 0.01 * 10 / 0.005 = 20 for Y.
                    double _speedY = (_stepSizeX * (double)floatingUpDownStartStopSpeed.Value / _stepSizeY);
                    this.textBoxStartStopY.Text = _speedY.ToString();
                }
                else this.textBoxStartStopY.Text = "0.00";

                if (_stepSizeZ != 0)
                {
                    // This is the same step-rate scaling as for Y, using the Z step size.
                    double _speedZ = (_stepSizeX * (double)floatingUpDownStartStopSpeed.Value / _stepSizeZ);
                    this.textBoxStartStopZ.Text = _speedZ.ToString();
                }
                else this.textBoxStartStopZ.Text = "0.00";
            }
            catch { }
        }

        /// <summary>
        /// Gets the step size for the selected axis.
        /// </summary>
        /// <param name="aC_Axis">The selected axis.</param>
        /// <returns>The step size in mm.</returns>
        private double GetStepMM(SMCAxisType aC_Axis)
        {
            try
            {
                if (aC_Axis == SMCAxisType.X)
                {
                    // Both values must be non-zero before the step size is computed. Otherwise the
                    // method falls through and returns 0.
                    if (myCustomerControlSettings.SMCSettings.AxisX.StepsTurn != 0 && myCustomerControlSettings.SMCSettings.AxisX.WayTurn != 0)
                    {
                        return De.Selmerex.SMC5D.Basics.StepCalc.GetStepMM(
                            myCustomerControlSettings.SMCSettings.AxisX.StepsTurn,
                            myCustomerControlSettings.SMCSettings.AxisX.WayTurn);
                    }
                }
                else if (aC_Axis == SMCAxisType.Y)
                {
                    if (myCustomerControlSettings.SMCSettings.AxisY.StepsTurn != 0 && myCustomerControlSettings.SMCSettings.AxisY.WayTurn != 0)
                    {
                        return De.Selmerex.SMC5D.Basics.StepCalc.GetStepMM(
                            myCustomerControlSettings.SMCSettings.AxisY.StepsTurn,
                            myCustomerControlSettings.SMCSettings.AxisY.WayTurn);
                    }
                }
                else if (aC_Axis == SMCAxisType.Z)
                {
                    if (myCustomerControlSettings.SMCSettings.AxisZ.StepsTurn != 0 && myCustomerControlSettings.SMCSettings.AxisZ.WayTurn != 0)
                    {
                        return De.Selmerex.SMC5D.Basics.StepCalc.GetStepMM(
                            myCustomerControlSettings.SMCSettings.AxisZ.StepsTurn,
                            myCustomerControlSettings.SMCSettings.AxisZ.WayTurn);
                    }
                }
            }
            catch { }
            // Zero is returned when steps per turn or way per turn is zero, when the axis is not
            // X, Y or Z, or when the calculation throws. Callers treat 0 as "no step size".
            return 0;
        }
        #endregion Acceleration and Start Stop Speed

        #region Machine Name

        /// <summary>
        /// Gets the name of the machine.
        /// </summary>
        /// <value>The name of the machine.</value>
        public string MachineName
        {
            get
            {
                // Reading this property is what copies the typed name into the settings. Any code
                // that needs the name stored must read MachineName first.
                myCustomerControlSettings.SMCSettings.Name = this.textBoxMachName.Text;
                return this.textBoxMachName.Text;
            }
        }

        /// <summary>
        /// Handles the BeforeMoveNext event of the wizardPageMachineSettingsFile control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void wizardPageMachineSettingsFile_BeforeMoveNext(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The name is used exactly as typed and is combined with the document's current
            // directory, so an empty name yields a file called ".xml".
            string _fileName = myParent.Document.CurrentDirectory + "\\machine\\" + this.MachineName + ".xml";
            if (System.IO.File.Exists(_fileName))
            {
                // If the user declines to overwrite the existing file, moving to the next page is
                // cancelled. The second button is the default, so pressing Enter does not
                // overwrite.
                if (!myParent.ShowYesNoAndIgnoreDisableMessageBoxes("norraRia_21", 21, _fileName, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2))
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion Machine Name

        #region Effect CNC-Settings

        /// <summary>
        /// Gets the customer control settings.
        /// </summary>
        /// <value>The customer control settings.</value>
        public De.Selmerex.NorraRia.Settings.SMC5D.MachineSettings CustomerControlSettings
        {
            // This returns the same settings object the wizard edits, not a copy.
            get { return myCustomerControlSettings; }
        }
        #endregion Effect CNC-Settings

        #region EventHandler Close Dialog

        /// <summary>
        /// Handles the KeyPress event of the DlgSMCAssist control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyPressEventArgs"/> instance containing the event data.</param>
        private void DlgSMCAssist_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key press during a running homing aborts it.
            if (myReferenceTour != null)
            {
                if (myReferenceTour.Reference.Status == 
                De.Selmerex.SMC5D.Basics.SMCStatus.Run)
                {
                    myReferenceTour.AbortRefForOneAxis();
                }
            }
        }

        /// <summary>
        /// Handles the FormClosing event of the DlgSMCAssist control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void DlgSMCAssist_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (myReferenceTour != null)
            {
                // Homing is aborted before the close is cancelled, so the machine stops even
                // though the dialog stays open.
                if (myReferenceTour.Reference.Status ==
                De.Selmerex.SMC5D.Basics.SMCStatus.Run)
                {
                    myReferenceTour.AbortRefForOneAxis();
                    // While homing is running, the dialog does not close. The abort is only
                    // requested here, and the user has to close the dialog again once the axis has
                    // stopped.
                    e.Cancel = true;
                }
            }
        }
        #endregion EventHandler Close Dialog

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
