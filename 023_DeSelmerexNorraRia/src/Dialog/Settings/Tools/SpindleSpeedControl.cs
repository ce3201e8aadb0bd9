/*
 * Shows a table of spindle speed stages, one row per motor level count taken from the parent
 * document's settings, each with its stage number, upper speed and speed range. The span between
 * the minimum and maximum spin editors is divided by a step size from the motor level settings.
 * CreateList rebuilds the rows through CreateNodes and fills each one through UpdateNode; it runs
 * when the control is created and when Update is clicked. Init must set the parent first, or the
 * list methods return without changing the table.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools
{
    public partial class SpindleSpeedControl : XtraUserControl
    {
        /// <summary>
        /// Set by Init; while it is null, CreateNodes and CreateList do nothing.
        /// </summary>
        NorraRiaApp myParent = null;

        De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

        public SpindleSpeedControl ()
        {
            this.InitializeComponent ();
        }

        public void Init (NorraRiaApp aParent)
        {
            myParent = aParent;
            //
            myLayoutControlAdmin = new LayoutAdmin ().Get (
                layoutControl, null, aParent, "SpindleSpeedControl");
            //
            myLayoutControlAdmin.Init ();
        }

        protected override void OnCreateControl ()
        {
            CreateList ();
            base.OnCreateControl ();
        }

        public int SMin
        {
            // EditValue is unboxed as a decimal, which the designer sets to 0, and is then
            // narrowed to int.
            get { return (int)(decimal)spinEditSMin.EditValue; }
            set { spinEditSMin.EditValue = (decimal)value; }
        }

        public int SMax
        {
            get { return (int)(decimal)spinEditSMax.EditValue; }
            set { spinEditSMax.EditValue = (decimal)value; }
        }

        /// <summary>
        /// Create Value and Nodes
        /// </summary>
        public void CreateNodes ()
        {
            if (myParent == null)
                return;

            // Unbound load batches the appends so the tree list refreshes once at the end.
            treeListSpindleSpeed.BeginUnboundLoad ();
            //
            treeListSpindleSpeed.Nodes.Clear ();
            //
            for (int iLevel = 0;
                 iLevel < (int)myParent.Document.Settings.MotorLevel.DAC_INT;
                 iLevel++)
                treeListSpindleSpeed.AppendNode (null, (TreeListNode)null).
                    SetValue ("Level", iLevel + 1);
            //
            treeListSpindleSpeed.EndUnboundLoad ();
        }

        /// <summary>
        /// Create List 
        /// </summary>
        public void CreateList ()
        {
            if (myParent == null)
                return;

            CreateNodes ();

            // The step comes from the span SMax minus SMin; a zero step leaves rows that show only
            // their stage number.
            decimal lStepSize = myParent.Document.Settings.MotorLevel.
                GetLevelStepSize ((decimal)spinEditSMax.EditValue - (decimal)spinEditSMin.EditValue);

            if (lStepSize == 0) return;

            decimal lMaxSpeed   = (decimal)spinEditSMin.EditValue;       // Current max value
            decimal lLastSpeed  = (decimal)spinEditSMin.EditValue;       // Last max value

            treeListSpindleSpeed.BeginUnboundLoad ();
            //
            for (int iLevel = 0;
                 iLevel < (int)myParent.Document.Settings.MotorLevel.DAC_INT;
                 iLevel++)
            {
                // Example, if SMin is 0 and the step is 500: stage 1 gets 500 and range "0-500",
                // then the next range starts at 501 and stage 2 shows "501-1000".
                lMaxSpeed += lStepSize;
                //
                UpdateNode (lMaxSpeed, lLastSpeed,
                           treeListSpindleSpeed.Nodes[iLevel]);
                //
                if (lMaxSpeed > 0)
                    lLastSpeed = lMaxSpeed + decimal.One;
                else
                    lLastSpeed = lMaxSpeed;
            }
            //
            treeListSpindleSpeed.EndUnboundLoad ();
        }

        private void UpdateNode (
            decimal aMaxSpeed, decimal aLastSpeed,
            TreeListNode aNode)
        {
            // The upper speed and the range's lower bound are each rounded to whole numbers.
            int lMax = (int)Math.Round (aMaxSpeed, 0);
            //
            aNode.SetValue ("MaxSpeed", (int)lMax);
            aNode.SetValue ("Area", Math.Round (aLastSpeed, 0).ToString () + "-"
                                + lMax.ToString ());
        }

        private void simpleButtonUpdate_Click (object sender, EventArgs e)
        {
            CreateList ();
        }
    }
}
