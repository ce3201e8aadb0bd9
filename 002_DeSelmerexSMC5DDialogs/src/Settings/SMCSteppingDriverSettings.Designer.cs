namespace De.Selmerex.SMC5D.Dialogs.Settings
{
  partial class SMCSteppingDriverSettings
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
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SMCSteppingDriverSettings));
      this.spinEditFreq = new DevExpress.XtraEditors.SpinEdit();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.labelVariable = new System.Windows.Forms.Label();
      this.checkEditTact = new DevExpress.XtraEditors.CheckEdit();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.textEditName = new DevExpress.XtraEditors.TextEdit();
      this.spinEditStepDirectionTimeDelay = new DevExpress.XtraEditors.SpinEdit();
      this.labelControlHz = new DevExpress.XtraEditors.LabelControl();
      this.textBoxFreqL = new DevExpress.XtraEditors.TextEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlGroupSettings = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemDriverName = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemFrequency = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemKhz = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemFreqL = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemTactInvert = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemStepDirectionTimeDelay = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemUsec = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemVariable = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditFreq.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditTact.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditStepDirectionTimeDelay.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxFreqL.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSettings)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDriverName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFrequency)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKhz)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreqL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTactInvert)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepDirectionTimeDelay)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUsec)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVariable)).BeginInit();
      this.SuspendLayout();
      // 
      // spinEditFreq
      // 
      resources.ApplyResources(this.spinEditFreq, "spinEditFreq");
      this.spinEditFreq.Name = "spinEditFreq";
      this.spinEditFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditFreq.Properties.Mask.EditMask = resources.GetString("spinEditFreq.Properties.Mask.EditMask");
      this.spinEditFreq.Properties.MaxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
      this.spinEditFreq.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinEditFreq.StyleController = this.layoutControl;
      this.spinEditFreq.EditValueChanged += new System.EventHandler(this.spinEditFreq_EditValueChanged);
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.labelVariable);
      this.layoutControl.Controls.Add(this.checkEditTact);
      this.layoutControl.Controls.Add(this.labelControl4);
      this.layoutControl.Controls.Add(this.textEditName);
      this.layoutControl.Controls.Add(this.spinEditStepDirectionTimeDelay);
      this.layoutControl.Controls.Add(this.spinEditFreq);
      this.layoutControl.Controls.Add(this.labelControlHz);
      this.layoutControl.Controls.Add(this.textBoxFreqL);
      resources.ApplyResources(this.layoutControl, "layoutControl");
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      // 
      // labelVariable
      // 
      resources.ApplyResources(this.labelVariable, "labelVariable");
      this.labelVariable.Name = "labelVariable";
      // 
      // checkEditTact
      // 
      resources.ApplyResources(this.checkEditTact, "checkEditTact");
      this.checkEditTact.Name = "checkEditTact";
      this.checkEditTact.Properties.Caption = resources.GetString("checkEditTact.Properties.Caption");
      this.checkEditTact.StyleController = this.layoutControl;
      // 
      // labelControl4
      // 
      resources.ApplyResources(this.labelControl4, "labelControl4");
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.StyleController = this.layoutControl;
      // 
      // textEditName
      // 
      resources.ApplyResources(this.textEditName, "textEditName");
      this.textEditName.Name = "textEditName";
      this.textEditName.StyleController = this.layoutControl;
      // 
      // spinEditStepDirectionTimeDelay
      // 
      resources.ApplyResources(this.spinEditStepDirectionTimeDelay, "spinEditStepDirectionTimeDelay");
      this.spinEditStepDirectionTimeDelay.Name = "spinEditStepDirectionTimeDelay";
      this.spinEditStepDirectionTimeDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditStepDirectionTimeDelay.Properties.Mask.EditMask = resources.GetString("spinEditStepDirectionTimeDelay.Properties.Mask.EditMask");
      this.spinEditStepDirectionTimeDelay.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditStepDirectionTimeDelay.StyleController = this.layoutControl;
      this.spinEditStepDirectionTimeDelay.EditValueChanged += new System.EventHandler(this.spinEditStepDirectionTimeDelay_EditValueChanged);
      // 
      // labelControlHz
      // 
      resources.ApplyResources(this.labelControlHz, "labelControlHz");
      this.labelControlHz.Name = "labelControlHz";
      this.labelControlHz.StyleController = this.layoutControl;
      // 
      // textBoxFreqL
      // 
      resources.ApplyResources(this.textBoxFreqL, "textBoxFreqL");
      this.textBoxFreqL.Name = "textBoxFreqL";
      this.textBoxFreqL.Properties.ReadOnly = true;
      this.textBoxFreqL.StyleController = this.layoutControl;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlGroupSettings});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(503, 319);
      this.Root.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 189);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(483, 110);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlGroupSettings
      // 
      resources.ApplyResources(this.layoutControlGroupSettings, "layoutControlGroupSettings");
      this.layoutControlGroupSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDriverName,
            this.layoutControlItemFrequency,
            this.layoutControlItemKhz,
            this.layoutControlItemFreqL,
            this.layoutControlItemTactInvert,
            this.layoutControlItemStepDirectionTimeDelay,
            this.layoutControlItemUsec,
            this.layoutControlItemVariable});
      this.layoutControlGroupSettings.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroupSettings.Name = "layoutControlGroupSettings";
      this.layoutControlGroupSettings.Size = new System.Drawing.Size(483, 189);
      // 
      // layoutControlItemDriverName
      // 
      this.layoutControlItemDriverName.Control = this.textEditName;
      resources.ApplyResources(this.layoutControlItemDriverName, "layoutControlItemDriverName");
      this.layoutControlItemDriverName.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemDriverName.Name = "layoutControlItemDriverName";
      this.layoutControlItemDriverName.Size = new System.Drawing.Size(459, 24);
      this.layoutControlItemDriverName.TextSize = new System.Drawing.Size(119, 13);
      // 
      // layoutControlItemFrequency
      // 
      this.layoutControlItemFrequency.Control = this.spinEditFreq;
      resources.ApplyResources(this.layoutControlItemFrequency, "layoutControlItemFrequency");
      this.layoutControlItemFrequency.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemFrequency.Name = "layoutControlItemFrequency";
      this.layoutControlItemFrequency.Size = new System.Drawing.Size(438, 24);
      this.layoutControlItemFrequency.TextSize = new System.Drawing.Size(119, 13);
      // 
      // layoutControlItemKhz
      // 
      this.layoutControlItemKhz.Control = this.labelControlHz;
      resources.ApplyResources(this.layoutControlItemKhz, "layoutControlItemKhz");
      this.layoutControlItemKhz.Location = new System.Drawing.Point(438, 24);
      this.layoutControlItemKhz.Name = "layoutControlItemKhz";
      this.layoutControlItemKhz.Size = new System.Drawing.Size(21, 24);
      this.layoutControlItemKhz.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemKhz.TextVisible = false;
      // 
      // layoutControlItemFreqL
      // 
      this.layoutControlItemFreqL.Control = this.textBoxFreqL;
      resources.ApplyResources(this.layoutControlItemFreqL, "layoutControlItemFreqL");
      this.layoutControlItemFreqL.Location = new System.Drawing.Point(0, 48);
      this.layoutControlItemFreqL.Name = "layoutControlItemFreqL";
      this.layoutControlItemFreqL.Size = new System.Drawing.Size(459, 24);
      this.layoutControlItemFreqL.TextSize = new System.Drawing.Size(119, 13);
      // 
      // layoutControlItemTactInvert
      // 
      this.layoutControlItemTactInvert.Control = this.checkEditTact;
      resources.ApplyResources(this.layoutControlItemTactInvert, "layoutControlItemTactInvert");
      this.layoutControlItemTactInvert.Location = new System.Drawing.Point(0, 72);
      this.layoutControlItemTactInvert.Name = "layoutControlItemTactInvert";
      this.layoutControlItemTactInvert.Size = new System.Drawing.Size(459, 24);
      this.layoutControlItemTactInvert.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemTactInvert.TextVisible = false;
      // 
      // layoutControlItemStepDirectionTimeDelay
      // 
      this.layoutControlItemStepDirectionTimeDelay.Control = this.spinEditStepDirectionTimeDelay;
      resources.ApplyResources(this.layoutControlItemStepDirectionTimeDelay, "layoutControlItemStepDirectionTimeDelay");
      this.layoutControlItemStepDirectionTimeDelay.Location = new System.Drawing.Point(0, 96);
      this.layoutControlItemStepDirectionTimeDelay.Name = "layoutControlItemStepDirectionTimeDelay";
      this.layoutControlItemStepDirectionTimeDelay.Size = new System.Drawing.Size(433, 24);
      this.layoutControlItemStepDirectionTimeDelay.TextSize = new System.Drawing.Size(119, 13);
      // 
      // layoutControlItemUsec
      // 
      this.layoutControlItemUsec.Control = this.labelControl4;
      resources.ApplyResources(this.layoutControlItemUsec, "layoutControlItemUsec");
      this.layoutControlItemUsec.Location = new System.Drawing.Point(433, 96);
      this.layoutControlItemUsec.Name = "layoutControlItemUsec";
      this.layoutControlItemUsec.Size = new System.Drawing.Size(26, 24);
      this.layoutControlItemUsec.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemUsec.TextVisible = false;
      // 
      // layoutControlItemVariable
      // 
      this.layoutControlItemVariable.Control = this.labelVariable;
      resources.ApplyResources(this.layoutControlItemVariable, "layoutControlItemVariable");
      this.layoutControlItemVariable.Location = new System.Drawing.Point(0, 120);
      this.layoutControlItemVariable.Name = "layoutControlItemVariable";
      this.layoutControlItemVariable.Size = new System.Drawing.Size(459, 24);
      this.layoutControlItemVariable.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemVariable.TextVisible = false;
      // 
      // SMCSteppingDriverSettings
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.layoutControl);
      this.Name = "SMCSteppingDriverSettings";
      resources.ApplyResources(this, "$this");
      ((System.ComponentModel.ISupportInitialize)(this.spinEditFreq.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkEditTact.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditStepDirectionTimeDelay.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxFreqL.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSettings)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDriverName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFrequency)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKhz)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreqL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTactInvert)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepDirectionTimeDelay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUsec)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVariable)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.SpinEdit spinEditFreq;
    private DevExpress.XtraEditors.TextEdit textBoxFreqL;
    private DevExpress.XtraEditors.LabelControl labelControlHz;
    private DevExpress.XtraEditors.SpinEdit spinEditStepDirectionTimeDelay;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private System.Windows.Forms.Label labelVariable;
    private DevExpress.XtraEditors.TextEdit textEditName;
    private DevExpress.XtraEditors.CheckEdit checkEditTact;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSettings;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDriverName;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFrequency;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKhz;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFreqL;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTactInvert;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStepDirectionTimeDelay;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUsec;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVariable;
  }
}
