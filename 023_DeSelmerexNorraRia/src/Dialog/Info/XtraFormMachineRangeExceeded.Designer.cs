using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Info
{
    partial class XtraFormMachineRangeExceeded
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormMachineRangeExceeded));
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.panelControlPicture = new DevExpress.XtraEditors.PanelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfotext = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 376);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(866, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 0;
            this.simpleButtonOK.Text = "OK";
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.panelControlPicture);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(890, 410);
            this.layoutControl.TabIndex = 31;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.ImageIndex = 2;
            this.labelControlInfo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlInfo.ImageOptions.SvgImage");
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfo.Location = new System.Drawing.Point(305, 12);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(573, 360);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 32;
            this.labelControlInfo.Text = "Info";
            // 
            // panelControlPicture
            // 
            this.panelControlPicture.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlPicture.ContentImage = global::De.Selmerex.Properties.Resources.draw_size_y_minus;
            this.panelControlPicture.Location = new System.Drawing.Point(12, 12);
            this.panelControlPicture.Name = "panelControlPicture";
            this.panelControlPicture.Size = new System.Drawing.Size(289, 360);
            this.panelControlPicture.TabIndex = 10;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPicture,
            this.layoutControlItemOK,
            this.layoutControlItemInfotext});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(890, 410);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemPicture
            // 
            this.layoutControlItemPicture.Control = this.panelControlPicture;
            this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPicture.Name = "layoutControlItemPicture";
            this.layoutControlItemPicture.Size = new System.Drawing.Size(293, 364);
            this.layoutControlItemPicture.Text = "Picture";
            this.layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPicture.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 364);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(870, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemInfotext
            // 
            this.layoutControlItemInfotext.Control = this.labelControlInfo;
            this.layoutControlItemInfotext.CustomizationFormText = "[Infotext]";
            this.layoutControlItemInfotext.Location = new System.Drawing.Point(293, 0);
            this.layoutControlItemInfotext.MinSize = new System.Drawing.Size(61, 40);
            this.layoutControlItemInfotext.Name = "layoutControlItemInfotext";
            this.layoutControlItemInfotext.Size = new System.Drawing.Size(577, 364);
            this.layoutControlItemInfotext.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemInfotext.Text = "Infotext";
            this.layoutControlItemInfotext.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfotext.TextVisible = false;
            // 
            // XtraFormMachineRangeExceeded
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(890, 410);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormMachineRangeExceeded";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Machine area exceeded";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private SimpleButton simpleButtonOK;
        private PanelControl panelControlPicture;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private LabelControl labelControlInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfotext;
    }
}
