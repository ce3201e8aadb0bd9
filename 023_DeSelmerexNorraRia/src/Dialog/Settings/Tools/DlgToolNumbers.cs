/*
 * Shows the tool numbers in use by one CNC tool set and lets the user choose a replacement tool
 * for each. The constructor picks the set: drills when drills exist and radius and vectors are
 * both empty, otherwise vectors. IniData loads the active tools and tool list, InitComboBox fills
 * the dropdown, and CreateList builds one row per active tool. Changing the radio group reruns
 * those three steps in the same order. On OK, SetToolSet parses each row's chosen number into
 * NewToolList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools
{
    public class DlgToolNumbers : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Tools in use by the selected set; CreateList makes one row per entry, in this order.
        /// </summary>
        private List<Utility.CNC.Txx> myActiveTools;
        /// <summary>
        /// Full tool list of the selected set, used to fill the dropdown and to look up diameter
        /// and name.
        /// </summary>
        private Utility.CNC.ToolList myToolList;
        /// <summary>
        /// Receives one tool number per row from SetToolSet, in row order.
        /// </summary>
        private List<Utility.CNC.Txx> myNewToolList = new List<Utility.CNC.Txx>();
        private NorraRiaApp myParent;
        private Layout.LayoutControlAdmin myLayoutControlAdmin;

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public DlgToolNumbers(NorraRiaApp aParent)
        {   
            InitializeComponent();

            myParent = aParent;

            // The layout admin is keyed by the dialog name, so its layout is kept apart from other
            // dialogs.
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgToolNumbers");
            myLayoutControlAdmin.Init();

            // Example: 5 drills, 0 radius and 0 vectors selects Drills, while 5 drills and 1
            // vector selects Vectors.
            if ((myParent.Document.CncEditor.GetDrills().List.Count > 0) &&
                (myParent.Document.CncEditor.GetRadius().List.Count == 0) && 
                (myParent.Document.CncEditor.GetVectors().List.Count == 0))
            {
                Vectors = false;
            }
            else
            {
                Vectors = true;
            }

            // These three calls run after Vectors is set, so they load the set the radio group now
            // shows.
            IniData(Vectors);

            InitComboBox();            

            CreateList();
        }

        private void IniData(bool aVectors)
        {
            if (aVectors)
            {                
                // Within the vectors choice, radius data wins whenever it has entries; otherwise
                // vectors is used.
                if (myParent.Document.CncEditor.GetRadius().List.Count > 0)
                {
                    // UpdateActiveToolNumbers is called before ActiveTools is read.
                    myParent.Document.CncEditor.GetRadius().UpdateActiveToolNumbers();
                    myActiveTools = myParent.Document.CncEditor.GetRadius().ActiveTools;
                    myToolList = myParent.Document.CncEditor.GetRadius().Tools;
                }
                else
                {
                    myParent.Document.CncEditor.GetVectors().UpdateActiveToolNumbers();
                    myActiveTools = myParent.Document.CncEditor.GetVectors().ActiveTools;
                    myToolList = myParent.Document.CncEditor.GetVectors().Tools;
                }                
            }
            else
            {
                myParent.Document.CncEditor.GetDrills().UpdateActiveToolNumbers();
                myActiveTools = myParent.Document.CncEditor.GetDrills().ActiveTools;
                myToolList = myParent.Document.CncEditor.GetDrills().Tools;
            }
        }

        private void InitComboBox()
        {            
            int Count = 0;

            repositoryItemComboBoxTool.Items.Clear();

            // Each entry starts with its position in the tool list, and that position is later
            // read back as the tool number. Example: the fourth tool gives "3  ->  Ø: …". Reading
            // uses the first three characters, so this works for positions of up to three digits.
            foreach (Utility.CNC.ToolProperty Toll in myToolList.List)
            {
                repositoryItemComboBoxTool.Items.Add(Count.ToString() + "  ->  Ø: " + Toll.Diameter.ToString() + " mm, " + Toll.Name);
                Count++;
            }
        }

        public List<Utility.CNC.Txx> NewToolList
        {
            get { return myNewToolList; }
            protected set { myNewToolList = value; }
        }

        private void CreateList()
        {
            treeListLayers.BeginUnboundLoad();
            treeListLayers.Nodes.Clear();

            foreach (Utility.CNC.Txx Tool in myActiveTools)
            {
                TreeListNode Node = treeListLayers.AppendNode(null, null);

                // Looks up the tool by its T number to show its diameter and name.
                Utility.CNC.ToolProperty Value = myToolList.GetTool(Tool.T);

                Node.SetValue("Old", Tool.T.ToString() + "  ->  Ø: " + Value.Diameter.ToString() + " mm, " + Value.Name);
                // New starts equal to Old, so an untouched row returns the tool's current number.
                Node.SetValue("New", Tool.T.ToString() + "  ->  Ø: " + Value.Diameter.ToString() + " mm, " + Value.Name);
            }
            treeListLayers.EndUnboundLoad();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The rows are read before Close, while the tree list still holds the user's choices.
            SetToolSet();
            this.Close();
        }

        public void SetToolSet()
        {
            foreach (TreeListNode E in treeListLayers.Nodes)
            {
                string Id = (string)E.GetValue("New");
                // Example: "12  ->  Ø: 6 mm, X" gives "12 ", which Trim turns into "12". A text of
                // three characters or fewer is parsed unchanged.
                if (Id.Length > 3)
                {
                    Id = Id.Substring(0, 3).Trim();
                }
                // int.Parse throws a FormatException if the text left is not a number.
                myNewToolList.Add(new Utility.CNC.Txx(int.Parse(Id)));
            }
        }

        public bool Vectors
        {
            get 
            {
                // Index 0 is the "Vectors" item and index 1 is "Drills", as added in
                // InitializeComponent.
                if (radioGroupVectorsDrills.SelectedIndex == 0)
                {
                    return true;
                }
                return false;
            }
            protected set
            {
                if (value == true)
                {
                    radioGroupVectorsDrills.SelectedIndex = 0;
                }
                else
                {
                    radioGroupVectorsDrills.SelectedIndex = 1;
                }
            }
        }

        private void radioGroupVectorsDrills_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the data, dropdown and rows for the newly selected set. Choices already made
            // in the old rows are dropped.
            IniData(Vectors);

            InitComboBox();

            CreateList();
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.radioGroupVectorsDrills = new DevExpress.XtraEditors.RadioGroup();
            this.treeListLayers = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnOld = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnNew = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxTool = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEditImport = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemToolList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTools = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupVectorsDrills.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLayers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTools)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(12, 306);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(541, 22);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.radioGroupVectorsDrills);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Controls.Add(this.treeListLayers);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(565, 340);
            this.layoutControl.TabIndex = 66;
            this.layoutControl.Text = "layoutControl1";
            // 
            // radioGroupVectorsDrills
            // 
            this.radioGroupVectorsDrills.Location = new System.Drawing.Point(81, 12);
            this.radioGroupVectorsDrills.Name = "radioGroupVectorsDrills";
            this.radioGroupVectorsDrills.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Vectors"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Drills")});
            this.radioGroupVectorsDrills.Size = new System.Drawing.Size(472, 25);
            this.radioGroupVectorsDrills.StyleController = this.layoutControl;
            this.radioGroupVectorsDrills.TabIndex = 66;
            this.radioGroupVectorsDrills.SelectedIndexChanged += new System.EventHandler(this.radioGroupVectorsDrills_SelectedIndexChanged);
            // 
            // treeListLayers
            // 
            this.treeListLayers.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnOld,
            this.treeListColumnNew});
            this.treeListLayers.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListLayers.Location = new System.Drawing.Point(12, 41);
            this.treeListLayers.Name = "treeListLayers";
            this.treeListLayers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditImport,
            this.repositoryItemComboBoxTool});
            this.treeListLayers.Size = new System.Drawing.Size(541, 261);
            this.treeListLayers.TabIndex = 65;
            // 
            // treeListColumnOld
            // 
            this.treeListColumnOld.Caption = "Current";
            this.treeListColumnOld.FieldName = "Old";
            this.treeListColumnOld.Name = "treeListColumnOld";
            this.treeListColumnOld.OptionsColumn.AllowEdit = false;
            this.treeListColumnOld.OptionsColumn.AllowMove = false;
            this.treeListColumnOld.OptionsColumn.AllowSort = false;
            this.treeListColumnOld.OptionsColumn.ReadOnly = true;
            this.treeListColumnOld.Visible = true;
            this.treeListColumnOld.VisibleIndex = 0;
            this.treeListColumnOld.Width = 258;
            // 
            // treeListColumnNew
            // 
            this.treeListColumnNew.Caption = "New";
            this.treeListColumnNew.ColumnEdit = this.repositoryItemComboBoxTool;
            this.treeListColumnNew.FieldName = "New";
            this.treeListColumnNew.Name = "treeListColumnNew";
            this.treeListColumnNew.OptionsColumn.AllowMove = false;
            this.treeListColumnNew.OptionsColumn.AllowSort = false;
            this.treeListColumnNew.Visible = true;
            this.treeListColumnNew.VisibleIndex = 1;
            this.treeListColumnNew.Width = 223;
            // 
            // repositoryItemComboBoxTool
            // 
            this.repositoryItemComboBoxTool.AutoHeight = false;
            this.repositoryItemComboBoxTool.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxTool.Name = "repositoryItemComboBoxTool";
            this.repositoryItemComboBoxTool.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemCheckEditImport
            // 
            this.repositoryItemCheckEditImport.AutoHeight = false;
            this.repositoryItemCheckEditImport.Caption = "Check";
            this.repositoryItemCheckEditImport.Name = "repositoryItemCheckEditImport";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemToolList,
            this.layoutControlItemOK,
            this.layoutControlItemTools});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(565, 340);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemToolList
            // 
            this.layoutControlItemToolList.Control = this.treeListLayers;
            this.layoutControlItemToolList.CustomizationFormText = "[Tool List]";
            this.layoutControlItemToolList.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItemToolList.Name = "layoutControlItemToolList";
            this.layoutControlItemToolList.Size = new System.Drawing.Size(545, 265);
            this.layoutControlItemToolList.Text = "Tool list";
            this.layoutControlItemToolList.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 294);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(545, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemTools
            // 
            this.layoutControlItemTools.Control = this.radioGroupVectorsDrills;
            this.layoutControlItemTools.CustomizationFormText = "[Select Tool List: Vectos/Drills]";
            this.layoutControlItemTools.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTools.Name = "layoutControlItemTools";
            this.layoutControlItemTools.Size = new System.Drawing.Size(545, 29);
            this.layoutControlItemTools.Text = "Select tool list";
            this.layoutControlItemTools.TextSize = new System.Drawing.Size(65, 13);
            // 
            // DlgToolNumbers
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(565, 340);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "DlgToolNumbers";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit tool numbers";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupVectorsDrills.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLayers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTools)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion        

        private DevExpress.XtraEditors.SimpleButton buttonOK;

        private DevExpress.XtraTreeList.TreeList treeListLayers;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOld;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditImport;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnNew;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxTool;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraEditors.RadioGroup radioGroupVectorsDrills;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTools;        
    }
}
