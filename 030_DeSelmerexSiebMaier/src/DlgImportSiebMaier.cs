/*
 * Modal dialog that shows a FileSiebMaierControl above OK and Help buttons, arranged by a
 * DevExpress layout control. The constructor builds the controls, then wraps the layout in a
 * layout admin under the key "dlgimport-siebmaier", and then initialises the embedded control with
 * the same layout settings. Callers set and read the options through the SiebMaier property. The
 * OK button closes the dialog with DialogResult.OK because InitializeComponent sets that value on
 * it.
 */
namespace De.Selmerex.SiebMaier
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class DlgImportSiebMaier : DevExpress.XtraEditors.XtraForm
  {
    private De.Selmerex.Help.HelpSettings myHelpSettings = null;

    private FileSiebMaierControl fileSiebMaierControl;
    private DevExpress.XtraEditors.SimpleButton buttonHelp;
    private DevExpress.XtraEditors.SimpleButton buttonOK;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFileSiebMaierControl;

    private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin = null;
    private System.ComponentModel.IContainer components = null;

		public DlgImportSiebMaier(De.Selmerex.Help.HelpSettings aHelpSettings, De.Selmerex.Layout.LayoutSettings aLayoutSettings)
		{
			// This must run first, because every control field is null until the designer code
			// creates it.
			InitializeComponent();

      // attributes
      myHelpSettings = aHelpSettings;

      // layout component wrapper
      myLayoutControlAdmin = new De.Selmerex.Layout.LayoutAdminHelper().Get(layoutControl, this, "dlgimport-siebmaier", aLayoutSettings);
      myLayoutControlAdmin.Init();

      // controls
      fileSiebMaierControl.Init(aLayoutSettings);
    }

    protected override void OnLoad(EventArgs e)
    {
      // BeginInvoke queues the focus call until the form is actually shown, since focusing during
      // OnLoad would not stick.
      this.BeginInvoke((MethodInvoker)(() => buttonOK.Focus()));
      base.OnLoad(e);
    }

    public  FileSiebMaierControl SiebMaier
    {
      // Returns the live embedded control, so values written to it appear in the open dialog.
      get{return fileSiebMaierControl;}
    }

    private void buttonHelp_Click(object sender, EventArgs e)
    {
      // Any failure while opening help is caught and ignored, so the dialog stays open.
      try
      {
        De.Selmerex.Help.CHM chm=new De.Selmerex.Help.CHM();
        chm.Show(myHelpSettings, this);
      }
      catch
      {
      }
    }

    //-------------------------------------------------
    // Generated code
    //-------------------------------------------------
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.fileSiebMaierControl = new De.Selmerex.SiebMaier.FileSiebMaierControl();
      this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemFileSiebMaierControl = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileSiebMaierControl)).BeginInit();
      this.SuspendLayout();
      // 
      // buttonHelp
      // 
      this.buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonHelp.Location = new System.Drawing.Point(446, 476);
      this.buttonHelp.Name = "buttonHelp";
      this.buttonHelp.Size = new System.Drawing.Size(431, 22);
      this.buttonHelp.StyleController = this.layoutControl;
      this.buttonHelp.TabIndex = 1;
      this.buttonHelp.Text = "Help";
      this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.fileSiebMaierControl);
      this.layoutControl.Controls.Add(this.buttonHelp);
      this.layoutControl.Controls.Add(this.buttonOK);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(889, 510);
      this.layoutControl.TabIndex = 3;
      this.layoutControl.Text = "layoutControl1";
      // 
      // fileSiebMaierControl
      // 
      this.fileSiebMaierControl.Always5SiebMaier = false;
      this.fileSiebMaierControl.Location = new System.Drawing.Point(12, 12);
      this.fileSiebMaierControl.Name = "fileSiebMaierControl";
      this.fileSiebMaierControl.Size = new System.Drawing.Size(865, 460);
      this.fileSiebMaierControl.TabIndex = 2;
      this.fileSiebMaierControl.Unit = 1;
      this.fileSiebMaierControl.ViewProperties = false;
      // 
      // buttonOK
      // 
      this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonOK.Location = new System.Drawing.Point(12, 476);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(430, 22);
      this.buttonOK.StyleController = this.layoutControl;
      this.buttonOK.TabIndex = 0;
      this.buttonOK.Text = "OK";
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOK,
            this.layoutControlItemHelp,
            this.layoutControlItemFileSiebMaierControl});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(889, 510);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemOK
      // 
      this.layoutControlItemOK.Control = this.buttonOK;
      this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
      this.layoutControlItemOK.Location = new System.Drawing.Point(0, 464);
      this.layoutControlItemOK.Name = "layoutControlItemOK";
      this.layoutControlItemOK.Size = new System.Drawing.Size(434, 26);
      this.layoutControlItemOK.Text = "OK";
      this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemOK.TextVisible = false;
      // 
      // layoutControlItemHelp
      // 
      this.layoutControlItemHelp.Control = this.buttonHelp;
      this.layoutControlItemHelp.CustomizationFormText = "[Help Button]";
      this.layoutControlItemHelp.Location = new System.Drawing.Point(434, 464);
      this.layoutControlItemHelp.Name = "layoutControlItemHelp";
      this.layoutControlItemHelp.Size = new System.Drawing.Size(435, 26);
      this.layoutControlItemHelp.Text = "Help";
      this.layoutControlItemHelp.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemHelp.TextVisible = false;
      // 
      // layoutControlItemFileSiebMaierControl
      // 
      this.layoutControlItemFileSiebMaierControl.Control = this.fileSiebMaierControl;
      this.layoutControlItemFileSiebMaierControl.CustomizationFormText = "[Sieb && Maier Control]";
      this.layoutControlItemFileSiebMaierControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemFileSiebMaierControl.Name = "layoutControlItemFileSiebMaierControl";
      this.layoutControlItemFileSiebMaierControl.Size = new System.Drawing.Size(869, 464);
      this.layoutControlItemFileSiebMaierControl.Text = "Sieb && Maier control";
      this.layoutControlItemFileSiebMaierControl.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemFileSiebMaierControl.TextVisible = false;
      // 
      // DlgImportSiebMaier
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(889, 510);
      this.Controls.Add(this.layoutControl);
      this.IconOptions.ShowIcon = false;
      this.MinimizeBox = false;
      this.Name = "DlgImportSiebMaier";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "File properties";
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileSiebMaierControl)).EndInit();
      this.ResumeLayout(false);
    }
	}
}
