namespace De.Selmerex.SMC5D.Dialogs
{
    partial class XtraFormReferenceAreaChangedWarning
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormReferenceAreaChangedWarning));
            this.simpleButtonYes = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.checkEditLAN = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemInfoText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIUnderstoodThWarning = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemYes = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIUnderstoodThWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYes)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonYes
            // 
            this.simpleButtonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.simpleButtonYes.Enabled = false;
            this.simpleButtonYes.Location = new System.Drawing.Point(12, 154);
            this.simpleButtonYes.Name = "simpleButtonYes";
            this.simpleButtonYes.Size = new System.Drawing.Size(766, 22);
            this.simpleButtonYes.StyleController = this.layoutControl;
            this.simpleButtonYes.TabIndex = 4;
            this.simpleButtonYes.Text = "OK";
            this.simpleButtonYes.Click += new System.EventHandler(this.simpleButtonYes_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.checkEditLAN);
            this.layoutControl.Controls.Add(this.simpleButtonYes);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(790, 188);
            this.layoutControl.TabIndex = 5;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.Appearance.Options.UseTextOptions = true;
            this.labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.ImageIndex = 2;
            this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfo.Location = new System.Drawing.Point(12, 12);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(766, 114);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 35;
            this.labelControlInfo.Text = resources.GetString("labelControlInfo.Text");
            // 
            // checkEditLAN
            // 
            this.checkEditLAN.Location = new System.Drawing.Point(12, 130);
            this.checkEditLAN.Name = "checkEditLAN";
            this.checkEditLAN.Properties.Caption = "I have understood the message and will conduct the necessary checks.";
            this.checkEditLAN.Size = new System.Drawing.Size(766, 20);
            this.checkEditLAN.StyleController = this.layoutControl;
            this.checkEditLAN.TabIndex = 3;
            this.checkEditLAN.CheckedChanged += new System.EventHandler(this.checkEditOK_CheckedChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInfoText,
            this.layoutControlItemIUnderstoodThWarning,
            this.layoutControlItemYes});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(790, 188);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemInfoText
            // 
            this.layoutControlItemInfoText.Control = this.labelControlInfo;
            this.layoutControlItemInfoText.CustomizationFormText = "[You Have Selected The Firmware For LAN (Ethernet). If You Do Not Have A LAN Module, You Will After This Update No Longer Have Connect To Your Machine!]";
            this.layoutControlItemInfoText.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInfoText.MinSize = new System.Drawing.Size(59, 40);
            this.layoutControlItemInfoText.Name = "layoutControlItemInfoText";
            this.layoutControlItemInfoText.Size = new System.Drawing.Size(770, 118);
            this.layoutControlItemInfoText.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemInfoText.Text = "Lan Warning";
            this.layoutControlItemInfoText.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfoText.TextVisible = false;
            // 
            // layoutControlItemIUnderstoodThWarning
            // 
            this.layoutControlItemIUnderstoodThWarning.Control = this.checkEditLAN;
            this.layoutControlItemIUnderstoodThWarning.CustomizationFormText = "[I Understood The Warning. My LAN Module Is Connected To The Controller]";
            this.layoutControlItemIUnderstoodThWarning.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItemIUnderstoodThWarning.Name = "layoutControlItemIUnderstoodThWarning";
            this.layoutControlItemIUnderstoodThWarning.Size = new System.Drawing.Size(770, 24);
            this.layoutControlItemIUnderstoodThWarning.Text = "I understood the warning. My LAN module is connected to the controller";
            this.layoutControlItemIUnderstoodThWarning.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemIUnderstoodThWarning.TextVisible = false;
            // 
            // layoutControlItemYes
            // 
            this.layoutControlItemYes.Control = this.simpleButtonYes;
            this.layoutControlItemYes.CustomizationFormText = "[Yes Button]";
            this.layoutControlItemYes.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItemYes.Name = "layoutControlItemYes";
            this.layoutControlItemYes.Size = new System.Drawing.Size(770, 26);
            this.layoutControlItemYes.Text = "Yes";
            this.layoutControlItemYes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemYes.TextVisible = false;
            // 
            // XtraFormReferenceAreaChangedWarning
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(790, 188);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormReferenceAreaChangedWarning";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Warning!";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIUnderstoodThWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYes)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonYes;
        private DevExpress.XtraEditors.CheckEdit checkEditLAN;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfoText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIUnderstoodThWarning;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYes;
    }
}
