namespace De.Selmerex.SMC5D.Dialogs
{
    partial class XtraFormLANWarning
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormLANWarning));
            this.simpleButtonYes = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonNo = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemInfoText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemYes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditLAN = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIUnderstoodThWarning = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIUnderstoodThWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonYes
            // 
            this.simpleButtonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.simpleButtonYes.Enabled = false;
            this.simpleButtonYes.Location = new System.Drawing.Point(12, 154);
            this.simpleButtonYes.Name = "simpleButtonYes";
            this.simpleButtonYes.Size = new System.Drawing.Size(381, 22);
            this.simpleButtonYes.StyleController = this.layoutControl;
            this.simpleButtonYes.TabIndex = 4;
            this.simpleButtonYes.Text = "Yes, install the firmware for LAN";
            this.simpleButtonYes.Click += new System.EventHandler(this.simpleButtonYes_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.checkEditLAN);
            this.layoutControl.Controls.Add(this.simpleButtonNo);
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
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.ImageIndex = 2;
            this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfo.Location = new System.Drawing.Point(12, 12);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(766, 114);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 35;
            this.labelControlInfo.Text = "You have selected the firmware for LAN (Ethernet). If you do not have a LAN modul" +
    "e, you will after this update no longer have connect to your machine!";
            // 
            // simpleButtonNo
            // 
            this.simpleButtonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.simpleButtonNo.Location = new System.Drawing.Point(397, 154);
            this.simpleButtonNo.Name = "simpleButtonNo";
            this.simpleButtonNo.Size = new System.Drawing.Size(381, 22);
            this.simpleButtonNo.StyleController = this.layoutControl;
            this.simpleButtonNo.TabIndex = 2;
            this.simpleButtonNo.Text = "No";
            this.simpleButtonNo.Click += new System.EventHandler(this.simpleButtonNo_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInfoText,
            this.layoutControlItemIUnderstoodThWarning,
            this.layoutControlItemYes,
            this.layoutControlItemNo});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(790, 188);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemInfoText
            // 
            this.layoutControlItemInfoText.Control = this.labelControlInfo;
            this.layoutControlItemInfoText.CustomizationFormText = "[You Have Selected The Firmware For LAN (Ethernet). If You Do Not Have A LAN Modu" +
    "le, You Will After This Update No Longer Have Connect To Your Machine!]";
            this.layoutControlItemInfoText.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInfoText.MinSize = new System.Drawing.Size(59, 40);
            this.layoutControlItemInfoText.Name = "layoutControlItemInfoText";
            this.layoutControlItemInfoText.Size = new System.Drawing.Size(770, 118);
            this.layoutControlItemInfoText.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemInfoText.Text = "Lan Warning";
            this.layoutControlItemInfoText.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfoText.TextVisible = false;
            // 
            // layoutControlItemYes
            // 
            this.layoutControlItemYes.Control = this.simpleButtonYes;
            this.layoutControlItemYes.CustomizationFormText = "[Yes Button]";
            this.layoutControlItemYes.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItemYes.Name = "layoutControlItemYes";
            this.layoutControlItemYes.Size = new System.Drawing.Size(385, 26);
            this.layoutControlItemYes.Text = "Yes";
            this.layoutControlItemYes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemYes.TextVisible = false;
            // 
            // layoutControlItemNo
            // 
            this.layoutControlItemNo.Control = this.simpleButtonNo;
            this.layoutControlItemNo.CustomizationFormText = "[No Button]";
            this.layoutControlItemNo.Location = new System.Drawing.Point(385, 142);
            this.layoutControlItemNo.Name = "layoutControlItemNo";
            this.layoutControlItemNo.Size = new System.Drawing.Size(385, 26);
            this.layoutControlItemNo.Text = "No";
            this.layoutControlItemNo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNo.TextVisible = false;
            // 
            // checkEditLAN
            // 
            this.checkEditLAN.Location = new System.Drawing.Point(12, 130);
            this.checkEditLAN.Name = "checkEditLAN";
            this.checkEditLAN.Properties.Caption = "I understood the warning. My LAN module is connected to the controller";
            this.checkEditLAN.Size = new System.Drawing.Size(766, 20);
            this.checkEditLAN.StyleController = this.layoutControl;
            this.checkEditLAN.TabIndex = 3;
            this.checkEditLAN.CheckedChanged += new System.EventHandler(this.checkEditLAN_CheckedChanged);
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
            // XtraFormLANWarning
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(790, 188);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormLANWarning";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Warning!";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIUnderstoodThWarning)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonYes;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNo;
        private DevExpress.XtraEditors.CheckEdit checkEditLAN;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfoText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIUnderstoodThWarning;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNo;
    }
}
