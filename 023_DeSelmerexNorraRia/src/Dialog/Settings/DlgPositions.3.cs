/*
 * Manages three lists of machine positions (zero, park and measure), each held in a tree list
 * whose nodes carry a Status image, a Used flag, a Name and the axis values X, Y, Z, A, B and C.
 * New entries come from DlgAddPosition and are copied into a node by CreateNodeFromInsetDlg, then
 * moved to the top of their list. Marking a node as used, whether it is added or toggled, first
 * clears the mark from the other top-level nodes through DelUsedStatus. In the zero list, the
 * height sensor calibration and each row's ToolLength decide which rows are shown and which are
 * greyed. A timer polls focus and selection to enable the delete buttons and the set-position
 * control, and OK saves the three list layouts before closing.
 */
using DevExpress.Utils.Svg;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using De.Selmerex.NorraRia.Document;
using DevExpress.XtraTreeList.Nodes;
using De.Selmerex.SMC5D.Basics;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using De.Selmerex.Utility.Parser;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    public partial class DlgPositions : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// F1 opens the help page for this dialog; base.OnKeyDown still runs afterwards for every
        /// key, F1 included, so other key handling is kept.
        /// </summary>
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                myDocument.ShowHelp("Positions.htm", this);
            }

            base.OnKeyDown(e);
        }


        /// <summary>
        /// Clears the Used flag on every top-level node and resets its Status to
        /// svgImageCollection[1], the image CreateNodeFromInsetDlg gives unused nodes. Returns the
        /// index of the last node found used, or -1 if none was. Example: four nodes with only
        /// index 2 used gives 2, and afterwards no node is used. Child nodes are not visited, and
        /// each node must hold a bool in Used for the cast to succeed.
        /// </summary>
        int DelUsedStatus(DevExpress.XtraTreeList.TreeList aTreeList)
        {
            int index = -1;
            for (int i = 0; i < aTreeList.Nodes.Count; i++)
            {
                if ((bool)aTreeList.Nodes[i].GetValue("Used"))
                {
                    aTreeList.Nodes[i].SetValue("Status", svgImageCollection[1]);
                    aTreeList.Nodes[i].SetValue("Used", false);
                    index = i;
                }
            }
            return index;
        }

        /// <summary>
        /// With the height sensor calibrated, only rows with a nonzero ToolLength are shown;
        /// uncalibrated, only rows whose ToolLength is null or 0.0 are shown. Example: ToolLength
        /// 120.0 is visible when calibrated and hidden when not. ToolLength must be a boxed double,
        /// because the cast here would fail on a decimal.
        /// </summary>
        void UpdateZeroList()
        {
            // Both extra columns follow the calibration state, so they are shown in exactly the
            // case where measured rows are listed.
            treeListColumnWorkpieceHeight.Visible = myDocument.Settings.HeightSensor.Calibrated;
            treeListColumnToolLengthMinusClampingOffset.Visible = myDocument.Settings.HeightSensor.Calibrated;
            for (int i = 0; i < treeListZero.Nodes.Count; i++)
            {
                object value = treeListZero.Nodes[i].GetValue("ToolLength");
                if (myDocument.Settings.HeightSensor.Calibrated)
                {
                    if ((value == null) || ((double)value == 0.0))
                    {
                        treeListZero.Nodes[i].Visible = false;
                    }
                    else
                    {
                        treeListZero.Nodes[i].Visible = true;
                    }
                }
                else
                {
                    if ((value == null) || ((double)value == 0.0))
                    {
                        treeListZero.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeListZero.Nodes[i].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// There are three paths, and each adds a node at index 0. Uncalibrated, the node gets zero
        /// heights. Calibrated with a tool length read by FromTable, the material height is
        /// computed from that length. Calibrated without one, a measuring dialog supplies the
        /// length, and cancelling it adds no node.
        /// </summary>
        private void buttonAddZero_Click(object sender, System.EventArgs e)
        {
            using (DlgAddPosition dlgAddPosition = new DlgAddPosition(myParent))
            {
                // Unlike the park and measure handlers, which always pass false, this passes the
                // calibration state.
                dlgAddPosition.ViewStrengthOfMaterials(myDocument.Settings.HeightSensor.Calibrated);
                if (dlgAddPosition.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    if (myDocument.Settings.HeightSensor.Calibrated)
                    {
                        De.Selmerex.NorraRia.SMC5D.AutoTool.ToolLength toolLength = new De.Selmerex.NorraRia.SMC5D.AutoTool.ToolLength();
                        // When FromTable succeeds, its ToolProperty.ToolLength is used directly
                        // and no measuring dialog appears.
                        if (toolLength.FromTable(myParent) == true)
                        {
                            if (dlgAddPosition.Used)
                            {
                                // Clearing the old mark before the new node is created keeps a
                                // newly added used node the only one marked used.
                                DelUsedStatus(treeListZero);
                            }
                            TreeListNode newNode = treeListZero.AppendNode(null, null);
                            // AppendNode adds at the end; SetNodeIndex moves the node to the top
                            // of the list.
                            treeListZero.SetNodeIndex(newNode, 0);
                            CreateNodeFromInsetDlg(newNode, dlgAddPosition);
                            // MaterialHeight is stored as decimal while ToolLength stays double;
                            // UpdateZeroList and treeListZero_NodeCellStyle rely on ToolLength
                            // being a double.
                            newNode.SetValue("MaterialHeight", (decimal)myDocument.Settings.HeightSensor.GetMaterialHeight((double)dlgAddPosition.ZOrToolLength, toolLength.ToolProperty.ToolLength));
                            newNode.SetValue("ToolLength", toolLength.ToolProperty.ToolLength);
                            // A zero tool length is stored unchanged instead of having the offset
                            // subtracted. Example: with ClampingDeviceOffsetZ 20.0, a length of
                            // 120.0 gives 100.0, while 0.0 stays 0.0 rather than becoming -20.0.
                            if (!(toolLength.ToolProperty.ToolLength == 0.0))
                            {
                                newNode.SetValue("ToolLengthMinusOffset", toolLength.ToolProperty.ToolLength - this.myDocument.Settings.ClampingDeviceOffsetZ);
                            }
                            else
                            {
                                newNode.SetValue("ToolLengthMinusOffset", toolLength.ToolProperty.ToolLength);
                            }
                        }
                        else
                        {
                            // The dialog is disposed by the using block, so ZHeight and Started
                            // have to be read inside it.
                            using (De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate.DlgMeasureToolForZeroPoint dlgMeasureToolForZeroPoint = new De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate.DlgMeasureToolForZeroPoint(this.myParent, 0.0, true))
                            {
                                dlgMeasureToolForZeroPoint.ShowDialog(this);
                                // A successful measurement sets myMeasuredTool, which callers read
                                // through MeasuredTool once this dialog is done.
                                if (dlgMeasureToolForZeroPoint.DialogResIsOK)
                                {
                                    this.myMeasuredTool = true;
                                    // The message is shown only when the Check.ToolLengthMeasured
                                    // setting is on; the node is added in either case.
                                    if (this.myParent.Document.Settings.Check.ToolLengthMeasured)
                                    {
                                        myParent.ShowOK("norraRia_104", 104, MessageBoxIcon.Asterisk);
                                    }
                                    if (dlgAddPosition.Used)
                                    {
                                        DelUsedStatus(treeListZero);
                                    }
                                    TreeListNode newNode2 = treeListZero.AppendNode(null, null);
                                    treeListZero.SetNodeIndex(newNode2, 0);
                                    CreateNodeFromInsetDlg(newNode2, dlgAddPosition);
                                    // If the entered value is a material height, Z is computed
                                    // from it and the measured ZHeight, replacing the Z that
                                    // CreateNodeFromInsetDlg copied. Otherwise the entered value
                                    // stays as Z and the material height is computed instead.
                                    if (dlgAddPosition.IsStrengthOfMaterials)
                                    {
                                        newNode2.SetValue("Z", (decimal)myDocument.Settings.HeightSensor.GetZZero((double)dlgAddPosition.ZOrToolLength, dlgMeasureToolForZeroPoint.ZHeight));
                                        newNode2.SetValue("MaterialHeight", dlgAddPosition.ZOrToolLength);
                                        newNode2.SetValue("ToolLength", dlgMeasureToolForZeroPoint.ZHeight);
                                        if (!(dlgMeasureToolForZeroPoint.ZHeight == 0.0))
                                        {
                                            newNode2.SetValue("ToolLengthMinusOffset", dlgMeasureToolForZeroPoint.ZHeight - this.myDocument.Settings.ClampingDeviceOffsetZ);
                                        }
                                        else
                                        {
                                            newNode2.SetValue("ToolLengthMinusOffset", dlgMeasureToolForZeroPoint.ZHeight);
                                        }
                                    }
                                    else
                                    {
                                        newNode2.SetValue("MaterialHeight", (decimal)myDocument.Settings.HeightSensor.GetMaterialHeight((double)dlgAddPosition.ZOrToolLength, dlgMeasureToolForZeroPoint.ZHeight));
                                        newNode2.SetValue("ToolLength", dlgMeasureToolForZeroPoint.ZHeight);
                                        if (!(dlgMeasureToolForZeroPoint.ZHeight == 0.0))
                                        {
                                            newNode2.SetValue("ToolLengthMinusOffset", dlgMeasureToolForZeroPoint.ZHeight - this.myDocument.Settings.ClampingDeviceOffsetZ);
                                        }
                                        else
                                        {
                                            newNode2.SetValue("ToolLengthMinusOffset", dlgMeasureToolForZeroPoint.ZHeight);
                                        }
                                    }
                                }
                                else
                                {
                                    // When the measuring dialog does not end with OK, no node is
                                    // added, and MeasureToolAborted reports whether measuring had
                                    // started.
                                    this.myMeasureToolAborted = dlgMeasureToolForZeroPoint.Started;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without calibration, ToolLength is set to 0.0, which keeps the row
                        // visible in UpdateZeroList and not greyed in treeListZero_NodeCellStyle.
                        if (dlgAddPosition.Used)
                        {
                            DelUsedStatus(treeListZero);
                        }
                        TreeListNode newNode = treeListZero.AppendNode(null, null);
                        treeListZero.SetNodeIndex(newNode, 0);
                        CreateNodeFromInsetDlg(newNode, dlgAddPosition);
                        newNode.SetValue("MaterialHeight", decimal.Zero);
                        newNode.SetValue("ToolLength", 0.0);
                        newNode.SetValue("ToolLengthMinusOffset", 0.0);
                    }
                }
            }
        }
        /// <summary>
        /// Set in buttonAddZero_Click when the measuring dialog does not end with OK.
        /// </summary>
        public bool MeasureToolAborted
        {
            get
            {
                return myMeasureToolAborted;
            }
        }
        /// <summary>
        /// Set in buttonAddZero_Click after a successful tool measurement.
        /// </summary>
        public bool MeasuredTool
        {
            get
            {
                return myMeasuredTool;
            }
        }


        /// <summary>
        /// Adds a measure position and then asks for the tool length, starting from
        /// spinEditToolLength. The (int)(decimal) conversion truncates, so 85.7 becomes 85, and
        /// EditValue must hold a decimal. The result of DlgToolLength.ShowDialog is not checked;
        /// ToolLength is read back on every path.
        /// </summary>
        private void simpleButtonAddMeasure_Click(object sender, System.EventArgs e)
        {
            using (DlgAddPosition dlgAddPosition = new DlgAddPosition(myParent))
            {
                dlgAddPosition.ViewStrengthOfMaterials(false);
                if (dlgAddPosition.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    DlgToolLength dlgToolLength = new DlgToolLength(myParent);
                    dlgToolLength.ToolLength = (int)(decimal)spinEditToolLength.EditValue;
                    dlgToolLength.ShowDialog();
                    // If the value changes, spinEditToolLength_EditValueChanged runs and calls
                    // CheckErrors again.
                    spinEditToolLength.EditValue = dlgToolLength.ToolLength;

                    if (dlgAddPosition.Used)
                    {
                        DelUsedStatus(treeListMeasure);
                    }
                    TreeListNode newNode = treeListMeasure.AppendNode(null, null);
                    treeListMeasure.SetNodeIndex(newNode, 0);
                    CreateNodeFromInsetDlg(newNode, dlgAddPosition);
                }
            }
        }

        /// <summary>
        /// Same flow as the measure list, without the tool length step.
        /// </summary>
        private void simpleButtonAddPark_Click(object sender, System.EventArgs e)
        {
            using (DlgAddPosition dlgAddPosition = new DlgAddPosition(myParent))
            {
                dlgAddPosition.ViewStrengthOfMaterials(false);
                if (dlgAddPosition.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    if (dlgAddPosition.Used)
                    {
                        DelUsedStatus(treeListPark);
                    }
                    TreeListNode newNode = treeListPark.AppendNode(null, null);
                    treeListPark.SetNodeIndex(newNode, 0);
                    CreateNodeFromInsetDlg(newNode, dlgAddPosition);
                }
            }
        }

        /// <summary>
        /// Copies the dialog's values into the node. Both Z and "Z Start" receive ZOrToolLength.
        /// Status image 0 marks a used node and image 1 an unused one, the same pairing the toggle
        /// handlers and DelUsedStatus use. Other nodes are left alone; callers clear them first
        /// with DelUsedStatus when the new node is used.
        /// </summary>
        private void CreateNodeFromInsetDlg(TreeListNode aNode, DlgAddPosition aDlgAddPosition)
        {
            if (aDlgAddPosition.Used)
            {
                aNode.SetValue("Status", this.svgImageCollection[0]);
            }
            else
            {
                aNode.SetValue("Status", this.svgImageCollection[1]);
            }
            aNode.SetValue("Used", aDlgAddPosition.Used);
            aNode.SetValue("Name", aDlgAddPosition.PositionName);
            aNode.SetValue("X", aDlgAddPosition.X);
            aNode.SetValue("Y", aDlgAddPosition.Y);
            aNode.SetValue("Z", aDlgAddPosition.ZOrToolLength);
            aNode.SetValue("Z Start", aDlgAddPosition.ZOrToolLength);
            aNode.SetValue("A", aDlgAddPosition.A);
            aNode.SetValue("B", aDlgAddPosition.B);
            aNode.SetValue("C", aDlgAddPosition.C);
        }


        /// <summary>
        /// A node is removed only when it is both focused and selected, the same condition the
        /// timer uses to enable this button.
        /// </summary>
        private void buttonDelZero_Click(object sender, System.EventArgs e)
        {
            if ((this.treeListZero.FocusedNode != null) && this.treeListZero.FocusedNode.Selected)
            {
                treeListZero.Nodes.Remove(treeListZero.FocusedNode);
            }
        }

        private void simpleButtonDelPark_Click(object sender, System.EventArgs e)
        {
            if ((this.treeListPark.FocusedNode != null) && this.treeListPark.FocusedNode.Selected)
            {
                treeListPark.Nodes.Remove(treeListPark.FocusedNode);
            }
        }

        private void simpleButtonDelMeasure_Click(object sender, System.EventArgs e)
        {
            if ((this.treeListMeasure.FocusedNode != null) && this.treeListMeasure.FocusedNode.Selected)
            {
                treeListMeasure.Nodes.Remove(treeListMeasure.FocusedNode);
            }
        }

        /// <summary>
        /// Polls on every tick instead of reacting to events, so each delete button follows its own
        /// list's focused and selected node.
        /// </summary>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            if ((treeListZero.FocusedNode != null) && treeListZero.FocusedNode.Selected)
            {
                this.buttonDelZero.Enabled = true;
            }
            else
            {
                this.buttonDelZero.Enabled = false;
            }
            if ((treeListPark.FocusedNode != null) && treeListPark.FocusedNode.Selected)
            {
                this.simpleButtonDelPark.Enabled = true;
            }
            else
            {
                this.simpleButtonDelPark.Enabled = false;
            }
            if ((treeListMeasure.FocusedNode != null) && treeListMeasure.FocusedNode.Selected)
            {
                this.simpleButtonDelMeasure.Enabled = true;
            }
            else
            {
                this.simpleButtonDelMeasure.Enabled = false;
            }

            // One control, machPosControlZero, serves all three tabs. Tab index 0 uses the zero
            // list, 1 the park list and 2 the measure list; any other index leaves its state
            // unchanged.
            if (this.tabbedControlGroupPoints.SelectedTabPageIndex == 0)
            {
                if ((treeListZero.FocusedNode != null) && treeListZero.FocusedNode.Selected)
                {
                    this.machPosControlZero.EnableSetPos(true);
                }
                else
                {
                    this.machPosControlZero.EnableSetPos(false);
                }
            }

            if (this.tabbedControlGroupPoints.SelectedTabPageIndex == 1)
            {
                if ((treeListPark.FocusedNode != null) && treeListPark.FocusedNode.Selected)
                {
                    this.machPosControlZero.EnableSetPos(true);
                }
                else
                {
                    this.machPosControlZero.EnableSetPos(false);
                }
            }

            if (this.tabbedControlGroupPoints.SelectedTabPageIndex == 2)
            {
                if ((treeListMeasure.FocusedNode != null) && treeListMeasure.FocusedNode.Selected)
                {
                    this.machPosControlZero.EnableSetPos(true);
                }
                else
                {
                    this.machPosControlZero.EnableSetPos(false);
                }
            }
        }

        /// <summary>
        /// Copies into the node only the axes selected in machPosControlZero, converting each to
        /// decimal. Unselected axes keep their old values, and the ValidateNode handlers expect
        /// decimal in X, Y and Z.
        /// </summary>
        void UpdateNode(TreeListNode aNode, De.Selmerex.Utility.Formulary.PointD6D aAbsPos)
        {
            if (machPosControlZero.IsSelected(SMCAxisType.X))
            {
                aNode.SetValue("X", (decimal)aAbsPos.X);
            }
            if (machPosControlZero.IsSelected(SMCAxisType.Y))
            {
                aNode.SetValue("Y", (decimal)aAbsPos.Y);
            }
            if (machPosControlZero.IsSelected(SMCAxisType.Z))
            {
                aNode.SetValue("Z", (decimal)aAbsPos.Z);
            }
            if (machPosControlZero.IsSelected(SMCAxisType.A))
            {
                aNode.SetValue("A", (decimal)aAbsPos.A);
            }
            if (machPosControlZero.IsSelected(SMCAxisType.B))
            {
                aNode.SetValue("B", (decimal)aAbsPos.B);
            }
            if (machPosControlZero.IsSelected(SMCAxisType.C))
            {
                aNode.SetValue("C", (decimal)aAbsPos.C);
            }
        }

        /// <summary>
        /// Rows are greyed by the same ToolLength rule UpdateZeroList uses to hide them, so any
        /// greyed row that is still shown breaks that rule. As in UpdateZeroList, ToolLength must
        /// be a double or null.
        /// </summary>
        private void treeListZero_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            object value = e.Node.GetValue("ToolLength");
            if (myDocument.Settings.HeightSensor.Calibrated)
            {
                // Nur nicht gemessene grau darstellen
                if ((value == null) || ((double)value == 0.0))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.LightGray;
                }
            }
            else
            {
                // Nur gemessene grau darstellen
                if (!((value == null) || ((double)value == 0.0)))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.LightGray;
                }
            }
            // Only the G54-G59 cell gets the fixed background colour, and only when it holds a
            // value other than null or "-".
            if (e.Column.FieldName == "G54-G59")
            {
                value = e.Node.GetValue("G54-G59");
                if (value != null && (string)value != "-")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(171, 209, 195);
                }
            }
        }

        /// <summary>
        /// Holds the helper between Save and Set, and a new one is created on each Save. When
        /// copying is on and no other node was active (index -1), Set applies the helper left from
        /// an earlier click, if there is one.
        /// </summary>
        global::De.Selmerex.NorraRia.Settings.FHUBridarelHelper FHUBridarelHelper { get; set; }

        /// <summary>
        /// Toggles the active zero point. When FHUBridarel copying is on, the node that loses its
        /// active mark is saved first. Its data is then applied to the node that becomes active.
        /// </summary>
        private void repositoryItemPictureEditZero_Click(object sender, System.EventArgs e)
        {
            if ((treeListZero.FocusedNode != null) && treeListZero.FocusedNode.Selected)
            {
                // BeginInit and EndInit are both reached on every path inside this branch; an
                // early return between them would leave EndInit uncalled.
                this.treeListZero.BeginInit();
                // Clicking the active node only deactivates it, leaving no zero point active. With
                // copying on, its data is saved first so a later activation can receive it.
                if ((bool)treeListZero.FocusedNode.GetValue("Used") == true)
                {
                    if (this.myDocument.Settings.Customer.FHUBridarel.CopyZeroPointZ == true)
                    {
                        FHUBridarelHelper = new De.Selmerex.NorraRia.Settings.FHUBridarelHelper();
                        FHUBridarelHelper.Save(treeListZero.FocusedNode);
                    }

                    treeListZero.FocusedNode.SetValue("Status", this.svgImageCollection[1]);
                    treeListZero.FocusedNode.SetValue("Used", false);
                }
                else
                {
                    // Index of the previously active node, or -1; it is needed because
                    // DelUsedStatus has already cleared that node's mark.
                    int index = DelUsedStatus(treeListZero);
                    if (this.myDocument.Settings.Customer.FHUBridarel.CopyZeroPointZ == true)
                    {
                        if (index != -1)
                        {
                            FHUBridarelHelper = new De.Selmerex.NorraRia.Settings.FHUBridarelHelper();
                            FHUBridarelHelper.Save(treeListZero.Nodes[index]);
                        }
                    }

                    treeListZero.FocusedNode.SetValue("Status", this.svgImageCollection[0]);
                    treeListZero.FocusedNode.SetValue("Used", true);
                    if (this.myDocument.Settings.Customer.FHUBridarel.CopyZeroPointZ == true)
                    {
                        if (FHUBridarelHelper != null)
                        {
                            FHUBridarelHelper.Set(treeListZero.FocusedNode);
                        }
                    }
                }
                this.treeListZero.EndInit();
            }
        }

        /// <summary>
        /// Same toggle as the zero list, without the copy step. Activating a node clears the others
        /// through DelUsedStatus.
        /// </summary>
        private void repositoryItemPictureEditPark_Click(object sender, System.EventArgs e)
        {
            if ((treeListPark.FocusedNode != null) && treeListPark.FocusedNode.Selected)
            {
                this.treeListPark.BeginInit();
                if ((bool)treeListPark.FocusedNode.GetValue("Used") == true)
                {
                    treeListPark.FocusedNode.SetValue("Status", this.svgImageCollection[1]);
                    treeListPark.FocusedNode.SetValue("Used", false);
                }
                else
                {
                    DelUsedStatus(treeListPark);
                    treeListPark.FocusedNode.SetValue("Status", this.svgImageCollection[0]);
                    treeListPark.FocusedNode.SetValue("Used", true);
                }
                this.treeListPark.EndInit();
            }
        }

        /// <summary>
        /// Same toggle as the park list.
        /// </summary>
        private void repositoryItemPictureEditMeasure_Click(object sender, System.EventArgs e)
        {
            if ((treeListMeasure.FocusedNode != null) && treeListMeasure.FocusedNode.Selected)
            {
                this.treeListMeasure.BeginInit();
                if ((bool)treeListMeasure.FocusedNode.GetValue("Used") == true)
                {
                    treeListMeasure.FocusedNode.SetValue("Status", this.svgImageCollection[1]);
                    treeListMeasure.FocusedNode.SetValue("Used", false);
                }
                else
                {
                    DelUsedStatus(treeListMeasure);
                    treeListMeasure.FocusedNode.SetValue("Status", this.svgImageCollection[0]);
                    treeListMeasure.FocusedNode.SetValue("Used", true);
                }
                this.treeListMeasure.EndInit();
            }
        }

        /// <summary>
        /// Rechecks the form's errors whenever the tool length changes, including when
        /// simpleButtonAddMeasure_Click writes it back.
        /// </summary>
        private void spinEditToolLength_EditValueChanged(object sender, System.EventArgs e)
        {
            this.CheckErrors();
        }

        /// <summary>
        /// Z, X and Y must each lie between 0 and the length of their axis; a value outside that
        /// range puts a warning on its column. Example: with AxisX.Length 800, X = 805 warns on X,
        /// while X = 800 passes. Values must be boxed decimals for the cast. Only the measure list
        /// reruns CheckErrors here.
        /// </summary>
        private void treeListMeasure_ValidateNode(object sender, ValidateNodeEventArgs e)
        {
            double value = (double)(decimal)e.Node.GetValue("Z");
            if ((value > this.myDocument.Settings.SMC.AxisZ.Length) || (value < 0.0))
            {
                treeListMeasure.SetColumnError(treeListColumnMeasureZ, StringInsert.Get(myDocument.GetResourceString("norraRia_273"), "Z"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            }
            value = (double)(decimal)e.Node.GetValue("X");
            if ((value > this.myDocument.Settings.SMC.AxisX.Length) || (value < 0.0))
            {
                treeListMeasure.SetColumnError(treeListColumnMeasureX, StringInsert.Get(myDocument.GetResourceString("norraRia_273"), "X"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            }
            value = (double)(decimal)e.Node.GetValue("Y");
            if ((value > this.myDocument.Settings.SMC.AxisY.Length) || (value < 0.0))
            {
                treeListMeasure.SetColumnError(treeListColumnMeasureY, StringInsert.Get(myDocument.GetResourceString("norraRia_273"), "Y"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            }
            this.CheckErrors();
        }

        /// <summary>
        /// Same range checks as the measure list, but CheckErrors is not called.
        /// </summary>
        private void treeListZero_ValidateNode(object sender, ValidateNodeEventArgs e)
        {
            double value = (double)(decimal)e.Node.GetValue("Z");
            if ((value > this.myDocument.Settings.SMC.AxisZ.Length) || (value < 0.0))
            {
                treeListZero.SetColumnError(treeListColumnZeroZ, StringInsert.Get(myDocument.GetResourceString("norraRia_273"), "Z"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            }
            value = (double)(decimal)e.Node.GetValue("X");
            if ((value > this.myDocument.Settings.SMC.AxisX.Length) || (value < 0.0))
            {
                treeListZero.SetColumnError(treeListColumnZeroX, StringInsert.Get(myDocument.GetResourceString("norraRia_273"), "X"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            }
            value = (double)(decimal)e.Node.GetValue("Y");
            if ((value > this.myDocument.Settings.SMC.AxisY.Length) || (value < 0.0))
            {
                treeListZero.SetColumnError(treeListColumnZeroY, StringInsert.Get(myDocument.GetResourceString("norraRia_273"), "Y"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            }
        }

        /// <summary>
        /// Same range checks as the zero list.
        /// </summary>
        private void treeListPark_ValidateNode(object sender, ValidateNodeEventArgs e)
        {
            double value = (double)(decimal)e.Node.GetValue("Z");
            if ((value > this.myDocument.Settings.SMC.AxisZ.Length) || (value < 0.0))
            {
                treeListPark.SetColumnError(treeListColumnParkZ, StringInsert.Get(myDocument.GetResourceString("norraRia_273"), "Z"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            }
            value = (double)(decimal)e.Node.GetValue("X");
            if ((value > this.myDocument.Settings.SMC.AxisX.Length) || (value < 0.0))
            {
                treeListPark.SetColumnError(treeListColumnParkX, StringInsert.Get(myDocument.GetResourceString("norraRia_273"), "X"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            }
            value = (double)(decimal)e.Node.GetValue("Y");
            if ((value > this.myDocument.Settings.SMC.AxisY.Length) || (value < 0.0))
            {
                treeListPark.SetColumnError(treeListColumnParkY, StringInsert.Get(myDocument.GetResourceString("norraRia_273"), "Y"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            }
        }

        /// <summary>
        /// Saves the column layout of the three lists into the workspaces folder of the config
        /// directory. Any exception is swallowed, so the form closes even if saving fails.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                global::De.Selmerex.NorraRia.C_norraRia norraRia = new global::De.Selmerex.NorraRia.C_norraRia();

                treeListZero.SaveLayoutToXml(norraRia.GetConfigDirectory(myParent.SubDir) + "\\workspaces\\\\zerotable.xml");
                treeListPark.SaveLayoutToXml(norraRia.GetConfigDirectory(myParent.SubDir) + "\\workspaces\\\\parktable.xml");
                treeListMeasure.SaveLayoutToXml(norraRia.GetConfigDirectory(myParent.SubDir) + "\\workspaces\\\\measuretable.xml");
            }
            catch
            {
            }
            this.Close();
        }

        /// <summary>
        /// An edit that leaves X, Y, Z, A, B or C null is undone by writing back myEditValue.
        /// Example: X was 120 and is cleared, so it becomes 120 again. myEditValue holds whatever
        /// treeListPark_CellValueChanging last captured.
        /// </summary>
        private void treeListPark_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == null)
            {
                return;
            }

            if (e.Column.FieldName == "X" && e.Node.GetValue("X") == null)
            {
                e.Node.SetValue("X", myEditValue);
            }
            if (e.Column.FieldName == "Y" && e.Node.GetValue("Y") == null)
            {
                e.Node.SetValue("Y", myEditValue);
            }
            if (e.Column.FieldName == "Z" && e.Node.GetValue("Z") == null)
            {
                e.Node.SetValue("Z", myEditValue);
            }
            if (e.Column.FieldName == "A" && e.Node.GetValue("A") == null)
            {
                e.Node.SetValue("A", myEditValue);
            }
            if (e.Column.FieldName == "B" && e.Node.GetValue("B") == null)
            {
                e.Node.SetValue("B", myEditValue);
            }
            if (e.Column.FieldName == "C" && e.Node.GetValue("C") == null)
            {
                e.Node.SetValue("C", myEditValue);
            }
        }

        /// <summary>
        /// Runs before the new value is stored, so GetValue still returns the old value. It is
        /// captured only for a selected node; otherwise myEditValue keeps an earlier capture.
        /// </summary>
        private void treeListPark_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == null)
            {
                return;
            }

            if ((e.Column.FieldName == "X") && (e.Node != null) && e.Node.Selected)
            {
                myEditValue = e.Node.GetValue("X");
            }
            if ((e.Column.FieldName == "Y") && (e.Node != null) && e.Node.Selected)
            {
                myEditValue = e.Node.GetValue("Y");
            }
            if ((e.Column.FieldName == "Z") && (e.Node != null) && e.Node.Selected)
            {
                myEditValue = e.Node.GetValue("Z");
            }
            if ((e.Column.FieldName == "A") && (e.Node != null) && e.Node.Selected)
            {
                myEditValue = e.Node.GetValue("A");
            }
            if ((e.Column.FieldName == "B") && (e.Node != null) && e.Node.Selected)
            {
                myEditValue = e.Node.GetValue("B");
            }
            if ((e.Column.FieldName == "C") && (e.Node != null) && e.Node.Selected)
            {
                myEditValue = e.Node.GetValue("C");
            }
        }
    }
}
