using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Collections.Generic;
using NLog;

using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Editor.View;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.Utility;
using De.Selmerex.NorraRia.Events;

namespace De.Selmerex.NorraRia.Dialog.Move.Manual
{
    public partial class ManualMoveControl : DevExpress.XtraEditors.XtraUserControl
    {
        // public property GlobSpeed as decimal
        public decimal GlobSpeed
        {
            // -1 means no global speed is set. Any other value makes GetSpeedXY and GetSpeedZ
            // return it directly, skipping the presets and the hood cap. GetSpeedA and GetSpeedB
            // do not read it.
            get { return myGlobSpeed; }
            set { myGlobSpeed = value; }
        }

        #region Initialise
        public void InitMove(NorraRiaApp aParent)
        {
            // Only the first call creates the ManualMove and subscribes the button and status
            // events, so repeated calls don't attach the handlers twice. The speed and relative
            // controls below are re-initialised on every call.
            if (myManualMove == null)
            {
                myManualMove = new ManualMove(aParent.Document.Connector);
                myManualMove.OnSMCStatusEventHandler += new ManualMove.SMCStatusEventHandler(OnSMCStatusEventHandler);
                InitEvents();
                // Each new panel starts in step-by-step mode, not relative mode.
                relativeMoveControl.IsOn = false;
            }
            speedControl.Init(aParent);
            relativeMoveControl.Init(aParent);
            checkEditViewPosition.Checked = myDocument.Settings.Editor.MovePosition.Show;
        }
        #endregion Initialise

        #region Emergency Stop
        /// <summary>
        /// Processes SMC status change events and handles different move outcomes.
        /// Called when the SMC5D connector reports status updates during manual or programmed movements.
        /// </summary>
        /// <param name="source">Source object that triggered the event, typically the ManualMove instance.</param>
        /// <param name="e">Event arguments containing SMC status information and status text.</param>
        private void OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            // These run for every status report, including ones the switch ignores. The cross is
            // redrawn and the running move is cleared before any message box opens.
            myDocument.CoordinateAdmin.DrawCross();
            myDocument.RunTime.Kill();
            switch(e.Status)
            {
                // Emergency stop
                case SMCStatus.EmergencyStop:
                    ShowEnergencyError("Move abort", e.Status);
                    break;
                case SMCStatus.RestrictedAreaExcept:
                    myParent.ShowOK(myDocument.GetResourceString("norraRia_172") + e.Text, MessageBoxIcon.Error);
                    break;
            }
        }

        /// <summary>
        /// Displays localized error message for emergency stop conditions triggered during manual movement operations.
        /// Called when SMC5D controller reports emergency stop status during manual step or programmed movement.
        /// </summary>
        /// <param name="aDescription">Text describing the manual move operation that was interrupted.</param>
        /// <param name="aStatus">SMC5D controller status code that triggered the emergency stop handling.</param>
        /// Uses localized emergency messages from settings and handles <see cref="SMCStatus.EmergencyStop"/> specifically.
        public void ShowEnergencyError(string aDescription, SMCStatus aStatus)
        {
            // The status is taken as an offset from EmergencyStop, and that offset picks the
            // configured emergency entry. For example, a status two above EmergencyStop shows
            // Emergency[2]. A negative offset, or one past the end of the list, falls through to
            // the generic branch.
            if ((int)aStatus - (int)SMCStatus.EmergencyStop >= 0 && myDocument.Settings.SMC.Emergency.Count > (int)aStatus - (int)SMCStatus.EmergencyStop)
            {
                int i = (int)aStatus - (int)SMCStatus.EmergencyStop;
                LogManager.GetLogger("App").Info(aDescription + " (emergency stop " + i + ")");
                myParent.ShowOK(myDocument.Settings.SMC.Emergency[i].Text, MessageBoxIcon.Hand);
            }
            else
            {
                // When there is no configured entry, the raw status code is logged. The message
                // comes from the resource key "stepcontrol_" plus that code.
                LogManager.GetLogger("App").Info(aDescription + " (emergency stop ?) + stepcontrol_" + (int)aStatus);
                myParent.ShowOK("stepcontrol_" + (int)aStatus, (int)aStatus, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Displays localized error message for protective hood open conditions that prevent safe machine operation.
        /// Called when SMC5D controller reports hood stop status during manual or programmed movement attempts.
        /// </summary>
        /// <param name="aDescription">Text describing the move operation that was blocked by the open hood condition.</param>
        /// <param name="aStatus">SMC5D controller status code that triggered the hood protection stop.</param>
        /// Uses hood-specific message settings from machine configuration and handles various hood status codes.
        public void ShowHoodError(string aDescription, SMCStatus aStatus)
        {
            // Same mapping as for emergencies, counted from HoodIsOpen. For example, the status
            // HoodIsOpen + 1 shows the message of Hoods[1].
            if ((int)aStatus - (int)SMCStatus.HoodIsOpen >= 0 && myDocument.Settings.SMC.HoodControl.Hoods.Count > (int)aStatus - (int)SMCStatus.HoodIsOpen)
            {
                int i = (int)aStatus - (int)SMCStatus.HoodIsOpen;
                LogManager.GetLogger("App").Info(aDescription + " (hood stop " + i + ")");
                myParent.ShowOK(myDocument.Settings.SMC.HoodControl.Hoods[i].HoodMessage, MessageBoxIcon.Hand);
            }
            else
            {
                LogManager.GetLogger("App").Info(aDescription + " (hood stop ?) + stepcontrol_" + (int)aStatus);
                // Falls back to the generic message keyed by the status code when no hood is
                // configured for this offset.
                myParent.ShowOK("stepcontrol_" + (int)aStatus, (int)aStatus, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Shows speed warning for protective hood conditions during manual movement.
        /// Displays warning when user selects a speed preset while protective hoods are open.
        /// </summary>
        /// <param name="aControl">Speed input control that requires hood warning validation.</param>
        private void CheckErorrsManuallyMove(Control aControl)
        {
            // Earlier warnings are cleared first, so a warning only stays while a hood is still
            // open.
            dxErrorProviderManuallyMove.ClearErrors();
            // Preset 0 is the fixed step-by-step speed, so it never gets a hood warning.
            if (speedControl.SelectedRadioIndex != 0)
            {
                List<HoodSettings> openHoods = InputChecker.IsHoodOpen(myDocument.Connector);
                // Only the first open hood's ReduceSpeedIfHoodOpen flag decides whether the
                // warning appears. The speed cap in the GetSpeed methods applies to any open hood.
                if (openHoods.Count > 0 && openHoods[0].ReduceSpeedIfHoodOpen)
                {
                    dxErrorProviderManuallyMove.SetError(aControl, myDocument.GetResourceString("norraRia_221"), ErrorType.Warning);
                }
            }
        }

        /// <summary>
        /// Validates machine connection status and referencing status before allowing manual movement operations.
        /// Checks connection availability and referencing requirements as specified in machine settings.
        /// </summary>
        /// <returns><c>true</c> if machine is ready for manual movements, <c>false</c> if connection or referencing issues prevent safe operation.</returns>
        public bool IsConnectorStatusOK()
        {
            // The connection is checked before homing, so a missing connection reports only error
            // 1006.
            if (!myDocument.Connector.Enabled)
            {
                // Error: no connector
                myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Hand);
                return false;
            }
            else if (!myDocument.Connector.ReferenceCreated && myDocument.Settings.Check.Referenced)
            {
                // Error: not made reference
                myParent.ShowOK("norraRia_77", 77, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }
        #endregion Emergency Stop

        #region AxesSpeedFunctions
        /// <summary>
        /// Returns XY axis speed setting from the selected speed preset for manual movement operations.
        /// </summary>
        /// <returns>XY axis movement speed in the configured units (typically mm/min).</returns>
        public float GetSpeedXY()
        {
            // A global speed wins over the presets and is not capped by open hoods.
            if(myGlobSpeed != -1)
            {
                return (float)myGlobSpeed;
            }
            // Preset index 0, or an index outside 1 to 3, keeps the constant step-by-step speed.
            float aSpeed = C_SpeedStepbyStep;
            if (speedControl.SelectedRadioIndex == 1)
            {
                CheckErorrsManuallyMove(speedControl.SpeedXY1Control);
                aSpeed = (float)speedControl.SpeedXY1;
            }
            if (speedControl.SelectedRadioIndex == 2)
            {
                CheckErorrsManuallyMove(speedControl.SpeedXY2Control);
                aSpeed = (float)speedControl.SpeedXY2;
            }
            if (speedControl.SelectedRadioIndex == 3)
            {
                CheckErorrsManuallyMove(speedControl.SpeedXY3Control);
                aSpeed = (float)speedControl.SpeedXY3;
            }
            // The hood cap only applies to presets 1 to 3. For example, preset 3000 with open
            // hoods whose lowest limit is 500 returns 500, while preset 300 stays 300.
            if (speedControl.SelectedRadioIndex != 0)
            {
                List<HoodSettings> list = InputChecker.IsHoodOpen(myDocument.Connector);
                if (list.Count > 0)
                {
                    // Max speed in Hood!
                    double mySpeed = myDocument.Settings.SMC.HoodControl.GetMinSpeed(list);
                    if (aSpeed > mySpeed)
                    {
                        return (float)mySpeed;
                    }
                }
            }
            return aSpeed;
        }

        public Speeds SpeedControl
        {
            get
            {
                return speedControl;
            }
        }

        private string GetSpeedAndUnit(float aSpeed)
        {
            // mm/min
            return (aSpeed.ToString() + " " + myParent.Document.GetResourceString("norraRia_171"));
        }

        /// <summary>
        /// Returns Z axis speed setting from the selected speed preset for manual movement operations.
        /// </summary>
        /// <returns>Z axis movement speed in the configured units (typically mm/min).</returns>
        public float GetSpeedZ()
        {
            // Same global override as for XY.
            if (myGlobSpeed != -1)
            {
                return (float)myGlobSpeed;
            }
            float aSpeed = C_SpeedStepbyStep;
            if (speedControl.SelectedRadioIndex == 1)
            {
                CheckErorrsManuallyMove(speedControl.SpeedZ1Control);
                aSpeed = (float)speedControl.SpeedZ1;
            }
            if (speedControl.SelectedRadioIndex == 2)
            {
                CheckErorrsManuallyMove(speedControl.SpeedZ2Control);
                aSpeed = (float)speedControl.SpeedZ2;
            }
            if (speedControl.SelectedRadioIndex == 3)
            {
                CheckErorrsManuallyMove(speedControl.SpeedZ3Control);
                aSpeed = (float)speedControl.SpeedZ3;
            }
            // Z presets are capped by the same minimum hood speed as XY.
            if (speedControl.SelectedRadioIndex != 0)
            {
                List<HoodSettings> list = InputChecker.IsHoodOpen(myDocument.Connector);
                if (list.Count > 0)
                {
                    // Max speed in Hood!
                    double mySpeed = myDocument.Settings.SMC.HoodControl.GetMinSpeed(list);
                    if (aSpeed > mySpeed)
                    {
                        return (float)mySpeed;
                    }
                }
            }
            return aSpeed;
        }

        /// <summary>
        /// Returns A rotation axis speed setting from the selected speed preset for manual angle movements.
        /// </summary>
        /// <returns>A axis rotation speed according to the configured preset.</returns>
        public float GetSpeedA()
        {
            // Rotation speeds have no global override and always come from the presets.
            float aSpeed = C_SpeedStepbyStep;
            if (speedControl.SelectedRadioIndex == 1)
            {
                CheckErorrsManuallyMove(speedControl.SpeedA1Control);
                aSpeed = (float)speedControl.SpeedA1;
            }
            if (speedControl.SelectedRadioIndex == 2)
            {
                CheckErorrsManuallyMove(speedControl.SpeedA2Control);
                aSpeed = (float)speedControl.SpeedA2;
            }
            if (speedControl.SelectedRadioIndex == 3)
            {
                CheckErorrsManuallyMove(speedControl.SpeedA3Control);
                aSpeed = (float)speedControl.SpeedA3;
            }
            // Rotation presets are capped by the same hood minimum as the linear axes, so the
            // limit is compared across different units.
            if (speedControl.SelectedRadioIndex != 0)
            {
                List<HoodSettings> list = InputChecker.IsHoodOpen(myDocument.Connector);
                if (list.Count > 0)
                {
                    // Max speed in Hood!
                    double mySpeed = myDocument.Settings.SMC.HoodControl.GetMinSpeed(list);
                    if (aSpeed > mySpeed)
                    {
                        return (float)mySpeed;
                    }
                }
            }
            return aSpeed;
        }

        /// <summary>
        /// Returns B rotation axis speed setting from the selected speed preset for manual angle movements.
        /// </summary>
        /// <returns>B axis rotation speed according to the configured preset.</returns>
        public float GetSpeedB()
        {
            // Same selection and hood cap as for A.
            float aSpeed = C_SpeedStepbyStep;
            if (speedControl.SelectedRadioIndex == 1)
            {
                CheckErorrsManuallyMove(speedControl.SpeedB1Control);
                aSpeed = (float)speedControl.SpeedB1;
            }
            if (speedControl.SelectedRadioIndex == 2)
            {
                CheckErorrsManuallyMove(speedControl.SpeedB2Control);
                aSpeed = (float)speedControl.SpeedB2;
            }
            if (speedControl.SelectedRadioIndex == 3)
            {
                CheckErorrsManuallyMove(speedControl.SpeedB3Control);
                aSpeed = (float)speedControl.SpeedB3;
            }
            if (speedControl.SelectedRadioIndex != 0)
            {
                List<HoodSettings> list = InputChecker.IsHoodOpen(myDocument.Connector);
                if (list.Count > 0)
                {
                    // Max speed in Hood!
                    double mySpeed = myDocument.Settings.SMC.HoodControl.GetMinSpeed(list);
                    if (aSpeed > mySpeed)
                    {
                        return (float)mySpeed;
                    }
                }
            }
            return aSpeed;
        }
        #endregion AxesSpeedFunctions

        #region Events
        /// <summary>
        /// Subscribes to machine axis button events for manual axis control.
        /// Registers event handlers for axis movement buttons, keyboard shortcuts, and editor positioning features.
        /// </summary>
        /// Connects to individual axis buttons (X+, X-, Y+, Y-, Z+, Z-, A+, A-, B+, B-, C+, C-), diagonal movement buttons (XPYP, XPYM, XMYP, XMYM), and editor picture box mouse events.
        private void InitEvents()
        {
            // Every axis button gets the same four handlers. Mouse or Space down starts the move,
            // and the shared up handlers end it.
            simpleButtonXPlus.KeyUp += new KeyEventHandler(buttonSpaceUp);
            simpleButtonXPlus.MouseUp += new MouseEventHandler(buttonMouseUp);
            simpleButtonXPlus.KeyDown += new KeyEventHandler(ButtonXPlus_KeyDown);
            simpleButtonXPlus.MouseDown += new MouseEventHandler(ButtonXPlus_MouseDown);

            simpleButtonXMinus.KeyUp += new KeyEventHandler(buttonSpaceUp);
            simpleButtonXMinus.MouseUp += new MouseEventHandler(buttonMouseUp);
            simpleButtonXMinus.KeyDown += new KeyEventHandler(ButtonXMinus_KeyDown);
            simpleButtonXMinus.MouseDown += new MouseEventHandler(ButtonXMinus_MouseDown);

            simpleButtonYPlus.KeyUp += new KeyEventHandler(buttonSpaceUp);
            simpleButtonYPlus.MouseUp += new MouseEventHandler(buttonMouseUp);
            simpleButtonYPlus.KeyDown += new KeyEventHandler(buttonYPlus_KeyDown);
            simpleButtonYPlus.MouseDown += new MouseEventHandler(buttonYPlus_MouseDown);

            simpleButtonYMinus.KeyUp += new KeyEventHandler(buttonSpaceUp);
            simpleButtonYMinus.MouseUp += new MouseEventHandler(buttonMouseUp);
            simpleButtonYMinus.KeyDown += new KeyEventHandler(buttonYMinus_KeyDown);
            simpleButtonYMinus.MouseDown += new MouseEventHandler(buttonYMinus_MouseDown);

            simpleButtonZPlus.KeyUp += new KeyEventHandler(buttonSpaceUp);
            simpleButtonZPlus.MouseUp += new MouseEventHandler(buttonMouseUp);
            simpleButtonZPlus.KeyDown += new KeyEventHandler(buttonZPlus_KeyDown);
            simpleButtonZPlus.MouseDown += new MouseEventHandler(buttonZPlus_MouseDown);

            simpleButtonZMinus.KeyUp += new KeyEventHandler(buttonSpaceUp);
            simpleButtonZMinus.MouseUp += new MouseEventHandler(buttonMouseUp);
            simpleButtonZMinus.KeyDown += new KeyEventHandler(buttonZMinus_KeyDown);
            simpleButtonZMinus.MouseDown += new MouseEventHandler(buttonZMinus_MouseDown);

            simpleButtonAPlus.KeyUp += new KeyEventHandler(buttonSpaceUp);
            simpleButtonAPlus.MouseUp += new MouseEventHandler(buttonMouseUp);
            simpleButtonAPlus.KeyDown += new KeyEventHandler(buttonAPlus_KeyDown);
            simpleButtonAPlus.MouseDown += new MouseEventHandler(buttonAPlus_MouseDown);

            simpleButtonAMinus.KeyUp += new KeyEventHandler(buttonSpaceUp);
            simpleButtonAMinus.MouseUp += new MouseEventHandler(buttonMouseUp);
            simpleButtonAMinus.KeyDown += new KeyEventHandler(buttonAMinus_KeyDown);
            simpleButtonAMinus.MouseDown += new MouseEventHandler(buttonAMinus_MouseDown);

            simpleButtonXPYP.KeyUp += new KeyEventHandler(buttonSpaceUp);
            simpleButtonXPYP.MouseUp += new MouseEventHandler(buttonMouseUp);
            simpleButtonXPYP.KeyDown += new KeyEventHandler(buttonXPYP_KeyDown);
            simpleButtonXPYP.MouseDown += new MouseEventHandler(buttonXPYP_MouseDown);

            simpleButtonXPYM.KeyUp += new KeyEventHandler(buttonSpaceUp);
            simpleButtonXPYM.MouseUp += new MouseEventHandler(buttonMouseUp);
            simpleButtonXPYM.KeyDown += new KeyEventHandler(buttonXPYM_KeyDown);
            simpleButtonXPYM.MouseDown += new MouseEventHandler(buttonXPYM_MouseDown);

            simpleButtonXMYP.KeyUp += new KeyEventHandler(buttonSpaceUp);
            simpleButtonXMYP.MouseUp += new MouseEventHandler(buttonMouseUp);
            simpleButtonXMYP.KeyDown += new KeyEventHandler(buttonXMYP_KeyDown);
            simpleButtonXMYP.MouseDown += new MouseEventHandler(buttonXMYP_MouseDown);

            simpleButtonXMYM.KeyUp += new KeyEventHandler(buttonSpaceUp);
            simpleButtonXMYM.MouseUp += new MouseEventHandler(buttonMouseUp);
            simpleButtonXMYM.KeyDown += new KeyEventHandler(buttonXMYM_KeyDown);
            simpleButtonXMYM.MouseDown += new MouseEventHandler(buttonXMYM_MouseDown);

            simpleButtonBPlus.KeyUp += new KeyEventHandler(buttonSpaceUp);
            simpleButtonBPlus.MouseUp += new MouseEventHandler(buttonMouseUp);
            simpleButtonBPlus.KeyDown += new KeyEventHandler(buttonBPlus_KeyDown);
            simpleButtonBPlus.MouseDown += new MouseEventHandler(buttonBPlus_MouseDown);

            simpleButtonBMinus.KeyUp += new KeyEventHandler(buttonSpaceUp);
            simpleButtonBMinus.MouseUp += new MouseEventHandler(buttonMouseUp);
            simpleButtonBMinus.KeyDown += new KeyEventHandler(buttonBMinus_KeyDown);
            simpleButtonBMinus.MouseDown += new MouseEventHandler(buttonBMinus_MouseDown);

            simpleButtonCPlus.KeyUp += new KeyEventHandler(buttonSpaceUp);
            simpleButtonCPlus.MouseUp += new MouseEventHandler(buttonMouseUp);
            simpleButtonCPlus.KeyDown += new KeyEventHandler(buttonCPlus_KeyDown);
            simpleButtonCPlus.MouseDown += new MouseEventHandler(buttonCPlus_MouseDown);

            simpleButtonCMinus.KeyUp += new KeyEventHandler(buttonSpaceUp);
            simpleButtonCMinus.MouseUp += new MouseEventHandler(buttonMouseUp);
            simpleButtonCMinus.KeyDown += new KeyEventHandler(buttonCMinus_KeyDown);
            simpleButtonCMinus.MouseDown += new MouseEventHandler(buttonCMinus_MouseDown);

            // This subscribes to the editor's picture box, so a left click there can set the
            // target position.
            myDocument.CncEditor.PictureBox.MouseDown += new MouseEventHandler(OnPictureBox_MouseDown);

            // These make the first click into a distance field select its whole text, so the
            // operator can overwrite the value directly.
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditXRoute);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditYRoute);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditZRoute);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditARoute);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(spinEditBRoute);

            svgImageBoxXY.MouseLeave += svgImageBoxXY_MouseLeave;
            svgImageBoxXYCircle.MouseLeave += svgImageBoxXYCircle_MouseLeave;
        }

        private void OnPictureBox_MouseDown(object source, MouseEventArgs e)
        {
            // Clicks only set the position while position picking is active. Screen pixels are
            // converted to machine millimetres.
            if (this.IsSetPositionPerMouse && e.Button == MouseButtons.Left)
            {
                PointF myPositions = myDocument.CncEditor.Calculation.GetPointFFromScreenToMM(e.X, e.Y);
                PositionX = (decimal)myPositions.X;
                PositionY = (decimal)myPositions.Y;
            }
            base.OnMouseDown(e);
        }

        private void spinEditRoute_EditValueChanged(object sender, EventArgs e)
        {
            // The editor may not exist yet during start-up, so the redraw is skipped then.
            if (myDocument != null && !(myDocument.CncEditor == null))
            {
                myDocument.CncEditor.Settings.MovePosition.Position.X = (double)PositionX;
                myDocument.CncEditor.Settings.MovePosition.Position.Y = (double)PositionY;
                ((BitmapCreator)myDocument.CncEditor.View).Redraw();
            }
            // Position picking follows the show-position setting on every value change.
            this.IsSetPositionPerMouse = myDocument.Settings.Editor.MovePosition.Show;
        }

        /// <summary>
        /// Executes simultaneous movement in positive X and positive Y directions using current machine coordinates.
        /// </summary>
        public void MoveXPYP()
        {
            // Passing a null event makes the key handler act as if Space was pressed. This lets
            // code trigger the move without a real key.
            buttonXPYP_KeyDown(null, null);
        }
        private void buttonXPYP_MouseDown(object sender, MouseEventArgs e)
        {
            if (!IsConnectorStatusOK())
            {
                return;
            }
            // This repaints the pressed button before the move call, so the button looks pressed
            // while the move runs.
            simpleButtonXPYP.Update();
            // No new step is sent while the controller reports a running move.
            if (myManualMove.Status != SMCStatus.Run)
            {
                if (!relativeMoveControl.IsOn)
                {
                    // No relative: 1pt by 1pt
                    myManualMove.StepXY(true, true, GetSpeedXY());
                }
                else
                {
                    // Relative:
                    MoveDiagonal(true, true);
                }
            }
        }

        /// <summary>
        /// Executes simultaneous movement in negative X and positive Y directions using current machine coordinates.
        /// </summary>
        public void MoveXMYP()
        {
            buttonXMYP_KeyDown(null, null);
        }
        private void buttonXMYP_MouseDown(object sender, MouseEventArgs e)
        {
            if (!IsConnectorStatusOK())
            {
                return;
            }
            simpleButtonXMYP.Update();
            if (myManualMove.Status != SMCStatus.Run)
            {
                if (!relativeMoveControl.IsOn)
                {
                    // No relative: 1pt by 1pt
                    myManualMove.StepXY(false, true, GetSpeedXY());
                }
                else
                {
                    // Relative:
                    MoveDiagonal(false, true);
                }
            }
        }

        /// <summary>
        /// Executes simultaneous movement in negative X and negative Y directions using current machine coordinates.
        /// </summary>
        public void MoveXMYM()
        {
            buttonXMYM_KeyDown(null, null);
        }
        private void buttonXMYM_MouseDown(object sender, MouseEventArgs e)
        {
            if (!IsConnectorStatusOK())
            {
                return;
            }
            simpleButtonXMYM.Update();
            if (myManualMove.Status != SMCStatus.Run)
            {
                if (!relativeMoveControl.IsOn)
                {
                    // No relative: 1pt by 1pt
                    myManualMove.StepXY(false, false, GetSpeedXY());
                }
                else
                {
                    // Relative:
                    MoveDiagonal(false, false);
                }
            }
        }

        /// <summary>
        /// Executes simultaneous movement in positive X and negative Y directions using current machine coordinates.
        /// </summary>
        public void MoveXPYM()
        {
            buttonXPYM_KeyDown(null, null);
        }
        private void buttonXPYM_MouseDown(object sender, MouseEventArgs e)
        {
            if (!IsConnectorStatusOK())
            {
                return;
            }
            simpleButtonXPYM.Update();
            if (myManualMove.Status != SMCStatus.Run)
            {
                if (!relativeMoveControl.IsOn)
                {
                    // No relative: 1pt by 1pt
                    myManualMove.StepXY(true, false, GetSpeedXY());
                }
                else
                {
                    // Relative:
                    MoveDiagonal(true, false);
                }
            }
        }
        private void buttonXPYP_KeyDown(object sender, KeyEventArgs e)
        {
            if (!IsConnectorStatusOK())
            {
                return;
            }
            simpleButtonXPYP.Update();
            // Only Space starts a move from the keyboard. A null event comes from the public Move
            // methods.
            if (e == null || e.KeyCode == Keys.Space)
            {
                if (myManualMove.Status != SMCStatus.Run)
                {
                    if (!relativeMoveControl.IsOn)
                    {
                        // No relative: 1pt by 1pt
                        myManualMove.StepXY(true, true, GetSpeedXY());
                    }
                    else
                    {
                        // Relative:
                        MoveDiagonal(true, true);
                    }
                }
            }
        }
        private void buttonXPYM_KeyDown(object sender, KeyEventArgs e)
        {
            if (!IsConnectorStatusOK())
            {
                return;
            }
            simpleButtonXPYM.Update();
            if (e == null || e.KeyCode == Keys.Space)
            {
                if (myManualMove.Status != SMCStatus.Run)
                {
                    if (!relativeMoveControl.IsOn)
                    {
                        // No relative: 1pt by 1pt
                        myManualMove.StepXY(true, false, GetSpeedXY());
                    }
                    else
                    {
                        // Relative:
                        MoveDiagonal(true, false);
                    }
                }
            }
        }
        private void buttonXMYP_KeyDown(object sender, KeyEventArgs e)
        {
            if (!IsConnectorStatusOK())
            {
                return;
            }
            simpleButtonXMYP.Update();
            if (e == null || e.KeyCode == Keys.Space)
            {
                if (myManualMove.Status != SMCStatus.Run)
                {
                    if (!relativeMoveControl.IsOn)
                    {
                        // No relative: 1pt by 1pt
                        myManualMove.StepXY(false, true, GetSpeedXY());
                    }
                    else
                    {
                        // Relative:
                        MoveDiagonal(false, true);
                    }
                }
            }
        }
        private void buttonXMYM_KeyDown(object sender, KeyEventArgs e)
        {
            if (!IsConnectorStatusOK())
            {
                return;
            }
            simpleButtonXMYM.Update();
            if (e == null || e.KeyCode == Keys.Space)
            {
                if (myManualMove.Status != SMCStatus.Run)
                {
                    if (!relativeMoveControl.IsOn)
                    {
                        // No relative: 1pt by 1pt
                        myManualMove.StepXY(false, false, GetSpeedXY());
                    }
                    else
                    {
                        // Relative:
                        MoveDiagonal(false, false);
                    }
                }
            }
        }
        /// <summary>
        /// Executes diagonal movement in XY plane using relative coordinates for precise positioning.
        /// </summary>
        /// <param name="aXPlus">Set to <c>true</c> for positive X movement direction.</param>
        /// <param name="aYPlus">Set to <c>true</c> for positive Y movement direction.</param>
        private void MoveDiagonal(bool aXPlus, bool aYPlus)
        {
            // A relative move is ignored while another run is active, so presses don't queue up.
            if (!myDocument.RunTime.IsRun())
            {
                // Start
                myParent.RunDialogStatus(true);

                // Setze relativen Wert
                float myX, myY;
                Location myLocation = new Location(myParent, true, true);
                // The last entry of the start list is taken as the current position, so the list
                // must not be empty.
                StepList myStepList = myLocation.GetBegin();
                if (aXPlus)
                {
                    // The same distance is added to both axes, so the tool travels about 1.414
                    // times that distance along the diagonal. For example, 10 gives X+10 and Y+10,
                    // a path of about 14.14.
                    myX = (float)(myStepList.List[myStepList.List.Count - 1].X + relativeMoveControl.GetPutValue());
                }
                else
                {
                    myX = (float)(myStepList.List[myStepList.List.Count - 1].X - relativeMoveControl.GetPutValue());
                }
                if (aYPlus)
                {
                    myY = (float)(myStepList.List[myStepList.List.Count - 1].Y + relativeMoveControl.GetPutValue());
                }
                else
                {
                    myY = (float)(myStepList.List[myStepList.List.Count - 1].Y - relativeMoveControl.GetPutValue());
                }
                // One point with the XY speed is appended after the start, including any hood cap.
                myStepList.AddXY(myX, myY, GetSpeedXY());

                // Start Move Thread with Event to controller
                myLocation.OnStatusEventHandler += new Location.StatusEventHandler(OnRelMoveStatusEventHandler);
                // The move is registered as running only if it started. Otherwise IsRun stays
                // false and the next press can try again.
                if (myLocation.Move(myStepList))
                {
                    myDocument.RunTime.Set(myLocation);
                }
            }
        }

        private void OnRelMoveStatusEventHandler(object source, StatusEventArgs e)
        {
            // Any status from a relative move switches relative mode off when the setting asks for
            // it. The next press then jogs by single steps.
            if (myDocument.Settings.ManualMove.RelativeMoveReset)
            {
                this.relativeMoveControl.IsOn = false;
            }
        }

        /// <summary>
        /// Starts movement in X positive direction, stepwise or by the relative distance.
        /// </summary>
        private void ButtonXPlus_MouseDown(object sender, MouseEventArgs e)
        {
            if (!IsConnectorStatusOK())
            {
                return;
            }
            simpleButtonXPlus.Update();
            // As with the diagonals, a press is dropped while a move is running.
            if (myManualMove.Status != SMCStatus.Run)
            {
                if (!relativeMoveControl.IsOn)
                {
                    // No relative: 1pt by 1pt
                    myManualMove.Step(MoveAxis.X, true, GetSpeedXY());
                }
                else
                {
                    // Relative:
                    MoveValueX(true);
                }
            }
        }

        /// <summary>
        /// Starts movement in X positive direction, stepwise or by the relative distance.
        /// </summary>
        public void MoveXP()
        {
            ButtonXPlus_KeyDown(null, null);
        }

        /// <summary>
        /// Starts movement in X positive direction, stepwise or by the relative distance.
        /// </summary>
        private void ButtonXPlus_KeyDown(object sender, KeyEventArgs e)
        {
            if (!IsConnectorStatusOK())
            {
                return;
            }
            simpleButtonXPlus.Update();
            if (e == null || e.KeyCode == Keys.Space)
            {
                if (myManualMove.Status != SMCStatus.Run)
                {
                    if (!relativeMoveControl.IsOn)
                    {
                        // No relative: 1pt by 1pt
                        myManualMove.Step(MoveAxis.X, true, GetSpeedXY());
                    }
                    else
                    {
                        // Relative:
                        MoveValueX(true);
                    }
                }
            }
        }

        /// <summary>
        /// Starts movement in X negative direction, stepwise or by the relative distance.
        /// </summary>
        public void MoveXM()
        {
            ButtonXMinus_KeyDown(null, null);
        }
        /// <summary>
        /// Starts movement in X negative direction, stepwise or by the relative distance.
        /// </summary>
        private void ButtonXMinus_MouseDown(object sender, MouseEventArgs e)
        {
            if (!IsConnectorStatusOK())
            {
                return;
            }
            simpleButtonXMinus.Update();
            if (myManualMove.Status != SMCStatus.Run)
            {
                if (!relativeMoveControl.IsOn)
                {
                    // No relative: 1pt by 1pt
                    myManualMove.Step(MoveAxis.X, false, GetSpeedXY());
                }
                else
                {
                    // Relative:
                    MoveValueX(false);
                }
            }
        }
        /// <summary>
        /// Starts movement in X negative direction, stepwise or by the relative distance.
        /// </summary>
        private void ButtonXMinus_KeyDown(object sender, KeyEventArgs e)
        {
            if (!IsConnectorStatusOK())
            {
                return;
            }
            simpleButtonXMinus.Update();
            if (e == null || e.KeyCode == Keys.Space)
            {
                if (myManualMove.Status != SMCStatus.Run)
                {
                    if (!relativeMoveControl.IsOn)
                    {
                        // No relative: 1pt by 1pt
                        myManualMove.Step(MoveAxis.X, false, GetSpeedXY());
                    }
                    else
                    {
                        // Relative:
                        MoveValueX(false);
                    }
                }
            }
        }
        /// <summary>
        /// Move X-axis with relative distance
        /// </summary>
        /// <param name="aPlus">Set to <c>true</c> for positive X movement direction.</param>
        private void MoveValueX(bool aPlus)
        {
            if (!myDocument.RunTime.IsRun())
            {
                // Start
                myParent.RunDialogStatus(true);

                // Setze relativen Wert
                double myX;
                Location myLocation = new Location(myParent, true, true);
                StepList myStepList = myLocation.GetBegin();
                if (aPlus)
                {
                    // Same start point as MoveDiagonal: the last entry of the start list, plus or
                    // minus the set distance. For example, 25.0 with distance 5 goes to 30.0 or
                    // 20.0.
                    myX = myStepList.List[myStepList.List.Count - 1].X + relativeMoveControl.GetPutValue();
                }
                else
                {
                    myX = myStepList.List[myStepList.List.Count - 1].X - relativeMoveControl.GetPutValue();
                }
                // Only X is appended, so the other axes keep their start values.
                myStepList.AddX((float)myX, (float)GetSpeedXY());

                // Start Move Thread with Event to controller
                myLocation.OnStatusEventHandler += new Location.StatusEventHandler(OnRelMoveStatusEventHandler);
                if (myLocation.Move(myStepList))
                {
                    myDocument.RunTime.Set(myLocation);
                }
            }
        }

        /// <summary>
        /// Starts movement in Y positive direction, stepwise or by the relative distance.
        /// </summary>
        private void buttonYPlus_MouseDown(object sender, MouseEventArgs e)
        {
            if (!IsConnectorStatusOK())
            {
                return;
            }
            // Unlike the other buttons, Y+ only repaints on the relative path, just before the
            // distance move.
            if (myManualMove.Status != SMCStatus.Run)
            {
                if (!relativeMoveControl.IsOn)
                {
                    // No relative: 1pt by 1pt
                    myManualMove.Step(MoveAxis.Y, true, GetSpeedXY());
                }
                else
                {
                    // Relative:
                    simpleButtonYPlus.Update();
                    MoveValueY(true);
                }
            }
        }

        /// <summary>
        /// Starts movement in Y positive direction, stepwise or by the relative distance.
        /// </summary>
        public void MoveYP()
        {
            // A null event makes the key handler act like a Space press.
            buttonYPlus_KeyDown(null, null);
        }
        #endregion Events
    }
}
