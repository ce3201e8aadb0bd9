/*
 * Shows a tool-change dialog that lists the CNC editor's tools in a tree list and lets the user
 * pick one to fetch or choose only to put the current tool aside. The constructor restores the
 * saved layout and filter choice, then builds the list through SetToolList; changing the radio
 * group rebuilds it with a different filter. A 50 ms timer keeps the OK button enabled only while
 * a usable choice exists. OK writes the filter choice back to the document settings. FetchTool and
 * OnlyPutOff expose the result, and the layout admin is released when the form closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.Layout;
using De.Selmerex.Utility.CNC;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace De.Selmerex.NorraRia.Dialog.Move {
    public class DlgAutoToolChangeList : XtraForm {
        /// <summary>
        /// Source of the document settings, the CNC editor's tool data and the form icon.
        /// </summary>
        private NorraRiaApp myParent;
        private LayoutControlAdmin myLayoutControlAdmin;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTreeList.TreeList treeListTools;
        private TreeListColumn treeListColumnToolnumber;
        private TreeListColumn treeListColumnDiameter;
        private TreeListColumn treeListColumnName;
        private TreeListColumn treeListColumnToolLenght;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonAbort;
        private RadioGroup radioGroupTool;
        private CheckEdit checkEditOnlyPutOff;
        private Timer timer;
        private TreeListColumn treeListColumnStatus;
        private RepositoryItemPictureEdit repositoryItemPictureEditStatus;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItemSelectToolList;
        private LayoutControlItem layoutControlItemToolList;
        private LayoutControlItem layoutControlItemOK;
        private LayoutControlItem layoutControlItemAbort;
        private LayoutControlItem layoutControlItemOnlyPutOffTool;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;

        public DlgAutoToolChangeList(NorraRiaApp aParent) {
            InitializeComponent();
            myParent = aParent;

            this.IconOptions.SvgImage = aParent.SvgImageCollection[20];

            // Layout state is stored under the "DlgAutoToolChangeList" key; the admin is disposed
            // in OnClosing.
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, myParent, "DlgAutoToolChangeList");
            myLayoutControlAdmin.Init();
            // Setting the index can already fire radioGroupTool_SelectedIndexChanged and build the
            // list. The later SetToolList call rebuilds it, which is harmless because SetToolList
            // clears all nodes first.
            radioGroupTool.SelectedIndex = myParent.Document.Settings.AutotoolChangeListSettings.ShowTools;

            // The automatic-changer filter (index 0) is disabled when AutoTool is off or has no
            // offsets. A saved choice of 0 then falls back to 1, so 0 never stays selected while
            // disabled.
            if (myParent.Document.CncEditor.Settings.AutoTool.On == false || myParent.Document.CncEditor.Settings.AutoTool.AutoToolOffset.Count == 0) {
                radioGroupTool.Properties.Items[0].Enabled = false;

                if (radioGroupTool.SelectedIndex == 0) {
                    radioGroupTool.SelectedIndex = 1;
                }

                SetToolList(radioGroupTool.SelectedIndex);
            }
            else {
                SetToolList(myParent.Document.Settings.AutotoolChangeListSettings.ShowTools);
            }

            // With ActiveToolNumber -1 the put-aside checkbox is hidden, so it cannot be checked.
            if (myParent.Document.Settings.Editor.ActiveToolNumber == -1) {
                layoutControlItemOnlyPutOffTool.Visibility = LayoutVisibility.Never;
            }
        }

        protected override void OnClosing(CancelEventArgs e) {
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
            base.OnClosing(e);
        }

        /// <summary>
        /// Rebuilds every node from the tool list and sets its visibility for filter aShowTools: 0
        /// shows AutoTool-used tools only (T0 only when UseT0 is set), 1 shows tools found in
        /// ActiveTools, and any other value shows all. The status icon is image 1 for AutoTool-used
        /// tools and image 0 otherwise.
        /// </summary>
        private void SetToolList(int aShowTools) {

            bool firstVisible = true;

            ToolList toolList = myParent.Document.CncEditor.GetVectors().Tools;

            // Batches the node additions until EndUnboundLoad.
            treeListTools.BeginUnboundLoad();
            treeListTools.Nodes.Clear();

            foreach (ToolProperty tool in toolList.List) {
                TreeListNode node = treeListTools.AppendNode(null, null);
                node.SetValue("Number", tool.T);
                node.SetValue("Diameter", tool.Diameter);
                node.SetValue("Name", tool.Name);
                node.SetValue("Lenght", tool.ToolLength);

                if (myParent.Document.CncEditor.Settings.AutoTool.IsUsed(tool.T) == true) {
                    node.SetValue("Status", svgImageCollection[1]);
                }
                else {
                    node.SetValue("Status", svgImageCollection[0]);
                }

                switch (aShowTools) 
                {
                    case 0:
                        if (myParent.Document.CncEditor.Settings.AutoTool.IsUsed(tool.T) == true) 
                        {
                            if (!myParent.Document.Settings.SMC.AutoToolChangeSettings.UseT0 && tool.T == 0) {
                                node.Visible = false;
                            }
                            else {
                                node.Visible = true;
                            }

                        }
                        else {
                            node.Visible = false;
                        }
                        break;
                    case 1:
                        if (toolList.IsToolUsed(myParent.Document.CncEditor.GetVectors().ActiveTools, tool.T) == true) 
                        {
                            node.Visible = true;
                        }
                        else {
                            node.Visible = false;
                        }
                        break;
                    default:
                        node.Visible = true;
                        break;
                }                    

                // The active tool is hidden whatever the filter says.
                if (myParent.Document.Settings.Editor.ActiveToolNumber == tool.T) {
                    node.Visible = false;
                }

                // Selects the first visible node. For example, with tools 1, 2 and 3 where tool 1
                // is hidden, tool 2 is selected.
                if (firstVisible == true && node.Visible == true) {
                    node.Selected = true;
                    firstVisible = false;
                }
                
            }

            treeListTools.EndUnboundLoad();
        }

        private void radioGroupTool_SelectedIndexChanged(object sender, EventArgs e) {
            SetToolList(radioGroupTool.SelectedIndex);
        }

        public Boolean OnlyPutOff {
            get { return checkEditOnlyPutOff.Checked; }
        }

        /// <summary>
        /// Returns the Number of the focused node, or -1 when no node is focused.
        /// </summary>
        public int FetchTool {
            get {
                if (treeListTools.FocusedNode != null) {
                    return (byte)treeListTools.FocusedNode.GetValue("Number");
                }
                return -1;
            }
            
        }

        /// <summary>
        /// While put-aside is checked, the tool list and filter cannot be changed.
        /// </summary>
        private void checkEditOnlyPutOff_CheckedChanged(object sender, EventArgs e) {
            treeListTools.Enabled = !checkEditOnlyPutOff.Checked;
            radioGroupTool.Enabled = !checkEditOnlyPutOff.Checked;
        }

        /// <summary>
        /// Only OK persists the filter choice; Abort and Escape leave the saved setting unchanged.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e) {
            myParent.Document.Settings.AutotoolChangeListSettings.ShowTools = radioGroupTool.SelectedIndex;
        }

        private void timer_Tick(object sender, EventArgs e) {
            // && binds tighter than ||, so OK is enabled when a visible node is focused, or when
            // put-aside is checked regardless of focus.
            if (treeListTools.FocusedNode != null && treeListTools.FocusedNode.Visible == true || checkEditOnlyPutOff.Checked == true) {
                simpleButtonOK.Enabled = true;
            }
            else {
                simpleButtonOK.Enabled = false;
            }
        }

        /// <summary>
        /// KeyPreview is set, so the form receives Escape even when a child control has focus.
        /// </summary>
        private void DlgAutoToolChangeList_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                this.Close();
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds the timer and the image collection.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgAutoToolChangeList));
            this.treeListTools = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEditStatus = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.treeListColumnToolnumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDiameter = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnToolLenght = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditOnlyPutOff = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroupTool = new DevExpress.XtraEditors.RadioGroup();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSelectToolList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemToolList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOnlyPutOffTool = new DevExpress.XtraLayout.LayoutControlItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeListTools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnlyPutOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectToolList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOnlyPutOffTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListTools
            // 
            this.treeListTools.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnStatus,
            this.treeListColumnToolnumber,
            this.treeListColumnDiameter,
            this.treeListColumnName,
            this.treeListColumnToolLenght});
            this.treeListTools.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListTools.Location = new System.Drawing.Point(12, 71);
            this.treeListTools.Name = "treeListTools";
            this.treeListTools.OptionsBehavior.Editable = false;
            this.treeListTools.OptionsCustomization.AllowColumnMoving = false;
            this.treeListTools.OptionsCustomization.AllowFilter = false;
            this.treeListTools.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeListTools.OptionsCustomization.AllowSort = false;
            this.treeListTools.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEditStatus});
            this.treeListTools.Size = new System.Drawing.Size(686, 240);
            this.treeListTools.TabIndex = 0;
            // 
            // treeListColumnStatus
            // 
            this.treeListColumnStatus.Caption = " ";
            this.treeListColumnStatus.ColumnEdit = this.repositoryItemPictureEditStatus;
            this.treeListColumnStatus.FieldName = "Status";
            this.treeListColumnStatus.Name = "treeListColumnStatus";
            this.treeListColumnStatus.OptionsColumn.AllowEdit = false;
            this.treeListColumnStatus.OptionsColumn.ReadOnly = true;
            this.treeListColumnStatus.Visible = true;
            this.treeListColumnStatus.VisibleIndex = 0;
            // 
            // repositoryItemPictureEditStatus
            // 
            this.repositoryItemPictureEditStatus.Name = "repositoryItemPictureEditStatus";
            this.repositoryItemPictureEditStatus.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.repositoryItemPictureEditStatus.SvgImageSize = new System.Drawing.Size(24, 24);
            // 
            // treeListColumnToolnumber
            // 
            this.treeListColumnToolnumber.Caption = "Tool";
            this.treeListColumnToolnumber.FieldName = "Number";
            this.treeListColumnToolnumber.Name = "treeListColumnToolnumber";
            this.treeListColumnToolnumber.Visible = true;
            this.treeListColumnToolnumber.VisibleIndex = 1;
            this.treeListColumnToolnumber.Width = 121;
            // 
            // treeListColumnDiameter
            // 
            this.treeListColumnDiameter.Caption = "Diameter Ø";
            this.treeListColumnDiameter.FieldName = "Diameter";
            this.treeListColumnDiameter.Name = "treeListColumnDiameter";
            this.treeListColumnDiameter.Visible = true;
            this.treeListColumnDiameter.VisibleIndex = 2;
            this.treeListColumnDiameter.Width = 102;
            // 
            // treeListColumnName
            // 
            this.treeListColumnName.Caption = "Description";
            this.treeListColumnName.FieldName = "Name";
            this.treeListColumnName.Name = "treeListColumnName";
            this.treeListColumnName.Visible = true;
            this.treeListColumnName.VisibleIndex = 3;
            this.treeListColumnName.Width = 275;
            // 
            // treeListColumnToolLenght
            // 
            this.treeListColumnToolLenght.Caption = "Tool length";
            this.treeListColumnToolLenght.FieldName = "Lenght";
            this.treeListColumnToolLenght.Name = "treeListColumnToolLenght";
            this.treeListColumnToolLenght.Visible = true;
            this.treeListColumnToolLenght.VisibleIndex = 4;
            this.treeListColumnToolLenght.Width = 193;
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 338);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(341, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 1;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditOnlyPutOff);
            this.layoutControl.Controls.Add(this.simpleButtonAbort);
            this.layoutControl.Controls.Add(this.radioGroupTool);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.treeListTools);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(710, 372);
            this.layoutControl.TabIndex = 5;
            this.layoutControl.Text = "layoutControl1";
            // 
            // checkEditOnlyPutOff
            // 
            this.checkEditOnlyPutOff.Location = new System.Drawing.Point(12, 315);
            this.checkEditOnlyPutOff.Name = "checkEditOnlyPutOff";
            this.checkEditOnlyPutOff.Properties.Caption = "Put aside current tool";
            this.checkEditOnlyPutOff.Size = new System.Drawing.Size(686, 19);
            this.checkEditOnlyPutOff.StyleController = this.layoutControl;
            this.checkEditOnlyPutOff.TabIndex = 3;
            this.checkEditOnlyPutOff.CheckedChanged += new System.EventHandler(this.checkEditOnlyPutOff_CheckedChanged);
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.simpleButtonAbort.Location = new System.Drawing.Point(357, 338);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(341, 22);
            this.simpleButtonAbort.StyleController = this.layoutControl;
            this.simpleButtonAbort.TabIndex = 2;
            this.simpleButtonAbort.Text = "Abort";
            // 
            // radioGroupTool
            // 
            this.radioGroupTool.AllowDrop = true;
            this.radioGroupTool.AutoSizeInLayoutControl = true;
            this.radioGroupTool.Location = new System.Drawing.Point(12, 12);
            this.radioGroupTool.Name = "radioGroupTool";
            this.radioGroupTool.Properties.Columns = 1;
            this.radioGroupTool.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Display tools only of automatic tool changer"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Display tools in use only"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Display all tools")});
            this.radioGroupTool.Size = new System.Drawing.Size(686, 55);
            this.radioGroupTool.StyleController = this.layoutControl;
            this.radioGroupTool.TabIndex = 4;
            this.radioGroupTool.SelectedIndexChanged += new System.EventHandler(this.radioGroupTool_SelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSelectToolList,
            this.layoutControlItemToolList,
            this.layoutControlItemOK,
            this.layoutControlItemAbort,
            this.layoutControlItemOnlyPutOffTool});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(710, 372);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemSelectToolList
            // 
            this.layoutControlItemSelectToolList.Control = this.radioGroupTool;
            this.layoutControlItemSelectToolList.CustomizationFormText = "[Select Tool List]";
            this.layoutControlItemSelectToolList.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSelectToolList.Name = "layoutControlItemSelectToolList";
            this.layoutControlItemSelectToolList.Size = new System.Drawing.Size(690, 59);
            this.layoutControlItemSelectToolList.Text = "Select tool list";
            this.layoutControlItemSelectToolList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSelectToolList.TextVisible = false;
            // 
            // layoutControlItemToolList
            // 
            this.layoutControlItemToolList.Control = this.treeListTools;
            this.layoutControlItemToolList.CustomizationFormText = "[Tool List]";
            this.layoutControlItemToolList.Location = new System.Drawing.Point(0, 59);
            this.layoutControlItemToolList.Name = "layoutControlItemToolList";
            this.layoutControlItemToolList.Size = new System.Drawing.Size(690, 244);
            this.layoutControlItemToolList.Text = "Tool list";
            this.layoutControlItemToolList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemToolList.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 326);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(345, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.simpleButtonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(345, 326);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(345, 26);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlItemOnlyPutOffTool
            // 
            this.layoutControlItemOnlyPutOffTool.Control = this.checkEditOnlyPutOff;
            this.layoutControlItemOnlyPutOffTool.CustomizationFormText = "[Tool Put Aside On/Off]";
            this.layoutControlItemOnlyPutOffTool.Location = new System.Drawing.Point(0, 303);
            this.layoutControlItemOnlyPutOffTool.Name = "layoutControlItemOnlyPutOffTool";
            this.layoutControlItemOnlyPutOffTool.Size = new System.Drawing.Size(690, 23);
            this.layoutControlItemOnlyPutOffTool.Text = "Tool put aside";
            this.layoutControlItemOnlyPutOffTool.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOnlyPutOffTool.TextVisible = false;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 50;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.ImageSize = new System.Drawing.Size(24, 24);
            this.svgImageCollection.Add("transparently", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.transparently"))));
            this.svgImageCollection.Add("tool", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.tool"))));
            // 
            // DlgAutoToolChangeList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(710, 372);
            this.Controls.Add(this.layoutControl);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DlgAutoToolChangeList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Change tool";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgAutoToolChangeList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.treeListTools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnlyPutOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectToolList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOnlyPutOffTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
