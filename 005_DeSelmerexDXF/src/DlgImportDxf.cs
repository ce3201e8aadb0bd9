/*
 * A file-properties dialog for the DXF import: a FileDxfControl above an OK and a Help button,
 * placed in a DevExpress layout control. The constructor builds the controls, hands the layout
 * settings to the DXF control, and then attaches a layout admin under a fixed key. Callers read
 * the import choices through DXF. OK closes with DialogResult.OK, and Help shows the help
 * described by myHelpSettings.
 */
using De.Selmerex.Help;
using De.Selmerex.Layout;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace De.Selmerex.DXF {
    public class DlgImportDxf : XtraForm {
		private HelpSettings myHelpSettings;
		private LayoutControlAdmin myLayoutControlAdmin;
		private IContainer components = null;
		private SimpleButton buttonOK;
		private SimpleButton buttonHelp;
		private FileDxfControl fileDxfControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDxfControl;

		/// <summary>
		/// The layout of the controls is kept under the key "dlgimport-dxf" in aLayoutSettings.
		/// </summary>
		public DlgImportDxf(HelpSettings aHelpSettings, De.Selmerex.Layout.LayoutSettings aLayoutSettings) {
			// This must run first, because the lines below use fileDxfControl and layoutControl,
			// which it creates.
			InitializeComponent();

			myHelpSettings = aHelpSettings;

			fileDxfControl.Init(aLayoutSettings);

			// Admin
			myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, this, "dlgimport-dxf", aLayoutSettings);
			// Init runs after InitializeComponent and after the control has been set up, so the
			// layout is applied to controls that already exist.
			myLayoutControlAdmin.Init();
		}

		protected override void OnLoad(EventArgs e) {
			// The focus is queued with BeginInvoke so that it is set after the form has loaded and
			// is visible. Otherwise, the default focus would win.
			BeginInvoke(new MethodInvoker(() => { this.buttonOK.Focus(); }));
			base.OnLoad(e);
		}

		/// <summary>
		/// Returns the control that lives inside this form, not a copy.
		/// </summary>
		public FileDxfControl DXF {
			get { return fileDxfControl; }
		}

		private void buttonHelp_Click(object sender, EventArgs e) {
			try {
				// Errors from showing the help are ignored, so a missing help file never closes
				// the dialog.
				new CHM().Show(myHelpSettings, this);
        } catch {
        }
			}

		protected override void Dispose(bool disposing) {
			if(disposing == true && components != null) {
				components.Dispose();
        }
			base.Dispose(disposing);
    }

		/// <summary>
		/// Laid out for a 779 × 443 client area. The DXF control fills the top 397 pixels of the
		/// root group, and OK and Help share the 26-pixel row below, about half the width each.
		/// BeginInit and SuspendLayout hold back layout until every item is set, and the closing
		/// EndInit and ResumeLayout calls apply it.
		/// </summary>
		private void InitializeComponent() {
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.fileDxfControl = new FileDxfControl();
			this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDxfControl = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDxfControl)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(12, 409);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(375, 22);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.fileDxfControl);
            this.layoutControl.Controls.Add(this.buttonHelp);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(779, 443);
            this.layoutControl.TabIndex = 4;
            this.layoutControl.Text = "layoutControl1";
            // 
            // fileDxfControl
            // 
            this.fileDxfControl.Location = new System.Drawing.Point(12, 12);
            this.fileDxfControl.Name = "fileDxfControl";
            this.fileDxfControl.Size = new System.Drawing.Size(755, 393);
            this.fileDxfControl.TabIndex = 3;
            // 
            // buttonHelp
            // 
            this.buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonHelp.Location = new System.Drawing.Point(391, 409);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(376, 22);
            this.buttonHelp.StyleController = this.layoutControl;
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.Text = "Hilfe";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOK,
            this.layoutControlItemHelp,
            this.layoutControlItemDxfControl});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(779, 443);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 397);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(379, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemHelp
            // 
            this.layoutControlItemHelp.Control = this.buttonHelp;
            this.layoutControlItemHelp.CustomizationFormText = "[Help Button]";
            this.layoutControlItemHelp.Location = new System.Drawing.Point(379, 397);
            this.layoutControlItemHelp.Name = "layoutControlItemHelp";
            this.layoutControlItemHelp.Size = new System.Drawing.Size(380, 26);
            this.layoutControlItemHelp.Text = "Help";
            this.layoutControlItemHelp.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHelp.TextVisible = false;
            // 
            // layoutControlItemDxfControl
            // 
            this.layoutControlItemDxfControl.Control = this.fileDxfControl;
            this.layoutControlItemDxfControl.CustomizationFormText = "[DXF Control]";
            this.layoutControlItemDxfControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDxfControl.Name = "layoutControlItemDxfControl";
            this.layoutControlItemDxfControl.Size = new System.Drawing.Size(759, 397);
            this.layoutControlItemDxfControl.Text = "DXF control";
            this.layoutControlItemDxfControl.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDxfControl.TextVisible = false;
            // 
            // DlgImportDxf
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(779, 443);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "DlgImportDxf";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "File properties";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDxfControl)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
