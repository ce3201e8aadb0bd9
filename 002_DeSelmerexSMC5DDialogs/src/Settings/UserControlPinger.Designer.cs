namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    partial class UserControlPinger
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditShowAll = new DevExpress.XtraEditors.CheckEdit();
            this.listBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButtonConnect = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlIP = new DevExpress.XtraEditors.LabelControl();
            this.textEditIP = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemConnect = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStartIP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemShowAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProgress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarControl
            // 
            this.progressBarControl.Location = new System.Drawing.Point(12, 79);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.Maximum = 255;
            this.progressBarControl.ShowProgressInTaskBar = true;
            this.progressBarControl.Size = new System.Drawing.Size(512, 10);
            this.progressBarControl.StyleController = this.layoutControl;
            this.progressBarControl.TabIndex = 4;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditShowAll);
            this.layoutControl.Controls.Add(this.listBoxControl);
            this.layoutControl.Controls.Add(this.progressBarControl);
            this.layoutControl.Controls.Add(this.simpleButtonConnect);
            this.layoutControl.Controls.Add(this.labelControlIP);
            this.layoutControl.Controls.Add(this.textEditIP);
            this.layoutControl.Controls.Add(this.simpleButtonAbort);
            this.layoutControl.Controls.Add(this.simpleButtonSearch);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(536, 198);
            this.layoutControl.TabIndex = 12;
            this.layoutControl.Text = "layoutControl1";
            // 
            // checkEditShowAll
            // 
            this.checkEditShowAll.Location = new System.Drawing.Point(270, 55);
            this.checkEditShowAll.Name = "checkEditShowAll";
            this.checkEditShowAll.Properties.Caption = "show all";
            this.checkEditShowAll.Size = new System.Drawing.Size(254, 20);
            this.checkEditShowAll.StyleController = this.layoutControl;
            this.checkEditShowAll.TabIndex = 11;
            // 
            // listBoxControl
            // 
            this.listBoxControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxControl.Location = new System.Drawing.Point(12, 93);
            this.listBoxControl.Name = "listBoxControl";
            this.listBoxControl.Size = new System.Drawing.Size(512, 93);
            this.listBoxControl.StyleController = this.layoutControl;
            this.listBoxControl.TabIndex = 3;
            // 
            // simpleButtonConnect
            // 
            this.simpleButtonConnect.Location = new System.Drawing.Point(421, 12);
            this.simpleButtonConnect.Name = "simpleButtonConnect";
            this.simpleButtonConnect.Size = new System.Drawing.Size(103, 22);
            this.simpleButtonConnect.StyleController = this.layoutControl;
            this.simpleButtonConnect.TabIndex = 6;
            this.simpleButtonConnect.Text = "Connect";
            this.simpleButtonConnect.Click += new System.EventHandler(this.simpleButtonConnect_Click);
            // 
            // labelControlIP
            // 
            this.labelControlIP.Location = new System.Drawing.Point(12, 38);
            this.labelControlIP.Name = "labelControlIP";
            this.labelControlIP.Size = new System.Drawing.Size(5, 13);
            this.labelControlIP.StyleController = this.layoutControl;
            this.labelControlIP.TabIndex = 8;
            this.labelControlIP.Text = "?";
            // 
            // textEditIP
            // 
            this.textEditIP.Location = new System.Drawing.Point(61, 55);
            this.textEditIP.Name = "textEditIP";
            this.textEditIP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEditIP.Size = new System.Drawing.Size(205, 20);
            this.textEditIP.StyleController = this.layoutControl;
            this.textEditIP.TabIndex = 9;
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.Location = new System.Drawing.Point(270, 12);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(147, 22);
            this.simpleButtonAbort.StyleController = this.layoutControl;
            this.simpleButtonAbort.TabIndex = 7;
            this.simpleButtonAbort.Text = "Abort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
            // 
            // simpleButtonSearch
            // 
            this.simpleButtonSearch.Location = new System.Drawing.Point(12, 12);
            this.simpleButtonSearch.Name = "simpleButtonSearch";
            this.simpleButtonSearch.Size = new System.Drawing.Size(254, 22);
            this.simpleButtonSearch.StyleController = this.layoutControl;
            this.simpleButtonSearch.TabIndex = 5;
            this.simpleButtonSearch.Text = "Search";
            this.simpleButtonSearch.Click += new System.EventHandler(this.simpleButtonSearch_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSearch,
            this.layoutControlItemAbort,
            this.layoutControlItemConnect,
            this.layoutControlItemStartIP,
            this.layoutControlItemShowAll,
            this.layoutControlItemProgress,
            this.layoutControlItemList,
            this.layoutControlItemInfo});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(536, 198);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemSearch
            // 
            this.layoutControlItemSearch.Control = this.simpleButtonSearch;
            this.layoutControlItemSearch.CustomizationFormText = "[Search]";
            this.layoutControlItemSearch.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSearch.Name = "layoutControlItemSearch";
            this.layoutControlItemSearch.Size = new System.Drawing.Size(258, 26);
            this.layoutControlItemSearch.Text = "Search";
            this.layoutControlItemSearch.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSearch.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.simpleButtonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(258, 0);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(151, 26);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlItemConnect
            // 
            this.layoutControlItemConnect.Control = this.simpleButtonConnect;
            this.layoutControlItemConnect.CustomizationFormText = "[Connect]";
            this.layoutControlItemConnect.Location = new System.Drawing.Point(409, 0);
            this.layoutControlItemConnect.Name = "layoutControlItemConnect";
            this.layoutControlItemConnect.Size = new System.Drawing.Size(107, 26);
            this.layoutControlItemConnect.Text = "Connect";
            this.layoutControlItemConnect.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemConnect.TextVisible = false;
            // 
            // layoutControlItemStartIP
            // 
            this.layoutControlItemStartIP.Control = this.textEditIP;
            this.layoutControlItemStartIP.Location = new System.Drawing.Point(0, 43);
            this.layoutControlItemStartIP.Name = "layoutControlItemStartIP";
            this.layoutControlItemStartIP.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItemStartIP.Text = "Start IP";
            this.layoutControlItemStartIP.TextSize = new System.Drawing.Size(37, 13);
            // 
            // layoutControlItemShowAll
            // 
            this.layoutControlItemShowAll.Control = this.checkEditShowAll;
            this.layoutControlItemShowAll.CustomizationFormText = "[Show All]";
            this.layoutControlItemShowAll.Location = new System.Drawing.Point(258, 43);
            this.layoutControlItemShowAll.Name = "layoutControlItemShowAll";
            this.layoutControlItemShowAll.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItemShowAll.Text = "Show all";
            this.layoutControlItemShowAll.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemShowAll.TextVisible = false;
            this.layoutControlItemShowAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemProgress
            // 
            this.layoutControlItemProgress.Control = this.progressBarControl;
            this.layoutControlItemProgress.CustomizationFormText = "[Progress]";
            this.layoutControlItemProgress.Location = new System.Drawing.Point(0, 67);
            this.layoutControlItemProgress.Name = "layoutControlItemProgress";
            this.layoutControlItemProgress.Size = new System.Drawing.Size(516, 14);
            this.layoutControlItemProgress.Text = "Progress";
            this.layoutControlItemProgress.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemProgress.TextVisible = false;
            // 
            // layoutControlItemList
            // 
            this.layoutControlItemList.Control = this.listBoxControl;
            this.layoutControlItemList.CustomizationFormText = "[IP List]";
            this.layoutControlItemList.Location = new System.Drawing.Point(0, 81);
            this.layoutControlItemList.Name = "layoutControlItemList";
            this.layoutControlItemList.Size = new System.Drawing.Size(516, 97);
            this.layoutControlItemList.Text = "List";
            this.layoutControlItemList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemList.TextVisible = false;
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.Control = this.labelControlIP;
            this.layoutControlItemInfo.CustomizationFormText = "[Info]";
            this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(516, 17);
            this.layoutControlItemInfo.Text = "Info";
            this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // UserControlPinger
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "UserControlPinger";
            this.Size = new System.Drawing.Size(536, 198);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl;
        private DevExpress.XtraEditors.SimpleButton simpleButtonConnect;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSearch;
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraEditors.LabelControl labelControlIP;
        private DevExpress.XtraEditors.CheckEdit checkEditShowAll;
        private DevExpress.XtraEditors.ComboBoxEdit textEditIP;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConnect;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartIP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShowAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProgress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
    }
}
