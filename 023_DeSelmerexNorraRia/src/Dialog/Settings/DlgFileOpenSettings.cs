/*
 * A settings dialog where the user turns a work directory on or off and edits its path. The caller
 * sets UseWorkDirectory and WorkDirectory, shows the form, and reads both values back afterwards.
 * The OK button returns DialogResult.OK. The checkbox state is copied onto the set-directory
 * button and the path layout item by Init, which runs on load and on every check change. The
 * layout admin is created in the constructor and released when the form closes.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using De.Selmerex.Layout;
using DevExpress.Utils;
using System.ComponentModel;
using DevExpress.Utils.Svg;
using DevExpress.XtraLayout;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    /// <summary>
    /// DlgFilesSettings Dialog.
    /// </summary>
    public class DlgFileOpenSettings : XtraForm
    {
        /// <summary>
        /// Filled by the constructor. The set-directory button copies this value into the path box.
        /// </summary>
        private string mySelectedDirectory;

        private NorraRiaApp myParent;
        private LayoutControlAdmin myLayoutControlAdmin;

        private IContainer components;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private SimpleButton simpleButtonOK;
        private LayoutControlItem layoutControlItemOK;
        private SimpleButton simpleButtonSetWorkDirectory;
        private TextEdit textBoxBaseDirectory;
        private CheckEdit checkBoxUseWorkDirectory;
        private LayoutControlItem layoutControlItemWorkDirectory;
        private LayoutControlItem layoutControlItemWorDirectoryUse;
        private LayoutControlItem layoutControlItemSetWorkDirectory;
        private EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Initializes a new instance of the <see cref="DlgFileOpenSettings"/> class.
        /// </summary>
        /// <param name="aParent"></param>
        public DlgFileOpenSettings(NorraRiaApp aParent, SvgImage aSvgImage, string aSelectedDirectory)
        {
            InitializeComponent();
            myParent = aParent;
            IconOptions.SvgImage = aSvgImage;
            mySelectedDirectory = aSelectedDirectory;

            // Get must be followed by Init. The admin is disposed in OnClosing.
            myLayoutControlAdmin = new LayoutAdmin().Get( layoutControl, this, myParent, "DlgFileOpenSettings");
            myLayoutControlAdmin.Init();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The null check and the reset guard against a second OnClosing disposing the admin
            // twice.
            if (myLayoutControlAdmin != null)
            {
                myLayoutControlAdmin.Dispose();
                myLayoutControlAdmin = null;
            }
            base.OnClosing(e);
        }

        public string GetTitle()
        {
            return Text;
        }

        /// <summary>
        /// If the box is unchecked, the button and the path item are disabled, but any typed path
        /// is kept.
        /// </summary>
        private void Init()
        {
            this.simpleButtonSetWorkDirectory.Enabled = checkBoxUseWorkDirectory.Checked;
            this.layoutControlItemWorkDirectory.Enabled = checkBoxUseWorkDirectory.Checked;
        }

        protected override void OnLoad(EventArgs e)
        {
            // This covers the starting state, because CheckedChanged does not fire when the
            // checkbox never changes.
            Init();
            base.OnLoad(e);
        }



        public bool UseWorkDirectory
        {
            get { return checkBoxUseWorkDirectory.Checked; }
            set { checkBoxUseWorkDirectory.Checked = value; }
        }


        public string WorkDirectory
        {
            get { return textBoxBaseDirectory.Text; }
            set { textBoxBaseDirectory.Text = value; }
        }

        private void simpleButtonSetWorkDirectory_Click(object sender, EventArgs e)
        {
            // This replaces whatever path was typed, without any check.
            textBoxBaseDirectory.Text = mySelectedDirectory;
        }

        private void checkBoxUseWorkDirectory_CheckedChanged(object sender, EventArgs e)
        {
            Init();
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
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonSetWorkDirectory = new DevExpress.XtraEditors.SimpleButton();
            this.textBoxBaseDirectory = new DevExpress.XtraEditors.TextEdit();
            this.checkBoxUseWorkDirectory = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWorkDirectory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWorDirectoryUse = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSetWorkDirectory = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBaseDirectory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxUseWorkDirectory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorkDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorDirectoryUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetWorkDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonSetWorkDirectory);
            this.layoutControl.Controls.Add(this.textBoxBaseDirectory);
            this.layoutControl.Controls.Add(this.checkBoxUseWorkDirectory);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(638, 112);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonSetWorkDirectory
            // 
            this.simpleButtonSetWorkDirectory.Location = new System.Drawing.Point(411, 12);
            this.simpleButtonSetWorkDirectory.Name = "simpleButtonSetWorkDirectory";
            this.simpleButtonSetWorkDirectory.Size = new System.Drawing.Size(165, 22);
            this.simpleButtonSetWorkDirectory.StyleController = this.layoutControl;
            this.simpleButtonSetWorkDirectory.TabIndex = 7;
            this.simpleButtonSetWorkDirectory.Text = "set work directory";
            this.simpleButtonSetWorkDirectory.Click += new System.EventHandler(this.simpleButtonSetWorkDirectory_Click);
            // 
            // textBoxBaseDirectory
            // 
            this.textBoxBaseDirectory.Location = new System.Drawing.Point(85, 12);
            this.textBoxBaseDirectory.Name = "textBoxBaseDirectory";
            this.textBoxBaseDirectory.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue)));
            this.textBoxBaseDirectory.Size = new System.Drawing.Size(322, 20);
            this.textBoxBaseDirectory.StyleController = this.layoutControl;
            this.textBoxBaseDirectory.TabIndex = 5;
            // 
            // checkBoxUseWorkDirectory
            // 
            this.checkBoxUseWorkDirectory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxUseWorkDirectory.Location = new System.Drawing.Point(580, 12);
            this.checkBoxUseWorkDirectory.Name = "checkBoxUseWorkDirectory";
            this.checkBoxUseWorkDirectory.Properties.Caption = "use";
            this.checkBoxUseWorkDirectory.Size = new System.Drawing.Size(46, 19);
            this.checkBoxUseWorkDirectory.StyleController = this.layoutControl;
            this.checkBoxUseWorkDirectory.TabIndex = 6;
            this.checkBoxUseWorkDirectory.CheckedChanged += new System.EventHandler(this.checkBoxUseWorkDirectory_CheckedChanged);
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 78);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(614, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 4;
            this.simpleButtonOK.Text = "OK";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOK,
            this.layoutControlItemWorkDirectory,
            this.layoutControlItemWorDirectoryUse,
            this.layoutControlItemSetWorkDirectory,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(638, 112);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(618, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemWorkDirectory
            // 
            this.layoutControlItemWorkDirectory.Control = this.textBoxBaseDirectory;
            this.layoutControlItemWorkDirectory.CustomizationFormText = "[Work Directory]";
            this.layoutControlItemWorkDirectory.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemWorkDirectory.Name = "layoutControlItemWorkDirectory";
            this.layoutControlItemWorkDirectory.Size = new System.Drawing.Size(399, 26);
            this.layoutControlItemWorkDirectory.Text = "Work directory";
            this.layoutControlItemWorkDirectory.TextSize = new System.Drawing.Size(69, 13);
            // 
            // layoutControlItemWorDirectoryUse
            // 
            this.layoutControlItemWorDirectoryUse.Control = this.checkBoxUseWorkDirectory;
            this.layoutControlItemWorDirectoryUse.CustomizationFormText = "[Use Work Directory]";
            this.layoutControlItemWorDirectoryUse.Location = new System.Drawing.Point(568, 0);
            this.layoutControlItemWorDirectoryUse.Name = "layoutControlItemWorDirectoryUse";
            this.layoutControlItemWorDirectoryUse.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItemWorDirectoryUse.Text = "Use work directory";
            this.layoutControlItemWorDirectoryUse.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemWorDirectoryUse.TextVisible = false;
            // 
            // layoutControlItemSetWorkDirectory
            // 
            this.layoutControlItemSetWorkDirectory.Control = this.simpleButtonSetWorkDirectory;
            this.layoutControlItemSetWorkDirectory.CustomizationFormText = "[Set Work Directory]";
            this.layoutControlItemSetWorkDirectory.Location = new System.Drawing.Point(399, 0);
            this.layoutControlItemSetWorkDirectory.Name = "layoutControlItemSetWorkDirectory";
            this.layoutControlItemSetWorkDirectory.Size = new System.Drawing.Size(169, 26);
            this.layoutControlItemSetWorkDirectory.Text = "Set work directory";
            this.layoutControlItemSetWorkDirectory.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSetWorkDirectory.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(618, 40);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DlgFileOpenSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(638, 112);
            this.Controls.Add(this.layoutControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgFileOpenSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBaseDirectory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxUseWorkDirectory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorkDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorDirectoryUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetWorkDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
