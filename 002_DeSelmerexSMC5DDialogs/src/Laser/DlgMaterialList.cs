/*
 * Shows the laser material entries of one settings file in a read-only tree list and lets the user
 * add, edit, delete, import and export them. Init must run after the constructor: it stores the
 * file path, loads the list and fills the tree through CreateMaterialList. Each change handler
 * first updates the in-memory List, then updates the tree rows to match, then saves the whole list
 * back to the same config file. A row is tied to its list entry only by the text in its "ID"
 * column, which edit and delete parse back into a ushort to find the entry through LaserID.
 */
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Settings.Laser;
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Settings;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs.Laser
{
    public partial class DlgMaterialList : XtraForm
    {
        /// <summary>
        /// Holds the in-memory material list; Init assigns it and every handler reads or changes
        /// it.
        /// </summary>
        private LaserListSettings myLaserPowerListSettings;
        private LayoutControlAdmin myLayoutControlAdmin;
        private SMC5dSettings mySMC5dSettings;

        public DlgMaterialList(SMC5dSettings aSMC5dSettings)
        {
            // Must run first, because layoutControl is created here and then handed to
            // LayoutAdminHelper below.
            InitializeComponent();

            mySMC5dSettings = aSMC5dSettings;
            // Builds the layout handler for layoutControl under the key "dlgmateriallist", using
            // the layout settings from aSMC5dSettings.
            myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, this, "dlgmateriallist", aSMC5dSettings.LayoutSettings);
            myLayoutControlAdmin.Init();
        }

        /// <summary>
        /// The one path used for loading and for every save after add, edit, delete and import;
        /// export writes elsewhere and leaves this unchanged.
        /// </summary>
        private string myConfigFile = "";

        public void Init(string aConfigFile)
        {
            myConfigFile = aConfigFile;

            try
            {
                myLaserPowerListSettings = LaserListSettings.Load(myConfigFile);
                // A null result from Load and a thrown exception both end in an empty list, so the
                // dialog still opens; only the exception shows a message.
                if (myLaserPowerListSettings == null)
                {
                    myLaserPowerListSettings = new LaserListSettings();
                }
            }
            catch (Exception e)
            {
                myLaserPowerListSettings = new LaserListSettings();
                MessageBox.Show(this, "Error: " + e.Message + " InnerException: " + e.InnerException);
            }

            CreateMaterialList();
        }

        private void CreateMaterialList()
        {
            // Clearing first lets this be called again, as import does, without leaving the old
            // rows in place; rows come out in list order.
            treeListLeser.Nodes.Clear();
            TreeListNode wNode = null;
            foreach (LaserMaterial wLaserPowerSettings in this.myLaserPowerListSettings.List)
            {
                AddTooList(wLaserPowerSettings, wNode);
            }
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void simpleButtonAddMaterial_Click(object sender, EventArgs e)
        {
            DlgAddMaterial wDlgAddMaterial = new DlgAddMaterial(mySMC5dSettings);
            // Passing null as the second argument opens the dialog for a new entry, while edit
            // passes the existing entry; on cancel the list and file stay unchanged.
            wDlgAddMaterial.Init(this.myLaserPowerListSettings, null);
            if (wDlgAddMaterial.ShowDialog(this) == DialogResult.OK)
            {
                LaserMaterial LaserPowerSettings = wDlgAddMaterial.AddMaterialControl.Get();
                this.myLaserPowerListSettings.List.Add(LaserPowerSettings);

                TreeListNode wNode= null;
                AddTooList(LaserPowerSettings, wNode);

                this.myLaserPowerListSettings.Save(myConfigFile);
            }
        }

        private void AddTooList(LaserMaterial aLaserPowerSettings, TreeListNode aNode)
        {
            // The incoming aNode is overwritten, so callers may pass null; each call appends one
            // new top-level row and fills it by column FieldName.
            aNode = treeListLeser.AppendNode(null, null);
            // The ID is stored as a string because edit and delete cast GetValue("ID") to string
            // before parsing it.
            aNode.SetValue("ID", aLaserPowerSettings.ID.ToString());
            aNode.SetValue("Material", aLaserPowerSettings.Material);
            aNode.SetValue("Material number", aLaserPowerSettings.MaterialNumber);
            aNode.SetValue("Thickness", aLaserPowerSettings.MaterialThickness);
            aNode.SetValue("Comment", aLaserPowerSettings.Comment);
            aNode.SetValue("Min.", aLaserPowerSettings.StartPower);
            aNode.SetValue("Max.", aLaserPowerSettings.MaxPower);
            aNode.SetValue("Speed", aLaserPowerSettings.WorkingSpeedXY);
        }

        /// <summary>
        /// Sets the same columns as AddTooList except ID, so the row keeps its key after an edit.
        /// </summary>
        private void UpdateFocusetNode(LaserMaterial aLaserPowerSettings, TreeListNode aFocusedNode)
        {
            aFocusedNode.SetValue("Material", aLaserPowerSettings.Material);
            aFocusedNode.SetValue("Material number", aLaserPowerSettings.MaterialNumber);
            aFocusedNode.SetValue("Thickness", aLaserPowerSettings.MaterialThickness);
            aFocusedNode.SetValue("Comment", aLaserPowerSettings.Comment);
            aFocusedNode.SetValue("Min.", aLaserPowerSettings.StartPower);
            aFocusedNode.SetValue("Max.", aLaserPowerSettings.MaxPower);
            aFocusedNode.SetValue("Speed", aLaserPowerSettings.WorkingSpeedXY);
        }

        private void simpleButtonEditMaterial_Click(object sender, EventArgs e)
        {
            // Nothing happens unless a row is focused and also selected.
            if (treeListLeser.FocusedNode != null && treeListLeser.FocusedNode.Selected)
            {

                string wID = (string)treeListLeser.FocusedNode.GetValue("ID");
                if (wID != null)
                {
                    // For a row showing "7" this gives 7, and that old ID is used both to fetch
                    // the entry for the dialog and to pass to Override with the edited result.
                    ushort wOutputID = ushort.Parse(wID);
                    LaserID wLaserPowerID = new LaserID();
                    LaserMaterial wLaserPowerSettings = wLaserPowerID.GetLaserPowerSettings(myLaserPowerListSettings.List, wOutputID);

                    DlgAddMaterial wDlgAddMaterial = new DlgAddMaterial(mySMC5dSettings);
                    wDlgAddMaterial.Init(this.myLaserPowerListSettings, wLaserPowerSettings);
                    if (wDlgAddMaterial.ShowDialog(this) == DialogResult.OK)
                    {
                        LaserMaterial wNewPowerSetting = wDlgAddMaterial.AddMaterialControl.Get();
                        wLaserPowerID.Override(myLaserPowerListSettings.List, wNewPowerSetting, wOutputID);

                        // Updates the focused row in place rather than rebuilding the whole tree.
                        UpdateFocusetNode(wNewPowerSetting, treeListLeser.FocusedNode);
                        this.myLaserPowerListSettings.Save(myConfigFile);
                    }
                }
            }
        }

        private void simpleButtonDeleteMaterial_Click(object sender, EventArgs e)
        {
            if (treeListLeser.FocusedNode != null && treeListLeser.FocusedNode.Selected)
            {

                string wID = (string)treeListLeser.FocusedNode.GetValue("ID");
                if (wID != null)
                {
                    // Deletion happens only when the confirmation dialog returns OK; the list
                    // entry is removed by ID before the row is deleted and the file is saved.
                    if (new DlgDelMaterial(mySMC5dSettings).ShowDialog(this) == DialogResult.OK)
                    {
                        ushort wOutputID = ushort.Parse(wID);
                        LaserID wLaserPowerID = new LaserID();
                        wLaserPowerID.Remove(myLaserPowerListSettings.List, wOutputID);
                        treeListLeser.DeleteNode(treeListLeser.FocusedNode);

                        this.myLaserPowerListSettings.Save(myConfigFile);
                    } 
                }
            }
        }

        private void simpleButtonExport_Click(object sender, EventArgs e)
        {
            // Export writes the current in-memory list to the chosen file and leaves the list and
            // myConfigFile as they are.
            System.Windows.Forms.SaveFileDialog wSaveFileDialog = new System.Windows.Forms.SaveFileDialog();

            wSaveFileDialog.FileName = "lasersettings.xml";
            wSaveFileDialog.Filter = "Laser settings (*.xml)|*.xml";
            wSaveFileDialog.CheckPathExists = true;
            wSaveFileDialog.AddExtension = true;

            if (wSaveFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                this.myLaserPowerListSettings.Save(wSaveFileDialog.FileName);
            }
        }

        private void simpleButtonImport_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog wOpenFileDialog = new System.Windows.Forms.OpenFileDialog();

            wOpenFileDialog.Multiselect = false;
            wOpenFileDialog.FileName = "lasersettings.xml";
            wOpenFileDialog.Filter = "Laser settings (*.xml)|*.xml";
            wOpenFileDialog.CheckFileExists = true;

            if (wOpenFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    LaserListSettings wLaserPowerListSettings = LaserListSettings.Load(wOpenFileDialog.FileName);

                    if (wLaserPowerListSettings != null)
                    {
                        // A null or empty import changes nothing and triggers no save.
                        if (wLaserPowerListSettings.List.Count > 0)
                        {
                            LaserID wLaserPowerID = new LaserID();
                            foreach (LaserMaterial wLaserPowerSettings in wLaserPowerListSettings.List)
                            {
                                // Each imported entry gets its ID from GetNewID against the
                                // current list, which grows by one after each add; importing three
                                // entries calls GetNewID three times on a list one entry longer
                                // each time.
                                wLaserPowerSettings.ID = wLaserPowerID.GetNewID(myLaserPowerListSettings.List);
                                myLaserPowerListSettings.List.Add(wLaserPowerSettings);
                            }
                            // Rebuilds every row, not just the imported ones, so the tree matches
                            // the list again.
                            CreateMaterialList();

                            myLaserPowerListSettings.Save(myConfigFile);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Error: " + ex.Message + " InnerException: " + ex.InnerException);
                }
            }
        }

        private void DlgMaterialList_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even when a child
            // control has focus and closes the dialog the same way OK does.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void treeListLeser_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click reuses the edit handler, so it goes through the same checks that a
            // row is focused and selected.
            simpleButtonEditMaterial_Click(sender, e);
        }
    }
}
