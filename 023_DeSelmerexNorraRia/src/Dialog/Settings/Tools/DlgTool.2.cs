/*
 * Builds and edits the tool table of the tool dialog, and writes the edited values back into the
 * tool lists. CreateToolList fills the DevExpress tree from mySelectedToolList, using the toolbox
 * filter and the vectors/drills radio group (index 0 or 1). SaveTool copies the editor controls
 * into the focused tool and refreshes its row. UpdateActiv and UpdateSequence copy the grid's
 * Active and Sequence cells back into the tools. The fields myLastSelectedTool, myType and
 * myDataChange link these steps. On closing or on a table switch, the pending tool is saved before
 * the grid is synced, and only then is the list rebuilt or closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.Utility.CNC;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraTreeList.Nodes;

using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Dialog;
using De.Selmerex.NorraRia.Dialog.Settings.Tools.Types;
using De.Selmerex.SMC5D;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.NorraRia.SMC5D.Agregat;
using DevExpress.XtraEditors.Repository;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools
{
	public partial class DlgTool : ToolbarForm
	{
        private void CreateToolList()
        {
            // Only the first active tool that passes the filter gets the focus.
            bool setFocus = false;

            // The focus handler is detached so that clearing the nodes, appending them and setting
            // FocusedNode below do not fire it in the middle of the rebuild. It is attached again
            // after EndUnboundLoad.
            treeListTools.FocusedNodeChanged -= new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.TreeListToolsFocusedNodeChanged);

            // BeginUnboundLoad batches the node changes until EndUnboundLoad, so the tree is
            // redrawn once.
            treeListTools.BeginUnboundLoad();
            treeListTools.Nodes.Clear();

            // && binds tighter than ||, so the drill clause stands alone: in the drill table
            // (index 1), a tool used by any drill is listed whatever the filter is. ShowUsed
            // limits only the vector table. ShowChangerTools lists tools that are used by an
            // active changer or that an aggregate reports as non-null.
            foreach (ToolProperty o in mySelectedToolList.List)
            {
                //Zeige nur benutzte WKZ
                if (myDocument.Settings.Toolbox.ShowFilter == De.Selmerex.NorraRia.Settings.ToolboxSettings.ToolboxFilter.ShowAll
                    || (myDocument.Settings.Toolbox.ShowFilter == De.Selmerex.NorraRia.Settings.ToolboxSettings.ToolboxFilter.ShowUsed
                        && mySelectedToolList.IsToolUsed(myVectorPolygonList.ActiveTools, (int)o.T) && radioGroupTableSelect.SelectedIndex == 0)//Vektoren
                    || mySelectedToolList.IsToolUsed(myDocument.CncEditor.GetDrills().ActiveTools, (int)o.T) && radioGroupTableSelect.SelectedIndex == 1//Bohrungen
                    || (myDocument.Settings.Toolbox.ShowFilter == De.Selmerex.NorraRia.Settings.ToolboxSettings.ToolboxFilter.ShowChangerTools
                        && (
                            myDocument.Settings.SMC.AutoToolChangeSettings.On  //Werkzeugwechsler
                            && myDocument.Settings.SMC.AutoToolChangeSettings.IsUsed((int)o.T)
                            ||
                            ( //Agregat
                                myAgregatControl != null && myAgregatControl.IsAgregat(o.T) != null
                            )
                            )
                        )
                    )
                {
                    o.SetLaser(null); //Laser Attribute löschen wichtig bei sonst mehrfachen Loss bzw hohe Kennzahlen

                    // Appends a root-level node, then fills it cell by cell using the column field
                    // names that the rest of this class reads back.
                    TreeListNode node = treeListTools.AppendNode(null, null);
                    node.SetValue("Color", Color.FromArgb(o.Argb));
                    node.SetValue("Number", o.T);
                    node.SetValue("Symbol", Get(o.T));
                    node.SetValue("Active", o.Activ);
                    // The status text is norraRia_28 when the tool is used in the table now shown
                    // and norraRia_29 otherwise.
                    if (mySelectedToolList.IsToolUsed(myVectorPolygonList.ActiveTools, (int)o.T) && radioGroupTableSelect.SelectedIndex == 0
                        || mySelectedToolList.IsToolUsed(myDocument.CncEditor.GetDrills().ActiveTools, (int)o.T) && radioGroupTableSelect.SelectedIndex == 1)
                    {
                        node.SetValue("Status", myDocument.GetResourceString("norraRia_28"));
                    }
                    else
                    {
                        node.SetValue("Status", myDocument.GetResourceString("norraRia_29"));
                    }
                    node.SetValue("Name", o.Name);
                    node.SetValue("Depth", o.Depth);
                    // The cell holds the combo item at index Sequence, so Sequence must be a valid
                    // item index or the indexer throws. UpdateSequence later parses this item back
                    // into a byte.
                    node.SetValue("Sequence", repositoryItemComboBoxSequence.Items[o.Sequence]);
                    // Total depth = Depth + repetitions × immersion correction, rounded to 3
                    // places. For example, Depth 2, 3 repetitions and correction 0.5 give 3.5.
                    decimal dx = (decimal)Math.Round((o.Depth + (o.RepetitionOfProcessing * o.CorrectionOfImmersionDepth)), 3);
                    node.SetValue("DepthTotal", dx);
                    node.SetValue("SpeedXY", o.WorkingSpeedXY);
                    node.SetValue("SpeedZDown", o.WorkingSpeedZ);
                    node.SetValue("SpindleSpeed", o.NumberOfRevolutionsRmin);

                    if (!setFocus && o.Activ == true)
                    {
                        treeListTools.FocusedNode = node;
                        setFocus = true;
                    }
                }
            }
            treeListTools.EndUnboundLoad();

            treeListTools.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.TreeListToolsFocusedNodeChanged);
        }

        /// <summary>
        /// Picks the row icon from svgImageCollection, which needs at least three images. Index 0
        /// is for a tool the active changer uses, and this wins if both apply. Index 1 is for an
        /// aggregate tool, where IsAgregatTool does not return -1. Index 2 is for all other tools.
        /// </summary>
        private DevExpress.Utils.Svg.SvgImage Get(byte aTxx)
        {
            if (myDocument.Settings.SMC.AutoToolChangeSettings.On && myDocument.Settings.SMC.AutoToolChangeSettings.IsUsed(aTxx))
            {
                return svgImageCollection[0];
            }
            else if (myAgregatControl != null && myAgregatControl.IsAgregatTool(aTxx) != -1)
            {
                return svgImageCollection[1];
            }
            return svgImageCollection[2];
        }

        /// <summary>
        /// Only ticks the Active cells of the top-level rows. The tools themselves take the value
        /// when UpdateActiv runs on closing or on a table switch.
        /// </summary>
        private void ButtonSelectAllClick(object sender, EventArgs e)
        {
            for (int i = 0; i < this.treeListTools.Nodes.Count; i++)
            {
                this.treeListTools.Nodes[i].SetValue("Active", true);
            }
        }

        /// <summary>
        /// aType enables the property group. The spindle items need aType and the motor level. The
        /// tool-length items need aType and UseToollengthFromToolList. EnabledDialogDIN runs
        /// afterwards and sets the spindle items again: with the motor level on and DIN mode off,
        /// they end up enabled even when aType is false.
        /// </summary>
        private void EnabledDialog(bool aType)
        {
            this.layoutControlGroupToolProperties.Enabled = aType;
            buttonNumberOfRevolutions.Enabled = this.myParent.Document.Settings.MotorLevel.On;

            if (aType && this.myParent.Document.Settings.MotorLevel.On)
            {
                this.layoutControlItemSpindleSpeed.Enabled = true;
                this.layoutControlItemRMin.Enabled = true;
            }
            else
            {
                this.layoutControlItemSpindleSpeed.Enabled = false;
                this.layoutControlItemRMin.Enabled = false;
            }

            if ((aType) && this.myParent.Document.Settings.UseToollengthFromToolList)
            {
                this.spinEditToollength.Enabled = true;
                layoutControlItemToolLength.Enabled = true;
                this.labelControlToollengthMM.Enabled = true;
            }
            else
            {
                this.spinEditToollength.Enabled = false;
                layoutControlItemToolLength.Enabled = false;
                this.labelControlToollengthMM.Enabled = false;
            }
            // DIN mode applies only to the vector table, and only when FileType equals this exact
            // filter string.
            if (radioGroupTableSelect.SelectedIndex == 0 && this.myParent.Document.FileType == "*.nc;*.ncp")
            {
                EnabledDialogDIN(true);
            }
            else
            {
                EnabledDialogDIN(false);
            }
            InitSpeedInfo();
        }

        /// <summary>
        /// In DIN mode (aType true), the depth, repetition, immersion, total height and OffsetZ
        /// editors are disabled and four columns are hidden. The feed editors stay enabled unless
        /// DIN mode is on and DinProperties.UseVectorTool is false. Speed A is enabled only in DIN
        /// mode.
        /// </summary>
        private void EnabledDialogDIN(bool aType)
        {
            bool EnabledDialogDIN = true;
            // The single & evaluates both operands; with these bool values the result equals &&.
            if (!myDocument.Settings.FileType.DinProperties.UseVectorTool & aType)
            {
                EnabledDialogDIN = false;
            }

            this.spinEditVorschubXY.Enabled = EnabledDialogDIN;
            this.layoutControlItemWorkingSpeedXY.Enabled = EnabledDialogDIN;
            this.labelMMSEKvorschubXY.Enabled = EnabledDialogDIN;
            this.layoutControlItemWorkingSpeedZ.Enabled = EnabledDialogDIN;
            this.spinEditVorschubZ.Enabled = EnabledDialogDIN;
            this.labelMMSEKvorschubZ.Enabled = EnabledDialogDIN;
            this.layoutControlItemLiftingSpeedZ.Enabled = EnabledDialogDIN;
            this.spinEditHubgeschwindigkeit.Enabled = EnabledDialogDIN;
            if (!aType)
            {
                this.layoutControlItemSpeedA.Enabled = false;
                this.labelControlSpeedA.Enabled = false;
            }
            else
            {
                this.layoutControlItemSpeedA.Enabled = EnabledDialogDIN;
                this.labelControlSpeedA.Enabled = EnabledDialogDIN;
            }
            this.labelmmsekHubgeschwindigkeitZ.Enabled = EnabledDialogDIN;
            this.treeListColumnDepth.Visible = !aType;
            this.treeListColumnDepthTotal.Visible = !aType;
            this.treeListColumnSpeedXY.Visible = !aType;
            this.treeListColumnSpeedZDown.Visible = !aType;
            this.layoutControlItemMillingDepthZ.Enabled = !aType;
            this.spinEditTiefe.Enabled = !aType;
            this.labelTiefeZmm.Enabled = !aType;
            this.layoutControlItemRepetitionOfProcessing.Enabled = !aType;
            this.spinEditRepetitionOfProcessing.Enabled = !aType;
            this.labelbearbeitungWiederh.Enabled = !aType;
            this.layoutControlItemCorrectionOfImmersion.Enabled = !aType;
            this.spinEditOfImmersionDepth.Enabled = !aType;
            this.labelZustellMM.Enabled = !aType;
            this.layoutControlItemMillingDepthTotal.Enabled = !aType;
            this.spinEditHeightTotal.Enabled = !aType;
            this.labelHeightTotalMM.Enabled = !aType;
            this.spinEditOffsetZ.Enabled = !aType;
            this.layoutControlItemOffsetZ.Enabled = !aType;
            this.labelControlOffsetZmma.Enabled = !aType;

            // With the motor level on, the spindle items are enabled exactly when DIN mode is off.
            // Without the motor level they are always disabled.
            if (this.myParent.Document.Settings.MotorLevel.On)
            {
                this.layoutControlItemRMin.Enabled = !aType;
                this.layoutControlItemSpindleSpeed.Enabled = !aType;
            }
            else
            {
                this.layoutControlItemSpindleSpeed.Enabled = false;
                this.layoutControlItemRMin.Enabled = false;
            }
        }

        /// <summary>
        /// The tool is found through the Number cell of the focused node, while aIndex chooses
        /// which row is refreshed. aList names the table the editors were filled for. FocusedNode
        /// must be non-null.
        /// </summary>
        private void SaveTool(int aIndex, int aList)
        {
            byte number = (byte)treeListTools.FocusedNode.GetValue("Number");
            ToolProperty tool = mySelectedToolList.GetTool(number);

            //Type 0 = EndMill, 1= BallNose, 2 = Engrave
            if (myType == 0)
            {
                tool.Name = this.myEndMillControl.ToolName.Text;
                // Each (double)(decimal) cast unboxes EditValue, so the editor must hold a boxed
                // decimal or the cast throws InvalidCastException.
                tool.Diameter = (double)(decimal)this.myEndMillControl.Diameter.EditValue;
                tool.BodyLength = (double)(decimal)this.myEndMillControl.BodyLength.EditValue;
            }
            if (myType == 1)
            {
                tool.Name = this.myBallNoseControl.ToolName.Text;
                tool.Diameter = (double)(decimal)this.myBallNoseControl.Diameter.EditValue;
                tool.BodyLength = (double)(decimal)this.myBallNoseControl.BodyLength.EditValue;
            }
            if (myType == 2)
            {
                tool.Name = this.myEngraveControl.ToolName.Text;
                tool.Diameter = (double)(decimal)this.myEngraveControl.Diameter.EditValue;
                tool.FlatDiameter = (double)(decimal)this.myEngraveControl.FlatDiameter.EditValue;
                tool.SideAngle = (double)(decimal)this.myEngraveControl.SideAngle.EditValue;
                tool.BodyLength = (double)(decimal)this.myEngraveControl.BodyLength.EditValue;
            }
            tool.Type = (byte)myType;
            tool.Argb = colorEditToolColor.Color.ToArgb();

            // The XY feed is written only for the vector table; the Z feed is written for both
            // tables.
            if (aList == 0)
            {
                tool.WorkingSpeedXY = (double)(decimal)this.spinEditVorschubXY.EditValue; //Vektoren
            }
            tool.WorkingSpeedZ = (double)(decimal)this.spinEditVorschubZ.EditValue;//Bohrungen

            tool.SpeedOfPullingOutTheTool = (double)(decimal)this.spinEditHubgeschwindigkeit.EditValue;
            tool.WorkingSpeedA = (double)(decimal)this.spinEditSpeedA.EditValue;
           
            tool.Depth = (double)(decimal)this.spinEditTiefe.EditValue;
            tool.MeasureOffsetX = (double)(decimal)this.spinEditMeasureOffsetX.EditValue;
            tool.MeasureOffsetY = (double)(decimal)this.spinEditMeasureOffsetY.EditValue;

            tool.RepetitionOfProcessing = (int)(decimal)this.spinEditRepetitionOfProcessing.EditValue;
            // A read-only tool-length editor leaves the stored ToolLength unchanged.
            if (!this.spinEditToollength.Properties.ReadOnly)
            {
                tool.ToolLength = (double)(decimal)this.spinEditToollength.EditValue;
            }
            tool.CorrectionOfImmersionDepth = (double)(decimal)this.spinEditOfImmersionDepth.EditValue;
            // Z2 is true only when the first entry of the Z2 combo is selected.
            if (this.comboBoxEditZ2.SelectedIndex == 0)
            {
                tool.Z2 = true;
            }
            else
            {
                tool.Z2 = false;
            }
            // NumberOfRevolutions stores the motor level that GetLevel maps the rpm to, and
            // NumberOfRevolutionsRmin keeps the raw rpm.
            tool.NumberOfRevolutions = myParent.Document.Settings.MotorLevel.GetLevel((int)(decimal)this.spinEditNumberOfRevolutions.EditValue);
            tool.NumberOfRevolutionsRmin = (int)(decimal)this.spinEditNumberOfRevolutions.EditValue;

            tool.Relay = this.GetRelays();
            tool.RelaysOnForPU = this.checkBoxRelayOnForPU.Checked;
            tool.RelaysOnWaitAfterSwitch = (short)(decimal)this.spinEditWaitingPeriod.EditValue;
            tool.RelayOnForMeasure = this.checkBoxRelayOnForMeasure.Checked;
            tool.OffsetX = (double)(decimal)this.spinEditOffsetX.EditValue;
            tool.OffsetY = (double)(decimal)this.spinEditOffsetY.EditValue;
            tool.OffsetZ = (double)(decimal)this.spinEditOffsetZ.EditValue;
            tool.OffsetA = (double)(decimal)this.spinEditOffsetA.EditValue;
            tool.OffsetB = (double)(decimal)this.spinEditOffsetB.EditValue;

            // Unlike the column formula in CreateToolList, this total adds OffsetZ. For example,
            // Depth 2, 3 repetitions, correction 0.5 and OffsetZ 1 give 4.5. The row's DepthTotal
            // cell is then set from this editor.
            this.spinEditHeightTotal.EditValue = (decimal)Math.Round(tool.Depth + (tool.RepetitionOfProcessing * tool.CorrectionOfImmersionDepth) + tool.OffsetZ, 3);

            treeListTools.Nodes[aIndex].SetValue("Color", Color.FromArgb(tool.Argb));
            treeListTools.Refresh();
            mySelectedToolList.UpdateTool(tool);
            //in Vektorliste übernehmen
            ToolProperty vworkingTool = myVectorPolygonList.Tools.GetTool((int)tool.T);
            // The matching tool in the vector list gets only the colour.
            if (vworkingTool != null)
            {
                vworkingTool.Argb = tool.Argb;
            }

            //Kontrollbyte bearbeiten
            switch (this.radioGroupTangential.SelectedIndex)
            {
                // Bits 1 and 2 of Commands hold the tangential setting; IsOne is checked before
                // each add or subtract, so each step sets or clears one bit. For example, Commands
                // 6 with index 1 becomes 7 after +1 and then 5 after -2.
                case 0://Off
                    if (ControlByte.IsOne(1,tool.Commands))
                    {
                        tool.Commands -= 1;
                    }
                    if (ControlByte.IsOne(2, tool.Commands))
                    {
                        tool.Commands -= 2;
                    }
                    break;
                case 1://-1
                    if (!ControlByte.IsOne(1, tool.Commands))
                    {
                        tool.Commands += 1;
                    }
                    if (ControlByte.IsOne(2, tool.Commands))
                    {
                        tool.Commands -= 2;
                    }
                    break;

                case 2://+1
                    if (!ControlByte.IsOne(2, tool.Commands))
                    {
                        tool.Commands += 2;
                    }
                    if (ControlByte.IsOne(1, tool.Commands))
                    {
                        tool.Commands -= 1;
                    }
                    break;

            }
            // Bit 4 follows the no-flight-altitude checkbox, using the same
            // check-then-add/subtract pattern.
            if (this.checkEditNotFlightAltitude.Checked)
            {
                if (!ControlByte.IsOne(4, tool.Commands))
                {
                    tool.Commands += 4;
                }
            }
            else
            {
                if (ControlByte.IsOne(4, tool.Commands))
                {
                    tool.Commands -= 4;
                }
            }

            treeListTools.Nodes[aIndex].SetValue("Number", tool.T);
            treeListTools.Nodes[aIndex].SetValue("Name", tool.Name);
            treeListTools.Nodes[aIndex].SetValue("Depth", tool.Depth);
            treeListTools.Nodes[aIndex].SetValue("Sequence", repositoryItemComboBoxSequence.Items[tool.Sequence]);
            treeListTools.Nodes[aIndex].SetValue("DepthTotal", this.spinEditHeightTotal.EditValue);
            treeListTools.Nodes[aIndex].SetValue("SpeedXY", tool.WorkingSpeedXY);
            treeListTools.Nodes[aIndex].SetValue("SpeedZDown", tool.WorkingSpeedZ);
            treeListTools.Nodes[aIndex].SetValue("SpindleSpeed", tool.NumberOfRevolutionsRmin);
            // Records that tool data changed.
            myDataChange = true;

        }

        /// <summary>
        /// Sums the Output values for a comma-separated list of relay numbers. Empty entries such
        /// as in "1,,2" are skipped, and a repeated number is added twice. An entry of only spaces,
        /// or one that is not numeric, reaches int.Parse and throws FormatException.
        /// </summary>
        private int GetRelays()
        {
            int i = 0;
            string[] s = this.textEditRelays.Text.Split(',');

			for(int f=0;f<s.Length;f++)
			{
                if (s[f].Length > 0)
                {
                    Output output = OutputConverter.GetOutput(int.Parse(s[f].Trim()));
                    i += (int)output;
                }
			}
            return i;
        }

        /// <summary>
        /// Stores the window state and size, the double-edged flags of axes A and B, and the
        /// body-tool choice. Close then runs OnClosing, which saves the pending tool.
        /// </summary>
        private void ButtonOKClick(object sender, EventArgs e)
        {
            //FormSize speichern
            if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized)
            {
                myParent.Document.Settings.Toolbox.DialogPosition.ViewMaximized = true;
            }
            else
            {
                myParent.Document.Settings.Toolbox.DialogPosition.ViewMaximized = false;
            }
            myParent.Document.Settings.Toolbox.DialogPosition.Size = Size;
            myParent.Document.Settings.SMC.AxisA.Tangential.DoubleEdged = DoubleEdged;
            myParent.Document.Settings.SMC.AxisB.Tangential.DoubleEdged = DoubleEdgedB;
           
            myDocument.Settings.UseBodyTool = this.comboBoxEditTools.SelectedIndex;
            this.Close();
        }

        /// <summary>
        /// Runs on every close path, not only OK. myLastSelectedTool being -1 means no tool is
        /// loaded in the editors, so there is nothing to save.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (treeListTools.FocusedNode != null && myLastSelectedTool != -1)
            {
                SaveTool(treeListTools.FocusedNode.Id, this.radioGroupTableSelect.SelectedIndex);
            }
            UpdateActiv();
            UpdateSequence();
            //schauen ob ein Werkzeug gesetzt wurde
            bool vektorenOff = false;
            // Each flag is set when IsAllToolsOff returns false for that list's active tools.
            if (!myDocument.CncEditor.GetVectors().Tools.IsAllToolsOff(myDocument.CncEditor.GetVectors().ActiveTools))
            {
                vektorenOff = true;
            }
            bool drillsOff = false;
            if (!myDocument.CncEditor.GetDrills().Tools.IsAllToolsOff(myDocument.CncEditor.GetDrills().ActiveTools))
            {
                drillsOff = true;
            }

            if (vektorenOff | drillsOff)
            {
                // The number is both the resource key suffix and the value passed to ShowOK: 34
                // when only the vector flag is set, 35 for both flags, 36 for the drill flag
                // alone.
                int type = 34;
                if (drillsOff)
                {
                    if (vektorenOff)
                    {
                        type = 35;
                    }
                    else
                    {
                        type = 36;
                    }
                }
                myParent.ShowOK("norraRia_" + (type).ToString(), type, MessageBoxIcon.Information);

            }

            base.OnClosing(e);
        }

        /// <summary>
        /// Tools are looked up with toolList[number], so each tool must sit at the list index equal
        /// to its number. Only tools whose Active value changed are updated, and they set
        /// myDataChange.
        /// </summary>
        private void UpdateActiv()
        {
            List<ToolProperty> toolList = mySelectedToolList.List;


            for (int i = 0; i < this.treeListTools.Nodes.Count; i++)
            {
                byte number = (byte)treeListTools.Nodes[i].GetValue("Number");
                ToolProperty tool = toolList[number];

                if (tool.Activ != (bool)this.treeListTools.Nodes[i].GetValue("Active"))
                {
                    tool.Activ = (bool)this.treeListTools.Nodes[i].GetValue("Active");
                    mySelectedToolList.UpdateTool(tool);
                    myDataChange = true;
                }
            }
        }

        /// <summary>
        /// Same lookup rule as UpdateActiv. Here myDataChange is left unchanged.
        /// </summary>
        private void UpdateSequence()
        {
            List<ToolProperty> toolList = mySelectedToolList.List;


            for (int i = 0; i < this.treeListTools.Nodes.Count; i++)
            {
                byte number = (byte)treeListTools.Nodes[i].GetValue("Number");
                ToolProperty tool = toolList[number];
                byte sequence = this.GetSequenceSequencer((string)this.treeListTools.Nodes[i].GetValue("Sequence"));              

                if (tool.Sequence != sequence)
                {
                    tool.Sequence = sequence;
                    mySelectedToolList.UpdateTool(tool);
                }
            }
        }

        /// <summary>
        /// If TryParse fails, its out value is 0, so "3" gives 3 while "abc" or "300" (over the
        /// byte range) gives 0.
        /// </summary>
        private byte GetSequenceSequencer(string aSequence)
        {
            byte s =0;
            byte.TryParse(aSequence, out s);

            return s;
        }

        private void CheckEditToollengthCheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box while the dialog is shown asks for confirmation. Any answer other
            // than Yes unticks it, which raises this handler again through the else branch and
            // stores false.
            if (this.checkEditToollength.Checked && Visible)
            {
                DlgWarningSaveToollength d = new DlgWarningSaveToollength(myParent);
                if (d.ShowDialog(this) == DialogResult.Yes)
                {
                    myDocument.Settings.UseToollengthFromToolList = this.checkEditToollength.Checked;
                    this.spinEditToollength.Enabled = this.checkEditToollength.Checked;
                    this.layoutControlItemToolLength.Enabled = this.checkEditToollength.Checked;
                    this.labelControlToollengthMM.Enabled = this.checkEditToollength.Checked;
                }
                else
                {
                    this.checkEditToollength.Checked = false;
                }
                // On the confirmation path CheckErorrs runs here and again at the end of the
                // method.
                this.CheckErorrs();
            }
            else
            {
                myDocument.Settings.UseToollengthFromToolList = this.checkEditToollength.Checked;
                this.spinEditToollength.Enabled = this.checkEditToollength.Checked;
                this.layoutControlItemToolLength.Enabled = this.checkEditToollength.Checked;
                this.labelControlToollengthMM.Enabled = this.checkEditToollength.Checked;
            }
            CheckErorrs();
        }

        /// <summary>
        /// SelectedIndex already holds the new table here. XOR with 1 swaps 0 and 1, so the editors
        /// are saved under the rule of the table they were filled for. This works only because
        /// there are two entries.
        /// </summary>
        private void radioGroupTableSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (treeListTools.FocusedNode != null && myLastSelectedTool != -1)
            {
                SaveTool(myLastSelectedTool, this.radioGroupTableSelect.SelectedIndex ^ 1);
            }
            // The grid cells must be synced before SetToolList and CreateToolList replace the
            // rows.
            UpdateActiv();
            UpdateSequence();
            SetToolList();
            EnabledDialog(false);
            CreateToolList();
            // Called by hand because CreateToolList detaches the handler while it sets the focus.
            TreeListToolsFocusedNodeChanged(null, null);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                myDocument.ShowHelp("Toolbox.htm", this);
            }
            base.OnKeyDown(e);
        }

        private void ButtonHelpClick(object sender, EventArgs e)
        {
            myDocument.ShowHelp("Toolbox.htm", this);
        }

        /// <summary>
        /// A diameter change in the engrave control saves the focused tool at once.
        /// </summary>
        private void EngraveControl_OnDiameter(double aDiameter)
        {
            if (treeListTools.FocusedNode != null && myLastSelectedTool != -1)
            {
                SaveTool(treeListTools.FocusedNode.Id, this.radioGroupTableSelect.SelectedIndex);
            }
        }

        /// <summary>
        /// The min/max values for AD0 to AD2 are copied into the dialog and read back after it
        /// closes, whatever its result. InitMove then runs on the parent.
        /// </summary>
        private void ButtonNumberOfRevolutionsClick(object sender, EventArgs e)
        {
            DlgMotorLevel dlg = new DlgMotorLevel(myParent);
            dlg.SMinAD0 = myParent.Document.Settings.MotorLevel.SMin;
            dlg.SMaxAD0 = myParent.Document.Settings.MotorLevel.SMax;
            dlg.SMinAD1 = myParent.Document.Settings.MotorLevel.SMinAD1;
            dlg.SMaxAD1 = myParent.Document.Settings.MotorLevel.SMaxAD1;
            dlg.SMinAD2 = myParent.Document.Settings.MotorLevel.SMinAD2;
            dlg.SMaxAD2 = myParent.Document.Settings.MotorLevel.SMaxAD2;

            dlg.ShowDialog();
            myParent.Document.Settings.MotorLevel.SMin = dlg.SMinAD0;
            myParent.Document.Settings.MotorLevel.SMax = dlg.SMaxAD0;
            myParent.Document.Settings.MotorLevel.SMinAD1 = dlg.SMinAD1;
            myParent.Document.Settings.MotorLevel.SMaxAD1 = dlg.SMaxAD1;
            myParent.Document.Settings.MotorLevel.SMinAD2 = dlg.SMinAD2;
            myParent.Document.Settings.MotorLevel.SMaxAD2 = dlg.SMaxAD2;
            myParent.InitMove();
        }

        private void CheckBoxNumberOfRevolutionsCheckedChanged(object sender, EventArgs e)
        {
            myParent.Document.Settings.MotorLevel.On = checkBoxNumberOfRevolutions.Checked;

            // The spindle editor follows the checkbox only when textBoxNummer is enabled and the
            // file type is not the DIN filter. Otherwise the spindle column is hidden.
            if (this.textBoxNummer.Enabled && myDocument.FileType != "*.nc;*.ncp")
            {
                this.spinEditNumberOfRevolutions.Enabled = checkBoxNumberOfRevolutions.Checked;
                this.layoutControlItemSpindleSpeed.Enabled = checkBoxNumberOfRevolutions.Checked;
                this.layoutControlItemRMin.Enabled = checkBoxNumberOfRevolutions.Checked;
                treeListColumnSpindlespeed.Visible = checkBoxNumberOfRevolutions.Checked;
            }
            else
            {
                treeListColumnSpindlespeed.Visible = false;
            }
            this.buttonNumberOfRevolutions.Enabled = checkBoxNumberOfRevolutions.Checked;

        }

        /// <summary>
        /// Written to the settings on every change, not deferred to OK, so closing without OK keeps
        /// the value.
        /// </summary>
        private void spinEditClampingDeviceOffset_EditValueChanged(object sender, EventArgs e)
        {
            myDocument.Settings.ClampingDeviceOffsetZ = (double)(decimal)this.spinEditClampingDeviceOffset.EditValue;
        }
    }
}
