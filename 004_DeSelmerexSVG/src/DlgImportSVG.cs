/*
 * Modal dialog for editing the SVG import settings through an embedded FileSVGControl, which
 * callers reach through the SVG property. The constructor builds the controls, then hands the
 * layout control to a LayoutControlAdmin and sets up the child control with the same layout
 * settings. OK closes the dialog with DialogResult.OK, while Help leaves it open.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.Help;
using De.Selmerex.Layout;

namespace De.Selmerex.SVG
{
	public class DlgImportSVG : DevExpress.XtraEditors.XtraForm
	{
        private HelpSettings myHelpSettings;
        private LayoutControlAdmin myLayoutControlAdmin;
        private IContainer components = null;
        private SimpleButton buttonOK;
        private SimpleButton buttonHelp;
        private FileSVGControl fileSVGControl;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItemOK;
        private LayoutControlItem layoutControlItemHelp;
        private LayoutControlItem layoutControlItemSVGControl;

        /// <summary>
        /// InitializeComponent must run first, because layoutControl and fileSVGControl are only
        /// created there and both are used by the steps that follow.
        /// </summary>
        public DlgImportSVG(HelpSettings aHelpSettings, De.Selmerex.Layout.LayoutSettings aLayoutSettings)
		{
			InitializeComponent();
            myHelpSettings = aHelpSettings;
            LayoutAdminHelper myLayoutAdminHelper = new LayoutAdminHelper();
            myLayoutControlAdmin = myLayoutAdminHelper.Get(layoutControl, this, "dlgimport-svg", aLayoutSettings);
            myLayoutControlAdmin.Init();
            fileSVGControl.Init(aLayoutSettings);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The Focus call is posted with BeginInvoke so it runs after loading finishes and the
            // window is shown. Calling Focus directly in OnLoad would run before the form is
            // visible.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                this.buttonOK.Focus();
            }));
            base.OnLoad(e);
        }

        public FileSVGControl SVG
        {
            get 
            { 
                return fileSVGControl; 
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Any exception from creating or showing help is swallowed, so the dialog stays open
            // and usable.
            try
            {
                CHM myHelp = new CHM();
                myHelp.Show(myHelpSettings, this);
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonOK = new SimpleButton();
            this.layoutControl = new LayoutControl();
            this.fileSVGControl = new FileSVGControl();
            this.buttonHelp = new SimpleButton();
            this.Root = new LayoutControlGroup();
            this.layoutControlItemOK = new LayoutControlItem();
            this.layoutControlItemHelp = new LayoutControlItem();
            this.layoutControlItemSVGControl = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemSVGControl)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.ImeMode = ImeMode.NoControl;
            this.buttonOK.Location = new Point(12, 159);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(375, 22);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.fileSVGControl);
            this.layoutControl.Controls.Add(this.buttonHelp);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Dock = DockStyle.Fill;
            this.layoutControl.Location = new Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new Size(779, 193);
            this.layoutControl.TabIndex = 4;
            this.layoutControl.Text = "layoutControl1";
            // 
            // fileSVGControl
            // 
            this.fileSVGControl.ArcSolution = 255;
            this.fileSVGControl.Location = new Point(12, 12);
            this.fileSVGControl.Name = "fileSVGControl";
            this.fileSVGControl.Size = new Size(755, 143);
            this.fileSVGControl.TabIndex = 3;
            this.fileSVGControl.ViewProperties = false;
            // 
            // buttonHelp
            // 
            this.buttonHelp.ImeMode = ImeMode.NoControl;
            this.buttonHelp.Location = new Point(391, 159);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new Size(376, 22);
            this.buttonHelp.StyleController = this.layoutControl;
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.Text = "Hilfe";
            this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItemOK,
                this.layoutControlItemHelp,
                this.layoutControlItemSVGControl});
            this.Root.Name = "Root";
            this.Root.Size = new Size(779, 193);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new Point(0, 147);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new Size(379, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemHelp
            // 
            this.layoutControlItemHelp.Control = this.buttonHelp;
            this.layoutControlItemHelp.CustomizationFormText = "[Help Button]";
            this.layoutControlItemHelp.Location = new Point(379, 147);
            this.layoutControlItemHelp.Name = "layoutControlItemHelp";
            this.layoutControlItemHelp.Size = new Size(380, 26);
            this.layoutControlItemHelp.Text = "Help";
            this.layoutControlItemHelp.TextSize = new Size(0, 0);
            this.layoutControlItemHelp.TextVisible = false;
            // 
            // layoutControlItemSVGControl
            // 
            this.layoutControlItemSVGControl.Control = this.fileSVGControl;
            this.layoutControlItemSVGControl.CustomizationFormText = "[SVG Control]";
            this.layoutControlItemSVGControl.Location = new Point(0, 0);
            this.layoutControlItemSVGControl.Name = "layoutControlItemSVGControl";
            this.layoutControlItemSVGControl.Size = new Size(759, 147);
            this.layoutControlItemSVGControl.Text = "SVG Control";
            this.layoutControlItemSVGControl.TextSize = new Size(0, 0);
            this.layoutControlItemSVGControl.TextVisible = false;
            // 
            // DlgImportSVG
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(779, 193);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "DlgImportSVG";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "File properties";
            ((ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemSVGControl)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
