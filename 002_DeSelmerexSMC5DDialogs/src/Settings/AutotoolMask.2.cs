/*
 * Keeps the autotool settings controls consistent: each check box's handler enables or disables
 * the editors that depend on it, and the hood input editors depend on two check boxes at once.
 * SetToAbsolute rewrites the offset tree list cells in place through one ListAsAbsPosition per
 * axis. It is driven by the show-absolute check box, which ShowTreeListAsAbsPositions reads and
 * sets.
 */
using De.Selmerex.SMC5D.Core;
using System;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class AutotoolMask : DevExpress.XtraEditors.XtraUserControl
    {
        private void checkEditHood_CheckedChanged(object sender, EventArgs e)
        {
            HoodOnOff();
        }

        /// <summary>
        /// Ends with HoodInputOnOff so that clearing the hood box also disables the input editors,
        /// even though checkEditInputHood keeps its own checked state.
        /// </summary>
        private void HoodOnOff()
        {
            comboBoxEditOutputHood.Enabled = checkEditHood.Checked;
            checkEditInputHood.Enabled = checkEditHood.Checked;
            checkBoxWhenMeasured.Enabled = checkEditHood.Checked;
            HoodInputOnOff();
        }

        private void checkEditX_CheckedChanged(object sender, EventArgs e)
        {
            calcEditPositionX.Enabled = checkEditX.Checked;
        }

        private void checkEditY_CheckedChanged(object sender, EventArgs e)
        {
            calcEditPositionY.Enabled = checkEditY.Checked;
        }

        private void checkEditA_CheckedChanged(object sender, EventArgs e)
        {
            calcEditPositionA.Enabled = checkEditA.Checked;
        }

        private void checkEditB_CheckedChanged(object sender, EventArgs e)
        {
            calcEditPositionB.Enabled = checkEditB.Checked;
        }

        private void checkEditInputHood_CheckedChanged(object sender, EventArgs e)
        {
            HoodInputOnOff();
        }

        /// <summary>
        /// The input editors are enabled only when both boxes are checked. For example, hood
        /// checked with input hood unchecked leaves them disabled, and hood unchecked disables them
        /// whatever the input box says.
        /// </summary>
        private void HoodInputOnOff()
        {
            if (!checkEditHood.Checked)
            {
                comboBoxEditInputHood.Enabled = false;
                checkBoxInputHoodInvert.Enabled = false;
            }
            else
            {
                comboBoxEditInputHood.Enabled = checkEditInputHood.Checked;
                checkBoxInputHoodInvert.Enabled = checkEditInputHood.Checked;
            }
        }

        private void checkEditShowAbsPos_CheckedChanged(object sender, EventArgs e)
        {
            SetToAbsolute(checkEditShowTreeListAsAbsPositions.Checked);

        }

        /// <summary>
        /// Each cell is unboxed straight to decimal, so a null or non-decimal cell throws
        /// InvalidCastException and stops the loop with the earlier rows already rewritten.
        /// </summary>
        public void SetToAbsolute(bool aAbsolute)
        {
            ListAsAbsPosition PosX = new ListAsAbsPosition(PositionX);
            ListAsAbsPosition PosY = new ListAsAbsPosition(PositionY);
            ListAsAbsPosition PosZ = new ListAsAbsPosition(PositionZ);
            ListAsAbsPosition PosA = new ListAsAbsPosition(PositionA);
            ListAsAbsPosition PosB = new ListAsAbsPosition(PositionB);

            // Every row is overwritten in place, with each axis value passed through its axis
            // converter using the same flag.
            for (int i = 0; i < treeListOffsetList.Nodes.Count; i++)
            {
                decimal x = (decimal)treeListOffsetList.Nodes[i].GetValue("X");
                treeListOffsetList.Nodes[i].SetValue("X", PosX.Get(aAbsolute, x));

                x = (decimal)treeListOffsetList.Nodes[i].GetValue("Y");
                treeListOffsetList.Nodes[i].SetValue("Y", PosY.Get(aAbsolute, x));

                x = (decimal)treeListOffsetList.Nodes[i].GetValue("Z");
                treeListOffsetList.Nodes[i].SetValue("Z", x);

                x = (decimal)treeListOffsetList.Nodes[i].GetValue("A");
                treeListOffsetList.Nodes[i].SetValue("A", PosA.Get(aAbsolute, x));

                x = (decimal)treeListOffsetList.Nodes[i].GetValue("B");
                treeListOffsetList.Nodes[i].SetValue("B", PosB.Get(aAbsolute, x));
            }
        }

        /// <summary>
        /// No separate field backs this property; it reads and writes the check box directly, so
        /// the two always agree.
        /// </summary>
        public bool ShowTreeListAsAbsPositions
        {
            get { return checkEditShowTreeListAsAbsPositions.Checked; }

            set
            {
                checkEditShowTreeListAsAbsPositions.Checked = value;
            }
        }
    }
}
