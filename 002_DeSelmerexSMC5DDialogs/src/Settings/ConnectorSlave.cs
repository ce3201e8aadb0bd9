/*
 * Builds the settings panel for a slave connection: an on switch, a master controller serial field
 * and a list of slave controller entries. Each entry is one string, either "SN" or "SN_Name",
 * built from the add dialog and split at the first underscore when edited. The On setter and the
 * checkbox's CheckedChanged handler both call Enable, which switches the editors together. The
 * constructor builds the controls, then creates and initialises a layout admin for layoutControl,
 * which DisposeLayoutControl disposes and sets to null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs.Settings {
	public class ConnectorSlave : DevExpress.XtraEditors.XtraUserControl {


		/// <summary>
		/// Kept so the add and edit dialogs can be built with the same settings object.
		/// </summary>
		private SMC5dSettings mySMC5dSettings;
		private SoftwareVersion mySoftwareVersion;
		private LayoutControlAdmin myLayoutControlAdmin;

		private IContainer components = null;
		private DevExpress.XtraEditors.CheckEdit checkEditOnSlave;
		private DevExpress.XtraEditors.TextEdit textEditMasterController;
		private DevExpress.XtraEditors.ListBoxControl listBoxControlSlaveControllers;
		private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
		private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConnectionSlave;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOn;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMasterSN;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemList;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdd;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEdit;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.LabelControl labelControlLicenseInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLicenseInfo;

		#region ctors and dtors

		public ConnectorSlave(SMC5dSettings  aSMC5dSettings, SoftwareVersion aSoftwareversion) {
			InitializeComponent();
			mySMC5dSettings = aSMC5dSettings;
			mySoftwareVersion = aSoftwareversion;
			// The key string and LayoutSettings are passed to the helper together with
			// layoutControl, and Init runs straight after, before the user can interact.
			myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, null,"dlgmachineparameters-connectorslavecontrol", aSMC5dSettings.LayoutSettings);
			myLayoutControlAdmin.Init();
			// Editions other than Basic (PRO) force the switch off and lock it, and keep the upgrade
			// notice visible.
			if (aSoftwareversion.Version != De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Basic) {
				checkEditOnSlave.Checked = false;
				checkEditOnSlave.Enabled = false;
				layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			} else {
				// Basic edition: the notice appears only while the layout is being customised, and
				// the switch stays usable.
				layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
				checkEditOnSlave.Enabled = true;
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		public void DisposeLayoutControl() {
			myLayoutControlAdmin.Dispose();
			myLayoutControlAdmin = null;
		}

		#endregion

		/// <summary>
		/// The setter calls Enable itself because CheckedChanged fires only when the value actually
		/// changes, so assigning the current value would otherwise leave the editors' enabled state
		/// untouched.
		/// </summary>
		public bool On {
			get  {
				return checkEditOnSlave.Checked;
			}
			set {
				checkEditOnSlave.Checked = value;
				Enable(value);
			}
		}

		public string MasterControllerSN {
			get {
				return textEditMasterController.Text;
			}
			set {
				textEditMasterController.Text = value;
			}
		}

		/// <summary>
		/// The getter returns a fresh copy, so changing that list does not change the list box. The
		/// setter appends to any items already present and does not clear them first.
		/// </summary>
		public List<string> SlaveControllers {
			get {
				List<string> mList = new List<string>();
				foreach (string item in  listBoxControlSlaveControllers.Items) {
					mList.Add(item);
				}
				return mList;
			}
			set {
				foreach (string item in value) {
					listBoxControlSlaveControllers.Items.Add(item);
				}
			}
		}
		private void simpleButtonDelete_Click(object sender, EventArgs  e) {
			// SelectedIndex is -1 when nothing is selected, in which case the click does nothing.
			if (listBoxControlSlaveControllers.SelectedIndex != -1) {
				listBoxControlSlaveControllers.Items.RemoveAt(listBoxControlSlaveControllers.SelectedIndex);
			}
		}

		private void simpleButtonAdd_Click(object sender, EventArgs e) {
			DlgAddSn mDlgAddsn = new DlgAddSn(mySMC5dSettings);
			if (mDlgAddsn.ShowDialog(this) == DialogResult.OK) {
				// An empty name stores the serial alone, so the entry contains no underscore.
				if (mDlgAddsn.NameSN.Length > 0) {
					listBoxControlSlaveControllers.Items.Add(mDlgAddsn.SN+"_"+mDlgAddsn.NameSN);
				} else {
					listBoxControlSlaveControllers.Items.Add(mDlgAddsn.SN);
				}
			}
		}

		private void checkEditOnSlave_CheckedChanged(object sender, EventArgs e) {
			Enable(checkEditOnSlave.Checked );
		}

		/// <summary>
		/// BeginUpdate and EndUpdate group the five changes into a single layout refresh.
		/// </summary>
		private void Enable(bool aOn) {
			layoutControl.BeginUpdate();
			textEditMasterController.Enabled = aOn;
			listBoxControlSlaveControllers.Enabled = aOn;
			simpleButtonAdd.Enabled = aOn;
			simpleButtonDelete.Enabled = aOn;
			simpleButtonEdit.Enabled = aOn;
			layoutControl.EndUpdate();
		}

		private void simpleButtonEdit_Click(object sender, EventArgs e) {
			if (listBoxControlSlaveControllers.SelectedIndex != -1) {
				DlgAddSn mDlgAddsn = new DlgAddSn(mySMC5dSettings);
				string mItem = (string)listBoxControlSlaveControllers.SelectedItem;
				// Only the first underscore splits the entry, so "1234_Left_Axis" gives serial
				// "1234" and name "Left_Axis".
				int mPos = mItem.IndexOf("_");
				if (mPos != -1) {
					string mSn = mItem.Substring(0, mPos);
					string mName = mItem.Substring(mPos + 1);
					mDlgAddsn.SN = mSn;
					mDlgAddsn.NameSN = mName;
				} else {
					mDlgAddsn.SN = mItem;
				}
				if (mDlgAddsn.ShowDialog(this) == DialogResult.OK) {
					if (mDlgAddsn.NameSN.Length > 0) {
						// The edited entry replaces the item at the selected index, so the list
						// keeps its order.
						listBoxControlSlaveControllers.Items[listBoxControlSlaveControllers.SelectedIndex] = mDlgAddsn.SN + "_" + mDlgAddsn.NameSN;
					} else {
						listBoxControlSlaveControllers.Items[listBoxControlSlaveControllers.SelectedIndex] = mDlgAddsn.SN;
					}
				}
			}
		}

		#region Component Designer generated code

		/// <summary>
		/// Creates and places the controls, wires the CheckedChanged and Click handlers and sets
		/// the notice text. Each BeginInit has a matching EndInit at the end.
		/// </summary>
		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ConnectorSlave));
			checkEditOnSlave = new DevExpress.XtraEditors.CheckEdit();
			layoutControl = new DevExpress.XtraLayout.LayoutControl();
			labelControlLicenseInfo = new DevExpress.XtraEditors.LabelControl();
			simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
			simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
			simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
			listBoxControlSlaveControllers = new DevExpress.XtraEditors.ListBoxControl();
			textEditMasterController = new DevExpress.XtraEditors.TextEdit();
			Root = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlGroupConnectionSlave = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItemOn = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemMasterSN = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemList = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemEdit = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemLicenseInfo = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((ISupportInitialize)checkEditOnSlave.Properties).BeginInit();
			((ISupportInitialize)layoutControl).BeginInit();
			layoutControl.SuspendLayout();
			((ISupportInitialize)listBoxControlSlaveControllers).BeginInit();
			((ISupportInitialize)textEditMasterController.Properties).BeginInit();
			((ISupportInitialize)Root).BeginInit();
			((ISupportInitialize)layoutControlGroupConnectionSlave).BeginInit();
			((ISupportInitialize)layoutControlItemOn).BeginInit();
			((ISupportInitialize)layoutControlItemMasterSN).BeginInit();
			((ISupportInitialize)layoutControlItemList).BeginInit();
			((ISupportInitialize)layoutControlItemAdd).BeginInit();
			((ISupportInitialize)layoutControlItemEdit).BeginInit();
			((ISupportInitialize)emptySpaceItem2).BeginInit();
			((ISupportInitialize)layoutControlItemDelete).BeginInit();
			((ISupportInitialize)layoutControlItemLicenseInfo).BeginInit();
			((ISupportInitialize)emptySpaceItem1).BeginInit();
			SuspendLayout();
			//
			// checkEditOnSlave
			//
			checkEditOnSlave.Location = new System.Drawing.Point(24, 90);
			checkEditOnSlave.Name = "checkEditOnSlave";
			checkEditOnSlave.Properties.Caption = "On";
			checkEditOnSlave.Size = new System.Drawing.Size(658, 20);
			checkEditOnSlave.StyleController = layoutControl;
			checkEditOnSlave.TabIndex = 0;
			checkEditOnSlave.CheckedChanged += new EventHandler(checkEditOnSlave_CheckedChanged);
			//
			// layoutControl
			//
			layoutControl.Controls.Add(labelControlLicenseInfo);
			layoutControl.Controls.Add(simpleButtonDelete);
			layoutControl.Controls.Add(simpleButtonEdit);
			layoutControl.Controls.Add(simpleButtonAdd);
			layoutControl.Controls.Add(listBoxControlSlaveControllers);
			layoutControl.Controls.Add(checkEditOnSlave);
			layoutControl.Controls.Add(textEditMasterController);
			layoutControl.Dock = DockStyle.Fill;
			layoutControl.Location = new System.Drawing.Point(0, 0);
			layoutControl.Name = "layoutControl";
			layoutControl.Root = Root;
			layoutControl.Size = new System.Drawing.Size(706, 705);
			layoutControl.TabIndex = 8;
			layoutControl.Text = "layoutControl1";
			//
			// labelControlLicenseInfo
			//
			labelControlLicenseInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelControlLicenseInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			labelControlLicenseInfo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlLicenseInfo.ImageOptions.SvgImage");
			labelControlLicenseInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			labelControlLicenseInfo.Location = new System.Drawing.Point(12, 12);
			labelControlLicenseInfo.Name = "labelControlLicenseInfo";
			labelControlLicenseInfo.Size = new System.Drawing.Size(682, 36);
			labelControlLicenseInfo.StyleController = layoutControl;
			labelControlLicenseInfo.TabIndex = 8;
			labelControlLicenseInfo.Text = "This feature is available from the Pro version. Update now to benefit from additional features. By doing so, you are supporting the further development of this software.";
			//
			// simpleButtonDelete
			//
			simpleButtonDelete.Location = new System.Drawing.Point(354, 256);
			simpleButtonDelete.Name = "simpleButtonDelete";
			simpleButtonDelete.Size = new System.Drawing.Size(328, 22);
			simpleButtonDelete.StyleController = layoutControl;
			simpleButtonDelete.TabIndex = 5;
			simpleButtonDelete.Text = "Delete";
			simpleButtonDelete.Click += new EventHandler(simpleButtonDelete_Click);
			//
			// simpleButtonEdit
			//
			simpleButtonEdit.Location = new System.Drawing.Point(354, 164);
			simpleButtonEdit.Name = "simpleButtonEdit";
			simpleButtonEdit.Size = new System.Drawing.Size(328, 22);
			simpleButtonEdit.StyleController = layoutControl;
			simpleButtonEdit.TabIndex = 7;
			simpleButtonEdit.Text = "Edit";
			simpleButtonEdit.Click += new EventHandler(simpleButtonEdit_Click);
			//
			// simpleButtonAdd
			//
			simpleButtonAdd.Location = new System.Drawing.Point(354, 138);
			simpleButtonAdd.Name = "simpleButtonAdd";
			simpleButtonAdd.Size = new System.Drawing.Size(328, 22);
			simpleButtonAdd.StyleController = layoutControl;
			simpleButtonAdd.TabIndex = 6;
			simpleButtonAdd.Text = "Add";
			simpleButtonAdd.Click += new EventHandler(simpleButtonAdd_Click);
			//
			// listBoxControlSlaveControllers
			//
			listBoxControlSlaveControllers.Location = new System.Drawing.Point(24, 138);
			listBoxControlSlaveControllers.Name = "listBoxControlSlaveControllers";
			listBoxControlSlaveControllers.Size = new System.Drawing.Size(326, 140);
			listBoxControlSlaveControllers.StyleController = layoutControl;
			listBoxControlSlaveControllers.TabIndex = 3;
			//
			// textEditMasterController
			//
			textEditMasterController.Location = new System.Drawing.Point(87, 114);
			textEditMasterController.Name = "textEditMasterController";
			textEditMasterController.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
			textEditMasterController.Size = new System.Drawing.Size(595, 20);
			textEditMasterController.StyleController = layoutControl;
			textEditMasterController.TabIndex = 1;
			//
			// Root
			//
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutControlGroupConnectionSlave,
				emptySpaceItem1,
				layoutControlItemLicenseInfo});
			Root.Name = "Root";
			Root.Size = new System.Drawing.Size(706, 705);
			Root.TextVisible = false;
			//
			// layoutControlGroupConnectionSlave
			//
			layoutControlGroupConnectionSlave.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutControlGroupConnectionSlave.CaptionImageOptions.SvgImage");
			layoutControlGroupConnectionSlave.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
			layoutControlGroupConnectionSlave.CustomizationFormText = "[Group Connection Slave]";
			layoutControlGroupConnectionSlave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutControlItemOn,
				layoutControlItemMasterSN,
				layoutControlItemList,
				layoutControlItemAdd,
				layoutControlItemEdit,
				emptySpaceItem2,
				layoutControlItemDelete});
			layoutControlGroupConnectionSlave.Location = new System.Drawing.Point(0, 40);
			layoutControlGroupConnectionSlave.Name = "layoutControlGroupConnectionSlave";
			layoutControlGroupConnectionSlave.Size = new System.Drawing.Size(686, 242);
			layoutControlGroupConnectionSlave.Text = "Connection slave";
			//
			// layoutControlItemOn
			//
			layoutControlItemOn.Control = checkEditOnSlave;
			layoutControlItemOn.CustomizationFormText = "[Slave On/Off]";
			layoutControlItemOn.Location = new System.Drawing.Point(0, 0);
			layoutControlItemOn.Name = "layoutControlItemOn";
			layoutControlItemOn.Size = new System.Drawing.Size(662, 24);
			layoutControlItemOn.Text = "On";
			layoutControlItemOn.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItemOn.TextVisible = false;
			//
			// layoutControlItemMasterSN
			//
			layoutControlItemMasterSN.Control = textEditMasterController;
			layoutControlItemMasterSN.CustomizationFormText = "[Master S/N]";
			layoutControlItemMasterSN.Location = new System.Drawing.Point(0, 24);
			layoutControlItemMasterSN.Name = "layoutControlItemMasterSN";
			layoutControlItemMasterSN.Size = new System.Drawing.Size(662, 24);
			layoutControlItemMasterSN.Text = "Master s/n";
			layoutControlItemMasterSN.TextSize = new System.Drawing.Size(51, 13);
			//
			// layoutControlItemList
			//
			layoutControlItemList.Control = listBoxControlSlaveControllers;
			layoutControlItemList.CustomizationFormText = "[List Of Slave Controllers]";
			layoutControlItemList.Location = new System.Drawing.Point(0, 48);
			layoutControlItemList.Name = "layoutControlItemList";
			layoutControlItemList.Size = new System.Drawing.Size(330, 144);
			layoutControlItemList.Text = "List of slave controllers";
			layoutControlItemList.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItemList.TextVisible = false;
			//
			// layoutControlItemAdd
			//
			layoutControlItemAdd.Control = simpleButtonAdd;
			layoutControlItemAdd.CustomizationFormText = "[Add Button]";
			layoutControlItemAdd.Location = new System.Drawing.Point(330, 48);
			layoutControlItemAdd.Name = "layoutControlItemAdd";
			layoutControlItemAdd.Size = new System.Drawing.Size(332, 26);
			layoutControlItemAdd.Text = "Add";
			layoutControlItemAdd.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItemAdd.TextVisible = false;
			//
			// layoutControlItemEdit
			//
			layoutControlItemEdit.Control = simpleButtonEdit;
			layoutControlItemEdit.CustomizationFormText = "[Edit Button]";
			layoutControlItemEdit.Location = new System.Drawing.Point(330, 74);
			layoutControlItemEdit.Name = "layoutControlItemEdit";
			layoutControlItemEdit.Size = new System.Drawing.Size(332, 26);
			layoutControlItemEdit.Text = "Edit";
			layoutControlItemEdit.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItemEdit.TextVisible = false;
			//
			// emptySpaceItem2
			//
			emptySpaceItem2.AllowHotTrack = false;
			emptySpaceItem2.Location = new System.Drawing.Point(330, 100);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.Size = new System.Drawing.Size(332, 66);
			emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			//
			// layoutControlItemDelete
			//
			layoutControlItemDelete.Control = simpleButtonDelete;
			layoutControlItemDelete.CustomizationFormText = "[Delete Button]";
			layoutControlItemDelete.Location = new System.Drawing.Point(330, 166);
			layoutControlItemDelete.Name = "layoutControlItemDelete";
			layoutControlItemDelete.Size = new System.Drawing.Size(332, 26);
			layoutControlItemDelete.Text = "Delete";
			layoutControlItemDelete.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItemDelete.TextVisible = false;
			//
			// layoutControlItemLicenseInfo
			//
			layoutControlItemLicenseInfo.Control = labelControlLicenseInfo;
			layoutControlItemLicenseInfo.CustomizationFormText = "[License Info]";
			layoutControlItemLicenseInfo.Location = new System.Drawing.Point(0, 0);
			layoutControlItemLicenseInfo.Name = "layoutControlItemLicenseInfo";
			layoutControlItemLicenseInfo.Size = new System.Drawing.Size(686, 40);
			layoutControlItemLicenseInfo.Text = "License info";
			layoutControlItemLicenseInfo.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItemLicenseInfo.TextVisible = false;
			//
			// emptySpaceItem1
			//
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new System.Drawing.Point(0, 282);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(686, 403);
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			//
			// ConnectorSlave
			//
			AutoScaleMode = AutoScaleMode.None;
			AutoScroll = true;
			Controls.Add(layoutControl);
			Name = "ConnectorSlave";
			Size = new System.Drawing.Size(706, 705);
			((ISupportInitialize)checkEditOnSlave.Properties).EndInit();
			((ISupportInitialize)layoutControl).EndInit();
			layoutControl.ResumeLayout(false);
			((ISupportInitialize)listBoxControlSlaveControllers).EndInit();
			((ISupportInitialize)textEditMasterController.Properties).EndInit();
			((ISupportInitialize)Root).EndInit();
			((ISupportInitialize)layoutControlGroupConnectionSlave).EndInit();
			((ISupportInitialize)layoutControlItemOn).EndInit();
			((ISupportInitialize)layoutControlItemMasterSN).EndInit();
			((ISupportInitialize)layoutControlItemList).EndInit();
			((ISupportInitialize)layoutControlItemAdd).EndInit();
			((ISupportInitialize)layoutControlItemEdit).EndInit();
			((ISupportInitialize)emptySpaceItem2).EndInit();
			((ISupportInitialize)layoutControlItemDelete).EndInit();
			((ISupportInitialize)layoutControlItemLicenseInfo).EndInit();
			((ISupportInitialize)emptySpaceItem1).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}
}
