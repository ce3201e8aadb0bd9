/*
 * Shows the command administration control in a dialog, and either enables it or shows a license
 * notice depending on the application's software version. The constructor builds the designer
 * controls, attaches a layout administrator to them and initialises the embedded control with the
 * application object. OnLoad chooses between the enabled state and the notice, and OnClosing
 * releases the layout administrator. Escape or the OK button closes the dialog.
 */
namespace De.Selmerex.NorraRia.Dialog.SimpleMacro {

  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using De.Selmerex.Layout;

  public class DlgSimpleMacroAdmin : DevExpress.XtraEditors.XtraForm {

    private NorraRiaApp myParent;

    private LayoutControlAdmin myLayoutControlAdmin;

    #region Constructor

    public DlgSimpleMacroAdmin(NorraRiaApp aParent) : base() {
      InitializeComponent();
      myParent     = aParent;

      // InitializeComponent has to run first, because the layout administrator is given the
      // designer-created layoutControl and this dialog's name as its key.
      myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, nameof(DlgSimpleMacroAdmin));
      myLayoutControlAdmin.Init();

      controlSimpleMacroAdmin.Init(aParent);
    }

    protected override void OnLoad(EventArgs e) {
      // Any version other than Basic disables the embedded control and keeps the notice always
      // visible. Basic enables the control and shows the notice only in layout customization.
      if (myParent.SoftwareVersion.Version != De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Basic) {
        controlSimpleMacroAdmin.Enabled = false;
        layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
      } else {
        controlSimpleMacroAdmin.Enabled = true;
        layoutControlItemLicenseInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
      }
      base.OnLoad(e);
    }

    protected override void OnClosing(CancelEventArgs e) {
      // The layout administrator is disposed as soon as closing begins, and its reference is
      // dropped.
      myLayoutControlAdmin.Dispose();
      myLayoutControlAdmin = null;
      base.OnClosing(e);
    }

    #endregion

    #region 

    /// <summary>
    /// Child controls do not consume the key first, because KeyPreview is set to true in
    /// InitializeComponent.
    /// </summary>
    private void DlgSimpleMacroAdmin_KeyDown(object sender, KeyEventArgs e) {
      // Close when pressing Escape key
      if (e.KeyCode == Keys.Escape) {
        Close();
      }
    }

    #endregion 
    #region Windows-Formular

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSimpleMacroAdmin));
            simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            controlSimpleMacroAdmin = new ControlSimpleMacroAdmin();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemCommandControl = new DevExpress.XtraLayout.LayoutControlItem();
            labelControlLicenseInfo = new DevExpress.XtraEditors.LabelControl();
            layoutControlItemLicenseInfo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemCommandControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemLicenseInfo).BeginInit();
            SuspendLayout();
            // 
            // simpleButtonOK
            // 
            simpleButtonOK.DialogResult = DialogResult.OK;
            simpleButtonOK.Location = new System.Drawing.Point(12, 363);
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Size = new System.Drawing.Size(649, 22);
            simpleButtonOK.StyleController = layoutControl;
            simpleButtonOK.TabIndex = 1;
            simpleButtonOK.Text = "OK";
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(labelControlLicenseInfo);
            layoutControl.Controls.Add(simpleButtonOK);
            layoutControl.Controls.Add(controlSimpleMacroAdmin);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = Root;
            layoutControl.Size = new System.Drawing.Size(673, 397);
            layoutControl.TabIndex = 2;
            layoutControl.Text = "layoutControl1";
            // 
            // controlSimpleMacroAdmin
            // 
            controlSimpleMacroAdmin.Location = new System.Drawing.Point(12, 52);
            controlSimpleMacroAdmin.Name = "controlSimpleMacroAdmin";
            controlSimpleMacroAdmin.Size = new System.Drawing.Size(649, 307);
            controlSimpleMacroAdmin.TabIndex = 0;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemOK, layoutControlItemCommandControl, layoutControlItemLicenseInfo });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(673, 397);
            Root.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            layoutControlItemOK.Control = simpleButtonOK;
            layoutControlItemOK.CustomizationFormText = "[OK Button]";
            layoutControlItemOK.Location = new System.Drawing.Point(0, 351);
            layoutControlItemOK.Name = "layoutControlItemOK";
            layoutControlItemOK.Size = new System.Drawing.Size(653, 26);
            layoutControlItemOK.Text = "OK";
            layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemCommandControl
            // 
            layoutControlItemCommandControl.Control = controlSimpleMacroAdmin;
            layoutControlItemCommandControl.CustomizationFormText = "[Command Control]";
            layoutControlItemCommandControl.Location = new System.Drawing.Point(0, 40);
            layoutControlItemCommandControl.Name = "layoutControlItemCommandControl";
            layoutControlItemCommandControl.Size = new System.Drawing.Size(653, 311);
            layoutControlItemCommandControl.Text = "Command control";
            layoutControlItemCommandControl.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemCommandControl.TextVisible = false;
            // 
            // labelControlLicenseInfo
            // 
            labelControlLicenseInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControlLicenseInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControlLicenseInfo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlLicenseInfo.ImageOptions.SvgImage");
            labelControlLicenseInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            labelControlLicenseInfo.Location = new System.Drawing.Point(12, 12);
            labelControlLicenseInfo.Name = "labelControlLicenseInfo";
            labelControlLicenseInfo.Size = new System.Drawing.Size(649, 36);
            labelControlLicenseInfo.StyleController = layoutControl;
            labelControlLicenseInfo.TabIndex = 74;
            labelControlLicenseInfo.Text = "This feature is available from the Pro version. Update now to benefit from additional features. By doing so, you are supporting the further development of this software.";
            // 
            // layoutControlItemLicenseInfo
            // 
            layoutControlItemLicenseInfo.Control = labelControlLicenseInfo;
            layoutControlItemLicenseInfo.CustomizationFormText = "[License Info]";
            layoutControlItemLicenseInfo.Location = new System.Drawing.Point(0, 0);
            layoutControlItemLicenseInfo.Name = "layoutControlItemLicenseInfo";
            layoutControlItemLicenseInfo.Size = new System.Drawing.Size(653, 40);
            layoutControlItemLicenseInfo.Text = "License info";
            layoutControlItemLicenseInfo.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemLicenseInfo.TextVisible = false;
            // 
            // DlgSimpleMacroAdmin
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(673, 397);
            Controls.Add(layoutControl);
            IconOptions.ShowIcon = false;
            KeyPreview = true;
            MinimizeBox = false;
            Name = "DlgSimpleMacroAdmin";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Manage commands";
            KeyDown += DlgSimpleMacroAdmin_KeyDown;
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOK).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemCommandControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemLicenseInfo).EndInit();
            ResumeLayout(false);

    }

    private System.ComponentModel.IContainer components;
    private ControlSimpleMacroAdmin controlSimpleMacroAdmin;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCommandControl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    private DevExpress.XtraEditors.LabelControl labelControlLicenseInfo;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLicenseInfo;

    #endregion
  }
}
