namespace De.Selmerex.SMC5D.Dialogs
{
  partial class SelectAxisControl
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose( bool disposing)
    {
      if ( disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose( disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( SelectAxisControl));
      this.comboBoxEditSelection = new DevExpress.XtraEditors.ComboBoxEdit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSelection.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // comboBoxEditSelection
      // 
      resources.ApplyResources( this.comboBoxEditSelection, "comboBoxEditSelection");
      this.comboBoxEditSelection.Name = "comboBoxEditSelection";
      this.comboBoxEditSelection.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditSelection.Properties.Buttons"))))});
      this.comboBoxEditSelection.Properties.Items.AddRange( new object[] {
        resources.GetString("comboBoxEditSelection.Properties.Items"),
        resources.GetString("comboBoxEditSelection.Properties.Items1"),
        resources.GetString("comboBoxEditSelection.Properties.Items2"),
        resources.GetString("comboBoxEditSelection.Properties.Items3"),
        resources.GetString("comboBoxEditSelection.Properties.Items4"),
        resources.GetString("comboBoxEditSelection.Properties.Items5"),
        resources.GetString("comboBoxEditSelection.Properties.Items6"),
        resources.GetString("comboBoxEditSelection.Properties.Items7"),
        resources.GetString("comboBoxEditSelection.Properties.Items8"),
        resources.GetString("comboBoxEditSelection.Properties.Items9"),
        resources.GetString("comboBoxEditSelection.Properties.Items10"),
        resources.GetString("comboBoxEditSelection.Properties.Items11"),
        resources.GetString("comboBoxEditSelection.Properties.Items12")});
      this.comboBoxEditSelection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // SelectAxisControl
      // 
      resources.ApplyResources( this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add( this.comboBoxEditSelection);
      this.Name = "SelectAxisControl";
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSelection.Properties)).EndInit();
      this.ResumeLayout( false);
    }

    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSelection;
  }
}
