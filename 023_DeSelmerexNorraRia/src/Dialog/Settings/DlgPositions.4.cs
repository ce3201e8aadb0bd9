/*
 * Part of the positions dialog. It stops the six axis cells of the measure tree list from being
 * left empty: it remembers a cell's value when an edit starts and writes it back if the edit ends
 * with null. It also ties the repeat-tool-measurement count to a license, and builds
 * comma-separated axis sequences for the zero, park and measurement points. The two tree list
 * handlers share myEditValue, so the changing event has to run before the changed event. Each
 * plus/minus button pair reuses Add and Del on its own combo box and text field.
 */
using De.Selmerex.SMC5D;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using System;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    public partial class DlgPositions : XtraForm
    {
        //
        // Validation and handling of axis zero settings
        //
        private void treeListMeasure_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == null)
                return;
            // If the edit leaves an X, Y, Z, A, B or C cell null, myEditValue is written back into
            // that cell. A null in any other column, or a non-null value, stays as entered.
            if ((e.Column.FieldName == "X") && (e.Node.GetValue("X") == null))
                e.Node.SetValue("X", myEditValue);
            if ((e.Column.FieldName == "Y") && (e.Node.GetValue("Y") == null))
                e.Node.SetValue("Y", myEditValue);
            if ((e.Column.FieldName == "Z") && (e.Node.GetValue("Z") == null))
                e.Node.SetValue("Z", myEditValue);
            if ((e.Column.FieldName == "A") && (e.Node.GetValue("A") == null))
                e.Node.SetValue("A", myEditValue);
            if ((e.Column.FieldName == "B") && (e.Node.GetValue("B") == null))
                e.Node.SetValue("B", myEditValue);
            if ((e.Column.FieldName == "C") && (e.Node.GetValue("C") == null))
                e.Node.SetValue("C", myEditValue);
        }

        private void treeListMeasure_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == null)
                return;
            // The node's current value for the edited axis column is stored in myEditValue, but
            // only for a selected node. For an unselected node, myEditValue keeps whatever an
            // earlier edit stored.
            if ((e.Column.FieldName == "X") && (e.Node != null) && (e.Node.Selected))
                myEditValue = e.Node.GetValue("X");
            if ((e.Column.FieldName == "Y") && (e.Node != null) && (e.Node.Selected))
                myEditValue = e.Node.GetValue("Y");
            if ((e.Column.FieldName == "Z") && (e.Node != null) && (e.Node.Selected))
                myEditValue = e.Node.GetValue("Z");
            if ((e.Column.FieldName == "A") && (e.Node != null) && (e.Node.Selected))
                myEditValue = e.Node.GetValue("A");
            if ((e.Column.FieldName == "B") && (e.Node != null) && (e.Node.Selected))
                myEditValue = e.Node.GetValue("B");
            if ((e.Column.FieldName == "C") && (e.Node != null) && (e.Node.Selected))
                myEditValue = e.Node.GetValue("C");
        }

        // Handling to enable the feature, if the license was bought
        private void spinEditRepeatToolMeasurement_EditValueChanged(object sender, EventArgs e)
        {
            // Without the license, any nonzero count is forced back to 0; a count of 0 needs no
            // license.
            if ((this.RepeatToolMeasurement != 0) && (!myParent.IsLicensingForThisFunctionAvailable(false, global::De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Lis3L)))
                this.RepeatToolMeasurement = 0;
        }

        private void simpleButtonPlusZero_Click(object sender, EventArgs e)
        {
            Add(comboBoxEditAxisZero, textEditAxesSequenceZeroPoint);
        }

        private void simpleButtonMinusZero_Click(object sender, EventArgs e)
        {
            Del(textEditAxesSequenceZeroPoint);
        }

        private void Add(ComboBoxEdit aComboBox, TextEdit aText)
        {
            // Nothing is added while no item is chosen (index -1). Entries are joined with commas
            // and duplicates are allowed, so "X,Y" plus Z gives "X,Y,Z", and empty text plus Z
            // gives "Z".
            if (aComboBox.SelectedIndex != -1)
            {
                if (aText.Text.Length > 0)
                {
                    aText.Text = aText.Text + "," + aComboBox.Text;
                }
                else
                    aText.Text += aComboBox.Text;
            }
        }

        private void Del(TextEdit aText)
        {
            String[] s1 = aText.Text.Split(',');
            // The text is rebuilt from all parts but the last. "X,Y,Z" splits into three parts and
            // the loop keeps two, giving "X,Y"; a single "X" becomes "". Empty text splits into
            // one empty part and is left unchanged.
            if ((s1.Length > 0) && (s1[0].Length > 0))
            {
                String s = "";
                for (int i = 0; i < s1.Length - 1; i++)
                {
                    if (s.Length > 0)
                    {
                        s = s + "," + s1[i];
                    }
                    else
                        s += s1[i];
                }
                aText.Text = s;
            }
        }

        private void simpleButtonPlusPark_Click(object sender, EventArgs e)
        {
            Add(comboBoxEditAxisPark, textEditAxesSequenceParkPoint);
        }

        private void simpleButtonMinusPark_Click(object sender, EventArgs e)
        {
            Del(textEditAxesSequenceParkPoint);
        }

        private void simpleButtonPlusMeasurement_Click(object sender, EventArgs e)
        {
            Add(comboBoxEditAxisMeasurement, textEditAxesSequenceMeasurementPoint);
        }

        private void simpleButtonMinusMeasurement_Click(object sender, EventArgs e)
        {
            Del(textEditAxesSequenceMeasurementPoint);
        }

    }
}
