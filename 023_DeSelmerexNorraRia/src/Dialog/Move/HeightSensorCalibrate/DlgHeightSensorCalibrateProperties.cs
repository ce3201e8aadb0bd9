/*
 * Edits the table height and the sensor height (mm) of the tool length sensor. Each property
 * setter records the value it is given as that field's start value. IsEdited compares the current
 * values with those start values. Enter and Esc work through AcceptButton and CancelButton.
 */
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate
{
    /// <summary>
    /// Edits the two heights of the tool length sensor: the table height and the sensor height
    /// (mm). IsEdited tells whether either value was changed.
    /// </summary>
    public class DlgHeightSensorCalibrateProperties : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Both fields take -10000 to 10000 with three decimals; assigning a value outside this
        /// range to NumericUpDown.Value throws ArgumentOutOfRangeException.
        /// </summary>
        private readonly NumericUpDown myTableHeightZ = new NumericUpDown { DecimalPlaces = 3, Minimum = -10000, Maximum = 10000, Dock = DockStyle.Top };
        private readonly NumericUpDown myHeightZ = new NumericUpDown { DecimalPlaces = 3, Minimum = -10000, Maximum = 10000, Dock = DockStyle.Top };
        /// <summary>
        /// Both start values are 0 until their setters run, so a dialog whose properties were never
        /// set reports IsEdited as soon as a field differs from 0.
        /// </summary>
        private decimal myTableHeightZStart, myHeightZStart;

        public DlgHeightSensorCalibrateProperties(NorraRiaApp aParent)
        {
            Text = C_norraRia.GetName(aParent.SoftwareVersion);
            ClientSize = new Size(300, 130);
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel myButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            Button myCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button myOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            myButtons.Controls.Add(myCancel);
            myButtons.Controls.Add(myOk);
            AcceptButton = myOk;
            CancelButton = myCancel;
            // Docked Top controls are stacked in reverse order of adding, so each label appears
            // above its field and the table height comes first.
            Controls.Add(myHeightZ);
            Controls.Add(new Label { Text = "Sensor height Z (mm):", Dock = DockStyle.Top, Height = 20 });
            Controls.Add(myTableHeightZ);
            Controls.Add(new Label { Text = "Table height Z (mm):", Dock = DockStyle.Top, Height = 20 });
            Controls.Add(myButtons);
        }

        public decimal TableHeightZ
        {
            get { return myTableHeightZ.Value; }
            // The chained assignment stores value as the start value and puts the same value into
            // the control.
            set { myTableHeightZ.Value = myTableHeightZStart = value; }
        }

        public decimal HeightZ
        {
            get { return myHeightZ.Value; }
            set { myHeightZ.Value = myHeightZStart = value; }
        }

        /// <summary>
        /// Example: TableHeightZ is set to 12.5; the user types 12.4, so IsEdited is true; back to
        /// 12.5, it is false again, because only the start values count, not the path taken.
        /// </summary>
        public bool IsEdited => myTableHeightZ.Value != myTableHeightZStart || myHeightZ.Value != myHeightZStart;
    }
}
