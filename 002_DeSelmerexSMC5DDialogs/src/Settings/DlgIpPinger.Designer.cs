namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    partial class DlgIpPinger
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTakeOver;
        private UserControlPinger userControlPinger;
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTakeOver;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPingerControl;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgIpPinger));
            this.simpleButtonTakeOver = new DevExpress.XtraEditors.SimpleButton();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTakeOver = new DevExpress.XtraLayout.LayoutControlItem();
            this.userControlPinger = new De.Selmerex.SMC5D.Dialogs.Settings.UserControlPinger();
            this.layoutControlItemPingerControl = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTakeOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPingerControl)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonTakeOver
            // 
            this.simpleButtonTakeOver.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.simpleButtonTakeOver, "simpleButtonTakeOver");
            this.simpleButtonTakeOver.Name = "simpleButtonTakeOver";
            this.simpleButtonTakeOver.StyleController = this.layoutControl;
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.userControlPinger);
            this.layoutControl.Controls.Add(this.simpleButtonTakeOver);
            resources.ApplyResources(this.layoutControl, "layoutControl");
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTakeOver,
            this.layoutControlItemPingerControl});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(435, 266);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemTakeOver
            // 
            this.layoutControlItemTakeOver.Control = this.simpleButtonTakeOver;
            resources.ApplyResources(this.layoutControlItemTakeOver, "layoutControlItemTakeOver");
            this.layoutControlItemTakeOver.Location = new System.Drawing.Point(0, 220);
            this.layoutControlItemTakeOver.Name = "layoutControlItemTakeOver";
            this.layoutControlItemTakeOver.Size = new System.Drawing.Size(415, 26);
            this.layoutControlItemTakeOver.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTakeOver.TextVisible = false;
            // 
            // userControlPinger
            // 
            resources.ApplyResources(this.userControlPinger, "userControlPinger");
            this.userControlPinger.Name = "userControlPinger";
            // 
            // layoutControlItemPingerControl
            // 
            this.layoutControlItemPingerControl.Control = this.userControlPinger;
            resources.ApplyResources(this.layoutControlItemPingerControl, "layoutControlItemPingerControl");
            this.layoutControlItemPingerControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPingerControl.Name = "layoutControlItemPingerControl";
            this.layoutControlItemPingerControl.Size = new System.Drawing.Size(415, 220);
            this.layoutControlItemPingerControl.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPingerControl.TextVisible = false;
            // 
            // DlgIpPinger
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgIpPinger";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTakeOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPingerControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
