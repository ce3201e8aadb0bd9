/*
 * Shows a warning that asks whether to open the clamping device, answered with Yes or None. Each
 * button carries a DialogResult, Yes or No, which the caller reads after the form closes; the
 * click handlers only close the form. The layout is handed to a LayoutControlAdmin keyed by the
 * form name and the settings' LayoutSettings.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.Layout;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public class XtraFormOpenClampingDevice : DevExpress.XtraEditors.XtraForm
    {
        private LayoutControlAdmin myLayoutControlAdmin;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton simpleButtonYes;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNone;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfotext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNone;

        public XtraFormOpenClampingDevice(De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
        {
            InitializeComponent();
            // Lets HTML markup in the label text render; with wrapping off, the label grows only
            // vertically.
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlInfo.Appearance.Options.UseTextOptions = true;
            this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

            // Runs after InitializeComponent, which creates layoutControl; Init is called on the
            // admin returned by Get.
            this.myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, this, "XtraFormOpenClampingDevice", aSMC5dSettings.LayoutSettings);
            this.myLayoutControlAdmin.Init();
        }

        private void simpleButtonYes_Click(object sender, EventArgs e)
        {
            // The form closes with the button's DialogResult, Yes here; closing through the title
            // bar of a form shown with ShowDialog gives Cancel instead.
            this.Close();
        }

        private void simpleButtonNone_Click(object sender, EventArgs e)
        {
            // The form closes with DialogResult.No, set on the None button.
            this.Close();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormOpenClampingDevice));
            this.simpleButtonYes = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNone = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItemInfotext = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemYes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNone = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNone)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonYes
            // 
            this.simpleButtonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.simpleButtonYes.Location = new System.Drawing.Point(12, 154);
            this.simpleButtonYes.Name = "simpleButtonYes";
            this.simpleButtonYes.Size = new System.Drawing.Size(378, 22);
            this.simpleButtonYes.StyleController = this.layoutControl;
            this.simpleButtonYes.TabIndex = 1;
            this.simpleButtonYes.Text = "Yes";
            this.simpleButtonYes.Click += new System.EventHandler(this.simpleButtonYes_Click);
            // 
            // simpleButtonNone
            // 
            this.simpleButtonNone.DialogResult = System.Windows.Forms.DialogResult.No;
            this.simpleButtonNone.Location = new System.Drawing.Point(394, 154);
            this.simpleButtonNone.Name = "simpleButtonNone";
            this.simpleButtonNone.Size = new System.Drawing.Size(384, 22);
            this.simpleButtonNone.StyleController = this.layoutControl;
            this.simpleButtonNone.TabIndex = 0;
            this.simpleButtonNone.Text = "None";
            this.simpleButtonNone.Click += new System.EventHandler(this.simpleButtonNone_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.simpleButtonNone);
            this.layoutControl.Controls.Add(this.simpleButtonYes);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(790, 188);
            this.layoutControl.TabIndex = 4;
            this.layoutControl.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInfotext,
            this.layoutControlItemYes,
            this.layoutControlItemNone});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(790, 188);
            this.Root.TextVisible = false;
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.ImageIndex = 2;
            this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfo.Location = new System.Drawing.Point(12, 12);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(766, 138);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 35;
            this.labelControlInfo.Text = "Open clamping device?";
            // 
            // layoutControlItemInfotext
            // 
            this.layoutControlItemInfotext.Control = this.labelControlInfo;
            this.layoutControlItemInfotext.CustomizationFormText = "[Open Clamping Device?]";
            this.layoutControlItemInfotext.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInfotext.MinSize = new System.Drawing.Size(199, 40);
            this.layoutControlItemInfotext.Name = "layoutControlItemInfotext";
            this.layoutControlItemInfotext.Size = new System.Drawing.Size(770, 142);
            this.layoutControlItemInfotext.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemInfotext.Text = "Open clamping device?";
            this.layoutControlItemInfotext.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfotext.TextVisible = false;
            // 
            // layoutControlItemYes
            // 
            this.layoutControlItemYes.Control = this.simpleButtonYes;
            this.layoutControlItemYes.CustomizationFormText = "[Yes Button]";
            this.layoutControlItemYes.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItemYes.Name = "layoutControlItemYes";
            this.layoutControlItemYes.Size = new System.Drawing.Size(382, 26);
            this.layoutControlItemYes.Text = "Yes";
            this.layoutControlItemYes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemYes.TextVisible = false;
            // 
            // layoutControlItemNone
            // 
            this.layoutControlItemNone.Control = this.simpleButtonNone;
            this.layoutControlItemNone.CustomizationFormText = "[None Button]";
            this.layoutControlItemNone.Location = new System.Drawing.Point(382, 142);
            this.layoutControlItemNone.Name = "layoutControlItemNone";
            this.layoutControlItemNone.Size = new System.Drawing.Size(388, 26);
            this.layoutControlItemNone.Text = "None";
            this.layoutControlItemNone.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNone.TextVisible = false;
            // 
            // XtraFormOpenClampingDevice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(790, 188);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormOpenClampingDevice";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Warning!";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNone)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
