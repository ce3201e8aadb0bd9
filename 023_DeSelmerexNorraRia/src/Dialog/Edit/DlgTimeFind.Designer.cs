namespace De.Selmerex.NorraRia.Dialog.Edit
{
  partial class DlgTimeFind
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.buttonFindTime = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.radioGroup = new DevExpress.XtraEditors.RadioGroup();
      this.textBoxResult = new DevExpress.XtraEditors.TextEdit();
      this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
      this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemGroup = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemProgressbar = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemWorkTime = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCalculate = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemClose = new DevExpress.XtraLayout.LayoutControlItem();
      this.timer = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxResult.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressbar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorkTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalculate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).BeginInit();
      this.SuspendLayout();
      // 
      // buttonFindTime
      // 
      this.buttonFindTime.Location = new System.Drawing.Point(12, 87);
      this.buttonFindTime.Name = "buttonFindTime";
      this.buttonFindTime.Size = new System.Drawing.Size(231, 22);
      this.buttonFindTime.StyleController = this.layoutControl;
      this.buttonFindTime.TabIndex = 0;
      this.buttonFindTime.Text = "Calculate";
      this.buttonFindTime.Click += new System.EventHandler(this.buttonFindTime_Click);
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.radioGroup);
      this.layoutControl.Controls.Add(this.textBoxResult);
      this.layoutControl.Controls.Add(this.buttonClose);
      this.layoutControl.Controls.Add(this.progressBarControl);
      this.layoutControl.Controls.Add(this.buttonFindTime);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(490, 128);
      this.layoutControl.TabIndex = 9;
      this.layoutControl.Text = "layoutControl1";
      // 
      // radioGroup
      // 
      this.radioGroup.AutoSizeInLayoutControl = true;
      this.radioGroup.Location = new System.Drawing.Point(64, 12);
      this.radioGroup.Name = "radioGroup";
      this.radioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Vectors"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Drill points")});
      this.radioGroup.Size = new System.Drawing.Size(414, 25);
      this.radioGroup.StyleController = this.layoutControl;
      this.radioGroup.TabIndex = 2;
      // 
      // textBoxResult
      // 
      this.textBoxResult.Location = new System.Drawing.Point(64, 63);
      this.textBoxResult.Name = "textBoxResult";
      this.textBoxResult.Properties.AllowFocused = false;
      this.textBoxResult.Properties.ReadOnly = true;
      this.textBoxResult.Size = new System.Drawing.Size(414, 20);
      this.textBoxResult.StyleController = this.layoutControl;
      this.textBoxResult.TabIndex = 4;
      // 
      // buttonClose
      // 
      this.buttonClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonClose.Location = new System.Drawing.Point(247, 87);
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.Size = new System.Drawing.Size(231, 22);
      this.buttonClose.StyleController = this.layoutControl;
      this.buttonClose.TabIndex = 1;
      this.buttonClose.Text = "Close";
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      // 
      // progressBarControl
      // 
      this.progressBarControl.Location = new System.Drawing.Point(12, 41);
      this.progressBarControl.Name = "progressBarControl";
      this.progressBarControl.Size = new System.Drawing.Size(466, 18);
      this.progressBarControl.StyleController = this.layoutControl;
      this.progressBarControl.TabIndex = 3;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItemGroup,
        this.layoutControlItemProgressbar,
        this.layoutControlItemWorkTime,
        this.layoutControlItemCalculate,
        this.layoutControlItemClose});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(490, 128);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemGroup
      // 
      this.layoutControlItemGroup.Control = this.radioGroup;
      this.layoutControlItemGroup.CustomizationFormText = "[Group]";
      this.layoutControlItemGroup.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemGroup.Name = "layoutControlItemGroup";
      this.layoutControlItemGroup.Size = new System.Drawing.Size(470, 29);
      this.layoutControlItemGroup.Text = "Group";
      this.layoutControlItemGroup.TextSize = new System.Drawing.Size(48, 13);
      // 
      // layoutControlItemProgressbar
      // 
      this.layoutControlItemProgressbar.Control = this.progressBarControl;
      this.layoutControlItemProgressbar.CustomizationFormText = "[Progressbar]";
      this.layoutControlItemProgressbar.Location = new System.Drawing.Point(0, 29);
      this.layoutControlItemProgressbar.Name = "layoutControlItemProgressbar";
      this.layoutControlItemProgressbar.Size = new System.Drawing.Size(470, 22);
      this.layoutControlItemProgressbar.Text = "Progressbar";
      this.layoutControlItemProgressbar.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemProgressbar.TextVisible = false;
      // 
      // layoutControlItemWorkTime
      // 
      this.layoutControlItemWorkTime.Control = this.textBoxResult;
      this.layoutControlItemWorkTime.CustomizationFormText = "[Work Time]";
      this.layoutControlItemWorkTime.Location = new System.Drawing.Point(0, 51);
      this.layoutControlItemWorkTime.Name = "layoutControlItemWorkTime";
      this.layoutControlItemWorkTime.Size = new System.Drawing.Size(470, 24);
      this.layoutControlItemWorkTime.Text = "Work time";
      this.layoutControlItemWorkTime.TextSize = new System.Drawing.Size(48, 13);
      // 
      // layoutControlItemCalculate
      // 
      this.layoutControlItemCalculate.Control = this.buttonFindTime;
      this.layoutControlItemCalculate.CustomizationFormText = "[Calculate Button]";
      this.layoutControlItemCalculate.Location = new System.Drawing.Point(0, 75);
      this.layoutControlItemCalculate.Name = "layoutControlItemCalculate";
      this.layoutControlItemCalculate.Size = new System.Drawing.Size(235, 33);
      this.layoutControlItemCalculate.Text = "Calculate";
      this.layoutControlItemCalculate.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemCalculate.TextVisible = false;
      // 
      // layoutControlItemClose
      // 
      this.layoutControlItemClose.Control = this.buttonClose;
      this.layoutControlItemClose.CustomizationFormText = "[Close Button]";
      this.layoutControlItemClose.Location = new System.Drawing.Point(235, 75);
      this.layoutControlItemClose.Name = "layoutControlItemClose";
      this.layoutControlItemClose.Size = new System.Drawing.Size(235, 33);
      this.layoutControlItemClose.Text = "Close";
      this.layoutControlItemClose.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemClose.TextVisible = false;
      // 
      // timer
      // 
      this.timer.Interval = 40;
      this.timer.Tick += new System.EventHandler(this.timer_Tick);
      // 
      // DlgTimeFind
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(490, 128);
      this.Controls.Add(this.layoutControl);
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgTimeFind";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Calculate the work time";
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgTimeFind_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxResult.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressbar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorkTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalculate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.SimpleButton buttonFindTime;
    private DevExpress.XtraEditors.SimpleButton buttonClose;
    private System.Windows.Forms.Timer timer;
    private DevExpress.XtraEditors.TextEdit textBoxResult;
    private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
    private DevExpress.XtraEditors.RadioGroup radioGroup;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroup;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProgressbar;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWorkTime;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCalculate;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClose;
  }
}
