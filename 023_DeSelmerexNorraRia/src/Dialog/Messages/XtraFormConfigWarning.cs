/*
 * Shows a modal welcome-and-warning dialog and logs on construction that the configuration file
 * was not found. The user can tick an agreement box to enable OK and continue, or pick a system
 * backup file that the parent application restores. The constructor gets a layout admin for the
 * layout control and sets the three labels to wrap their HTML text. SystemRestored tells the
 * caller, after the dialog closes, whether a restore succeeded.
 */
using DevExpress.Utils.Drawing;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using De.Selmerex.Layout;
using De.Selmerex.SendProblem;
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Messages
{
	public class XtraFormConfigWarning : DevExpress.XtraEditors.XtraForm
	{
		private NorraRiaApp myParent;
		private LayoutControlAdmin myLayoutControlAdmin;
		/// <summary>
		/// Path of the backup that was restored, used only in the close log message; it is set only
		/// after the parent restore returns without throwing.
		/// </summary>
		private string RestoreFile { get; set; } = "";
		public XtraFormConfigWarning(NorraRiaApp aParent)
		{
			InitializeComponent();
			myParent = aParent;
			// The layout admin is disposed and nulled in OnClosing, so this form instance is not
			// meant to be shown again after it closes.
			myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgFormWelcomeAndWarning");
			myLayoutControlAdmin.Init();
			// The label texts set in InitializeComponent contain <b> and <br> markup, and vertical
			// autosize with word wrap lets each label grow in height to fit its width.
			labelControlInfoText.AllowHtmlString = true;
			labelControlInfoText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControlInfoText.Appearance.Options.UseTextOptions = true;
			labelControlInfoText.AutoSizeMode = LabelAutoSizeMode.Vertical;
			labelControlInfoText2.AllowHtmlString = true;
			labelControlInfoText2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControlInfoText2.Appearance.Options.UseTextOptions = true;
			labelControlInfoText2.AutoSizeMode = LabelAutoSizeMode.Vertical;
			labelControlThanksInfo.AllowHtmlString = true;
			labelControlThanksInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControlThanksInfo.Appearance.Options.UseTextOptions = true;
			labelControlThanksInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;

			myParent.Logger.Info("WARNING: Configuration file not found!");
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			myLayoutControlAdmin.Dispose();
			myLayoutControlAdmin = null;
			base.OnClosing(e);
		}

		/// <summary>
		/// Each click on the restore button overwrites this with the result, so it is false after a
		/// cancelled or failed attempt.
		/// </summary>
		public bool SystemRestored { get; protected set; }

		private void checkEditLAN_CheckedChanged(object sender, EventArgs e)
		{
			// OK starts disabled in the designer; this keeps it enabled only while the agreement
			// box is checked.
			simpleButtonYes.Enabled = checkEditAgree.Checked;
		}


		private void simpleButtonYes_Click(object sender, EventArgs e)
		{
			// The button's DialogResult is Yes, so the caller sees Yes when the user continues
			// this way.
			myParent.Logger.Info("WARNING: Dialog 'ConfigWarning' with OK is closed (YES - " + checkEditAgree.Text + ")");
			this.Close();
		}

		private void simpleButtonSettings_Click(object sender, EventArgs e)
		{
			SystemRestored = RestoreSystem();
			// On cancel or failure the dialog stays open so the user can retry or agree instead.
			if (SystemRestored)
			{
				myParent.Logger.Info("WARNING: Dialog 'ConfigWarning' is closed. System restored (File: " + System.IO.Path.GetFileName(RestoreFile) + ").");
				this.Close();
			}
		}

		/// <summary>
		/// Returns false when the file dialog is cancelled, and also when the restore throws, after
		/// showing the exception message; returns true only when the parent restore completes.
		/// </summary>
		public bool RestoreSystem()
		{
			Backup backup = new Backup();

			try
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = "System backup file (*.sbf8;*.sbf2;*.sbf)|*.sbf8;*.sbf2;*.sbf";
				openFileDialog.CheckPathExists = true;
				openFileDialog.AddExtension = true;

				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					// The form is disabled and shows a wait cursor during the restore so no second
					// click can start another one.
					Cursor = Cursors.WaitCursor;
					this.Enabled = false;
					myParent.RestoreSystem(openFileDialog.FileName);

					// Assigned after the restore call, so a throwing restore leaves the previous
					// path in place.
					RestoreFile = openFileDialog.FileName;
				}
				else
				{
					return false;
				}
			}
			catch (Exception e)
			{
				myParent.ShowOK(e.Message, MessageBoxIcon.Error);
				return false;
			}
			finally
			{
				// Runs on every path, including cancel and error, so the form is always usable
				// again.
				Enabled = true;
				Cursor = Cursors.Default;
			}
			return true;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormConfigWarning));
			this.simpleButtonYes = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
			this.labelControlInfoText2 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonSettings = new DevExpress.XtraEditors.SimpleButton();
			this.checkEditAgree = new DevExpress.XtraEditors.CheckEdit();
			this.labelControlInfoText = new DevExpress.XtraEditors.LabelControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemPictrure = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInfoText = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInfoText2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemRestore = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemContinue = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.labelControlThanksInfo = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlItemThankInfo = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAgree.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPictrure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoText2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRestore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContinue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemThankInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
			this.SuspendLayout();
			// 
			// simpleButtonYes
			// 
			this.simpleButtonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.simpleButtonYes.Enabled = false;
			this.simpleButtonYes.Location = new System.Drawing.Point(12, 270);
			this.simpleButtonYes.Name = "simpleButtonYes";
			this.simpleButtonYes.Size = new System.Drawing.Size(294, 22);
			this.simpleButtonYes.StyleController = this.layoutControl;
			this.simpleButtonYes.TabIndex = 4;
			this.simpleButtonYes.Text = "OK";
			this.simpleButtonYes.Click += new System.EventHandler(this.simpleButtonYes_Click);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.labelControlThanksInfo);
			this.layoutControl.Controls.Add(this.svgImageBox1);
			this.layoutControl.Controls.Add(this.labelControlInfoText2);
			this.layoutControl.Controls.Add(this.simpleButtonSettings);
			this.layoutControl.Controls.Add(this.checkEditAgree);
			this.layoutControl.Controls.Add(this.simpleButtonYes);
			this.layoutControl.Controls.Add(this.labelControlInfoText);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(981, 291, 650, 400);
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(740, 304);
			this.layoutControl.TabIndex = 6;
			this.layoutControl.Text = "layoutControl1";
			// 
			// svgImageBox1
			// 
			this.svgImageBox1.Location = new System.Drawing.Point(12, 46);
			this.svgImageBox1.Name = "svgImageBox1";
			this.svgImageBox1.Size = new System.Drawing.Size(294, 220);
			this.svgImageBox1.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.AutoSize;
			this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
			this.svgImageBox1.TabIndex = 8;
			this.svgImageBox1.Text = "svgImageBox1";
			// 
			// labelControlInfoText2
			// 
			this.labelControlInfoText2.AllowHtmlString = true;
			this.labelControlInfoText2.Location = new System.Drawing.Point(322, 87);
			this.labelControlInfoText2.Name = "labelControlInfoText2";
			this.labelControlInfoText2.Size = new System.Drawing.Size(394, 13);
			this.labelControlInfoText2.StyleController = this.layoutControl;
			this.labelControlInfoText2.TabIndex = 6;
			this.labelControlInfoText2.Text = "Possible causes:<br>● Software initial installation<br>● Configuration file corrup" +
	"ted or missing";
			// 
			// simpleButtonSettings
			// 
			this.simpleButtonSettings.Location = new System.Drawing.Point(310, 270);
			this.simpleButtonSettings.Name = "simpleButtonSettings";
			this.simpleButtonSettings.Size = new System.Drawing.Size(418, 22);
			this.simpleButtonSettings.StyleController = this.layoutControl;
			this.simpleButtonSettings.TabIndex = 5;
			this.simpleButtonSettings.Text = "Restore system settings...";
			this.simpleButtonSettings.Click += new System.EventHandler(this.simpleButtonSettings_Click);
			// 
			// checkEditAgree
			// 
			this.checkEditAgree.Location = new System.Drawing.Point(322, 164);
			this.checkEditAgree.Name = "checkEditAgree";
			this.checkEditAgree.Properties.Caption = "I understand the message and want to continue.";
			this.checkEditAgree.Size = new System.Drawing.Size(394, 19);
			this.checkEditAgree.StyleController = this.layoutControl;
			this.checkEditAgree.TabIndex = 3;
			this.checkEditAgree.CheckedChanged += new System.EventHandler(this.checkEditLAN_CheckedChanged);
			// 
			// labelControlInfoText
			// 
			this.labelControlInfoText.Location = new System.Drawing.Point(322, 58);
			this.labelControlInfoText.Name = "labelControlInfoText";
			this.labelControlInfoText.Size = new System.Drawing.Size(246, 13);
			this.labelControlInfoText.StyleController = this.layoutControl;
			this.labelControlInfoText.TabIndex = 4;
			this.labelControlInfoText.Text = "<b>ATTENTION - machine damage possible !!!</b>";
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPictrure,
            this.layoutControlItemRestore,
            this.layoutControlItemOK,
            this.emptySpaceItem1,
            this.layoutControlItemThankInfo,
            this.emptySpaceItem4,
            this.layoutControlGroup});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(740, 304);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemPictrure
			// 
			this.layoutControlItemPictrure.Control = this.svgImageBox1;
			this.layoutControlItemPictrure.CustomizationFormText = "[Pictrure]";
			this.layoutControlItemPictrure.Location = new System.Drawing.Point(0, 34);
			this.layoutControlItemPictrure.Name = "layoutControlItemPictrure";
			this.layoutControlItemPictrure.Size = new System.Drawing.Size(298, 224);
			this.layoutControlItemPictrure.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemPictrure.TextVisible = false;
			// 
			// layoutControlItemInfoText
			// 
			this.layoutControlItemInfoText.Control = this.labelControlInfoText;
			this.layoutControlItemInfoText.CustomizationFormText = "[ATTENTION - Machine Damage Possible !!!]";
			this.layoutControlItemInfoText.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemInfoText.Name = "layoutControlItemInfoText";
			this.layoutControlItemInfoText.Size = new System.Drawing.Size(398, 17);
			this.layoutControlItemInfoText.Text = "ATTENTION - machine damage possible !!!";
			this.layoutControlItemInfoText.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInfoText.TextVisible = false;
			// 
			// layoutControlItemInfoText2
			// 
			this.layoutControlItemInfoText2.Control = this.labelControlInfoText2;
			this.layoutControlItemInfoText2.CustomizationFormText = "[Possible Causes: Software Initial Installation - Configuration File Corrupted O" +
	"r Missing]";
			this.layoutControlItemInfoText2.Location = new System.Drawing.Point(0, 29);
			this.layoutControlItemInfoText2.Name = "layoutControlItemInfoText2";
			this.layoutControlItemInfoText2.Size = new System.Drawing.Size(398, 17);
			this.layoutControlItemInfoText2.Text = "Possible causes:<br>● Software initial installation<br>● Configuration file corrup" +
	"ted or missing";
			this.layoutControlItemInfoText2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInfoText2.TextVisible = false;
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.Location = new System.Drawing.Point(0, 17);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(398, 12);
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItemRestore
			// 
			this.layoutControlItemRestore.Control = this.simpleButtonSettings;
			this.layoutControlItemRestore.CustomizationFormText = "[Restore Button]";
			this.layoutControlItemRestore.Location = new System.Drawing.Point(298, 258);
			this.layoutControlItemRestore.Name = "layoutControlItemRestore";
			this.layoutControlItemRestore.Size = new System.Drawing.Size(422, 26);
			this.layoutControlItemRestore.Text = "Restore system settings";
			this.layoutControlItemRestore.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemRestore.TextVisible = false;
			// 
			// layoutControlItemContinue
			// 
			this.layoutControlItemContinue.Control = this.checkEditAgree;
			this.layoutControlItemContinue.CustomizationFormText = "[Continue Checkbox]";
			this.layoutControlItemContinue.Location = new System.Drawing.Point(0, 106);
			this.layoutControlItemContinue.Name = "layoutControlItemContinue";
			this.layoutControlItemContinue.Size = new System.Drawing.Size(398, 23);
			this.layoutControlItemContinue.Text = "Continue";
			this.layoutControlItemContinue.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemContinue.TextVisible = false;
			// 
			// layoutControlItemOK
			// 
			this.layoutControlItemOK.Control = this.simpleButtonYes;
			this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
			this.layoutControlItemOK.Location = new System.Drawing.Point(0, 258);
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size(298, 26);
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOK.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(298, 187);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(422, 71);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// labelControlThanksInfo
			// 
			this.labelControlThanksInfo.Location = new System.Drawing.Point(12, 12);
			this.labelControlThanksInfo.Name = "labelControlThanksInfo";
			this.labelControlThanksInfo.Size = new System.Drawing.Size(559, 13);
			this.labelControlThanksInfo.StyleController = this.layoutControl;
			this.labelControlThanksInfo.TabIndex = 11;
			this.labelControlThanksInfo.Text = "<b>Thank you for choosing our product. We appreciate your trust and we'll do our " +
	"best to meet your expectations.</b>";
			// 
			// layoutControlItemThankInfo
			// 
			this.layoutControlItemThankInfo.Control = this.labelControlThanksInfo;
			this.layoutControlItemThankInfo.CustomizationFormText = "[Thanks Text Info]";
			this.layoutControlItemThankInfo.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemThankInfo.Name = "layoutControlItemThankInfo";
			this.layoutControlItemThankInfo.Size = new System.Drawing.Size(720, 17);
			this.layoutControlItemThankInfo.Text = "Thanks text info";
			this.layoutControlItemThankInfo.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemThankInfo.TextVisible = false;
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.Location = new System.Drawing.Point(0, 17);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(720, 17);
			this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem5
			// 
			this.emptySpaceItem5.AllowHotTrack = false;
			this.emptySpaceItem5.Location = new System.Drawing.Point(0, 46);
			this.emptySpaceItem5.Name = "emptySpaceItem5";
			this.emptySpaceItem5.Size = new System.Drawing.Size(398, 60);
			this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlGroup
			// 
			this.layoutControlGroup.CustomizationFormText = "[Info Group]";
			this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInfoText,
            this.layoutControlItemInfoText2,
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.layoutControlItemContinue});
			this.layoutControlGroup.Location = new System.Drawing.Point(298, 34);
			this.layoutControlGroup.Name = "layoutControlGroup";
			this.layoutControlGroup.Size = new System.Drawing.Size(422, 153);
			this.layoutControlGroup.Text = "Info";
			this.layoutControlGroup.TextVisible = false;
			// 
			// XtraFormConfigWarning
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(740, 304);
			this.ControlBox = false;
			this.Controls.Add(this.layoutControl);
			this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("XtraFormConfigWarning.IconOptions.SvgImage")));
			this.MinimizeBox = false;
			this.Name = "XtraFormConfigWarning";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Welcome";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAgree.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPictrure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoText2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRestore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContinue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemThankInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.SimpleButton simpleButtonYes;
		private DevExpress.XtraEditors.CheckEdit checkEditAgree;
		private DevExpress.XtraEditors.SimpleButton simpleButtonSettings;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraEditors.LabelControl labelControlInfoText;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfoText;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemContinue;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRestore;
		private DevExpress.XtraEditors.SvgImageBox svgImageBox1;
		private DevExpress.XtraEditors.LabelControl labelControlInfoText2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPictrure;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfoText2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.LabelControl labelControlThanksInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemThankInfo;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
	}
}
