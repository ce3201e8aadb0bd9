namespace De.Selmerex.NorraRia.Dialog.Messages
{
	partial class DlgMessageBoxAllowEditGCode
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgMessageBoxAllowEditGCode));
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditAllowEditGCode = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlAllowEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemYes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemInfo2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowEditGCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAllowEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo2)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.simpleButtonOK.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            this.layoutControl.Controls.Add(this.labelControlInfo2);
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.simpleButtonCancel);
            this.layoutControl.Controls.Add(this.checkEditAllowEditGCode);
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
            // labelControlInfo2
            // 
            this.labelControlInfo2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlInfo2.Location = new System.Drawing.Point(12, 75);
            this.labelControlInfo2.Name = "labelControlInfo2";
            this.labelControlInfo2.Size = new System.Drawing.Size(674, 13);
            this.labelControlInfo2.StyleController = this.layoutControl;
            this.labelControlInfo2.TabIndex = 68;
            this.labelControlInfo2.Text = "This option can be enabled or disabled under \"Options -> File properties\"";
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.Appearance.Options.UseTextOptions = true;
            this.labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfo.Location = new System.Drawing.Point(12, 12);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(674, 36);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 4;
            this.labelControlInfo.Text = "You are attempting to modify a G-Code file (rotate, copy, mirror). Please note: G" +
    "-Code files are three-dimensional, final instructions for CNC machines. Modifyin" +
    "g these files can be unsafe.";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.No;
            this.simpleButtonCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonCancel.Location = new System.Drawing.Point(329, 184);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(357, 22);
            this.simpleButtonCancel.StyleController = this.layoutControl;
            this.simpleButtonCancel.TabIndex = 65;
            this.simpleButtonCancel.Text = "No";
            this.simpleButtonCancel.Click += new System.EventHandler(this.SimpleButtonCancelClick);
            // 
            // checkEditAllowEditGCode
            // 
            this.checkEditAllowEditGCode.Location = new System.Drawing.Point(12, 52);
            this.checkEditAllowEditGCode.Name = "checkEditAllowEditGCode";
            this.checkEditAllowEditGCode.Properties.Caption = "I understand the risk and want to allow the option.";
            this.checkEditAllowEditGCode.Size = new System.Drawing.Size(674, 19);
            this.checkEditAllowEditGCode.StyleController = this.layoutControl;
            this.checkEditAllowEditGCode.TabIndex = 67;
            this.checkEditAllowEditGCode.Click += new System.EventHandler(this.checkEditAllowEditGCode_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInfo,
            this.layoutControlAllowEdit,
            this.layoutControlItemYes,
            this.layoutControlItemNo,
            this.emptySpaceItem1,
            this.layoutControlItemInfo2});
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
            // layoutControlAllowEdit
            // 
            this.layoutControlAllowEdit.AllowHtmlStringInCaption = true;
            this.layoutControlAllowEdit.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlAllowEdit.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.layoutControlAllowEdit.Control = this.checkEditAllowEditGCode;
            this.layoutControlAllowEdit.CustomizationFormText = "[I Understand The Risk And Want To Allow The Option]";
            this.layoutControlAllowEdit.Location = new System.Drawing.Point(0, 40);
            this.layoutControlAllowEdit.Name = "layoutControlAllowEdit";
            this.layoutControlAllowEdit.Size = new System.Drawing.Size(678, 23);
            this.layoutControlAllowEdit.Text = "I understand the risk and want to allow the option.<br>This option can be enabled" +
    " or disabled under \"Options -> Messages\"";
            this.layoutControlAllowEdit.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlAllowEdit.TextVisible = false;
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
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 80);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(678, 92);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemInfo2
            // 
            this.layoutControlItemInfo2.AllowHtmlStringInCaption = true;
            this.layoutControlItemInfo2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemInfo2.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.layoutControlItemInfo2.Control = this.labelControlInfo2;
            this.layoutControlItemInfo2.Location = new System.Drawing.Point(0, 63);
            this.layoutControlItemInfo2.Name = "layoutControlItemInfo2";
            this.layoutControlItemInfo2.Size = new System.Drawing.Size(678, 17);
            this.layoutControlItemInfo2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo2.TextVisible = false;
            // 
            // DlgMessageBoxAllowEditGCode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(698, 218);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgMessageBoxAllowEditGCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MessageBox";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowEditGCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAllowEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo2)).EndInit();
            this.ResumeLayout(false);

		}
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		private DevExpress.XtraEditors.CheckEdit checkEditAllowEditGCode;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraEditors.LabelControl labelControlInfo;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlAllowEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYes;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNo;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.LabelControl labelControlInfo2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo2;

	}
}
