/*
 * Manages stored tool sets, each a subfolder of the document's current directory under "tools"
 * that holds vectortools.xml and drilltools.xml. The constructor fills the list from those folders
 * and sets the button states. Every handler reads the list box's selected index and uses it on
 * myMachineList. Load copies the chosen pair over the files in the current directory and tells the
 * document to reload its tools. Delete removes a folder, Export copies the pair to a picked
 * folder, and Import validates a picked folder's pair before copying it into "tools".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using De.Selmerex.Utility.File;

using De.Selmerex.NorraRia.Creator.Settings;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools
{
    public class DlgToolsLoad : DevExpress.XtraEditors.XtraForm
    {
        private NorraRiaApp myParent = null;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Holds the full folder paths, in the same order as listBoxMaschinen items, so one
        /// selected index addresses both.
        /// </summary>
        private List<string> myMachineList = new List<string>();
        
        private FolderBrowserDialog folderBrowserDialogExportImport;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.ListBoxControl listBoxMaschinen;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraEditors.SimpleButton buttonExport;
        private DevExpress.XtraEditors.SimpleButton buttonImport;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExport;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCancel;

        private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
        public DlgToolsLoad(NorraRiaApp aParent)
        {
            InitializeComponent();
            myParent = aParent;
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgToolsLoad");
            myLayoutControlAdmin.Init();
            // SetListBox runs before InitDialog so the button states match the freshly filled
            // list.
            SetListBox();
            InitDialog();
        }
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
            base.OnClosing(e);
        }
        private void InitDialog()
        {
            // With no selection (index -1, which includes an empty list), Load and Delete are
            // disabled; Export is left as it is.
            if (listBoxMaschinen.SelectedIndex >= 0)
            {
                buttonOK.Enabled = true;
                buttonDelete.Enabled = true;
            }
            else
            {
                buttonOK.Enabled = false;
                buttonDelete.Enabled = false;
            }
        }
        private void SetListBox()
        {
            // Any folder that lacks either XML file is dropped below, so only complete tool sets
            // reach the list.
            myMachineList = De.Selmerex.Utility.File.DirectoryFiles.GetDirectories(myParent.Document.CurrentDirectory + "\\tools");
            listBoxMaschinen.Items.Clear();
            for (int i = 0; i < myMachineList.Count; i++)
            {
                if (System.IO.File.Exists(myMachineList[i] + "\\vectortools.xml") && System.IO.File.Exists(myMachineList[i] + "\\drilltools.xml"))
                    listBoxMaschinen.Items.Add(System.IO.Path.GetFileNameWithoutExtension(myMachineList[i]));
                else
                {
                    // Stepping i back after RemoveAt revisits the element that slid into slot i.
                    // Example: for folders A, B, C with B incomplete, A is added at 0, then B is
                    // removed and i returns to 0. The loop moves to 1, where C now sits, so C is
                    // added at 1 and the indices stay aligned.
                    myMachineList.RemoveAt(i);
                    i--;
                }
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
        #region from here changes will be lost
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgToolsLoad));
            buttonExport = new DevExpress.XtraEditors.SimpleButton();
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            buttonOK = new DevExpress.XtraEditors.SimpleButton();
            buttonImport = new DevExpress.XtraEditors.SimpleButton();
            buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            listBoxMaschinen = new DevExpress.XtraEditors.ListBoxControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemList = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemImport = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemExport = new DevExpress.XtraLayout.LayoutControlItem();
            folderBrowserDialogExportImport = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)listBoxMaschinen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemDelete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemImport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemExport).BeginInit();
            SuspendLayout();
            // 
            // buttonExport
            // 
            buttonExport.Enabled = false;
            buttonExport.ImeMode = ImeMode.NoControl;
            buttonExport.Location = new System.Drawing.Point(227, 12);
            buttonExport.Name = "buttonExport";
            buttonExport.Size = new System.Drawing.Size(103, 22);
            buttonExport.StyleController = layoutControl;
            buttonExport.TabIndex = 9;
            buttonExport.Text = "Export...";
            buttonExport.Click += new System.EventHandler(buttonExport_Click);
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(buttonCancel);
            layoutControl.Controls.Add(buttonOK);
            layoutControl.Controls.Add(buttonExport);
            layoutControl.Controls.Add(buttonImport);
            layoutControl.Controls.Add(buttonDelete);
            layoutControl.Controls.Add(listBoxMaschinen);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = Root;
            layoutControl.Size = new System.Drawing.Size(450, 284);
            layoutControl.TabIndex = 5;
            layoutControl.Text = "layoutControl1";
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.ImeMode = ImeMode.NoControl;
            buttonCancel.Location = new System.Drawing.Point(227, 250);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(211, 22);
            buttonCancel.StyleController = layoutControl;
            buttonCancel.TabIndex = 4;
            buttonCancel.Text = "Close";
            buttonCancel.Click += new System.EventHandler(buttonCancel_Click);
            // 
            // buttonOK
            // 
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Enabled = false;
            buttonOK.ImeMode = ImeMode.NoControl;
            buttonOK.Location = new System.Drawing.Point(12, 250);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(211, 22);
            buttonOK.StyleController = layoutControl;
            buttonOK.TabIndex = 3;
            buttonOK.Text = "Load";
            buttonOK.Click += new System.EventHandler(buttonOK_Click);
            // 
            // buttonImport
            // 
            buttonImport.ImeMode = ImeMode.NoControl;
            buttonImport.Location = new System.Drawing.Point(334, 12);
            buttonImport.Name = "buttonImport";
            buttonImport.Size = new System.Drawing.Size(104, 22);
            buttonImport.StyleController = layoutControl;
            buttonImport.TabIndex = 8;
            buttonImport.Text = "Import...";
            buttonImport.Click += new System.EventHandler(buttonImport_Click);
            // 
            // buttonDelete
            // 
            buttonDelete.Enabled = false;
            buttonDelete.ImeMode = ImeMode.NoControl;
            buttonDelete.Location = new System.Drawing.Point(227, 38);
            buttonDelete.Name = "buttonDelete";
            buttonDelete.Size = new System.Drawing.Size(211, 22);
            buttonDelete.StyleController = layoutControl;
            buttonDelete.TabIndex = 5;
            buttonDelete.Text = "Delete";
            buttonDelete.Click += new System.EventHandler(buttonDelete_Click);
            // 
            // listBoxMaschinen
            // 
            listBoxMaschinen.Location = new System.Drawing.Point(12, 12);
            listBoxMaschinen.Name = "listBoxMaschinen";
            listBoxMaschinen.Size = new System.Drawing.Size(211, 234);
            listBoxMaschinen.StyleController = layoutControl;
            listBoxMaschinen.TabIndex = 2;
            listBoxMaschinen.SelectedIndexChanged += new System.EventHandler(listBoxMaschinen_SelectedIndexChanged);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemList, layoutControlItemDelete, emptySpaceItem1, layoutControlItemOK, layoutControlItemCancel, layoutControlItemImport, layoutControlItemExport });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(450, 284);
            Root.TextVisible = false;
            // 
            // layoutControlItemList
            // 
            layoutControlItemList.Control = listBoxMaschinen;
            layoutControlItemList.CustomizationFormText = "[List OF All Toolboxes]";
            layoutControlItemList.Location = new System.Drawing.Point(0, 0);
            layoutControlItemList.Name = "layoutControlItemList";
            layoutControlItemList.Size = new System.Drawing.Size(215, 238);
            layoutControlItemList.Text = "List";
            layoutControlItemList.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemList.TextVisible = false;
            // 
            // layoutControlItemDelete
            // 
            layoutControlItemDelete.Control = buttonDelete;
            layoutControlItemDelete.CustomizationFormText = "[Delete Button]";
            layoutControlItemDelete.Location = new System.Drawing.Point(215, 26);
            layoutControlItemDelete.Name = "layoutControlItemDelete";
            layoutControlItemDelete.Size = new System.Drawing.Size(215, 26);
            layoutControlItemDelete.Text = "Delete";
            layoutControlItemDelete.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemDelete.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(215, 52);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(215, 186);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemOK
            // 
            layoutControlItemOK.Control = buttonOK;
            layoutControlItemOK.CustomizationFormText = "[Load Button]";
            layoutControlItemOK.Location = new System.Drawing.Point(0, 238);
            layoutControlItemOK.Name = "layoutControlItemOK";
            layoutControlItemOK.Size = new System.Drawing.Size(215, 26);
            layoutControlItemOK.Text = "Load";
            layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemCancel
            // 
            layoutControlItemCancel.Control = buttonCancel;
            layoutControlItemCancel.CustomizationFormText = "[Close Button]";
            layoutControlItemCancel.Location = new System.Drawing.Point(215, 238);
            layoutControlItemCancel.Name = "layoutControlItemCancel";
            layoutControlItemCancel.Size = new System.Drawing.Size(215, 26);
            layoutControlItemCancel.Text = "Close";
            layoutControlItemCancel.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemCancel.TextVisible = false;
            // 
            // layoutControlItemImport
            // 
            layoutControlItemImport.Control = buttonImport;
            layoutControlItemImport.CustomizationFormText = "[Import Button]";
            layoutControlItemImport.Location = new System.Drawing.Point(322, 0);
            layoutControlItemImport.Name = "layoutControlItemImport";
            layoutControlItemImport.Size = new System.Drawing.Size(108, 26);
            layoutControlItemImport.Text = "Import";
            layoutControlItemImport.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemImport.TextVisible = false;
            // 
            // layoutControlItemExport
            // 
            layoutControlItemExport.Control = buttonExport;
            layoutControlItemExport.CustomizationFormText = "[Export Button]";
            layoutControlItemExport.Location = new System.Drawing.Point(215, 0);
            layoutControlItemExport.Name = "layoutControlItemExport";
            layoutControlItemExport.Size = new System.Drawing.Size(107, 26);
            layoutControlItemExport.Text = "Export";
            layoutControlItemExport.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemExport.TextVisible = false;
            // 
            // DlgToolsLoad
            // 
            AcceptButton = buttonOK;
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(450, 284);
            Controls.Add(layoutControl);
            IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("DlgToolsLoad.IconOptions.SvgImage"));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgToolsLoad";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Administration of the toolboxes";
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)listBoxMaschinen).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemList).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemDelete).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOK).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemImport).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemExport).EndInit();
            ResumeLayout(false);

        }
        #endregion
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // Overwrite is true, so existing files are replaced; both copies finish before
            // LoadTools, so the document reads the new pair.
            System.IO.File.Copy(myMachineList[listBoxMaschinen.SelectedIndex] + "\\vectortools.xml", myParent.Document.CurrentDirectory + "\\vectortools.xml", true);
            System.IO.File.Copy(myMachineList[listBoxMaschinen.SelectedIndex] + "\\drilltools.xml", myParent.Document.CurrentDirectory + "\\drilltools.xml", true);
            myParent.Document.LoadTools(null, true);
            Close();
        }
        private void listBoxMaschinen_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Any selection change enables all three buttons; this is the only place Export
            // becomes enabled.
            buttonOK.Enabled = true;
            buttonDelete.Enabled = true;
            buttonExport.Enabled = true;
        }
        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            if (listBoxMaschinen.SelectedIndex >= 0)
            {
                // The prompt shows the folder name and defaults to the second button; only a
                // confirming answer deletes.
                if (myParent.ShowYesNo("norraRia_102", 102, System.IO.Path.GetFileNameWithoutExtension(myMachineList[listBoxMaschinen.SelectedIndex]), 
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2))
                {
                    // The whole folder is deleted recursively, and then the list and button states
                    // are rebuilt to match.
                    System.IO.Directory.Delete(myMachineList[listBoxMaschinen.SelectedIndex], true);
                    SetListBox();
                    InitDialog();
                }
            }
        }
        private void buttonExport_Click(object sender, System.EventArgs e)
        {
            if (listBoxMaschinen.SelectedIndex >= 0)
            {
                if (folderBrowserDialogExportImport.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        // The export target is a subfolder named after the trimmed list entry.
                        // Copy without overwrite throws if the files already exist there, and
                        // ShowOK reports the error.
                        System.IO.Directory.CreateDirectory(folderBrowserDialogExportImport.SelectedPath + "\\" + listBoxMaschinen.Items[listBoxMaschinen.SelectedIndex].ToString().Trim());
                        System.IO.File.Copy(myMachineList[listBoxMaschinen.SelectedIndex] + "\\vectortools.xml",
                                            folderBrowserDialogExportImport.SelectedPath + "\\" + listBoxMaschinen.Items[listBoxMaschinen.SelectedIndex].ToString().Trim() + "\\vectortools.xml");
                        System.IO.File.Copy(myMachineList[listBoxMaschinen.SelectedIndex] + "\\drilltools.xml",
                                            folderBrowserDialogExportImport.SelectedPath + "\\" + listBoxMaschinen.Items[listBoxMaschinen.SelectedIndex].ToString().Trim() + "\\drilltools.xml");
                    }
                    catch (System.Exception ex)
                    {
                        myParent.ShowOK(ex.Message, MessageBoxIcon.Error);
                    }
                }
            }
        }
        private void buttonImport_Click(object sender, System.EventArgs e)
        {
            if (folderBrowserDialogExportImport.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // Both files are loaded through ToolSettings first, so a missing or unreadable
                    // file throws before anything is created or copied.
                    ToolSettings      settings  = new ToolSettings(myParent);
                    settings.Load(folderBrowserDialogExportImport.SelectedPath + "\\vectortools.xml");
                    settings.Load(folderBrowserDialogExportImport.SelectedPath + "\\drilltools.xml");
                    // Substring from the last backslash keeps the separator, so "C:\exp\M1" yields
                    // "\M1" and the target folder becomes tools\M1.
                    System.IO.Directory.CreateDirectory(myParent.Document.CurrentDirectory + "\\tools\\" + folderBrowserDialogExportImport.SelectedPath.Substring(folderBrowserDialogExportImport.SelectedPath.LastIndexOf('\\')));
                    int index = folderBrowserDialogExportImport.SelectedPath.LastIndexOf('\\');
                    if (index != -1)
                    {
                        string token = folderBrowserDialogExportImport.SelectedPath.Substring(index);
                        // Copy does not overwrite, so importing a folder name that already exists
                        // under "tools" throws and reaches the catch.
                        System.IO.File.Copy(folderBrowserDialogExportImport.SelectedPath + "\\vectortools.xml", myParent.Document.CurrentDirectory + "\\tools" + token + "\\vectortools.xml");
                        System.IO.File.Copy(folderBrowserDialogExportImport.SelectedPath + "\\drilltools.xml", myParent.Document.CurrentDirectory + "\\tools" + token + "\\drilltools.xml");
                    }
                    // Refilling the list makes the new folder selectable; the button states are
                    // not reset here.
                    SetListBox();
                }
                catch (System.Exception ex)
                {
                    myParent.ShowOK("norraRia_128", 128,  "vectortools.xml, drilltools.xml", ex.Message, MessageBoxIcon.Error);
                }
                finally
                {
                    // The cursor is restored whether the import succeeded or failed.
                    Cursor = Cursors.Default;
                }
            }
        }
    }
}
