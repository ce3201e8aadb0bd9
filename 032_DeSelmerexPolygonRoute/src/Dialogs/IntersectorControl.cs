/*
 * Builds a small WinForms panel in code: a check box switches the overlap on, a drop-down picks
 * how its length is given, and a number box holds the length for the third choice. The constructor
 * and both change handlers call UpdateEnabled. This keeps the drop-down usable only while the box
 * is checked, and the number box only when the third entry is chosen as well.
 */
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.PolygonRoute.Dialogs
{
    /// <summary>
    /// Lets the user switch on the overlap at the start of a closed contour and choose its length:
    /// half the tool diameter, the whole diameter, or a given value.
    /// </summary>
    public class IntersectorControl : UserControl
    {
        private CheckBox checkBoxIntersect = new CheckBox { Text = "Overlap", Location = new Point(3, 3), AutoSize = true };
        private ComboBox comboBoxType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(3, 28), Width = 150 };
        private NumericUpDown numericValue = new NumericUpDown { Location = new Point(160, 28), Width = 60, Minimum = 0, Maximum = 1000 };

        public IntersectorControl()
        {
            comboBoxType.Items.AddRange(new object[] { "1/2 diameter", "Diameter", "Value" });
            comboBoxType.SelectedIndex = 0;
            checkBoxIntersect.CheckedChanged += (s, e) => UpdateEnabled();
            comboBoxType.SelectedIndexChanged += (s, e) => UpdateEnabled();
            Controls.AddRange(new Control[] { checkBoxIntersect, comboBoxType, numericValue });
            Size = new Size(225, 55);
            // The initial index is set before the handlers are attached, so this call sets the
            // starting enabled state.
            UpdateEnabled();
        }

        public bool Intersect
        {
            get { return checkBoxIntersect.Checked; }
            set { checkBoxIntersect.Checked = value; }
        }

        /// <summary>
        /// 0 half the tool diameter, 1 the diameter, 2 IntersectValue.
        /// </summary>
        public int IntersectType
        {
            get { return comboBoxType.SelectedIndex; }
            // Any value outside 0 to 2 selects Value; for example, 5 and -1 both give 2.
            set { comboBoxType.SelectedIndex = value < 0 || value > 2 ? 2 : value; }
        }

        public int IntersectValue
        {
            get { return (int)numericValue.Value; }
            // NumericUpDown throws for a value outside Minimum..Maximum, so the value is clamped
            // first; for example, 1500 becomes 1000.
            set { numericValue.Value = value < numericValue.Minimum ? numericValue.Minimum : value > numericValue.Maximum ? numericValue.Maximum : value; }
        }

        private void UpdateEnabled()
        {
            comboBoxType.Enabled = checkBoxIntersect.Checked;
            numericValue.Enabled = checkBoxIntersect.Checked && comboBoxType.SelectedIndex == 2;
        }
    }
}
