namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    partial class Autotool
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Autotool));
            this.panelControlPanelType = new DevExpress.XtraEditors.PanelControl();
            this.imageComboBoxEditTypes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupAutoTool = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemAutoToolChangerType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParameters = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControlLicenseInfo = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItemLicenseInfo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPanelType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAutoTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAutoToolChangerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicenseInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlPanelType
            // 
            this.panelControlPanelType.Location = new System.Drawing.Point(12, 126);
            this.panelControlPanelType.Name = "panelControlPanelType";
            this.panelControlPanelType.Size = new System.Drawing.Size(676, 343);
            this.panelControlPanelType.TabIndex = 10;
            // 
            // imageComboBoxEditTypes
            // 
            this.imageComboBoxEditTypes.Location = new System.Drawing.Point(60, 90);
            this.imageComboBoxEditTypes.Name = "imageComboBoxEditTypes";
            this.imageComboBoxEditTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEditTypes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Not use auto tool changer", ((object)(2)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Auto tool changer Z", ((object)(0)), 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Auto tool chnager side X or Y", ((object)(1)), 1)});
            this.imageComboBoxEditTypes.Size = new System.Drawing.Size(616, 20);
            this.imageComboBoxEditTypes.StyleController = this.layoutControl;
            this.imageComboBoxEditTypes.TabIndex = 11;
            this.imageComboBoxEditTypes.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEditTypes_SelectedIndexChanged);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlLicenseInfo);
            this.layoutControl.Controls.Add(this.panelControlPanelType);
            this.layoutControl.Controls.Add(this.imageComboBoxEditTypes);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(700, 481);
            this.layoutControl.TabIndex = 13;
            this.layoutControl.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupAutoTool,
            this.layoutControlItemParameters,
            this.layoutControlItemLicenseInfo});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(700, 481);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroupAutoTool
            // 
            this.layoutControlGroupAutoTool.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupAutoTool.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupAutoTool.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.layoutControlGroupAutoTool.CustomizationFormText = "[Group Auto Tool Changer]";
            this.layoutControlGroupAutoTool.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAutoToolChangerType});
            this.layoutControlGroupAutoTool.Location = new System.Drawing.Point(0, 40);
            this.layoutControlGroupAutoTool.Name = "layoutControlGroupAutoTool";
            this.layoutControlGroupAutoTool.Size = new System.Drawing.Size(680, 74);
            this.layoutControlGroupAutoTool.Text = "Auto tool changer";
            // 
            // layoutControlItemAutoToolChangerType
            // 
            this.layoutControlItemAutoToolChangerType.Control = this.imageComboBoxEditTypes;
            this.layoutControlItemAutoToolChangerType.CustomizationFormText = "[Type Of Auto Tool Changer]";
            this.layoutControlItemAutoToolChangerType.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAutoToolChangerType.Name = "layoutControlItemAutoToolChangerType";
            this.layoutControlItemAutoToolChangerType.Size = new System.Drawing.Size(656, 24);
            this.layoutControlItemAutoToolChangerType.Text = "Type";
            this.layoutControlItemAutoToolChangerType.TextSize = new System.Drawing.Size(24, 13);
            // 
            // layoutControlItemParameters
            // 
            this.layoutControlItemParameters.Control = this.panelControlPanelType;
            this.layoutControlItemParameters.CustomizationFormText = "[Parameter Control]";
            this.layoutControlItemParameters.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItemParameters.Name = "layoutControlItemParameters";
            this.layoutControlItemParameters.Size = new System.Drawing.Size(680, 347);
            this.layoutControlItemParameters.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemParameters.TextVisible = false;
            // 
            // labelControlLicenseInfo
            // 
            this.labelControlLicenseInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlLicenseInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlLicenseInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlLicenseInfo.ImageOptions.SvgImage")));
            this.labelControlLicenseInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlLicenseInfo.Location = new System.Drawing.Point(12, 12);
            this.labelControlLicenseInfo.Name = "labelControlLicenseInfo";
            this.labelControlLicenseInfo.Size = new System.Drawing.Size(676, 36);
            this.labelControlLicenseInfo.StyleController = this.layoutControl;
            this.labelControlLicenseInfo.TabIndex = 71;
            this.labelControlLicenseInfo.Text = "This feature is available from the Pro version. Update now to benefit from additional features. By doing so, you are supporting the further development of this software.";
            // 
            // layoutControlItemLicenseInfo
            // 
            this.layoutControlItemLicenseInfo.Control = this.labelControlLicenseInfo;
            this.layoutControlItemLicenseInfo.CustomizationFormText = "[License Info]";
            this.layoutControlItemLicenseInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLicenseInfo.Name = "layoutControlItemLicenseInfo";
            this.layoutControlItemLicenseInfo.Size = new System.Drawing.Size(680, 40);
            this.layoutControlItemLicenseInfo.Text = "License info";
            this.layoutControlItemLicenseInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLicenseInfo.TextVisible = false;
            // 
            // Autotool
            // 
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.layoutControl);
            this.Location = new System.Drawing.Point(219, 2);
            this.Name = "Autotool";
            this.Size = new System.Drawing.Size(700, 481);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPanelType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAutoTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAutoToolChangerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicenseInfo)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControlPanelType;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditTypes;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAutoToolChangerType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParameters;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAutoTool;
        private DevExpress.XtraEditors.LabelControl labelControlLicenseInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLicenseInfo;
    }
}
