/*
 * Shows a modal yes/no dialog, laid out with a DevExpress layout control, asking whether reference
 * points should be set and offering a check box to take over the last position. The constructor
 * attaches a layout admin, handles hand wheel input and focuses the requested button.
 * OnCreateControl switches to a not-available message when no reference sequence exists. OnClosed
 * re-enables the hand wheel. Callers may call Set before showing, then read DialogResult and
 * SetLastPosition afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using De.Selmerex.Layout;


namespace De.Selmerex.NorraRia.Dialog.Messages
{
	/// <summary>
	/// Message box asking whether the reference points should be set.
	/// </summary>
	public class DlgMessageBoxSetRef : XtraForm
	{
		#region class variables
		private NorraRiaApp myParent;
		private LayoutControlAdmin myLayoutControlAdmin;
		#endregion
		
		#region Designer Constructor
		public DlgMessageBoxSetRef(NorraRiaApp aParent, MessageBoxDefaultButton aDefaultButton)
		{
			InitializeComponent();
			
			myParent = aParent;			
			
			// Get binds the layout admin to this layout control under the dialog's name, and Init
			// runs at once, before OnCreateControl changes any item visibility.
			this.myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, this.myParent, "DlgMessageBoxSetRef");
			this.myLayoutControlAdmin.Init();
			
			//disable handweel
			if(!myParent.Document.Settings.SMC.HandWheelSettings.On) {
				// With the hand wheel setting off, only the button images are removed. Otherwise
				// the hand wheel is disabled while the dialog is open.
				this.simpleButtonOK.Image = null;	
				this.simpleButtonCancel.Image = null;
			} else {
				myParent.Document.KeyExecutor.EnableHandWheel = false;
			}
			
			//set default button focus
			if(aDefaultButton == MessageBoxDefaultButton.Button1) {
				// Button1 focuses Yes; any other MessageBoxDefaultButton value focuses No.
				this.simpleButtonOK.Focus();
			} else {
				this.simpleButtonCancel.Focus();	
			}
			
			//software in title
			this.Text = C_norraRia.GetName(this.myParent.SoftwareVersion);

			//html-label
			this.labelControlInfoReferenceSequenceNotAivailable.AllowHtmlString = true;
			// Word wrap with vertical auto-size makes long HTML text grow taller rather than
			// wider; the same is done for labelControlInfo below.
			this.labelControlInfoReferenceSequenceNotAivailable.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			this.labelControlInfoReferenceSequenceNotAivailable.Appearance.Options.UseTextOptions = true;
			this.labelControlInfoReferenceSequenceNotAivailable.AutoSizeMode = LabelAutoSizeMode.Vertical;
			
			//html-label
			this.labelControlInfo.AllowHtmlString = true;
			this.labelControlInfo.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			this.labelControlInfo.Appearance.Options.UseTextOptions = true;
			this.labelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
			
			
		}
		#endregion
		
		#region public
		/// <summary>
		/// Read after the dialog closes; it reflects the check box state whichever button was
		/// pressed.
		/// </summary>
		public bool SetLastPosition
		{
			get { return this.checkEditSetLastPos.Checked;	}
		}
		#endregion
		
		#region overrides
		protected override void OnCreateControl() {
			
			//sequence of reference available?
			if(myParent.Document.Settings.SMC.RefSeq == null || myParent.Document.Settings.SMC.RefSeq.Count == 0) {
				// A null or empty RefSeq shows the not-available message, hides the question and
				// check box (they stay visible only in layout customization) and disables Yes, so
				// only No remains usable.
				this.layoutControlItemInfoReferenceSequenceNotAivailable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				this.layoutControlItemInfo.Visibility								= DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
				this.layoutControlItemTakeOver.Visibility							= DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
				this.layoutControlItemYes.Enabled = false;
			} else {
				this.layoutControlItemInfoReferenceSequenceNotAivailable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
			}
			
			// The base call comes last so the layout is created with the visibility chosen above.
			base.OnCreateControl();
		}
		
		protected override void OnClosed(EventArgs e) {
			// Runs on every close, so EnableHandWheel ends up true even when the constructor did
			// not disable it.
			myParent.Document.KeyExecutor.EnableHandWheel = true;
			base.OnClosed(e);
		}
		#endregion
		
		#region public
		/// <summary>
		/// Only MessageBoxIcon.Asterisk forces the question label visible; other icons leave its
		/// visibility unchanged. The text replaces the question and aName replaces the title set in
		/// the constructor.
		/// </summary>
		public void Set(string aText, string aName, MessageBoxIcon aMessageBoxIcon) {
			if(aMessageBoxIcon == MessageBoxIcon.Asterisk) {
				this.labelControlInfo.Visible = true;
			}
			this.labelControlInfo.Text = aText;
			this.Text = aName;
		}
		#endregion


		#region events
		
		void SimpleButtonOkClick(object sender, EventArgs e)
		{
			// The button's DialogResult (Yes or No) is already set, so ShowDialog returns that
			// value after Close.
			this.Close();
		}
		
		void SimpleButtonCancelClick(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion
		
		#region Windows Forms Designer generated code
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		private DevExpress.XtraEditors.CheckEdit checkEditSetLastPos;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraEditors.LabelControl labelControlInfo;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTakeOver;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYes;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNo;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.LabelControl labelControlInfoReferenceSequenceNotAivailable;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfoReferenceSequenceNotAivailable;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Stacks the question at y 0, the not-available message at 40, the check box at 80 and an
		/// empty space, then places Yes and No side by side at y 172.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgMessageBoxSetRef));
			this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.checkEditSetLastPos = new DevExpress.XtraEditors.CheckEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTakeOver = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemYes = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemNo = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.labelControlInfoReferenceSequenceNotAivailable = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlItemInfoReferenceSequenceNotAivailable = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSetLastPos.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTakeOver)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoReferenceSequenceNotAivailable)).BeginInit();
			this.SuspendLayout();
			// 
			// simpleButtonOK
			// 
			this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.simpleButtonOK.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.simpleButtonOK.Location = new System.Drawing.Point(12, 184);
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.simpleButtonOK.Size = new System.Drawing.Size(313, 22);
			this.simpleButtonOK.StyleController = this.layoutControl;
			this.simpleButtonOK.TabIndex = 0;
			this.simpleButtonOK.Text = "Yes";
			this.simpleButtonOK.Click += new System.EventHandler(this.SimpleButtonOkClick);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.labelControlInfoReferenceSequenceNotAivailable);
			this.layoutControl.Controls.Add(this.labelControlInfo);
			this.layoutControl.Controls.Add(this.simpleButtonCancel);
			this.layoutControl.Controls.Add(this.checkEditSetLastPos);
			this.layoutControl.Controls.Add(this.simpleButtonOK);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(986, 257, 1042, 610);
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(698, 218);
			this.layoutControl.TabIndex = 68;
			this.layoutControl.Text = "layoutControl1";
			// 
			// labelControlInfo
			// 
			this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
			this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.labelControlInfo.Location = new System.Drawing.Point(12, 12);
			this.labelControlInfo.Name = "labelControlInfo";
			this.labelControlInfo.Size = new System.Drawing.Size(229, 36);
			this.labelControlInfo.StyleController = this.layoutControl;
			this.labelControlInfo.TabIndex = 4;
			this.labelControlInfo.Text = "Do you want to set the reference points?";
			// 
			// simpleButtonCancel
			// 
			this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.No;
			this.simpleButtonCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.simpleButtonCancel.Location = new System.Drawing.Point(329, 184);
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Size = new System.Drawing.Size(357, 22);
			this.simpleButtonCancel.StyleController = this.layoutControl;
			this.simpleButtonCancel.TabIndex = 65;
			this.simpleButtonCancel.Text = "No";
			this.simpleButtonCancel.Click += new System.EventHandler(this.SimpleButtonCancelClick);
			// 
			// checkEditSetLastPos
			// 
			this.checkEditSetLastPos.Location = new System.Drawing.Point(12, 92);
			this.checkEditSetLastPos.Name = "checkEditSetLastPos";
			this.checkEditSetLastPos.Properties.Caption = "Take over the last position!";
			this.checkEditSetLastPos.Size = new System.Drawing.Size(674, 19);
			this.checkEditSetLastPos.StyleController = this.layoutControl;
			this.checkEditSetLastPos.TabIndex = 67;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemInfo,
			this.layoutControlItemTakeOver,
			this.layoutControlItemYes,
			this.layoutControlItemNo,
			this.emptySpaceItem1,
			this.layoutControlItemInfoReferenceSequenceNotAivailable});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(698, 218);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemInfo
			// 
			this.layoutControlItemInfo.AllowHtmlStringInCaption = true;
			this.layoutControlItemInfo.Control = this.labelControlInfo;
			this.layoutControlItemInfo.CustomizationFormText = "[Info Text]";
			this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemInfo.Name = "layoutControlItemInfo";
			this.layoutControlItemInfo.Size = new System.Drawing.Size(678, 40);
			this.layoutControlItemInfo.Text = "Info";
			this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInfo.TextVisible = false;
			// 
			// layoutControlItemTakeOver
			// 
			this.layoutControlItemTakeOver.Control = this.checkEditSetLastPos;
			this.layoutControlItemTakeOver.CustomizationFormText = "[Take Over The Last Position]";
			this.layoutControlItemTakeOver.Location = new System.Drawing.Point(0, 80);
			this.layoutControlItemTakeOver.Name = "layoutControlItemTakeOver";
			this.layoutControlItemTakeOver.Size = new System.Drawing.Size(678, 23);
			this.layoutControlItemTakeOver.Text = "Take over";
			this.layoutControlItemTakeOver.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemTakeOver.TextVisible = false;
			// 
			// layoutControlItemYes
			// 
			this.layoutControlItemYes.Control = this.simpleButtonOK;
			this.layoutControlItemYes.CustomizationFormText = "[Yes Button]";
			this.layoutControlItemYes.Location = new System.Drawing.Point(0, 172);
			this.layoutControlItemYes.Name = "layoutControlItemYes";
			this.layoutControlItemYes.Size = new System.Drawing.Size(317, 26);
			this.layoutControlItemYes.Text = "Yes";
			this.layoutControlItemYes.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemYes.TextVisible = false;
			// 
			// layoutControlItemNo
			// 
			this.layoutControlItemNo.Control = this.simpleButtonCancel;
			this.layoutControlItemNo.CustomizationFormText = "[No Button]";
			this.layoutControlItemNo.Location = new System.Drawing.Point(317, 172);
			this.layoutControlItemNo.Name = "layoutControlItemNo";
			this.layoutControlItemNo.Size = new System.Drawing.Size(361, 26);
			this.layoutControlItemNo.Text = "No";
			this.layoutControlItemNo.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemNo.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 103);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(678, 69);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// labelControlInfoReferenceSequenceNotAivailable
			// 
			this.labelControlInfoReferenceSequenceNotAivailable.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlInfoReferenceSequenceNotAivailable.ImageOptions.ImageIndex = 2;
			this.labelControlInfoReferenceSequenceNotAivailable.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfoReferenceSequenceNotAivailable.ImageOptions.SvgImage")));
			this.labelControlInfoReferenceSequenceNotAivailable.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.labelControlInfoReferenceSequenceNotAivailable.Location = new System.Drawing.Point(12, 52);
			this.labelControlInfoReferenceSequenceNotAivailable.Name = "labelControlInfoReferenceSequenceNotAivailable";
			this.labelControlInfoReferenceSequenceNotAivailable.Size = new System.Drawing.Size(552, 36);
			this.labelControlInfoReferenceSequenceNotAivailable.StyleController = this.layoutControl;
			this.labelControlInfoReferenceSequenceNotAivailable.TabIndex = 68;
			this.labelControlInfoReferenceSequenceNotAivailable.Text = "Reference points cannot be set. Please set the sequence of reference in the machine parameters -> pins frist.";
			// 
			// layoutControlItemInfoReferenceSequenceNotAivailable
			// 
			this.layoutControlItemInfoReferenceSequenceNotAivailable.AllowHtmlStringInCaption = true;
			this.layoutControlItemInfoReferenceSequenceNotAivailable.Control = this.labelControlInfoReferenceSequenceNotAivailable;
			this.layoutControlItemInfoReferenceSequenceNotAivailable.CustomizationFormText = "[Sequence Of Reference Not Aivailable]";
			this.layoutControlItemInfoReferenceSequenceNotAivailable.Location = new System.Drawing.Point(0, 40);
			this.layoutControlItemInfoReferenceSequenceNotAivailable.Name = "layoutControlItemInfoReferenceSequenceNotAivailable";
			this.layoutControlItemInfoReferenceSequenceNotAivailable.Size = new System.Drawing.Size(678, 40);
			this.layoutControlItemInfoReferenceSequenceNotAivailable.Text = "Sequence of reference not aivailable";
			this.layoutControlItemInfoReferenceSequenceNotAivailable.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInfoReferenceSequenceNotAivailable.TextVisible = false;
			// 
			// DlgMessageBoxSetRef
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(698, 218);
			this.Controls.Add(this.layoutControl);
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgMessageBoxSetRef";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "MessageBox";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditSetLastPos.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTakeOver)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoReferenceSequenceNotAivailable)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
