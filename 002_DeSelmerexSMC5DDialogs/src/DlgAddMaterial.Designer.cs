namespace De.Selmerex.SMC5D.Dialogs
{
  partial class DlgAddMaterial
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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
      this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
      this.timer = new System.Windows.Forms.Timer(this.components);
      this.addMaterialControl = new De.Selmerex.SMC5D.Dialogs.AddMaterialControl();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMaterialParameter = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialParameter)).BeginInit();
      this.SuspendLayout();
      // 
      // simpleButtonOK
      // 
      this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.simpleButtonOK.Location = new System.Drawing.Point(12, 405);
      this.simpleButtonOK.Name = "simpleButtonOK";
      this.simpleButtonOK.Size = new System.Drawing.Size(484, 22);
      this.simpleButtonOK.StyleController = this.layoutControl;
      this.simpleButtonOK.TabIndex = 2;
      this.simpleButtonOK.Text = "OK";
      this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
      // 
      // simpleButtonAbort
      // 
      this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
      this.simpleButtonAbort.Location = new System.Drawing.Point(500, 405);
      this.simpleButtonAbort.Name = "simpleButtonAbort";
      this.simpleButtonAbort.Size = new System.Drawing.Size(485, 22);
      this.simpleButtonAbort.StyleController = this.layoutControl;
      this.simpleButtonAbort.TabIndex = 0;
      this.simpleButtonAbort.Text = "Abort";
      this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
      // 
      // timer
      // 
      this.timer.Tick += new System.EventHandler(this.timer_Tick);
      // 
      // addMaterialControl
      // 
      this.addMaterialControl.Location = new System.Drawing.Point(12, 12);
      this.addMaterialControl.Material = "";
      this.addMaterialControl.Name = "addMaterialControl";
      this.addMaterialControl.Size = new System.Drawing.Size(973, 389);
      this.addMaterialControl.TabIndex = 1;
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.addMaterialControl);
      this.layoutControl.Controls.Add(this.simpleButtonAbort);
      this.layoutControl.Controls.Add(this.simpleButtonOK);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(997, 439);
      this.layoutControl.TabIndex = 3;
      this.layoutControl.Text = "layoutControl1";
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOK,
            this.layoutControlItemAbort,
            this.layoutControlItemMaterialParameter});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(997, 439);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemOK
      // 
      this.layoutControlItemOK.Control = this.simpleButtonOK;
      this.layoutControlItemOK.CustomizationFormText = "[OK]";
      this.layoutControlItemOK.Location = new System.Drawing.Point(0, 393);
      this.layoutControlItemOK.Name = "layoutControlItemOK";
      this.layoutControlItemOK.Size = new System.Drawing.Size(488, 26);
      this.layoutControlItemOK.Text = "OK";
      this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemOK.TextVisible = false;
      // 
      // layoutControlItemAbort
      // 
      this.layoutControlItemAbort.Control = this.simpleButtonAbort;
      this.layoutControlItemAbort.CustomizationFormText = "[Abort]";
      this.layoutControlItemAbort.Location = new System.Drawing.Point(488, 393);
      this.layoutControlItemAbort.Name = "layoutControlItemAbort";
      this.layoutControlItemAbort.Size = new System.Drawing.Size(489, 26);
      this.layoutControlItemAbort.Text = "Abort";
      this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAbort.TextVisible = false;
      // 
      // layoutControlItemMaterialParameter
      // 
      this.layoutControlItemMaterialParameter.Control = this.addMaterialControl;
      this.layoutControlItemMaterialParameter.CustomizationFormText = "[Material Control]";
      this.layoutControlItemMaterialParameter.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemMaterialParameter.Name = "layoutControlItemMaterialParameter";
      this.layoutControlItemMaterialParameter.Size = new System.Drawing.Size(977, 393);
      this.layoutControlItemMaterialParameter.Text = "Material control";
      this.layoutControlItemMaterialParameter.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemMaterialParameter.TextVisible = false;
      // 
      // DlgAddMaterial
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(997, 439);
      this.Controls.Add(this.layoutControl);
      this.IconOptions.ShowIcon = false;
      this.MinimizeBox = false;
      this.Name = "DlgAddMaterial";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Material settings";
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialParameter)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
    private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
    private AddMaterialControl addMaterialControl;
    private System.Windows.Forms.Timer timer;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialParameter;
  }
}
