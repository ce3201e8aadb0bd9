namespace De.Selmerex.NorraRia.Dialog.Info
{
  partial class DlgProgressSMC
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

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
      this.labelControlInfotext = new DevExpress.XtraEditors.LabelControl();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemInfotext = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
      this.timer = new System.Windows.Forms.Timer();
      ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressBar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInfotext)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
      this.SuspendLayout();
      // 
      // progressBar
      // 
      this.progressBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.progressBar.Location = new System.Drawing.Point(12, 12);
      this.progressBar.Name = "progressBar";
      this.progressBar.Size = new System.Drawing.Size(671, 18);
      this.progressBar.StyleController = this.layoutControl;
      this.progressBar.TabIndex = 0;
      // 
      // layoutControl
      // 
      this.layoutControl.AllowCustomization = false;
      this.layoutControl.Controls.Add(this.buttonAbort);
      this.layoutControl.Controls.Add(this.labelControlInfotext);
      this.layoutControl.Controls.Add(this.progressBar);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(695, 105);
      this.layoutControl.TabIndex = 3;
      this.layoutControl.Text = "layoutControl1";
      // 
      // buttonAbort
      // 
      this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonAbort.Location = new System.Drawing.Point(12, 71);
      this.buttonAbort.Name = "buttonAbort";
      this.buttonAbort.Size = new System.Drawing.Size(671, 22);
      this.buttonAbort.StyleController = this.layoutControl;
      this.buttonAbort.TabIndex = 2;
      this.buttonAbort.Text = "Cancel";
      this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
      // 
      // labelControlInfotext
      // 
      this.labelControlInfotext.Appearance.Options.UseTextOptions = true;
      this.labelControlInfotext.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControlInfotext.Location = new System.Drawing.Point(12, 34);
      this.labelControlInfotext.Name = "labelControlInfotext";
      this.labelControlInfotext.Size = new System.Drawing.Size(671, 33);
      this.labelControlInfotext.StyleController = this.layoutControl;
      this.labelControlInfotext.TabIndex = 1;
      this.labelControlInfotext.Text = "Please wait, cnc data is being generated...";
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemProgressBar,
            this.LayoutControlItemInfotext,
            this.layoutControlItemAbort});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(695, 105);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemProgressBar
      // 
      this.layoutControlItemProgressBar.Control = this.progressBar;
      this.layoutControlItemProgressBar.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemProgressBar.Name = "layoutControlItemProgressBar";
      this.layoutControlItemProgressBar.Size = new System.Drawing.Size(675, 22);
      this.layoutControlItemProgressBar.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemProgressBar.TextVisible = false;
      // 
      // LayoutControlItemInfotext
      // 
      this.LayoutControlItemInfotext.Control = this.labelControlInfotext;
      this.LayoutControlItemInfotext.CustomizationFormText = "[Infotext]";
      this.LayoutControlItemInfotext.Location = new System.Drawing.Point(0, 22);
      this.LayoutControlItemInfotext.MinSize = new System.Drawing.Size(205, 17);
      this.LayoutControlItemInfotext.Name = "LayoutControlItemInfotext";
      this.LayoutControlItemInfotext.Size = new System.Drawing.Size(675, 37);
      this.LayoutControlItemInfotext.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.LayoutControlItemInfotext.Text = "Infotext";
      this.LayoutControlItemInfotext.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemInfotext.TextVisible = false;
      // 
      // layoutControlItemAbort
      // 
      this.layoutControlItemAbort.Control = this.buttonAbort;
      this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
      this.layoutControlItemAbort.Location = new System.Drawing.Point(0, 59);
      this.layoutControlItemAbort.Name = "layoutControlItemAbort";
      this.layoutControlItemAbort.Size = new System.Drawing.Size(675, 26);
      this.layoutControlItemAbort.Text = "Abort";
      this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAbort.TextVisible = false;
      // 
      // timer
      // 
      this.timer.Tick += new System.EventHandler(this.timer_Tick);
      // 
      // DlgProgressSMC
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.CancelButton = this.buttonAbort;
      this.ClientSize = new System.Drawing.Size(695, 105);
      this.Controls.Add(this.layoutControl);
      this.Cursor = System.Windows.Forms.Cursors.AppStarting;
      this.IconOptions.ShowIcon = false;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgProgressSMC";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressBar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInfotext)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.ProgressBarControl progressBar;
    private System.Windows.Forms.Timer timer;
    private DevExpress.XtraEditors.LabelControl labelControlInfotext;
    private DevExpress.XtraEditors.SimpleButton buttonAbort;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProgressBar;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemInfotext;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
  }
}
