/*
 * Shows and edits the tool tables of the open CNC document. The constructor builds three tool-type
 * editors (engrave, ball nose, end mill), chooses the polygon list, restores the window size and
 * fills the controls from the document settings. radioGroupTableSelect picks which table is
 * edited: index 1 edits the drill tools, any other index edits the vector tools. Detail editors
 * share one handler that passes the focused node and the table index to SaveTool. Grid cell
 * editors write straight into the focused tool through GetTool and UpdateTool. Column widths are
 * restored on construction and saved in OnClosed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools
{
	public partial class DlgTool : DevExpress.XtraBars.ToolbarForm.ToolbarForm
	{
		/// <summary>
		/// Set back to -1 by SetToolList each time it switches to a tool list.
		/// </summary>
		private int myLastSelectedTool = -1;

		private int myType = -1;

		/// <summary>
		/// The order of the steps matters: myDocument and myVectorPolygonList must be set before
		/// SetToolList, InitSpeedInfo and SetName read them.
		/// </summary>
		public DlgTool(NorraRiaApp aParent)
		{
			InitializeComponent();
            this.IconOptions.SvgImage = aParent.SvgImageCollection[7];

            myParent = aParent;
			// The layout admin is keyed by "DlgTool", and OnFormClosing disposes it.
			myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, myParent, "DlgTool");
			myLayoutControlAdmin.Init();
			// The three type editors fill their host and are created here. InitToolType later
			// wires their TypeChange combos to a shared handler.
			myEngraveControl = new De.Selmerex.NorraRia.Dialog.Settings.Tools.Types.EngraveSimpleControl(myParent);
			myEngraveControl.Dock = DockStyle.Fill;
			myBallNoseControl = new De.Selmerex.NorraRia.Dialog.Settings.Tools.Types.BallNoseSimpleControl(myParent);
			myBallNoseControl.Dock = DockStyle.Fill;
			myEndMillControl = new De.Selmerex.NorraRia.Dialog.Settings.Tools.Types.EndMillSimpleControl(myParent);
			myEndMillControl.Dock = DockStyle.Fill;
			myDocument = myParent.Document;

			// If the radius list has entries, its active tool numbers are refreshed and it becomes
			// myVectorPolygonList; otherwise the vector list is used. InitSpeedInfo tests this
			// list's count, and SetName reads its tool list name.
			if (myDocument.CncEditor.GetRadius().List.Count > 0)
			{
				myDocument.CncEditor.GetRadius().UpdateActiveToolNumbers();
				myVectorPolygonList = myDocument.CncEditor.GetRadius();
			}
			else
			{
				myVectorPolygonList = myDocument.CncEditor.GetVectors();
			}

			// A maximized setting wins. Otherwise the saved size is applied only when both its
			// width and its height are nonzero, so a stored 0×300 keeps the designer size.
			if (myParent.Document.Settings.Toolbox.DialogPosition.ViewMaximized)
			{
				WindowState = FormWindowState.Maximized;
			}
			else
			{
				if (myParent.Document.Settings.Toolbox.DialogPosition.Size.Width != 0)
				{
					if (myParent.Document.Settings.Toolbox.DialogPosition.Size.Height != 0)
					{
						Size = myParent.Document.Settings.Toolbox.DialogPosition.Size;
					}
				}
			}

			SetToolList();
			InitSpeedInfo();
			InitToolType();
			InitA();
			InitB();
			// Restores the saved column widths; OnClosed writes them back to the same list.
			De.Selmerex.NorraRia.Settings.TableWidthSettings.SetWidth(treeListTools.Columns, myDocument.Settings.WidthForToolsTable.WidthList);
			checkBoxNumberOfRevolutions.Checked = myParent.Document.Settings.MotorLevel.On;
			// The spindle speed column follows the revolutions checkbox only when textBoxNummer is
			// enabled, the file type is not "*.nc;*.ncp" and the selected list has tools. For
			// example, an "*.nc;*.ncp" document always hides the column.
			if (textBoxNummer.Enabled && myDocument.FileType != "*.nc;*.ncp" && mySelectedToolList.List.Count > 0)
			{
				treeListColumnSpindlespeed.Visible = checkBoxNumberOfRevolutions.Checked;
			}
			else
			{
				treeListColumnSpindlespeed.Visible = false;
			}

			checkEditResetToolStatusToDefaultAfterReboot.Checked = myParent.Document.Settings.Toolbox.ResetToolStatusToDefaultAfterReboot;
			checkEditMMMinute.Checked = myParent.Document.Settings.Toolbox.SpeedUnitMMMinute;
			checkEditToollength.Checked = myDocument.Settings.UseToollengthFromToolList;
			spinEditClampingDeviceOffset.EditValue = myDocument.Settings.ClampingDeviceOffsetZ;
			spinEditToollength.Properties.ReadOnly = !myDocument.Settings.ToollengthEdit;
			spinEditClampingDeviceOffset.Visible = !myDocument.Settings.ToollengthEdit;
			checkEditBodyLength.Checked = myDocument.Settings.UseBodyLength;
			comboBoxEditTools.Enabled = myDocument.Settings.UseBodyLength;
			comboBoxEditTools.SelectedIndex = myDocument.Settings.UseBodyTool;


			// The knife type groups are shown only for the Kvv version. There each group is
			// enabled when its axis is tangential, and the DoubleEdged setters select index 1 for
			// double-edged and 0 otherwise.
			if (myParent.SoftwareVersion.Version != De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Kvv)
			{
				radioGroupKnifeType.Visible = false;
				radioGroupKnifeTypeB.Visible = false;
			}
			else
			{
				radioGroupKnifeType.Enabled = myParent.Document.Settings.SMC.AxisA.Tangential.On;
				radioGroupKnifeType.Enabled = myParent.Document.Settings.SMC.AxisA.Tangential.On;

				radioGroupKnifeTypeB.Enabled = myParent.Document.Settings.SMC.AxisB.Tangential.On;
				radioGroupKnifeTypeB.Enabled = myParent.Document.Settings.SMC.AxisB.Tangential.On;

				DoubleEdged = myParent.Document.Settings.SMC.AxisA.Tangential.DoubleEdged;
				DoubleEdgedB = myParent.Document.Settings.SMC.AxisB.Tangential.DoubleEdged;
			}

			InitPlaces();
			Update();
			UpdatePlaces();

			// Formats the info label whose text InitSpeedInfo set: it renders HTML, does not wrap
			// lines and grows in height to fit.
			labelControlInfo.AllowHtmlString = true;
			labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			labelControlInfo.Appearance.Options.UseTextOptions = true;
			labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

			SetName();
			InitOutputsNames();
			// Item 0 is "-", followed by "1" to "250", so each item's index equals its number, for
			// 251 entries in all.
			repositoryItemComboBoxSequence.Items.Clear();
			repositoryItemComboBoxSequence.Items.Add("-");
			for (int j = 1; j < 251; j++)
			{
				repositoryItemComboBoxSequence.Items.Add(j.ToString());
			}
			// After the sequence items: a changed filter rebuilds the tool list, which reads them.
			SetFilter();

			De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);
		}

		/// <summary>
		/// Disposes the layout admins of all three type editors and of the dialog, then clears the
		/// field, before the base closing logic runs.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			myEngraveControl.DisposeLayoutControlAdmin();
			myBallNoseControl.DisposeLayoutControlAdmin();
			myEndMillControl.DisposeLayoutControlAdmin();
			myLayoutControlAdmin.Dispose();
			myLayoutControlAdmin = null;

			base.OnFormClosing(e);
		}

		/// <summary>
		/// Labels each relay item with its output number (index plus one), and adds the output name
		/// in parentheses when the name is not empty. For example, item 0 named "Spray" becomes "1
		/// (Spray)". The number of items comes from the combo itself, and the first item is then
		/// selected.
		/// </summary>
		private void InitOutputsNames()
		{
			for (int i = 0; i < comboBoxEditRelay.Properties.Items.Count; i++)
			{
				string name = myDocument.Settings.SMC5dSettings.GetOutName(i + 1);
				if (name.Length > 0)
				{
					comboBoxEditRelay.Properties.Items[i] = (i + 1).ToString() + " (" + name + ")";
				}
				else
				{
					comboBoxEditRelay.Properties.Items[i] = (i + 1).ToString();
				}

			}
			comboBoxEditRelay.SelectedIndex = 0;
		}

		private void SetFilter()
		{
			// ShowFilter is cast straight to a radio index, so its numeric values must match the
			// order of the filter items.
			radioGroupFilter.SelectedIndex = (int)myDocument.Settings.Toolbox.ShowFilter;
		}

		/// <summary>
		/// The knife type item, the A offset and its unit label are enabled only while axis A is
		/// on.
		/// </summary>
		private void InitA()
		{
			layoutControlItemTypeOfKnife.Enabled = myParent.Document.Settings.SMC.AxisA.On;
			spinEditOffsetA.Enabled = myParent.Document.Settings.SMC.AxisA.On;
			labelControlMMA.Enabled = myParent.Document.Settings.SMC.AxisA.On;
		}

		/// <summary>
		/// The same as InitA, but for axis B.
		/// </summary>
		private void InitB()
		{
			layoutControlItemTypeOfKnifeB.Enabled = myParent.Document.Settings.SMC.AxisB.On;
			spinEditOffsetB.Enabled = myParent.Document.Settings.SMC.AxisB.On;
			labelControlMMB.Enabled = myParent.Document.Settings.SMC.AxisB.On;
		}

		private void InitToolType()
		{
			// All three type editors show their type combo and report a change to the same
			// handler, whichever editor is visible.
			myEndMillControl.TypeChange.Visible = true;
			myEndMillControl.TypeChange.SelectedIndexChanged += TypeChange_SelectedIndexChanged;

			myBallNoseControl.TypeChange.Visible = true;
			myBallNoseControl.TypeChange.SelectedIndexChanged += TypeChange_SelectedIndexChanged;

			myEngraveControl.TypeChange.Visible = true; 
			myEngraveControl.TypeChange.SelectedIndexChanged += TypeChange_SelectedIndexChanged;
		}

		/// <summary>
		/// The sender's selected index, narrowed to a byte, goes to SetMask. EditValueChanged is
		/// then called with null arguments, so the changed type is saved like any other edit.
		/// </summary>
		private void TypeChange_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetMask((byte)((DevExpress.XtraEditors.ComboBoxEdit)sender).SelectedIndex);
			EditValueChanged(null, null);
		}

		/// <summary>
		/// Reads true only for radio index 1; index 0, or no selection (-1), reads false.
		/// </summary>
		private bool DoubleEdged
		{
			get
			{
				if (radioGroupKnifeType.SelectedIndex == 1)
				{
					return true;
				}
				return false;
			}
			set
			{
				if (value)
				{
					radioGroupKnifeType.SelectedIndex = 1;
				}
				else
				{
					radioGroupKnifeType.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// Works the same way as DoubleEdged, but on the axis B radio group, and is public.
		/// </summary>
		public bool DoubleEdgedB
		{
			get
			{
				if (radioGroupKnifeTypeB.SelectedIndex == 1)
				{
					return true;
				}
				return false;
			}
			set
			{
				if (value)
				{
					radioGroupKnifeTypeB.SelectedIndex = 1;
				}
				else
				{
					radioGroupKnifeTypeB.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// Runs from OnCreateControl, after the constructor has copied MotorLevel into the
		/// checkbox. For versions other than Kvv, KVC and KVZ, this unchecks the box and cancels
		/// every later change to it. The box then shows a license icon with the licensing text as
		/// its error.
		/// </summary>
		private void InitVersion()
		{
			if (myParent.SoftwareVersion.Version != De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Kvv &&
				myParent.SoftwareVersion.Version != De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.KVC &&                
                myParent.SoftwareVersion.Version != De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.KVZ)
			{
                checkBoxNumberOfRevolutions.Checked = false;
                checkBoxNumberOfRevolutions.Validating += CheckRepeatToolMeasurement_Validating;
				checkBoxNumberOfRevolutions.EditValueChanging += SpinEditRepeatToolMeasurement_EditValueChanging;
				checkBoxNumberOfRevolutions.ErrorImageOptions.SvgImage = svgImageCollectionLicenseSymbol[0];
				checkBoxNumberOfRevolutions.ErrorImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
				checkBoxNumberOfRevolutions.ErrorText = myParent.GetLicensingText();
			}
		}

		/// <summary>
		/// Cancels every change, which locks the revolutions checkbox.
		/// </summary>
		private void SpinEditRepeatToolMeasurement_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// Renews the licensing text each time the checkbox validates.
		/// </summary>
		private void CheckRepeatToolMeasurement_Validating(object sender, CancelEventArgs e)
		{
			checkBoxNumberOfRevolutions.ErrorText = myParent.GetLicensingText();
		}
		/// <summary>
		/// Handles the grid's colour cell. The node's "Number" value is unboxed as a byte, so that
		/// column must hold byte values. Because this runs while the value is changing, the tool
		/// takes e.NewValue before the cell commits. The view is redrawn because the colour appears
		/// in the drawing.
		/// </summary>
		private void repositoryItemColorEditColor_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			if (treeListTools.FocusedNode != null)
			{
				byte number = (byte)treeListTools.FocusedNode.GetValue("Number");
				De.Selmerex.Utility.CNC.ToolProperty tool = mySelectedToolList.GetTool(number);
				tool.Argb = ((Color)e.NewValue).ToArgb();
				mySelectedToolList.UpdateTool(tool);
				TreeListToolsFocusedNodeChanged(null, null);
				myDocument.CncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.Margin);
			}
		}

		/// <summary>
		/// Uses the same focused-node lookup as the colour handler. The new name is taken from
		/// e.NewValue before the cell commits.
		/// </summary>
		private void repositoryItemTextEditName_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			if (treeListTools.FocusedNode != null)
			{
				byte number = (byte)treeListTools.FocusedNode.GetValue("Number");
				De.Selmerex.Utility.CNC.ToolProperty tool = mySelectedToolList.GetTool(number);
				tool.Name = (string)e.NewValue;
				mySelectedToolList.UpdateTool(tool);
				TreeListToolsFocusedNodeChanged(null, null);
			}
		}

		/// <summary>
		/// Besides updating the tool, this copies the depth into the engrave editor so that both
		/// show the same value.
		/// </summary>
		private void repositoryItemSpinEditDepthZ_EditValueChanged(object sender, EventArgs e)
		{
			if (treeListTools.FocusedNode != null)
			{
				byte number = (byte)treeListTools.FocusedNode.GetValue("Number");
				De.Selmerex.Utility.CNC.ToolProperty tool = mySelectedToolList.GetTool(number);
				tool.Depth = (double)((DevExpress.XtraEditors.SpinEdit)sender).Value;
				myEngraveControl.Depth = tool.Depth;
				mySelectedToolList.UpdateTool(tool);
				TreeListToolsFocusedNodeChanged(null, null);
			}
		}

		/// <summary>
		/// Stores the spin editor's value as the XY working speed of the focused tool.
		/// </summary>
		private void repositoryItemSpinEditSpeedXY_EditValueChanged(object sender, EventArgs e)
		{
			if (treeListTools.FocusedNode != null)
			{
				byte number = (byte)treeListTools.FocusedNode.GetValue("Number");
				De.Selmerex.Utility.CNC.ToolProperty tool = mySelectedToolList.GetTool(number);
				tool.WorkingSpeedXY = (double)((DevExpress.XtraEditors.SpinEdit)sender).Value;
				mySelectedToolList.UpdateTool(tool);
				TreeListToolsFocusedNodeChanged(null, null);
			}
		}

		/// <summary>
		/// Stores the spin editor's value as the Z working speed of the same tool.
		/// </summary>
		private void repositoryItemSpinEditSpeedZDown_EditValueChanged(object sender, EventArgs e)
		{
			if (treeListTools.FocusedNode != null)
			{
				byte number = (byte)treeListTools.FocusedNode.GetValue("Number");
				De.Selmerex.Utility.CNC.ToolProperty tool = mySelectedToolList.GetTool(number);
				tool.WorkingSpeedZ = (double)((DevExpress.XtraEditors.SpinEdit)sender).Value;
				mySelectedToolList.UpdateTool(tool);
				TreeListToolsFocusedNodeChanged(null, null);
			}
		}

		/// <summary>
		/// The info item becomes visible only for an "*.nc;*.ncp" document, a table index other
		/// than 1 and a non-empty polygon list. The text is then chosen in order: norraRia_143 when
		/// the vector tool is used, norraRia_144 when the Speed34D list has entries, and
		/// norraRia_142 when it is empty. In every case the item is shown only when
		/// IsResourceString is true after the lookup; otherwise it stays hidden outside
		/// customization.
		/// </summary>
		private void InitSpeedInfo()
		{
			if (myDocument.FileType != "*.nc;*.ncp" || radioGroupTableSelect.SelectedIndex == 1)
			{
				layoutControlItemInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
			}
			else
			{
				if (myVectorPolygonList.List.Count == 0)
				{
					layoutControlItemInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
				}
				else
				{
					if (myDocument.Settings.FileType.DinProperties.UseVectorTool)
					{
						string text = myDocument.GetResourceString("norraRia_143");
						if (myDocument.IsResourceString)
						{
							labelControlInfo.Text = text;
						}
						if (myDocument.IsResourceString)
						{
							layoutControlItemInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						}
						else
						{
							layoutControlItemInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
						}
						return;
					}

					// The speed list is built only when the vector tool is not used, because the
					// branch above returns first.
					System.Collections.Generic.List<float> list = new SMC5D.Steps.Speed34D(myDocument).CreateList();
					if (!myDocument.Settings.FileType.DinProperties.UseVectorTool && list.Count > 0)
					{
						string text2 = myDocument.GetResourceString("norraRia_144");
						if (myDocument.IsResourceString)
						{
							labelControlInfo.Text = text2;
						}
						if (myDocument.IsResourceString)
						{
							layoutControlItemInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						}
						else
						{
							layoutControlItemInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
						}
						return;
					}
					if (!myDocument.Settings.FileType.DinProperties.UseVectorTool && list.Count == 0)
					{
						string text3 = myDocument.GetResourceString("norraRia_142");
						if (myDocument.IsResourceString)
						{
							labelControlInfo.Text = text3;
						}
						if (myDocument.IsResourceString)
						{
							layoutControlItemInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						}
						else
						{
							layoutControlItemInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
						}
					}
				}
			}
		}

		/// <summary>
		/// The caption shows the tool list name in brackets, or "[ ? ]" when the name is empty.
		/// </summary>
		private void SetName()
		{
			if (myVectorPolygonList.Tools.Name.Length > 0)
			{
				barButtonItemInfoAndSaveAs.Caption = "[" + myVectorPolygonList.Tools.Name + "]";
			}
			else
			{
				barButtonItemInfoAndSaveAs.Caption = "[ ? ]";
			}
		}

		/// <summary>
		/// Subscriptions are additive: calling this twice without SetEventsOff in between would
		/// attach each handler twice, and SaveTool would then run twice for each edit.
		/// </summary>
		private void SetEventsOn()
		{
			myEndMillControl.ToolName.TextChanged += EditValueChanged;
			myBallNoseControl.ToolName.TextChanged += EditValueChanged;
			myEngraveControl.ToolName.TextChanged += EditValueChanged;
			myEngraveControl.OnDiameter += EngraveControl_OnDiameter;
			spinEditVorschubXY.EditValueChanged += EditValueChanged;
			spinEditVorschubZ.EditValueChanged += EditValueChanged;
			spinEditHubgeschwindigkeit.EditValueChanged += EditValueChanged;
			spinEditSpeedA.EditValueChanged += EditValueChanged;
			spinEditTiefe.EditValueChanged += EditValueChanged;
			spinEditMeasureOffsetX.EditValueChanged += EditValueChanged;
			spinEditMeasureOffsetY.EditValueChanged += EditValueChanged;
			myEndMillControl.Diameter.EditValueChanged += EditValueChanged;
			myEndMillControl.BodyLength.EditValueChanged += EditValueChanged;
			myBallNoseControl.Diameter.EditValueChanged += EditValueChanged;
			myBallNoseControl.BodyLength.EditValueChanged += EditValueChanged;
			myEngraveControl.Diameter.EditValueChanged += EditValueChanged;
			myEngraveControl.FlatDiameter.EditValueChanged += EditValueChanged;
			myEngraveControl.SideAngle.EditValueChanged += EditValueChanged;
			myEngraveControl.BodyLength.EditValueChanged += EditValueChanged;
			spinEditOffsetX.EditValueChanged += EditValueChanged;
			spinEditOffsetY.EditValueChanged += EditValueChanged;
			spinEditOffsetZ.EditValueChanged += EditValueChanged;
			spinEditOffsetA.EditValueChanged += EditValueChanged;
			spinEditOffsetB.EditValueChanged += EditValueChanged;
			spinEditToollength.EditValueChanged += EditValueChanged;
			colorEditToolColor.EditValueChanged += EditValueChanged;
			spinEditRepetitionOfProcessing.EditValueChanged += EditValueChanged;
			spinEditOfImmersionDepth.EditValueChanged += EditValueChanged;
			spinEditHeightTotal.EditValueChanged += EditValueChanged;
			comboBoxEditZ2.EditValueChanged += EditValueChanged;
			spinEditNumberOfRevolutions.EditValueChanged += EditValueChanged;
			comboBoxEditRelay.EditValueChanged += EditValueChanged;
			radioGroupTangential.SelectedIndexChanged += EditValueChanged;
			checkBoxRelayOnForPU.EditValueChanged += EditValueChanged;
			spinEditWaitingPeriod.EditValueChanged += EditValueChanged;
			checkBoxRelayOnForMeasure.EditValueChanged += EditValueChanged;
			checkEditNotFlightAltitude.EditValueChanged += EditValueChanged;
		}

		/// <summary>
		/// Removing the handlers lets the detail controls be filled without EditValueChanged saving
		/// a tool part way through.
		/// </summary>
		private void SetEventsOff()
		{
			myEndMillControl.ToolName.TextChanged -= EditValueChanged;
			myBallNoseControl.ToolName.TextChanged -= EditValueChanged;
			myEngraveControl.ToolName.TextChanged -= EditValueChanged;
			spinEditVorschubXY.EditValueChanged -= EditValueChanged;
			spinEditVorschubZ.EditValueChanged -= EditValueChanged;
			spinEditHubgeschwindigkeit.EditValueChanged -= EditValueChanged;
			spinEditSpeedA.EditValueChanged -= EditValueChanged;
			spinEditTiefe.EditValueChanged -= EditValueChanged;
			spinEditMeasureOffsetX.EditValueChanged -= EditValueChanged;
			spinEditMeasureOffsetY.EditValueChanged -= EditValueChanged;
			myEndMillControl.Diameter.EditValueChanged -= EditValueChanged;
			myEndMillControl.BodyLength.EditValueChanged -= EditValueChanged;
			myBallNoseControl.Diameter.EditValueChanged -= EditValueChanged;
			myBallNoseControl.BodyLength.EditValueChanged -= EditValueChanged;
			myEngraveControl.Diameter.EditValueChanged -= EditValueChanged;
			myEngraveControl.FlatDiameter.EditValueChanged -= EditValueChanged;
			myEngraveControl.SideAngle.EditValueChanged -= EditValueChanged;
			myEngraveControl.BodyLength.EditValueChanged -= EditValueChanged;
			spinEditOffsetX.EditValueChanged -= EditValueChanged;
			spinEditOffsetY.EditValueChanged -= EditValueChanged;
			spinEditOffsetZ.EditValueChanged -= EditValueChanged;
			spinEditOffsetA.EditValueChanged -= EditValueChanged;
			spinEditOffsetB.EditValueChanged -= EditValueChanged;
			spinEditToollength.EditValueChanged -= EditValueChanged;
			colorEditToolColor.EditValueChanged -= EditValueChanged;
			spinEditRepetitionOfProcessing.EditValueChanged -= EditValueChanged;
			spinEditOfImmersionDepth.EditValueChanged -= EditValueChanged;
			spinEditHeightTotal.EditValueChanged -= EditValueChanged;
			comboBoxEditZ2.EditValueChanged -= EditValueChanged;
			spinEditNumberOfRevolutions.EditValueChanged -= EditValueChanged;
			comboBoxEditRelay.EditValueChanged -= EditValueChanged;
			radioGroupTangential.SelectedIndexChanged -= EditValueChanged;
			checkBoxRelayOnForPU.EditValueChanged -= EditValueChanged;
			spinEditWaitingPeriod.EditValueChanged -= EditValueChanged;
			checkBoxRelayOnForMeasure.EditValueChanged -= EditValueChanged;
			checkEditNotFlightAltitude.EditValueChanged -= EditValueChanged;
		}

		/// <summary>
		/// Nothing is saved when no node is focused. Otherwise the focused node's id and the
		/// current table index go to SaveTool, and CheckErorrs runs after it.
		/// </summary>
		private void EditValueChanged(object sender, EventArgs e)
		{
			if (treeListTools.FocusedNode != null)
			{
				SaveTool(treeListTools.FocusedNode.Id, radioGroupTableSelect.SelectedIndex);
				CheckErorrs();
			}
		}

		/// <summary>
		/// Read-only, exposing myDataChange, which this class sets elsewhere.
		/// </summary>
		public bool Change
		{
			get
			{
				return myDataChange;
			}
		}

		/// <summary>
		/// Index 1 selects the drill table, and any other index selects the vector table; see
		/// SetToolList.
		/// </summary>
		public int SelectedTabControl
		{
			get
			{
				return radioGroupTableSelect.SelectedIndex;
			}
			set
			{
				radioGroupTableSelect.SelectedIndex = value;
			}
		}

		/// <summary>
		/// Points mySelectedToolList at the drill tools for index 1 and at the vector tools for any
		/// other index. It also resets myLastSelectedTool in both cases.
		/// </summary>
		private void SetToolList()
		{
			if (radioGroupTableSelect.SelectedIndex == 1)
			{
				mySelectedToolList = myDocument.CncEditor.GetDrills().Tools;
				myLastSelectedTool = -1;
			}
			else
			{
				mySelectedToolList = myDocument.CncEditor.GetVectors().Tools;
				myLastSelectedTool = -1;
			}
		}

		/// <summary>
		/// Saves the current column widths into the same settings list that the constructor read
		/// from.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			De.Selmerex.NorraRia.Settings.TableWidthSettings.SaveWidth(treeListTools.Columns, myDocument.Settings.WidthForToolsTable.WidthList);
			base.OnClosed(e);
		}

		/// <summary>
		/// The aggregate control is created only when Agregat is on. InitVersion runs here, after
		/// the constructor, so its license lock overrides the checkbox state set there. The tool
		/// list is built before the focus refresh and the error check use it.
		/// </summary>
		protected override void OnCreateControl()
		{
			if (myParent.Document.Settings.SMC5dSettings.Agregat.On)
			{
				myAgregatControl = new SMC5D.Agregat.AgregatControl(myParent);
			}
			InitVersion();
			CreateToolList();
			TreeListToolsFocusedNodeChanged(null, null);
			CheckErorrs();
			base.OnCreateControl();
		}
	}
}
