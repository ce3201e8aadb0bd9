/*
 * Hosts the runtime logic of a DevExpress control for moving machine axes by hand. It copies
 * manual-move settings (target positions, relative steps, speed presets) from the document into
 * editors, limiting speeds to the machine maxima, and writes them back on save. It also switches
 * the editors on and off as a group, and gates each "free" macro button on the macro settings. Two
 * timers drive it: a threading timer counts down the clamping-device button and a UI tick
 * refreshes the status icons. SetSettingsToManualMoveDialog must run before SaveSettingsToConfig,
 * and InitLayout before anything that reads myParent.
 */
using System;
using System.Threading;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace De.Selmerex.NorraRia.Dialog.Move.Manual
{
    public partial class ManualMoveControl : XtraUserControl
    {
        /// <summary>
        /// Wraps the pass over the layout's controls in BeginUpdate/EndUpdate so the layout is
        /// recalculated once. The first block sets the listed editor types to aEnabled. The second
        /// then re-evaluates the free buttons, so their final state comes from SetButtonFree, not
        /// from the first block.
        /// </summary>
        public void SetEnabled(bool aEnabled)
        {
            layoutControl.BeginUpdate();
            for (int i = 0; i < layoutControl.Controls.Count; i++)
            {
                // Controls with an empty Name skip the enable step. They also never match the
                // free-button names below, since IndexOf on an empty string returns -1.
                if (layoutControl.Controls[i].Name.Length > 0)
                {
                    if (layoutControl.Controls[i] is SimpleButton)
                        layoutControl.Controls[i].Enabled = aEnabled;
                    if (layoutControl.Controls[i] is SpinEdit)
                        layoutControl.Controls[i].Enabled = aEnabled;
                    if (layoutControl.Controls[i] is SvgImageBox)
                        layoutControl.Controls[i].Enabled = aEnabled;
                    if (layoutControl.Controls[i] is Speeds)
                        layoutControl.Controls[i].Enabled = aEnabled;
                    if (layoutControl.Controls[i] is RelativeMoveControl)
                        layoutControl.Controls[i].Enabled = aEnabled;
                    if (layoutControl.Controls[i] is RadioGroup)
                        layoutControl.Controls[i].Enabled = aEnabled;
                    if (layoutControl.Controls[i] is CheckEdit)
                        layoutControl.Controls[i].Enabled = aEnabled;
                }
                if (layoutControl.Controls[i] is SimpleButton)
                {
                    // Matching is by substring of the control name, and each free button is paired
                    // with its own macro start position.
                    if (layoutControl.Controls[i].Name.IndexOf("simpleButtonFree1") != -1)
                        SetButtonFree(!aEnabled, global::De.Selmerex.NorraRia.Settings.MACRO_START_POSITION.BUTTON_ON_OFF, 
                                                    (SimpleButton)layoutControl.Controls[i]);
                    if (layoutControl.Controls[i].Name.IndexOf("simpleButtonFree2") != -1)
                        SetButtonFree(!aEnabled, global::De.Selmerex.NorraRia.Settings.MACRO_START_POSITION.BUTTON2_ON_OFF, 
                                                    (SimpleButton)layoutControl.Controls[i]);
                    if (layoutControl.Controls[i].Name.IndexOf("simpleButtonFree3") != -1)
                        SetButtonFree(!aEnabled, global::De.Selmerex.NorraRia.Settings.MACRO_START_POSITION.BUTTON3_ON_OFF, 
                                                    (SimpleButton)layoutControl.Controls[i]);
                    if (layoutControl.Controls[i].Name.IndexOf("simpleButtonFree4") != -1)
                        SetButtonFree(!aEnabled, global::De.Selmerex.NorraRia.Settings.MACRO_START_POSITION.BUTTON4_ON_OFF, 
                                                    (SimpleButton)layoutControl.Controls[i]);
                    if (layoutControl.Controls[i].Name.IndexOf("simpleButtonFree5") != -1)
                        SetButtonFree(!aEnabled, global::De.Selmerex.NorraRia.Settings.MACRO_START_POSITION.BUTTON5_ON_OFF, 
                                                    (SimpleButton)layoutControl.Controls[i]);
                    if (layoutControl.Controls[i].Name.IndexOf("simpleButtonFree6") != -1)
                        SetButtonFree(!aEnabled, global::De.Selmerex.NorraRia.Settings.MACRO_START_POSITION.BUTTON6_ON_OFF, 
                                                    (SimpleButton)layoutControl.Controls[i]);
                    if (layoutControl.Controls[i].Name.IndexOf("simpleButtonFree7") != -1)
                        SetButtonFree(!aEnabled, global::De.Selmerex.NorraRia.Settings.MACRO_START_POSITION.BUTTON7_ON_OFF, 
                                                    (SimpleButton)layoutControl.Controls[i]);
                    if (layoutControl.Controls[i].Name.IndexOf("simpleButtonFree8") != -1)
                        SetButtonFree(!aEnabled, global::De.Selmerex.NorraRia.Settings.MACRO_START_POSITION.BUTTON8_ON_OFF, 
                                                    (SimpleButton)layoutControl.Controls[i]);
                }
            }
            // The abort and stop items are forced enabled in both states, after the loop, so
            // neither branch above can leave them disabled.
            layoutControlItemAbortMoveToPosition.Enabled    = true;
            layoutControlItemStopMoveToPosition.Enabled     = true;
            layoutControl.EndUpdate();
        }

        /// <summary>
        /// aStatus is the inverse of the enable flag passed to SetEnabled. Invisible buttons are
        /// left untouched. When the control is being enabled (aStatus false), the button is
        /// enabled. When it is being disabled, the button stays enabled only if a macro is linked
        /// to this start position and its file passes IsWhileMillingByHandwheelSwitchMacros. If no
        /// macro is linked, the button becomes !aStatus, which is false.
        /// </summary>
        private void SetButtonFree(bool                 aStatus,
                                   global::De.Selmerex.NorraRia.Settings.MACRO_START_POSITION    aMACRO_START_POSITION, 
                                   SimpleButton         aSimpleButton)
        {
            if (aSimpleButton.Visible)
            {
                if (aStatus)
                {
                    // IndexOf returns -1 when no macro link exists for this start position. The
                    // first argument is passed as 0.
                    int idx = myParent.Document.Settings.MacroSettings.IndexOf(0, aMACRO_START_POSITION);
                    if (idx != -1)
                    {
                        // The macro file is looked up under the document's current directory in a
                        // "macros" subfolder, joined with a backslash.
                        aSimpleButton.Enabled = 
                                myParent.Document.Settings.MacroSettings.IsWhileMillingByHandwheelSwitchMacros(
                                        myParent.Document.CurrentDirectory + @"\macros\" +
                                        myParent.Document.Settings.MacroSettings.MacroLinks[idx].File);
                    }
                    else
                        aSimpleButton.Enabled = !aStatus;
                }
                else
                    aSimpleButton.Enabled = true;
            }
        }

        /// <summary>
        /// Stores the parent application, which SetButtonFree, InitTimer and the laser test dialog
        /// read through myParent. It then has LayoutAdmin initialise layoutControl from aFile.
        /// </summary>
        public void InitLayout(NorraRiaApp aParent, string aFile)
        {
            myParent = aParent;
            LayoutAdmin la = new LayoutAdmin();
            la.Get(layoutControl, null, myParent, aFile).Init();
        }

        /// <summary>
        /// Returns the manual move object as stored. The mouse-leave handlers call Stop on it
        /// through ?., so callers should allow for null.
        /// </summary>
        public De.Selmerex.SMC5D.Move.ManualMove ManualMove
        {
            get { return myManualMove; }
        }

        /// <summary>
        /// Reports whether keyboard focus sits in a masked text box. It checks the speed control,
        /// then the relative move control, then this control, following nested container controls
        /// down to the focused leaf. Example: if this control's ActiveControl is
        /// relativeMoveControl and that control's ActiveControl is a TextBoxMaskBox, the third
        /// check also returns true.
        /// </summary>
        public bool IsFocused()
        {

            if (speedControl.ActiveControl != null)
            {
                System.Windows.Forms.Control ctrl = GetActiveContol(speedControl.ActiveControl);
                if (ctrl is TextBoxMaskBox)
                    return true;
            }
            if (relativeMoveControl.ActiveControl != null)
            {
                System.Windows.Forms.Control ctrl = GetActiveContol(relativeMoveControl.ActiveControl);
                if (ctrl is TextBoxMaskBox)
                    return true;
            }
            if (ActiveControl != null)
            {
                System.Windows.Forms.Control ctrl = GetActiveContol(ActiveControl);
                if (ctrl is TextBoxMaskBox)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Recurses while the control is a ContainerControl and follows its ActiveControl. If a
        /// container has no active control, null is passed on; the "is" test fails for null, so
        /// null is returned. IsFocused then treats null as not focused.
        /// </summary>
        private System.Windows.Forms.Control GetActiveContol(System.Windows.Forms.Control aControl)
        {
            if (IsContainerControl(aControl))
                return GetActiveContol(((System.Windows.Forms.ContainerControl)aControl).ActiveControl);
            return aControl;
        }

        private bool IsContainerControl(System.Windows.Forms.Control aControl)
        {
            if (aControl is System.Windows.Forms.ContainerControl)
                return true;
            return false;
        }

        /// <summary>
        /// Creates the timer with due time Infinite, so it does not fire until StartTimer calls
        /// Change. The SpindleWaitTime period set here is replaced by that call. Stopped starts
        /// true, matching the timer's idle state.
        /// </summary>
        private void InitTimer()
        {
            var stateTimer = new Timer(CheckStatus, myTimerState, Timeout.Infinite, myParent.Document.Settings.SMC.AutoToolChangeSettings.SpindleWaitTime);
            myTimerState.Timer = stateTimer;
            myTimerState.Stopped = true;
        }

        /// <summary>
        /// Creates the timer lazily on first use. Change(aPeriod, aPeriod) fires the first callback
        /// after aPeriod milliseconds and then every aPeriod milliseconds.
        /// </summary>
        private void StartTimer(int aPeriod)
        {
            if (myTimerState.Timer == null)
                InitTimer();
            myTimerState.Stopped = false;
            myTimerState.Timer.Change(aPeriod, aPeriod);
        }

        /// <summary>
        /// The Stopped flag makes repeated calls cheap: only the first call after a start reaches
        /// Change. The timer object is kept for reuse by StartTimer.
        /// </summary>
        private void StopTimer()
        {
            if (!myTimerState.Stopped)
            {
                myTimerState.Stopped = true;
                myTimerState.Timer.Change(Timeout.Infinite, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Nachdem ein Timer abgelaufen ist. Wird diese Methode aufgerufen
        /// </summary>
        private void CheckStatus(Object state)
        {
            // This callback runs on a thread-pool thread, so the lock serialises access to the
            // counter. Every UI change is marshalled to the control's thread with BeginInvoke.
            lock (myThisLock)
            {
                // The counter drops by myPeriod per tick, whatever period the timer was started
                // with. Example: counter 5000 and myPeriod 1000 give button texts ending "(4)",
                // "(3)", "(2)", "(1)". The fifth tick reaches 0, stops the timer and restores the
                // plain text.
                myPeriodCounter -= myPeriod;
                if (myPeriodCounter <= 0)
                {
                    StopTimer();
                    BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                    {
                        simpleButtonClampingDevice.Text = myClampingDeviceText;
                        // After the countdown, the clamping-device button is enabled only while
                        // the spindle output is off.
                        simpleButtonClampingDevice.Enabled = !mySwitch.IsOutputOn(mySpindle);
                    }));
                }
                else
                {
                    // The remaining time is shown in seconds, as the counter divided by 1000,
                    // appended in parentheses directly after the base text with no space.
                    BeginInvoke(new System.Windows.Forms.MethodInvoker(() => simpleButtonClampingDevice.Text = myClampingDeviceText + "(" + (myPeriodCounter / 1000).ToString() + ")"));
                }
            }
        }

        /// <summary>
        /// Sets myDocument, which every later settings method reads, so it must be called first.
        /// Editor maxima are set before the speed values, and the speed values are capped to the
        /// machine maxima first. Position values are converted from double to decimal; a NaN or
        /// out-of-range double throws OverflowException.
        /// </summary>
        public void SetSettingsToManualMoveDialog(NorraRiaApp aParent)
        {
            myDocument = aParent.Document;
            SetManualMoveArea();
            SetSpeeds();

            radioGroupCommuteType.SelectedIndex = myDocument.Settings.ManualMove.MoveToCommute;
            spinEditXRoute.EditValue = (decimal)myDocument.Settings.ManualMove.Move.X;
            spinEditYRoute.EditValue = (decimal)myDocument.Settings.ManualMove.Move.Y;
            spinEditZRoute.EditValue = (decimal)myDocument.Settings.ManualMove.Move.Z;
            spinEditARoute.EditValue = (decimal)myDocument.Settings.ManualMove.Move.A;
            spinEditBRoute.EditValue = (decimal)myDocument.Settings.ManualMove.Move.B;
            spinEditCRoute.EditValue = (decimal)myDocument.Settings.ManualMove.Move.C;
            relativeMoveControl.Move1 = myDocument.Settings.ManualMove.MoveValue1;
            relativeMoveControl.Move2 = myDocument.Settings.ManualMove.MoveValue2;
            relativeMoveControl.Move3 = myDocument.Settings.ManualMove.MoveValue3;
        }

        /// <summary>
        /// Reverses the mapping in SetSettingsToManualMoveDialog. It throws NullReferenceException
        /// if that method has not yet set myDocument.
        /// </summary>
        public void SaveSettingsToConfig()
        {
            myDocument.Settings.ManualMove.MoveToCommute = radioGroupCommuteType.SelectedIndex;
            myDocument.Settings.ManualMove.Move.X = (double)PositionX;
            myDocument.Settings.ManualMove.Move.Y = (double)PositionY;
            myDocument.Settings.ManualMove.Move.Z = (double)PositionZ;
            myDocument.Settings.ManualMove.Move.A = (double)PositionA;
            myDocument.Settings.ManualMove.Move.B = (double)PositionB;
            myDocument.Settings.ManualMove.Move.C = (double)PositionC;
            myDocument.Settings.ManualMove.MoveValue1 = relativeMoveControl.Move1;
            myDocument.Settings.ManualMove.MoveValue2 = relativeMoveControl.Move2;
            myDocument.Settings.ManualMove.MoveValue3 = relativeMoveControl.Move3;
        }

        /// <summary>
        /// Caps each of the three preset speeds for XY, Z and A at the machine maximum, and writes
        /// the capped value back into the document settings, not just into the editor. Example: a
        /// stored XY preset of 6000 with MaximumSpeedXY 5000 becomes 5000 in the settings. B
        /// presets are copied as stored.
        /// </summary>
        private void SetSpeeds()
        {
            // mindestens eine Geschwindigkeit ist grösser als die Maschinengeschwindigkeit
            // => Probleme
            // z.B.: nach Einlesen einer Datei, wird Message geworfen
            if (myDocument.Settings.ManualMove.Speed1.XY > (decimal)myDocument.Settings.SMC.MaximumSpeedXY)
                myDocument.Settings.ManualMove.Speed1.XY = (decimal)myDocument.Settings.SMC.MaximumSpeedXY;
            if (myDocument.Settings.ManualMove.Speed2.XY > (decimal)myDocument.Settings.SMC.MaximumSpeedXY)
                myDocument.Settings.ManualMove.Speed2.XY = (decimal)myDocument.Settings.SMC.MaximumSpeedXY;
            if (myDocument.Settings.ManualMove.Speed3.XY > (decimal)myDocument.Settings.SMC.MaximumSpeedXY)
                myDocument.Settings.ManualMove.Speed3.XY = (decimal)myDocument.Settings.SMC.MaximumSpeedXY;

            if (myDocument.Settings.ManualMove.Speed1.Z > (decimal)myDocument.Settings.SMC.AxisZ.MaximumSpeed)
                myDocument.Settings.ManualMove.Speed1.Z = (decimal)myDocument.Settings.SMC.AxisZ.MaximumSpeed;
            if (myDocument.Settings.ManualMove.Speed2.Z > (decimal)myDocument.Settings.SMC.AxisZ.MaximumSpeed)
                myDocument.Settings.ManualMove.Speed2.Z = (decimal)myDocument.Settings.SMC.AxisZ.MaximumSpeed;
            if (myDocument.Settings.ManualMove.Speed3.Z > (decimal)myDocument.Settings.SMC.AxisZ.MaximumSpeed)
                myDocument.Settings.ManualMove.Speed3.Z = (decimal)myDocument.Settings.SMC.AxisZ.MaximumSpeed;

            if (myDocument.Settings.ManualMove.Speed1.A > (decimal)myDocument.Settings.SMC.AxisA.MaximumSpeed)
                myDocument.Settings.ManualMove.Speed1.A = (decimal)myDocument.Settings.SMC.AxisA.MaximumSpeed;
            if (myDocument.Settings.ManualMove.Speed2.A > (decimal)myDocument.Settings.SMC.AxisA.MaximumSpeed)
                myDocument.Settings.ManualMove.Speed2.A = (decimal)myDocument.Settings.SMC.AxisA.MaximumSpeed;
            if (myDocument.Settings.ManualMove.Speed3.A > (decimal)myDocument.Settings.SMC.AxisA.MaximumSpeed)
                myDocument.Settings.ManualMove.Speed3.A = (decimal)myDocument.Settings.SMC.AxisA.MaximumSpeed;

            speedControl.SpeedXY1 = myDocument.Settings.ManualMove.Speed1.XY;
            speedControl.SpeedXY2 = myDocument.Settings.ManualMove.Speed2.XY;
            speedControl.SpeedXY3 = myDocument.Settings.ManualMove.Speed3.XY;

            speedControl.SpeedZ1 = myDocument.Settings.ManualMove.Speed1.Z;
            speedControl.SpeedZ2 = myDocument.Settings.ManualMove.Speed2.Z;
            speedControl.SpeedZ3 = myDocument.Settings.ManualMove.Speed3.Z;

            speedControl.SpeedA1 = myDocument.Settings.ManualMove.Speed1.A;
            speedControl.SpeedA2 = myDocument.Settings.ManualMove.Speed2.A;
            speedControl.SpeedA3 = myDocument.Settings.ManualMove.Speed3.A;

            speedControl.SpeedB1 = myDocument.Settings.ManualMove.Speed1.B;
            speedControl.SpeedB2 = myDocument.Settings.ManualMove.Speed2.B;
            speedControl.SpeedB3 = myDocument.Settings.ManualMove.Speed3.B;
        }

        /// <summary>
        /// Sets the upper bound of each speed editor from the machine maxima for XY, Z, A and B,
        /// three presets per axis. Spin editors have no C entries here.
        /// </summary>
        private void SetManualMoveArea()
        {
            double maxSpeedXY   = myDocument.Settings.SMC.MaximumSpeedXY;
            double maxSpeedZ    = myDocument.Settings.SMC.AxisZ.MaximumSpeed;
            double maxSpeedA    = myDocument.Settings.SMC.AxisA.MaximumSpeed;
            double maxSpeedB    = myDocument.Settings.SMC.AxisB.MaximumSpeed;

            speedControl.SpeedXY1Control.Properties.MaxValue = (decimal)maxSpeedXY;
            speedControl.SpeedXY2Control.Properties.MaxValue = (decimal)maxSpeedXY;
            speedControl.SpeedXY3Control.Properties.MaxValue = (decimal)maxSpeedXY;

            speedControl.SpeedZ1Control.Properties.MaxValue = (decimal)maxSpeedZ;
            speedControl.SpeedZ2Control.Properties.MaxValue = (decimal)maxSpeedZ;
            speedControl.SpeedZ3Control.Properties.MaxValue = (decimal)maxSpeedZ;

            speedControl.SpeedA1Control.Properties.MaxValue = (decimal)maxSpeedA;
            speedControl.SpeedA2Control.Properties.MaxValue = (decimal)maxSpeedA;
            speedControl.SpeedA3Control.Properties.MaxValue = (decimal)maxSpeedA;

            speedControl.SpeedB1Control.Properties.MaxValue = (decimal)maxSpeedB;
            speedControl.SpeedB2Control.Properties.MaxValue = (decimal)maxSpeedB;
            speedControl.SpeedB3Control.Properties.MaxValue = (decimal)maxSpeedB;
        }

        /// <summary>
        /// Opens the laser duty dialog modally, owned by this control. The using block disposes it
        /// after it closes.
        /// </summary>
        private void simpleButtonLaserTest_Click(object sender, EventArgs e)
        {
            using (De.Selmerex.NorraRia.Dialog.Switches.DlgLaserDutyMax dlg = new Switches.DlgLaserDutyMax(myParent))
            {
                dlg.Init();
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// The busy flag stops a tick from running while a previous tick is still marked busy. The
        /// lock covers only the check-and-set. The flag is cleared without the lock after the three
        /// icon updates; if one of them throws, the flag stays set and later ticks return early.
        /// </summary>
        private void timerSwitchCheck_Tick(object sender, EventArgs e)
        {
            lock (LockManualThis)
            {
                if (myIsManualTimerStatusTick)
                    return;
                myIsManualTimerStatusTick = true;
            }
            SetSpindleIcon();
            SetPumpIcon();

            SetClampingDeviceIcon();

            myIsManualTimerStatusTick = false;
        }

        /// <summary>
        /// Leaving the XY image clears every direction flag for all axes and stops any running
        /// manual move. It also sets myGlobSpeed to -1.
        /// </summary>
        private void svgImageBoxXY_MouseLeave(object sender, EventArgs e)
        {
            myXplus = false;
            myXminus = false;

            myYplus = false;
            myYminus = false;

            myXYplus = false;
            myXYminus = false;

            myXplusYminus = false;
            myXminusYplus = false;

            myZplus = false;
            myZminus = false;

            myAplus = false;
            myAminus = false;

            myBplus = false;
            myBminus = false;

            myCplus = false;
            myCminus = false;

            myManualMove?.Stop();
            myGlobSpeed = -1;
        }

        /// <summary>
        /// Does the same as the XY image handler, for the circular XY image.
        /// </summary>
        private void svgImageBoxXYCircle_MouseLeave(object sender, EventArgs e)
        {
            myXplus = false;
            myXminus = false;

            myYplus = false;
            myYminus = false;

            myXYplus = false;
            myXYminus = false;

            myXplusYminus = false;
            myXminusYplus = false;

            myZplus = false;
            myZminus = false;

            myAplus = false;
            myAminus = false;

            myBplus = false;
            myBminus = false;

            myCplus = false;
            myCminus = false;

            myManualMove?.Stop();
            myGlobSpeed = -1;
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container when called from Dispose(), before the
            // base class releases the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
