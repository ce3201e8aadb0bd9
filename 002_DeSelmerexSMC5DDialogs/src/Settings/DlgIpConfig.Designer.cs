namespace De.Selmerex.SMC5D.Dialogs.Settings {
    partial class DlgIpConfig {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit textEditIP;
        private DevExpress.XtraEditors.TextEdit textEditDefaultGateway;
        private DevExpress.XtraEditors.TextEdit textEditMask;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWrite;
        private DevExpress.XtraEditors.CheckEdit checkEditDHCPServer;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLoad;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIPController;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGateway;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMask;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDHCP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLoad;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.simpleButtonLoad = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditDHCPServer = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonWrite = new DevExpress.XtraEditors.SimpleButton();
            this.textEditMask = new DevExpress.XtraEditors.TextEdit();
            this.textEditDefaultGateway = new DevExpress.XtraEditors.TextEdit();
            this.textEditIP = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemIPController = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGateway = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMask = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDHCP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLoad = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDHCPServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDefaultGateway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIPController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGateway)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDHCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonLoad
            // 
            this.simpleButtonLoad.Location = new System.Drawing.Point(272, 194);
            this.simpleButtonLoad.Name = "simpleButtonLoad";
            this.simpleButtonLoad.Size = new System.Drawing.Size(258, 22);
            this.simpleButtonLoad.StyleController = this.layoutControl;
            this.simpleButtonLoad.TabIndex = 8;
            this.simpleButtonLoad.Text = "Load";
            this.simpleButtonLoad.Click += new System.EventHandler(this.simpleButtonLoad_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonLoad);
            this.layoutControl.Controls.Add(this.simpleButtonWrite);
            this.layoutControl.Controls.Add(this.checkEditDHCPServer);
            this.layoutControl.Controls.Add(this.textEditIP);
            this.layoutControl.Controls.Add(this.textEditDefaultGateway);
            this.layoutControl.Controls.Add(this.textEditMask);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(542, 228);
            this.layoutControl.TabIndex = 9;
            this.layoutControl.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemIPController,
            this.layoutControlItemGateway,
            this.layoutControlItemMask,
            this.layoutControlItemDHCP,
            this.layoutControlItemSave,
            this.layoutControlItemLoad,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(542, 228);
            this.Root.TextVisible = false;
            // 
            // checkEditDHCPServer
            // 
            this.checkEditDHCPServer.Location = new System.Drawing.Point(12, 84);
            this.checkEditDHCPServer.Name = "checkEditDHCPServer";
            this.checkEditDHCPServer.Properties.Caption = "DHCP (need controller and software restart)";
            this.checkEditDHCPServer.Size = new System.Drawing.Size(518, 20);
            this.checkEditDHCPServer.StyleController = this.layoutControl;
            this.checkEditDHCPServer.TabIndex = 7;
            this.checkEditDHCPServer.CheckedChanged += new System.EventHandler(this.checkEditDHCPServer_CheckedChanged);
            // 
            // simpleButtonWrite
            // 
            this.simpleButtonWrite.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonWrite.Location = new System.Drawing.Point(12, 194);
            this.simpleButtonWrite.Name = "simpleButtonWrite";
            this.simpleButtonWrite.Size = new System.Drawing.Size(256, 22);
            this.simpleButtonWrite.StyleController = this.layoutControl;
            this.simpleButtonWrite.TabIndex = 6;
            this.simpleButtonWrite.Text = "Save";
            this.simpleButtonWrite.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // textEditMask
            // 
            this.textEditMask.Location = new System.Drawing.Point(127, 60);
            this.textEditMask.Name = "textEditMask";
            this.textEditMask.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditMask.Properties.MaskSettings.Set("allowBlankInput", true);
            this.textEditMask.Properties.MaskSettings.Set("mask", "([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[" +
        "0-4][0-9]|25[0-5])){3}");
            this.textEditMask.Size = new System.Drawing.Size(403, 20);
            this.textEditMask.StyleController = this.layoutControl;
            this.textEditMask.TabIndex = 5;
            this.textEditMask.EditValueChanged += new System.EventHandler(this.textEditIP_EditValueChanged);
            // 
            // textEditDefaultGateway
            // 
            this.textEditDefaultGateway.Location = new System.Drawing.Point(127, 36);
            this.textEditDefaultGateway.Name = "textEditDefaultGateway";
            this.textEditDefaultGateway.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditDefaultGateway.Properties.MaskSettings.Set("allowBlankInput", true);
            this.textEditDefaultGateway.Properties.MaskSettings.Set("mask", "([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[" +
        "0-4][0-9]|25[0-5])){3}");
            this.textEditDefaultGateway.Size = new System.Drawing.Size(403, 20);
            this.textEditDefaultGateway.StyleController = this.layoutControl;
            this.textEditDefaultGateway.TabIndex = 3;
            this.textEditDefaultGateway.EditValueChanged += new System.EventHandler(this.textEditIP_EditValueChanged);
            // 
            // textEditIP
            // 
            this.textEditIP.Location = new System.Drawing.Point(127, 12);
            this.textEditIP.Name = "textEditIP";
            this.textEditIP.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditIP.Properties.MaskSettings.Set("allowBlankInput", true);
            this.textEditIP.Properties.MaskSettings.Set("mask", "([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[" +
        "0-4][0-9]|25[0-5])){3}");
            this.textEditIP.Size = new System.Drawing.Size(403, 20);
            this.textEditIP.StyleController = this.layoutControl;
            this.textEditIP.TabIndex = 1;
            this.textEditIP.EditValueChanged += new System.EventHandler(this.textEditIP_EditValueChanged);
            // 
            // layoutControlItemIPController
            // 
            this.layoutControlItemIPController.Control = this.textEditIP;
            this.layoutControlItemIPController.CustomizationFormText = "[IP (Controller)]";
            this.layoutControlItemIPController.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemIPController.Name = "layoutControlItemIPController";
            this.layoutControlItemIPController.Size = new System.Drawing.Size(522, 24);
            this.layoutControlItemIPController.Text = "IP (Controller)";
            this.layoutControlItemIPController.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemGateway
            // 
            this.layoutControlItemGateway.Control = this.textEditDefaultGateway;
            this.layoutControlItemGateway.CustomizationFormText = "[Gateway (PC/Server)]";
            this.layoutControlItemGateway.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemGateway.Name = "layoutControlItemGateway";
            this.layoutControlItemGateway.Size = new System.Drawing.Size(522, 24);
            this.layoutControlItemGateway.Text = "Gateway (PC/Server)";
            this.layoutControlItemGateway.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemMask
            // 
            this.layoutControlItemMask.Control = this.textEditMask;
            this.layoutControlItemMask.CustomizationFormText = "[Mask]";
            this.layoutControlItemMask.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemMask.Name = "layoutControlItemMask";
            this.layoutControlItemMask.Size = new System.Drawing.Size(522, 24);
            this.layoutControlItemMask.Text = "Mask";
            this.layoutControlItemMask.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemDHCP
            // 
            this.layoutControlItemDHCP.Control = this.checkEditDHCPServer;
            this.layoutControlItemDHCP.CustomizationFormText = "[DHCP]";
            this.layoutControlItemDHCP.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemDHCP.Name = "layoutControlItemDHCP";
            this.layoutControlItemDHCP.Size = new System.Drawing.Size(522, 24);
            this.layoutControlItemDHCP.Text = "DHCP";
            this.layoutControlItemDHCP.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDHCP.TextVisible = false;
            // 
            // layoutControlItemSave
            // 
            this.layoutControlItemSave.Control = this.simpleButtonWrite;
            this.layoutControlItemSave.CustomizationFormText = "[Save Button]";
            this.layoutControlItemSave.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemSave.Name = "layoutControlItemSave";
            this.layoutControlItemSave.Size = new System.Drawing.Size(260, 26);
            this.layoutControlItemSave.Text = "Save";
            this.layoutControlItemSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSave.TextVisible = false;
            // 
            // layoutControlItemLoad
            // 
            this.layoutControlItemLoad.Control = this.simpleButtonLoad;
            this.layoutControlItemLoad.CustomizationFormText = "[Load Button]";
            this.layoutControlItemLoad.Location = new System.Drawing.Point(260, 182);
            this.layoutControlItemLoad.Name = "layoutControlItemLoad";
            this.layoutControlItemLoad.Size = new System.Drawing.Size(262, 26);
            this.layoutControlItemLoad.Text = "Load";
            this.layoutControlItemLoad.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLoad.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(522, 86);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DlgIpConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(542, 228);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "DlgIpConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IP Config";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDHCPServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDefaultGateway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIPController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGateway)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDHCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
