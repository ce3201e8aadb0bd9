/*
 * Maps the slave-axis settings onto the control's editors as typed properties, and refreshes
 * per-axis resolution and max-speed display boxes. Most numeric properties convert between double
 * and the editors' decimal values; MonitoringMinType encodes a checkbox as 0 or 1. Writing BUsed
 * also calls SetAxisB. Each SetResolution method reads way per turn and steps per turn, shows the
 * rounded resolution, then asks SpeedArea for the max speed at myFrequence, with any exception
 * caught so the boxes keep what they last showed.
 */
namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Basics;

    public partial class AxisSlave : XtraUserControl
    {
        /// <summary>
        /// The setter calls SetAxisB on every write, even when the checkbox already held that
        /// value, and passes the state read back from the checkbox after the assignment.
        /// </summary>
        public bool BUsed
        {
            get
            {
                return this.checkBoxBUsed.Checked;
            }
            set
            {
                this.checkBoxBUsed.Checked = value;
                this.SetAxisB(this.checkBoxBUsed.Checked);
            }
        }
        /// <summary>
        /// Length setters cast double to decimal, which throws OverflowException for NaN, infinity
        /// or a magnitude beyond the decimal range; getters cast back to double, so digits beyond
        /// double precision are lost.
        /// </summary>
        public double AxisLengthX
        {
            get
            {
                return (double)this.spinEditAxisLengthX.Value;
            }
            set
            {
                this.spinEditAxisLengthX.Value = (decimal)value;
            }
        }
        public double AxisLengthY
        {
            get
            {
                return (double)this.spinEditAxisLengthY.Value;
            }
            set
            {
                this.spinEditAxisLengthY.Value = (decimal)value;
            }
        }
        public double AxisLengthZ
        {
            get
            {
                return (double)this.spinEditAxisLengthZ.Value;
            }
            set
            {
                this.spinEditAxisLengthZ.Value = (decimal)value;
            }
        }
        public double AxisLengthA
        {
            get
            {
                return (double)this.spinEditAxisLengthA.Value;
            }
            set
            {
                this.spinEditAxisLengthA.Value = (decimal)value;
            }
        }
        public double AxisLengthB
        {
            get
            {
                return (double)this.spinEditAxisLengthB.Value;
            }
            set
            {
                this.spinEditAxisLengthB.Value = (decimal)value;
            }
        }
        /// <summary>
        /// Monitoring flags read and write their checkboxes directly, with no side effects, unlike
        /// BUsed.
        /// </summary>
        public bool MonitoringX
        {
            get
            {
                return this.checkBoxMonitoringX.Checked;
            }
            set
            {
                this.checkBoxMonitoringX.Checked = value;
            }
        }
        public bool MonitoringY
        {
            get
            {
                return this.checkBoxMonitoringY.Checked;
            }
            set
            {
                this.checkBoxMonitoringY.Checked = value;
            }
        }
        public bool MonitoringZ
        {
            get
            {
                return this.checkBoxMonitoringZ.Checked;
            }
            set
            {
                this.checkBoxMonitoringZ.Checked = value;
            }
        }
        /// <summary>
        /// Same double and decimal conversion as the axis lengths, so NaN or infinity throws on the
        /// cast.
        /// </summary>
        public double MonitoringZMin
        {
            get
            {
                return (double)this.spinEditMonitoringZMin.Value;
            }
            set
            {
                this.spinEditMonitoringZMin.Value = (decimal)value;
            }
        }
        public bool MonitoringA
        {
            get
            {
                return this.checkBoxMonitoringA.Checked;
            }
            set
            {
                this.checkBoxMonitoringA.Checked = value;
            }
        }
        public bool MonitoringB
        {
            get
            {
                return this.checkBoxMonitoringB.Checked;
            }
            set
            {
                this.checkBoxMonitoringB.Checked = value;
            }
        }
        /// <summary>
        /// Encodes the checkbox as 1 when checked and 0 when not.
        /// </summary>
        public int MonitoringMinType
        {
            get
            {
                if (this.checkEditMinIsLastMeasuringPoint.Checked)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }

            }
            set
            {
                // Only exactly 1 checks the box; any other value, such as 2 or -1, unchecks it, so
                // writing 2 and reading back gives 0.
                if (value == 1)
                {
                    this.checkEditMinIsLastMeasuringPoint.Checked = true;
                }
                else
                {
                    this.checkEditMinIsLastMeasuringPoint.Checked = false;
                }
            }
        }
        /// <summary>
        /// Passes the decimal straight through with no conversion, unlike the double-typed
        /// properties around it.
        /// </summary>
        public decimal HeightCorrection
        {
            get
            {
                return this.spinEditCorrection.Value;
            }
            set
            {
                this.spinEditCorrection.Value = value ;
            }
        }

        /// <summary>
        /// Reference speeds use the same double and decimal casts as the axis lengths.
        /// </summary>
        public double SpeedUpTheReferenceX
        {
            get
            {
                return (double)this.spinEditRefSpeedX.Value;
            }
            set
            {
                this.spinEditRefSpeedX.Value = (decimal)value;
            }
        }
        public double SpeedUpTheReferenceY
        {
            get
            {
                return (double)this.spinEditRefSpeedY.Value;
            }
            set
            {
                this.spinEditRefSpeedY.Value = (decimal)value;
            }
        }
        public double SpeedUpTheReferenceZ
        {
            get
            {
                return (double)this.spinEditRefSpeedZ.Value;
            }
            set
            {
                this.spinEditRefSpeedZ.Value = (decimal)value;
            }
        }
        /// <summary>
        /// Refreshes the X resolution and max-speed boxes from way per turn and steps per turn. X
        /// is sent to SpeedArea as Axis.X, and Y to B follow as USB2 to USB5.
        /// </summary>
        private void SetResolutionX()
        {
            // Everything below is inside the try, so any exception from the casts or either
            // calculation is dropped without a message. If only the max-speed line throws, the
            // resolution box is already updated but the max-speed box keeps its old text.
            try
            {
                double wayTurn = (double)this.calcEditWayTurnX.Value;
                // The decimal-to-int cast truncates toward zero, so 200.9 becomes 200; values
                // outside the int range throw OverflowException, which the catch absorbs.
                int stepsTurn = (int)this.calcEditStepsTurnX.Value;
                // The zero check guards only the resolution box; the max-speed line below still
                // runs with a zero way or step count, and its result or exception decides what
                // that box shows.
                if((wayTurn != 0) && (stepsTurn != 0))
                {
                    // Rounds to seven decimals for display, so a resolution of 0.0123456789 shows
                    // as 0.0123457; ToString uses the current culture, so the decimal separator
                    // follows the system settings.
                    this.buttonEditResolutionX.Text = Math.Round(StepCalc.GetAxisResolution(stepsTurn, wayTurn),7).ToString();
                }
                else
                {
                    this.buttonEditResolutionX.Text = "";
                }
                // The resolution is recomputed here without rounding, so the max speed uses full
                // precision rather than the seven-digit value shown above.
                this.buttonEditMaxSpeedX.Text = SpeedArea.GetMaxSpeed(SpeedArea.Axis.X, StepCalc.GetAxisResolution(stepsTurn, wayTurn), this.myFrequence).ToString();
            }
            catch
            {}
        }
        /// <summary>
        /// Same steps as SetResolutionX for Y, with Axis.Y.
        /// </summary>
        private void SetResolutionY()
        {
            try
            {
                double wayTurn = (double)this.calcEditWayTurnY.Value;
                // As in SetResolutionX, the step count is truncated to an int before use.
                int stepsTurn = (int)this.calcEditStepsTurnY.Value;
                if ((wayTurn != 0) && (stepsTurn != 0))
                {
                    this.buttonEditResolutionY.Text = Math.Round(StepCalc.GetAxisResolution(stepsTurn, wayTurn),7).ToString();
                }
                else
                {
                    this.buttonEditResolutionY.Text = "";
                }
                // The max speed for Y is computed even when the resolution box was just cleared.
                this.buttonEditMaxSpeedY.Text = SpeedArea.GetMaxSpeed(SpeedArea.Axis.Y, StepCalc.GetAxisResolution(stepsTurn, wayTurn), this.myFrequence).ToString();
            }
            catch
            { }
        }
        /// <summary>
        /// Same steps as SetResolutionX for Z, with Axis.Z.
        /// </summary>
        private void SetResolutionZ()
        {
            try
            {
                double wayTurn = (double)this.calcEditWayTurnZ.Value;
                int stepsTurn = (int)this.calcEditStepsTurnZ.Value;
                if ((wayTurn != 0) && (stepsTurn != 0))
                {
                    // Casting wayTurn to double here has no effect, since it is already a double.
                    this.buttonEditResolutionZ.Text = Math.Round(StepCalc.GetAxisResolution(stepsTurn, (double)wayTurn),7).ToString();
                }
                else
                {
                    this.buttonEditResolutionZ.Text = "";
                }
                // As for X and Y, a failure here leaves the Z resolution box updated but the
                // max-speed box unchanged.
                this.buttonEditMaxSpeedZ.Text = SpeedArea.GetMaxSpeed(SpeedArea.Axis.Z, StepCalc.GetAxisResolution(stepsTurn, (double)wayTurn), this.myFrequence).ToString();
            }
            catch
            { }
        }
        /// <summary>
        /// Same steps as SetResolutionX for A, with Axis.A.
        /// </summary>
        private void SetResolutionA()
        {
            try
            {
                double wayTurn = (double)this.calcEditWayTurnA.Value;
                int stepsTurn = (int)this.calcEditStepsTurnA.Value;
                if ((wayTurn != 0) && (stepsTurn != 0))
                {
                    // Rounded to seven decimals for the A resolution box, just as for the other
                    // axes.
                    this.buttonEditResolutionA.Text = Math.Round(StepCalc.GetAxisResolution(stepsTurn, (double)wayTurn),7).ToString();
                }
                else
                {
                    this.buttonEditResolutionA.Text = "";
                }
                // Uses the unrounded resolution, so the A max speed does not depend on the
                // displayed rounding.
                this.buttonEditMaxSpeedA.Text = SpeedArea.GetMaxSpeed(SpeedArea.Axis.A, StepCalc.GetAxisResolution(stepsTurn, (double)wayTurn), this.myFrequence).ToString();
            }
            catch
            { }
        }
        /// <summary>
        /// Same steps as SetResolutionX for B, with Axis.B.
        /// </summary>
        private void SetResolutionB()
        {
            try
            {
                double wayTurn = (double)this.calcEditWayTurnB.Value;
                int stepsTurn = (int)this.calcEditStepsTurnB.Value;
                // A zero way or step count clears the B resolution box, but the max-speed line
                // still runs.
                if ((wayTurn != 0) && (stepsTurn != 0))
                {
                    this.buttonEditResolutionB.Text = Math.Round(StepCalc.GetAxisResolution(stepsTurn, (double)wayTurn),7).ToString();
                }
                else
                {
                    this.buttonEditResolutionB.Text = "";
                }
                // The max speed for B at myFrequence; any exception from this call leaves the box
                // as it was.
                this.buttonEditMaxSpeedB.Text = SpeedArea.GetMaxSpeed(SpeedArea.Axis.B, StepCalc.GetAxisResolution(stepsTurn, (double)wayTurn), this.myFrequence).ToString();
            }
            catch
            { }
        }
    }
}
