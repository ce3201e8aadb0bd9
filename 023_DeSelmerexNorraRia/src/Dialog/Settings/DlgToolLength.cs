#define USE_TOOLLENGTH_WARNING
using De.Selmerex.Layout;
using De.Selmerex.Utility;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    public class DlgToolLength : XtraForm
    {
        private LayoutControlAdmin myLayoutControlAdmin;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlMM;
        private DevExpress.XtraEditors.SpinEdit spinEditToolLength;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfotext;
        private DevExpress.XtraEditors.PanelControl panelControlPicture;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;

        #region Initialization
        public DlgToolLength(NorraRiaApp aParent)
        {
            InitializeComponent();
            layoutControl.Controls.EnableAutoSelectAllOnFirstMouseUp();
            #if USE_TOOLLENGTH_WARNING
            labelControlInfo.AllowHtmlString = true;
            labelControlInfo.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelControlInfo.Appearance.Options.UseTextOptions = true;
            labelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
            #endif
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgToolLength-Warning");
            myLayoutControlAdmin.Init();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (myLayoutControlAdmin != null)
            {
                myLayoutControlAdmin.Dispose();
                myLayoutControlAdmin = null;
            }
            base.OnClosing(e);
        }
        #endregion Initialization

        #region Properties
        public int ToolLength
        {
            get
            {
                return (int)(decimal)spinEditToolLength.EditValue;
            }
            set
            {
                spinEditToolLength.EditValue = value;
            }
        }
        #endregion Properties

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgToolLength));
            this.labelControlMM = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditToolLength = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemToolLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfotext = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControlPicture = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditToolLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlMM
            // 
            this.labelControlMM.Location = new System.Drawing.Point(862, 378);
            this.labelControlMM.Name = "labelControlMM";
            this.labelControlMM.Size = new System.Drawing.Size(16, 13);
            this.labelControlMM.StyleController = this.layoutControl;
            this.labelControlMM.TabIndex = 8;
            this.labelControlMM.Text = "mm";
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.panelControlPicture);
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.labelControlMM);
            this.layoutControl.Controls.Add(this.spinEditToolLength);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(890, 410);
            this.layoutControl.TabIndex = 5;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.ImageIndex = 2;
            this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfo.Location = new System.Drawing.Point(328, 12);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(550, 362);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 33;
            this.labelControlInfo.Text = resources.GetString("labelControlInfo.Text");
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 376);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(312, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 4;
            this.simpleButtonOK.Text = "OK";
            // 
            // spinEditToolLength
            // 
            this.spinEditToolLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditToolLength.Location = new System.Drawing.Point(385, 378);
            this.spinEditToolLength.Name = "spinEditToolLength";
            this.spinEditToolLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditToolLength.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditToolLength.Properties.MaxValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.spinEditToolLength.Size = new System.Drawing.Size(473, 20);
            this.spinEditToolLength.StyleController = this.layoutControl;
            this.spinEditToolLength.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInfotext,
            this.layoutControlItemPicture,
            this.layoutControlItemOK,
            this.layoutControlItemToolLength,
            this.layoutControlItemMM});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(890, 410);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemToolLength
            // 
            this.layoutControlItemToolLength.Control = this.spinEditToolLength;
            this.layoutControlItemToolLength.CustomizationFormText = "[Tool Length]";
            this.layoutControlItemToolLength.Location = new System.Drawing.Point(316, 366);
            this.layoutControlItemToolLength.Name = "layoutControlItemToolLength";
            this.layoutControlItemToolLength.Size = new System.Drawing.Size(534, 24);
            this.layoutControlItemToolLength.Text = "Tool length";
            this.layoutControlItemToolLength.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItemMM
            // 
            this.layoutControlItemMM.Control = this.labelControlMM;
            this.layoutControlItemMM.CustomizationFormText = "[MM]";
            this.layoutControlItemMM.Location = new System.Drawing.Point(850, 366);
            this.layoutControlItemMM.Name = "layoutControlItemMM";
            this.layoutControlItemMM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM.Text = "mm";
            this.layoutControlItemMM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 364);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(316, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemInfotext
            // 
            this.layoutControlItemInfotext.Control = this.labelControlInfo;
            this.layoutControlItemInfotext.CustomizationFormText = "[Infotext: Risk of crash]";
            this.layoutControlItemInfotext.Location = new System.Drawing.Point(316, 0);
            this.layoutControlItemInfotext.MinSize = new System.Drawing.Size(59, 40);
            this.layoutControlItemInfotext.Name = "layoutControlItemInfotext";
            this.layoutControlItemInfotext.Size = new System.Drawing.Size(554, 366);
            this.layoutControlItemInfotext.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemInfotext.Text = resources.GetString("layoutControlItemInfotext.Text");
            this.layoutControlItemInfotext.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfotext.TextVisible = false;
            // 
            // panelControlPicture
            // 
            this.panelControlPicture.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlPicture.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlPicture.ContentImage")));
            this.panelControlPicture.Location = new System.Drawing.Point(12, 12);
            this.panelControlPicture.Name = "panelControlPicture";
            this.panelControlPicture.Size = new System.Drawing.Size(312, 360);
            this.panelControlPicture.TabIndex = 11;
            // 
            // layoutControlItemPicture
            // 
            this.layoutControlItemPicture.Control = this.panelControlPicture;
            this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPicture.Name = "layoutControlItemPicture";
            this.layoutControlItemPicture.Size = new System.Drawing.Size(316, 364);
            this.layoutControlItemPicture.Text = "Picture";
            this.layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPicture.TextVisible = false;
            // 
            // DlgToolLength
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(890, 410);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "DlgToolLength";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter the tool length";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditToolLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
