/*
 * Creates a desktop shortcut that starts the running executable. If "Current file load
 * automatically" is checked, the shortcut passes the current document path. If "Take over current
 * configuration" is checked, it also passes a " /d:" argument naming a new folder under \linked\.
 * The current settings, tools and macro files are copied into that folder. A timer started when
 * the window is created re-checks the inputs on every tick to enable or disable the Set button.
 * The layout admin obtained in the constructor is disposed when the dialog closes, and both Escape
 * and the Close button close the dialog.
 */
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using De.Selmerex.Utility;
using De.Selmerex.Utility.Tools;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    /// <summary>
    /// Dialog zum Anlegen einer Desktopverknüpfung.
    /// </summary>
    public class DlgPermanentLink : DevExpress.XtraEditors.XtraForm
    {
		/// <summary>
		/// Application whose Document supplies the file path, settings, tools and working
		/// directory, and which shows the result messages.
		/// </summary>
		private NorraRiaApp myParent;
        private LayoutControlAdmin myLayoutControlAdmin;
		private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSet;
        private DevExpress.XtraEditors.CheckEdit checkEditLoadConfig;
        private DevExpress.XtraEditors.TextEdit textEditLinkName;
        private DevExpress.XtraEditors.CheckEdit checkEditFile;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private System.Windows.Forms.Timer timer;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProperties;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLinkName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCurrentFileLoadAutomatically;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTakeOverCurrentConfiguration;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClose;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        public DlgPermanentLink(NorraRiaApp aParent)
        {
			myParent = aParent;

			//
			// Initialisierungsfunktion des Designers
			//
            InitializeComponent();
            // Runs after InitializeComponent because layoutControl and its child editors exist
            // only from then on.
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);
    
            LayoutAdmin lAdmin = new LayoutAdmin();
            // The layout admin is looked up under the key "DlgPermanentLink" and must be
            // initialised before the dialog is shown.
            this.myLayoutControlAdmin = lAdmin.Get(this.layoutControl, this, aParent, "DlgPermanentLink");
            myLayoutControlAdmin.Init();
		}

        /// <summary>
        /// Endet der Dialog?
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
            // The layout admin is released on closing rather than in Dispose, and the field is
            // cleared afterwards.
            this.myLayoutControlAdmin.Dispose();
            this.myLayoutControlAdmin = null;

            base.OnClosing (e);
		}

        /// <summary>
        /// Erzeugt das Fenster
        /// </summary>
        protected override void OnCreateControl()
        {
            // An empty FullPath means the document has no file yet, so the option to load the
            // current file cannot be checked.
            if (myParent.Document.FullPath.Length == 0)
            {
                this.checkEditFile.Enabled = false;
            }
            this.timer.Start();

            base.OnCreateControl();
        }

        private void simpleButtonSet_Click(object sender, System.EventArgs e)
        {
            // Stays empty unless the file option is checked. In that case the configuration
            // shortcut gets only " /d:\linked\<guid>" as its arguments.
            string filename = "";
            FileInfo info = new FileInfo(Assembly.GetEntryAssembly().Location);
                
            if (this.checkEditFile.Checked)
            {
                filename = myParent.Document.FullPath;
            }

            try
            {
                if (this.checkEditLoadConfig.Checked)
                {
                    // A new GUID on every click gives each shortcut its own folder. Because the
                    // path starts with a backslash, it is appended directly to CurrentDirectory.
                    string newDir = @"\linked\" + System.Guid.NewGuid().ToString();
                    // With the document "C:\a.xyz", the arguments become "C:\a.xyz
                    // /d:\linked\<guid>". The icon is expected next to the executable.
                    DesktopLink.Create(this.textEditLinkName.Text, info.FullName, info.DirectoryName + @"\norraria.ico", String.Concat(filename, " /d:", newDir));
                    // Prepares the setting directories for the new folder before any file is
                    // written into it.
                    Program.CheckSettingDirectories(newDir);
                    //Einstellungen sichern
                    De.Selmerex.NorraRia.Creator.File.SettingFile settingFile = new De.Selmerex.NorraRia.Creator.File.SettingFile();
                    // The settings are saved as config.xml inside the new folder. Tools are saved
                    // next, then the macros are copied.
                    settingFile.Save(myParent.Document.CurrentDirectory + newDir + @"\config.xml", myParent.Document.Settings);
                    //Makros und Kategorien sichern
                    myParent.Document.SaveTools(myParent.Document.CurrentDirectory + newDir);
                    //Makros kopieren
                    string sMakroDir = myParent.Document.CurrentDirectory + newDir + @"\macros\";
                    // The macros subfolder must exist before File.Copy writes into it.
                    if (System.IO.Directory.Exists(sMakroDir) == false)
                    {
                        System.IO.Directory.CreateDirectory(sMakroDir);
                    }

                    // Only the files directly inside the current macros folder are copied, each
                    // keeping its file name.
                    string[] dirs = System.IO.Directory.GetFiles(myParent.Document.CurrentDirectory + @"\macros");
                    foreach (string file in dirs)
                    {
                        System.IO.File.Copy(file, myParent.Document.CurrentDirectory + newDir + @"\macros\" + Path.GetFileName(file));
                    }
                }
                else
                {
                    // Here the only argument is the document path. The timer enables Set in this
                    // case only when the file option is checked.
                    DesktopLink.Create(this.textEditLinkName.Text, info.FullName, info.DirectoryName + @"\norraria.ico", filename);
                }
                // Shows message 252 with the link name as its parameter. Clearing the name
                // disables Set again at the next timer tick.
                this.myParent.ShowOK("norraRia_252", 252, new string[] { this.textEditLinkName.Text }, MessageBoxIcon.Asterisk);
                this.textEditLinkName.Text = "";
            }
            catch (Exception ex)
            {
                // A failure in any of the steps above ends up here. Steps already done are not
                // undone.
                this.myParent.ShowOK(String.Concat("Error: ", ex.Message, "(", ex.InnerException, ")"), MessageBoxIcon.Hand);
            }
        }

        private void simpleButtonClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void timer_Tick(object sender, System.EventArgs e)
        {
            // Set is enabled only with a non-empty name and at least one of the two options
            // checked.
            if (this.textEditLinkName.Text.Length == 0 || (this.checkEditLoadConfig.Checked == false && this.checkEditFile.Checked == false))
            {
                this.simpleButtonSet.Enabled = false;
            }
            else
            {
                this.simpleButtonSet.Enabled = true;
            }
        }

        /// <summary>
        /// KeyPreview is true, so the form receives Escape even while an editor has focus.
        /// </summary>
        private void DlgPermanentLink_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Vom Windows Form-Designer generierter Code
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.simpleButtonSet = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditLoadConfig = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFile = new DevExpress.XtraEditors.CheckEdit();
            this.textEditLinkName = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLinkName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCurrentFileLoadAutomatically = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTakeOverCurrentConfiguration = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemSet = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLoadConfig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLinkName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLinkName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentFileLoadAutomatically)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTakeOverCurrentConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonSet
            // 
            this.simpleButtonSet.Location = new System.Drawing.Point(312, 86);
            this.simpleButtonSet.Name = "simpleButtonSet";
            this.simpleButtonSet.Size = new System.Drawing.Size(226, 22);
            this.simpleButtonSet.StyleController = this.layoutControl;
            this.simpleButtonSet.TabIndex = 0;
            this.simpleButtonSet.Text = "Set shortcut";
            this.simpleButtonSet.Click += new System.EventHandler(this.simpleButtonSet_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonClose);
            this.layoutControl.Controls.Add(this.simpleButtonSet);
            this.layoutControl.Controls.Add(this.checkEditLoadConfig);
            this.layoutControl.Controls.Add(this.checkEditFile);
            this.layoutControl.Controls.Add(this.textEditLinkName);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(562, 219);
            this.layoutControl.TabIndex = 3;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.Location = new System.Drawing.Point(282, 185);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Size = new System.Drawing.Size(268, 22);
            this.simpleButtonClose.StyleController = this.layoutControl;
            this.simpleButtonClose.TabIndex = 2;
            this.simpleButtonClose.Text = "Close";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // checkEditLoadConfig
            // 
            this.checkEditLoadConfig.EditValue = true;
            this.checkEditLoadConfig.Location = new System.Drawing.Point(24, 89);
            this.checkEditLoadConfig.Name = "checkEditLoadConfig";
            this.checkEditLoadConfig.Properties.Caption = "Take over current configuration";
            this.checkEditLoadConfig.Size = new System.Drawing.Size(284, 19);
            this.checkEditLoadConfig.StyleController = this.layoutControl;
            this.checkEditLoadConfig.TabIndex = 6;
            // 
            // checkEditFile
            // 
            this.checkEditFile.Location = new System.Drawing.Point(24, 66);
            this.checkEditFile.Name = "checkEditFile";
            this.checkEditFile.Properties.Caption = "Current file load automatically";
            this.checkEditFile.Size = new System.Drawing.Size(284, 19);
            this.checkEditFile.StyleController = this.layoutControl;
            this.checkEditFile.TabIndex = 2;
            // 
            // textEditLinkName
            // 
            this.textEditLinkName.Location = new System.Drawing.Point(97, 42);
            this.textEditLinkName.Name = "textEditLinkName";
            this.textEditLinkName.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.textEditLinkName.Size = new System.Drawing.Size(441, 20);
            this.textEditLinkName.StyleController = this.layoutControl;
            this.textEditLinkName.TabIndex = 3;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlGroupProperties,
            this.layoutControlItemClose,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(562, 219);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 173);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(270, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupProperties
            // 
            this.layoutControlGroupProperties.CustomizationFormText = "[Group Properties Of Shortcut]";
            this.layoutControlGroupProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLinkName,
            this.layoutControlItemCurrentFileLoadAutomatically,
            this.layoutControlItemTakeOverCurrentConfiguration,
            this.emptySpaceItem2,
            this.layoutControlItemSet});
            this.layoutControlGroupProperties.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupProperties.Name = "layoutControlGroupProperties";
            this.layoutControlGroupProperties.Size = new System.Drawing.Size(542, 112);
            this.layoutControlGroupProperties.Text = "Properties of shortcut";
            // 
            // layoutControlItemLinkName
            // 
            this.layoutControlItemLinkName.Control = this.textEditLinkName;
            this.layoutControlItemLinkName.CustomizationFormText = "[Shortcut Name]";
            this.layoutControlItemLinkName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLinkName.Name = "layoutControlItemLinkName";
            this.layoutControlItemLinkName.Size = new System.Drawing.Size(518, 24);
            this.layoutControlItemLinkName.Text = "Shortcut name";
            this.layoutControlItemLinkName.TextSize = new System.Drawing.Size(69, 13);
            // 
            // layoutControlItemCurrentFileLoadAutomatically
            // 
            this.layoutControlItemCurrentFileLoadAutomatically.Control = this.checkEditFile;
            this.layoutControlItemCurrentFileLoadAutomatically.CustomizationFormText = "[Current File Load Automatically On/Off]";
            this.layoutControlItemCurrentFileLoadAutomatically.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemCurrentFileLoadAutomatically.Name = "layoutControlItemCurrentFileLoadAutomatically";
            this.layoutControlItemCurrentFileLoadAutomatically.Size = new System.Drawing.Size(288, 23);
            this.layoutControlItemCurrentFileLoadAutomatically.Text = "Current file load automatically";
            this.layoutControlItemCurrentFileLoadAutomatically.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCurrentFileLoadAutomatically.TextVisible = false;
            // 
            // layoutControlItemTakeOverCurrentConfiguration
            // 
            this.layoutControlItemTakeOverCurrentConfiguration.Control = this.checkEditLoadConfig;
            this.layoutControlItemTakeOverCurrentConfiguration.CustomizationFormText = "[Take Over Current Configuration On/Off]";
            this.layoutControlItemTakeOverCurrentConfiguration.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItemTakeOverCurrentConfiguration.Name = "layoutControlItemTakeOverCurrentConfiguration";
            this.layoutControlItemTakeOverCurrentConfiguration.Size = new System.Drawing.Size(288, 23);
            this.layoutControlItemTakeOverCurrentConfiguration.Text = "Take over current configuration";
            this.layoutControlItemTakeOverCurrentConfiguration.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTakeOverCurrentConfiguration.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(288, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(230, 20);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemSet
            // 
            this.layoutControlItemSet.Control = this.simpleButtonSet;
            this.layoutControlItemSet.CustomizationFormText = "[Set Shortcut - Button]";
            this.layoutControlItemSet.Location = new System.Drawing.Point(288, 44);
            this.layoutControlItemSet.Name = "layoutControlItemSet";
            this.layoutControlItemSet.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItemSet.Text = "Set shortcut";
            this.layoutControlItemSet.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSet.TextVisible = false;
            // 
            // layoutControlItemClose
            // 
            this.layoutControlItemClose.Control = this.simpleButtonClose;
            this.layoutControlItemClose.CustomizationFormText = "[Close Button]";
            this.layoutControlItemClose.Location = new System.Drawing.Point(270, 173);
            this.layoutControlItemClose.Name = "layoutControlItemClose";
            this.layoutControlItemClose.Size = new System.Drawing.Size(272, 26);
            this.layoutControlItemClose.Text = "Close";
            this.layoutControlItemClose.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClose.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 112);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(542, 61);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // DlgPermanentLink
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(562, 219);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DlgPermanentLink";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Shortcut configuration";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgPermanentLink_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLoadConfig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLinkName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLinkName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentFileLoadAutomatically)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTakeOverCurrentConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
