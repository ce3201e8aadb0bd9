/*
 * A DevExpress settings panel that presents per-axis machine configuration as typed properties.
 * Each property reads or writes one or two editor controls directly and keeps no separate fields,
 * so every value lives only in the controls. The controls must therefore exist before any property
 * is used. The XUsed to CUsed setters also call the matching SetAxis method with the checkbox
 * state. The private SetResolution methods read per-turn travel and step counts, get a resolution
 * from Basics.StepCalc and a maximum speed from Basics.SpeedArea using myFrequence, and write both
 * as text into display editors.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class Axis : DevExpress.XtraEditors.XtraUserControl
    {
        #region Getter / Setter

        /// <summary>
        /// True only when the dual-drive radio group has index 0 selected. Setting false sets the
        /// index to -1, which clears any selection, so a selected index 1 is lost and DoubleY2
        /// turns false as well.
        /// </summary>
        public Boolean DoubleX2
        {
            get
            {
                if (radioGroupDualDrive.SelectedIndex == 0)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    radioGroupDualDrive.SelectedIndex = 0;
                else
                    radioGroupDualDrive.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// True only when index 1 is selected. It shares the radio group with DoubleX2, so setting
        /// one true makes the other false. Setting false clears the group to -1 whichever item was
        /// selected.
        /// </summary>
        public Boolean DoubleY2
        {
            get
            {
                if (radioGroupDualDrive.SelectedIndex == 1)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    radioGroupDualDrive.SelectedIndex = 1;
                else
                    radioGroupDualDrive.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// The getter reads only the checkbox. The setter also enables or disables the dual-drive
        /// radio group to match, so setting this property keeps the group usable exactly when dual
        /// drive is switched on.
        /// </summary>
        public Boolean NoneXY2
        {
            get { return checkEditDualDriveOnOff.Checked; }
            set
            {
                checkEditDualDriveOnOff.Checked = value;
                radioGroupDualDrive.Enabled = value;
            }
        }

        /// <summary>
        /// X, Y and Z wrap the same checkboxes as XUsed, YUsed and ZUsed but only set the check
        /// state. Use them when the SetAxis side effect must not run.
        /// </summary>
        public Boolean X
        {
            get { return checkBoxXUsed.Checked; }
            set { checkBoxXUsed.Checked = value; }
        }

        public Boolean Y
        {
            get { return checkBoxYUsed.Checked; }
            set { checkBoxYUsed.Checked = value; }
        }

        public Boolean Z
        {
            get { return checkBoxZUsed.Checked; }
            set { checkBoxZUsed.Checked = value; }
        }

        /// <summary>
        /// The setter passes the checkbox's resulting Checked value to SetAxisX rather than the raw
        /// argument, so SetAxisX always sees what the control actually holds.
        /// </summary>
        public Boolean XUsed
        {
            get { return checkBoxXUsed.Checked; }
            set
            {
                checkBoxXUsed.Checked = value;
                SetAxisX(checkBoxXUsed.Checked);
            }
        }

        public Boolean YUsed
        {
            get { return checkBoxYUsed.Checked; }
            set
            {
                checkBoxYUsed.Checked = value;
                SetAxisY(checkBoxYUsed.Checked);
            }
        }

        public Boolean ZUsed
        {
            get { return checkBoxZUsed.Checked; }
            set
            {
                checkBoxZUsed.Checked = value;
                SetAxisZ(checkBoxZUsed.Checked);
            }
        }

        public Boolean AUsed
        {
            get { return checkBoxAUsed.Checked; }
            set
            {
                checkBoxAUsed.Checked = value;
                SetAxisA(checkBoxAUsed.Checked);
            }
        }

        public Boolean BUsed
        {
            get { return checkBoxBUsed.Checked; }
            set
            {
                checkBoxBUsed.Checked = value;
                SetAxisB(checkBoxBUsed.Checked);
            }
        }

        public Boolean CUsed
        {
            get { return checkBoxCUsed.Checked; }
            set
            {
                checkBoxCUsed.Checked = value;
                SetAxisC(checkBoxCUsed.Checked);
            }
        }

        /// <summary>
        /// Casts SelectedIndex to a byte. With no selection the index is -1, which in the default
        /// unchecked context becomes 255. The setter passes the byte straight back as an index, so
        /// only 0 up to the item count minus one selects an item.
        /// </summary>
        public byte ConnectionTypeOfCAxis
        {
            get { return (Byte)comboBoxEditClampingDevicePinNumber.SelectedIndex; }
            set { comboBoxEditClampingDevicePinNumber.SelectedIndex = value; }
        }

        /// <summary>
        /// The spin editor stores a decimal and the property exposes a double. A NaN, an infinity
        /// or an out-of-range double makes the decimal cast throw OverflowException in the setter.
        /// The same conversion applies to every double property below.
        /// </summary>
        public double AxisLengthX
        {
            get { return (double)spinEditAxisLengthX.Value; }
            set { spinEditAxisLengthX.Value = (decimal)value; }
        }

        public double AxisLengthY
        {
            get { return (double)spinEditAxisLengthY.Value; }
            set { spinEditAxisLengthY.Value = (decimal)value; }
        }

        public double AxisLengthZ
        {
            get { return (double)spinEditAxisLengthZ.Value; }
            set { spinEditAxisLengthZ.Value = (decimal)value; }
        }

        public double AxisLengthA
        {
            get { return (double)spinEditAxisLengthA.Value; }
            set { spinEditAxisLengthA.Value = (decimal)value; }
        }

        public double AxisLengthB
        {
            get { return (double)spinEditAxisLengthB.Value; }
            set { spinEditAxisLengthB.Value = (decimal)value; }
        }

        public double AxisLengthC
        {
            get { return (double)spinEditAxisLengthC.Value; }
            set { spinEditAxisLengthC.Value = (decimal)value; }
        }

        public Boolean MonitoringX
        {
            get { return checkBoxMonitoringX.Checked; }
            set { checkBoxMonitoringX.Checked = value; }
        }

        public Boolean MonitoringY
        {
            get { return checkBoxMonitoringY.Checked; }
            set { checkBoxMonitoringY.Checked = value; }
        }

        public Boolean MonitoringZ
        {
            get { return checkBoxMonitoringZ.Checked; }
            set { checkBoxMonitoringZ.Checked = value; }
        }

        public double MonitoringZMin
        {
            get { return (double)spinEditMonitoringZMin.Value; }
            set { spinEditMonitoringZMin.Value = (decimal)value; }
        }

        public Boolean MonitoringA
        {
            get { return checkBoxMonitoringA.Checked; }
            set { checkBoxMonitoringA.Checked = value; }
        }

        public Boolean MonitoringB
        {
            get { return checkBoxMonitoringB.Checked; }
            set { checkBoxMonitoringB.Checked = value; }
        }

        public Boolean MonitoringC
        {
            get { return checkBoxMonitoringC.Checked; }
            set { checkBoxMonitoringC.Checked = value; }
        }

        /// <summary>
        /// Maps the checkbox to an integer code, 1 when checked and 0 otherwise. The setter checks
        /// the box only for exactly 1, so any other value, such as 2, unchecks it and reads back as
        /// 0.
        /// </summary>
        public int MonitoringMinType
        {
            get 
            {
                if (checkEditMinIsLastMeasuringPoint.Checked == true) return 1;
                else return 0;
            }
            set
            {
                if (value == 1) checkEditMinIsLastMeasuringPoint.Checked = true;
                else checkEditMinIsLastMeasuringPoint.Checked = false;
            }
        }

        /// <summary>
        /// Unlike the other numeric properties, this one passes the decimal through unchanged, so
        /// there is no conversion and no rounding.
        /// </summary>
        public decimal HeightCorrection
        {
            get { return spinEditCorrection.Value; }
            set { spinEditCorrection.Value = value; }
        }

        public double SpeedUpTheReferenceX
        {
            get { return (double)spinEditRefSpeedX.Value; }
            set { spinEditRefSpeedX.Value = (decimal)value; }
        }

        public double SpeedUpTheReferenceY
        {
            get { return (double)spinEditRefSpeedY.Value; }
            set { spinEditRefSpeedY.Value = (decimal)value; }
        }

        public double SpeedUpTheReferenceZ
        {
            get { return (double)spinEditRefSpeedZ.Value; }
            set { spinEditRefSpeedZ.Value = (decimal)value; }
        }
        #endregion

        /// <summary>
        /// Reads travel per turn and steps per turn from the X calc editors. The step value is
        /// truncated by the int cast, for example 200.7 gives 200, and a value beyond the int range
        /// throws. The rounded resolution is shown only when both inputs are nonzero.
        /// </summary>
        private void SetResolutionX()
        {
            try
            {
                double Way = (double)calcEditWayTurnX.Value;
                int steps = (int)calcEditStepsTurnX.Value;
                if (Way != 0 && steps != 0)
                {

                    // The displayed value is rounded to 7 decimals, for example 0.00625 mm from
                    // 1.25 over 200 if StepCalc divides travel by steps. The max-speed calculation
                    // below uses the unrounded result.
                    buttonEditResolutionX.Text = Math.Round(Basics.StepCalc.GetAxisResolution(steps, Way), 7).ToString();
                }
                else
                {
                    // With a zero input the resolution field is left blank rather than showing a
                    // value.
                    buttonEditResolutionX.Text = "";
                }
                // This runs whether or not the inputs were zero, so with zero travel or steps
                // StepCalc and SpeedArea still receive those zeros. If this call throws, the
                // resolution text above is already written while the max-speed text keeps its old
                // value.
                buttonEditMaxSpeedX.Text = Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.X, Basics.StepCalc.GetAxisResolution(steps, Way), myFrequence).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Follows the same steps as SetResolutionX, but for the Y-axis editors and
        /// SpeedArea.Axis.Y.
        /// </summary>
        private void SetResolutionY()
        {
            try
            {
                double Way = (double)calcEditWayTurnY.Value;
                int steps = (int)calcEditStepsTurnY.Value;
                // Only nonzero travel and steps produce a shown resolution; otherwise the field is
                // emptied.
                if (Way != 0 && steps != 0)
                {

                    buttonEditResolutionY.Text = Math.Round(Basics.StepCalc.GetAxisResolution(steps, Way), 7).ToString();
                }
                else
                {
                    buttonEditResolutionY.Text = "";
                }
                // Computed from the unrounded resolution and the shared myFrequence, even when the
                // resolution field was just blanked.
                buttonEditMaxSpeedY.Text = Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.Y,
                    Basics.StepCalc.GetAxisResolution(steps, Way), myFrequence).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Follows the same steps as SetResolutionX, but for the Z-axis editors and
        /// SpeedArea.Axis.Z.
        /// </summary>
        private void SetResolutionZ()
        {
            try
            {
                double Way = (double)calcEditWayTurnZ.Value;
                int steps = (int)calcEditStepsTurnZ.Value;
                if (Way != 0 && steps != 0)
                {

                    buttonEditResolutionZ.Text = Math.Round(Basics.StepCalc.GetAxisResolution(steps, (double)Way), 7).ToString();
                }
                else
                {
                    buttonEditResolutionZ.Text = "";
                }
                // If this call fails, the catch below leaves the Z max-speed text unchanged while
                // the resolution may already be updated.
                buttonEditMaxSpeedZ.Text = Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.Z,
                    Basics.StepCalc.GetAxisResolution(steps, (double)Way), myFrequence).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Follows the same steps as SetResolutionX, but for the A-axis editors and
        /// SpeedArea.Axis.A.
        /// </summary>
        private void SetResolutionA()
        {
            try
            {
                double Way = (double)calcEditWayTurnA.Value;
                int steps = (int)calcEditStepsTurnA.Value;
                if (Way != 0 && steps != 0)
                {

                    buttonEditResolutionA.Text = Math.Round(Basics.StepCalc.GetAxisResolution(steps, (double)Way), 7).ToString();
                }
                else
                {
                    buttonEditResolutionA.Text = "";
                }
                // The A-axis max speed uses the same myFrequence value as every other axis.
                buttonEditMaxSpeedA.Text = Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.A,
                    Basics.StepCalc.GetAxisResolution(steps, (double)Way), myFrequence).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Follows the same steps as SetResolutionX, but for the B-axis editors and
        /// SpeedArea.Axis.B.
        /// </summary>
        private void SetResolutionB()
        {
            try
            {
                double Way = (double)calcEditWayTurnB.Value;
                int steps = (int)calcEditStepsTurnB.Value;
                if (Way != 0 && steps != 0)
                {

                    buttonEditResolutionB.Text = Math.Round(Basics.StepCalc.GetAxisResolution(steps, (double)Way), 7).ToString();
                }
                else
                {
                    buttonEditResolutionB.Text = "";
                }
                buttonEditMaxSpeedB.Text = Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.B,
                    Basics.StepCalc.GetAxisResolution(steps, (double)Way), myFrequence).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Follows the same steps as SetResolutionX, but for the C-axis editors and
        /// SpeedArea.Axis.C. Any exception is caught without a message, so a failed update leaves
        /// the earlier text in place.
        /// </summary>
        private void SetResolutionC()
        {
            try
            {
                double Way = (double)calcEditWayTurnC.Value;
                int steps = (int)calcEditStepsTurnC.Value;
                if (Way != 0 && steps != 0)
                {

                    buttonEditResolutionC.Text = Math.Round(Basics.StepCalc.GetAxisResolution(steps, (double)Way), 7).ToString();
                }
                else
                {
                    buttonEditResolutionC.Text = "";
                }
                buttonEditMaxSpeedC.Text = Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.C,
                    Basics.StepCalc.GetAxisResolution(steps, (double)Way), myFrequence).ToString();
            }
            catch
            {
            }
        }
    }
}
