/*
 * Shows the HPGL file settings control in a modal dialog with OK and Help buttons. The constructor
 * builds the controls, then hands layout settings to the layout admin and to the inner control. OK
 * closes the dialog with DialogResult.OK, and Help opens help with the stored settings.
 */
namespace De.Selmerex.Hpgl
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Modal dialog wrapping FileHpglControl; the caller reads values back through HPGL
	/// only when the result is OK.
	/// </summary>
	public class DlgImportHPGL : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Handed to CHM.Show on each Help click.
    /// </summary>
    private De.Selmerex.Help.HelpSettings myHelpSettings = null;

    private FileHpglControl fileHpglControl;
    private DevExpress.XtraEditors.SimpleButton buttonHelp;
    private DevExpress.XtraEditors.SimpleButton buttonOK;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFileHpglControl;

    private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin = null;
    private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Layout settings go both to this form's admin and to the inner control, each under its
		/// own key.
		/// </summary>
		public DlgImportHPGL(De.Selmerex.Help.HelpSettings aHelpSettings, De.Selmerex.Layout.LayoutSettings aLayoutSettings)
		{
			// Must run first; every following line uses the controls it creates.
			InitializeComponent();

      // attributes
      myHelpSettings = aHelpSettings;

      // layout component wrapper
      myLayoutControlAdmin = new De.Selmerex.Layout.LayoutAdminHelper().Get(layoutControl, this, "dlgimport-hpgl", aLayoutSettings);
      // Init runs after InitializeComponent so the admin sees the finished layout items.
      myLayoutControlAdmin.Init();

      // controls
      fileHpglControl.Init(aLayoutSettings);
    }

    /// <summary>
    /// The base call runs after the focus is queued; the queued call runs only once the message
    /// loop picks it up.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      // Focus is deferred with BeginInvoke because the form is not yet shown during OnLoad.
      this.BeginInvoke((MethodInvoker)(() => buttonOK.Focus()));
      base.OnLoad(e);
    }

    /// <summary>
    /// Gives the caller the inner control itself, not a copy of its values.
    /// </summary>
    public  FileHpglControl HPGL
    {
      get{return fileHpglControl;}
    }

    private void buttonHelp_Click(object sender, EventArgs e)
    {
      try
      {
        // Any failure opening help is swallowed so the dialog stays usable.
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

    /// <summary>
    /// buttonOK carries DialogResult.OK, which closes the modal form with that result when clicked;
    /// the inner control starts with Unit 1 and ArcSolution 0.
    /// </summary>
    private void InitializeComponent()
    {
      this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.fileHpglControl = new De.Selmerex.Hpgl.FileHpglControl();
      this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemFileHpglControl = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileHpglControl)).BeginInit();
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
      this.layoutControl.Controls.Add(this.fileHpglControl);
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
      // fileHpglControl
      // 
      this.fileHpglControl.ArcSolution = 0;
      this.fileHpglControl.Location = new System.Drawing.Point(12, 12);
      this.fileHpglControl.Name = "fileHpglControl";
      this.fileHpglControl.Size = new System.Drawing.Size(865, 460);
      this.fileHpglControl.TabIndex = 2;
      this.fileHpglControl.Unit = 1;
      this.fileHpglControl.ViewProperties = false;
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
            this.layoutControlItemFileHpglControl});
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
      // layoutControlItemFileHpglControl
      // 
      this.layoutControlItemFileHpglControl.Control = this.fileHpglControl;
      this.layoutControlItemFileHpglControl.CustomizationFormText = "[Hpgl control]";
      this.layoutControlItemFileHpglControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemFileHpglControl.Name = "layoutControlItemFileHpglControl";
      this.layoutControlItemFileHpglControl.Size = new System.Drawing.Size(869, 464);
      this.layoutControlItemFileHpglControl.Text = "Hpgl control";
      this.layoutControlItemFileHpglControl.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemFileHpglControl.TextVisible = false;
      // 
      // DlgImportHPGL
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(889, 510);
      this.Controls.Add(this.layoutControl);
      this.IconOptions.ShowIcon = false;
      this.MinimizeBox = false;
      this.Name = "DlgImportHPGL";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "File properties";
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileHpglControl)).EndInit();
      this.ResumeLayout(false);
    }
	}
}
