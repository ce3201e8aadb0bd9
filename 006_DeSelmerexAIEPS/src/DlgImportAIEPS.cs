/*
 * Shows a DevExpress form holding the file PostScript settings control together with OK and help
 * buttons, and the caller reads the settings through Postscript. The constructor runs
 * InitializeComponent first, because the settings control and the layout administration can only
 * be initialized with the layout settings once the controls exist.
 */
using De.Selmerex.Help;
using De.Selmerex.Layout;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace De.Selmerex.AIEPS {
    public class DlgImportAIEPS : XtraForm {
		private HelpSettings myHelpSettings;
		private LayoutControlAdmin myLayoutControlAdmin;
		private IContainer components = null;
		private SimpleButton buttonOK;
		private SimpleButton buttonHelp;
		private FilePostscriptControl filePostscriptControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPostscriptControl;

		public DlgImportAIEPS(HelpSettings aHelpSettings, De.Selmerex.Layout.LayoutSettings aLayoutSettings) {
			InitializeComponent();

			myHelpSettings = aHelpSettings;

			filePostscriptControl.Init(aLayoutSettings);

			// Admin
			myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, this, "dlgimport-aieps", aLayoutSettings);
			myLayoutControlAdmin.Init();
		}

		protected override void OnLoad(EventArgs e) {
			// BeginInvoke defers the focus call until the message loop runs after loading, when
			// the button can take focus.
			BeginInvoke(new MethodInvoker(() => { this.buttonOK.Focus(); }));
			base.OnLoad(e);
		}

		/// <summary>
		/// Exposes the settings control so the caller can read the chosen values after the dialog
		/// closes.
		/// </summary>
		public FilePostscriptControl Postscript {
			get { return filePostscriptControl; }
		}

		private void buttonHelp_Click(object sender, EventArgs e) {
			try {
				// Any failure to open help is ignored, so the dialog stays usable.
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

		private void InitializeComponent() {
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.filePostscriptControl = new FilePostscriptControl();
			this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPostscriptControl = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPostscriptControl)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(12, 159);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(375, 22);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.filePostscriptControl);
            this.layoutControl.Controls.Add(this.buttonHelp);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(779, 193);
            this.layoutControl.TabIndex = 4;
            this.layoutControl.Text = "layoutControl1";
            // 
            // filePostscriptControl
            // 
            this.filePostscriptControl.ArcSolution = ((byte)(255));
            this.filePostscriptControl.Location = new System.Drawing.Point(12, 12);
            this.filePostscriptControl.Name = "filePostscriptControl";
            this.filePostscriptControl.Size = new System.Drawing.Size(755, 143);
            this.filePostscriptControl.TabIndex = 3;
            this.filePostscriptControl.ViewProperties = false;
            // 
            // buttonHelp
            // 
            this.buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonHelp.Location = new System.Drawing.Point(391, 159);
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
            this.layoutControlItemPostscriptControl});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(779, 193);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 147);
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
            this.layoutControlItemHelp.Location = new System.Drawing.Point(379, 147);
            this.layoutControlItemHelp.Name = "layoutControlItemHelp";
            this.layoutControlItemHelp.Size = new System.Drawing.Size(380, 26);
            this.layoutControlItemHelp.Text = "Help";
            this.layoutControlItemHelp.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHelp.TextVisible = false;
            // 
            // layoutControlItemPostscriptControl
            // 
            this.layoutControlItemPostscriptControl.Control = this.filePostscriptControl;
            this.layoutControlItemPostscriptControl.CustomizationFormText = "[Postscript Control]";
            this.layoutControlItemPostscriptControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPostscriptControl.Name = "layoutControlItemPostscriptControl";
            this.layoutControlItemPostscriptControl.Size = new System.Drawing.Size(759, 147);
            this.layoutControlItemPostscriptControl.Text = "Postscript control";
            this.layoutControlItemPostscriptControl.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPostscriptControl.TextVisible = false;
            // 
            // DlgImportAIEPS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(779, 193);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "DlgImportAIEPS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "File properties";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPostscriptControl)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
