/*
 * Shows a read-only rich-text help document in a form whose two buttons close it with DialogResult
 * OK or Abort. The constructor builds the controls, registers the layout with a layout admin under
 * a fixed key and the settings' layout settings, then loads a culture-specific RTF file.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Layout;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public class DlgSwitchAssist : XtraForm
    {
        private DevExpress.XtraRichEdit.RichEditControl richEditControl;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonAbort;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItemInfo;
        private LayoutControlItem layoutControlItemFinalize;
        private LayoutControlItem layoutControlItemAbort;
        private IContainer components = null;
        private LayoutControlAdmin myLayoutControlAdmin;

        public DlgSwitchAssist(SMC5dSettings aSMC5dSettings)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because layoutControl is null until that call
            // creates it.
            myLayoutControlAdmin = new LayoutAdminHelper()
                .Get(layoutControl, this, "dlgmachineparameters-DlgSwitchAssist", aSMC5dSettings.LayoutSettings);
            myLayoutControlAdmin.Init();
            // With LayoutCultureName "de", this loads switchassist.de.rtf from the application's
            // startup folder.
            richEditControl.LoadDocument(Application.StartupPath + "\\switchassist." + aSMC5dSettings.LayoutSettings.LayoutCultureName + ".rtf");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            richEditControl = new DevExpress.XtraRichEdit.RichEditControl();
            simpleButtonOK = new SimpleButton();
            simpleButtonAbort = new SimpleButton();
            layoutControl = new LayoutControl();
            Root = new LayoutControlGroup();
            layoutControlItemInfo = new LayoutControlItem();
            layoutControlItemFinalize = new LayoutControlItem();
            layoutControlItemAbort = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl)).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemFinalize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemAbort)).BeginInit();
            SuspendLayout();
            // 
            // richEditControl
            // 
            richEditControl.Location = new System.Drawing.Point(12, 12);
            richEditControl.Name = "richEditControl";
            richEditControl.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            richEditControl.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            richEditControl.ReadOnly = true;
            richEditControl.Size = new System.Drawing.Size(856, 443);
            richEditControl.TabIndex = 24;
            // 
            // simpleButtonOK
            // 
            simpleButtonOK.DialogResult = DialogResult.OK;
            simpleButtonOK.Location = new System.Drawing.Point(12, 459);
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Size = new System.Drawing.Size(425, 22);
            simpleButtonOK.StyleController = layoutControl;
            simpleButtonOK.TabIndex = 25;
            simpleButtonOK.Text = "Finalize";
            // 
            // simpleButtonAbort
            // 
            simpleButtonAbort.DialogResult = DialogResult.Abort;
            simpleButtonAbort.Location = new System.Drawing.Point(441, 459);
            simpleButtonAbort.Name = "simpleButtonAbort";
            simpleButtonAbort.Size = new System.Drawing.Size(427, 22);
            simpleButtonAbort.StyleController = layoutControl;
            simpleButtonAbort.TabIndex = 26;
            simpleButtonAbort.Text = "Abort";
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(simpleButtonAbort);
            layoutControl.Controls.Add(simpleButtonOK);
            layoutControl.Controls.Add(richEditControl);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = Root;
            layoutControl.Size = new System.Drawing.Size(880, 493);
            layoutControl.TabIndex = 27;
            layoutControl.Text = "layoutControl1";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItemInfo, layoutControlItemFinalize, layoutControlItemAbort });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(880, 493);
            Root.TextVisible = false;
            // 
            // layoutControlItemInfo
            // 
            layoutControlItemInfo.Control = richEditControl;
            layoutControlItemInfo.CustomizationFormText = "[Information]";
            layoutControlItemInfo.Location = new System.Drawing.Point(0, 0);
            layoutControlItemInfo.Name = "layoutControlItemInfo";
            layoutControlItemInfo.Size = new System.Drawing.Size(860, 447);
            layoutControlItemInfo.Text = "Information";
            layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemInfo.TextVisible = false;
            // 
            // layoutControlItemFinalize
            // 
            layoutControlItemFinalize.Control = simpleButtonOK;
            layoutControlItemFinalize.CustomizationFormText = "[Finalize Button]";
            layoutControlItemFinalize.Location = new System.Drawing.Point(0, 447);
            layoutControlItemFinalize.Name = "layoutControlItemFinalize";
            layoutControlItemFinalize.Size = new System.Drawing.Size(429, 26);
            layoutControlItemFinalize.Text = "Finalize";
            layoutControlItemFinalize.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemFinalize.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            layoutControlItemAbort.Control = simpleButtonAbort;
            layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            layoutControlItemAbort.Location = new System.Drawing.Point(429, 447);
            layoutControlItemAbort.Name = "layoutControlItemAbort";
            layoutControlItemAbort.Size = new System.Drawing.Size(431, 26);
            layoutControlItemAbort.Text = "Abort";
            layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemAbort.TextVisible = false;
            // 
            // DlgSwitchAssist
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            ClientSize = new System.Drawing.Size(880, 493);
            Controls.Add(layoutControl);
            IconOptions.ShowIcon = false;
            MinimizeBox = false;
            Name = "DlgSwitchAssist";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Reference switch assistant";
            ((System.ComponentModel.ISupportInitialize)(layoutControl)).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemFinalize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemAbort)).EndInit();
            ResumeLayout(false);
        }
    }
}
