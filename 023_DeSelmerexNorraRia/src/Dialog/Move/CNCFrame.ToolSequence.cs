/*
 * A user control that lets the user pick vector or drill tool data, arrange the order of that
 * data's tools in a tree list, and edit each tool's repetition count and depth correction. Init
 * keeps the two ToolList objects, builds one row per Txx entry in the order given, shows the grid
 * matching the radio group, and runs the error check. The row order of each grid is the processing
 * sequence that GetVectorTxxSequence and GetDrillTxxSequence read back, and UpdateDataFromTable
 * writes edited cells into the ToolList objects given to Init. Init must therefore run before
 * those calls. A radio group change switches the visible grid, raises GroupChanged and re-checks
 * errors, and IsErrorsUser1 exposes the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.Layout;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.Dialog.Move {
    public class ToolSequence : DevExpress.XtraEditors.XtraUserControl {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton buttonToolTop;
        private DevExpress.XtraEditors.SimpleButton buttonToolDown;
        /// <summary>
        /// Stays null until Init runs; CheckErrors returns without setting any error while it is
        /// null.
        /// </summary>
        private NorraRiaApp myParent;

        /// <summary>
        /// The ToolList instances the caller passed to Init; UpdateDataFromTable writes edited grid
        /// values back into them through UpdateTool.
        /// </summary>
        private ToolList myVectorTools;
        private ToolList myDrillTools;
        private DevExpress.XtraEditors.CheckEdit checkBoxObjectSequencing;
        private DevExpress.XtraEditors.RadioGroup radioGroupData;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditDepth;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditRepetition;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupTools;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupVectors;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVectorTools;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDrills;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDrillTools;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSelectOfData;
        private LayoutControlAdmin myLayoutControlAdmin;
        private DevExpress.XtraTreeList.TreeList treeListVectorTools;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnVectorTool;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnVectorName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnVectorRepetition;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnVectorDepth;
        private DevExpress.XtraTreeList.TreeList treeListDrillTools;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolDown;
        /// <summary>
        /// Holds the radio group's index cast to GroupType; the code relies on radio index 0 and 1
        /// matching the Vectors and Drills values used in the switch statements.
        /// </summary>
        private SMC5D.Mill.Group.GroupType mySelectedGroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnVectorColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEditColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEditDColor;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDepthTotal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDepth;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.CheckEdit checkEditFileSequenceNoToolchange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemObjectRelatedProcessing;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProcessingSequence;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDataSelectionAndSequence;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTop;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraEditors.CheckEdit checkEditObjectSequencingUp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolUp;

        public delegate void GroupStatusDelegate(SMC5D.Mill.Group.GroupType aGroup);

        /// <summary>
        /// Raised from the radio group handler after SetData, so subscribers that read
        /// SelectedGroup already see the new value.
        /// </summary>
        public event GroupStatusDelegate GroupChanged;

        public ToolSequence() {
            InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters: rows must exist before SetData picks the visible grid, and
        /// CheckErrors needs myParent to be set. The order of each Txx list becomes the initial row
        /// order.
        /// </summary>
        public void Init(NorraRiaApp aParent, List<Txx> aVectorTxx, ToolList aVectorTools, List<Txx> aDrillTxx, ToolList aDrillTools) {
            myParent = aParent;

            myVectorTools = aVectorTools;
            myDrillTools = aDrillTools;

            // The admin is looked up by this control's class name and is released again by
            // DisposeLayoutControl.
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, null, myParent, nameof(NorraRia.Dialog.Move.ToolSequence));

            myLayoutControlAdmin.Init();

            CreateToolList(treeListVectorTools, aVectorTools, aVectorTxx);
            CreateToolList(treeListDrillTools, aDrillTools, aDrillTxx);
            SetData(radioGroupData.SelectedIndex);
            CheckErrors();
        }

        public void DisposeLayoutControl() {
            // The field is cleared after disposal, so a second call does nothing.
            myLayoutControlAdmin?.Dispose();
            myLayoutControlAdmin = null;
        }

        /// <summary>
        /// Edits stay only in the grid cells until this runs, so call it before reading the tool
        /// properties of either list.
        /// </summary>
        public void UpdateDataFromTable() {
            UpdateDataFromTable(treeListVectorTools, myVectorTools);
            UpdateDataFromTable(treeListDrillTools, myDrillTools);
        }

        /// <summary>
        /// Reads the tool numbers in the grid's current row order, so a user move is reflected
        /// here. For example, rows ordered T3, T1, T5 give [3, 1, 5]. Rows hidden because their
        /// tool is inactive are still in Nodes and are included.
        /// </summary>
        public List<Txx> GetVectorTxxSequence() {
            var myTxxList = new List<Txx>(4);
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode myNode in treeListVectorTools.Nodes) {
                // The unboxing cast works only if the cell holds a boxed byte, so AddTooList must
                // keep storing T as that type.
                var myTool = (byte) myNode.GetValue("Tool");
                myTxxList.Add(new Txx(myTool));
            }
            return myTxxList;
        }


        /// <summary>
        /// Same as GetVectorTxxSequence, applied to the drill grid.
        /// </summary>
        public List<Txx> GetDrillTxxSequence() {
            var myTxxList = new List<Txx>(4);
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode myNode in treeListDrillTools.Nodes) {
                var myTool = (byte) myNode.GetValue("Tool");
                myTxxList.Add(new Txx(myTool));
            }
            return myTxxList;
        }

        /// <summary>
        /// Looks up each row's tool by number, copies the two editable cells into it and stores it
        /// again with UpdateTool. The cells hold decimals, so they are unboxed as decimal before
        /// conversion; a repetition of 2.7 would become 2, although the n0 mask limits input to
        /// whole numbers.
        /// </summary>
        private void UpdateDataFromTable(DevExpress.XtraTreeList.TreeList aToolList, ToolList aTools) {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode myNode in aToolList.Nodes) {
                var myTool                               = (byte) myNode.GetValue("Tool");
                var myToolProperty                       = aTools.GetTool(myTool);
                myToolProperty.RepetitionOfProcessing      = (int) (decimal) myNode.GetValue("Repetition");
                myToolProperty.CorrectionOfImmersionDepth = (double) (decimal) myNode.GetValue("Repetition depth");

                aTools.UpdateTool(myToolProperty);
            }
        }

        /// <summary>
        /// Existing rows are cleared first, so repeated calls do not duplicate entries.
        /// BeginUnboundLoad and EndUnboundLoad batch the appends. Inactive tools still get a row,
        /// hidden through Visible, so they keep their place in the sequence.
        /// </summary>
        private void CreateToolList(DevExpress.XtraTreeList.TreeList aToolList, ToolList aTools, List<Txx> aTxxList) {
            aToolList.Nodes.Clear();

            aToolList.BeginUnboundLoad();
            for (var i = 0; i < aTxxList.Count; i++) {
                var myTool = aTools.GetTool(aTxxList[i].T);
                var myNode = aToolList.AppendNode(null, null);
                myNode.Visible = myTool.Activ;
                AddTooList(myTool, myNode);
            }
            aToolList.EndUnboundLoad();
        }

        /// <summary>
        /// Numeric values are stored as decimal because the spin editors and UpdateDataFromTable
        /// work with decimal. Depth total is correction times repetition plus depth; for example,
        /// 0.5 × 3 + 2 gives 3.5. It is computed only when the row is filled here.
        /// </summary>
        private void AddTooList(ToolProperty aToolProperty, DevExpress.XtraTreeList.Nodes.TreeListNode aNode) {
            aNode.SetValue("Active", aToolProperty.Activ);
            aNode.SetValue("Tool", aToolProperty.T);
            aNode.SetValue("Name", aToolProperty.Name);
            aNode.SetValue("Repetition depth", (decimal) aToolProperty.CorrectionOfImmersionDepth);
            aNode.SetValue("Color", Color.FromArgb(aToolProperty.Argb));

            aNode.SetValue("Repetition", (decimal) aToolProperty.RepetitionOfProcessing);
            aNode.SetValue("Depth", (decimal) aToolProperty.Depth);
            aNode.SetValue("Depth total", (decimal) (aToolProperty.CorrectionOfImmersionDepth * aToolProperty.RepetitionOfProcessing + aToolProperty.Depth));
        }

        /// <summary>
        /// SetData runs first so mySelectedGroup is current when GroupChanged fires, and
        /// CheckErrors runs last so it validates the newly selected data.
        /// </summary>
        private void RadioGroupDataSelectedIndexChanged(object sender, EventArgs e) {
            SetData(radioGroupData.SelectedIndex);
            GroupChanged?.Invoke(SelectedGroup);
            CheckErrors();
        }

        /// <summary>
        /// Only the Drills value shows the drill grid and tab; every other index, including -1 for
        /// no selection, shows the vector grid.
        /// </summary>
        private void SetData(int aData) {
            mySelectedGroup = (SMC5D.Mill.Group.GroupType) aData;
            if (aData == (int) SMC5D.Mill.Group.GroupType.Drills) {
                treeListVectorTools.Visible                                      = false;
                treeListDrillTools.Visible                                      = true;
                layoutControlGroupDrills.Visibility                              = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroupVectors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            } else {
                treeListVectorTools.Visible                                     = true;
                treeListDrillTools.Visible                                      = false;
                layoutControlGroupVectors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroupDrills.Visibility                              = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Pass-through to the check box, as are FileSequenceNoToolchange and ObjectSequencingUp
        /// below.
        /// </summary>
        public bool ObjectSequencing {
            get => checkBoxObjectSequencing.Checked;
            set => checkBoxObjectSequencing.Checked = value;
        }

        public bool FileSequenceNoToolchange {
            get => checkEditFileSequenceNoToolchange.Checked;
            set => checkEditFileSequenceNoToolchange.Checked = value;
        }

        public bool ObjectSequencingUp {
            get => checkEditObjectSequencingUp.Checked;
            set => checkEditObjectSequencingUp.Checked = value;
        }

        /// <summary>
        /// The setter assigns the radio group's SelectedIndex, so an actual change runs the same
        /// handler and updates the grids, GroupChanged and the errors.
        /// </summary>
        public SMC5D.Mill.Group.GroupType SelectedGroup {
            get => mySelectedGroup;
            set {
                mySelectedGroup         = value;
                radioGroupData.SelectedIndex = (int) mySelectedGroup;
            }
        }

        /// <summary>
        /// Moves the focused row up one place only if it is also selected, and leaves the first row
        /// where it is. For example, index 2 becomes 1, while index 0 stays 0. An index that
        /// matches neither group does nothing.
        /// </summary>
        private void ButtonToolTopClick(object sender, EventArgs e) {
            var i = radioGroupData.SelectedIndex;
            switch (i) {
                case (int) SMC5D.Mill.Group.GroupType.Vectors:
                    if (treeListVectorTools.FocusedNode != null && treeListVectorTools.FocusedNode.Selected) {
                        var transa = treeListVectorTools.Nodes.IndexOf(treeListVectorTools.FocusedNode);
                        if (transa > 0) {
                            treeListVectorTools.SetNodeIndex(treeListVectorTools.FocusedNode, transa - 1);
                        }
                    }
                    break;
                case (int) SMC5D.Mill.Group.GroupType.Drills:
                    if (treeListDrillTools.FocusedNode != null && treeListDrillTools.FocusedNode.Selected) {
                        var transa = treeListDrillTools.Nodes.IndexOf(treeListDrillTools.FocusedNode);
                        if (transa > 0) {
                            treeListDrillTools.SetNodeIndex(treeListDrillTools.FocusedNode, transa - 1);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Moves the focused, selected row down one place. With 4 rows, index 3 is not below Count
        /// − 1 = 3, so the last row stays.
        /// </summary>
        private void ButtonToolDownClick(object sender, EventArgs e) {
            var i = radioGroupData.SelectedIndex;

            switch (i) {
                case (int) SMC5D.Mill.Group.GroupType.Vectors:
                    if (treeListVectorTools.FocusedNode != null && treeListVectorTools.FocusedNode.Selected) {
                        var transa = treeListVectorTools.Nodes.IndexOf(treeListVectorTools.FocusedNode);
                        if (transa < treeListVectorTools.Nodes.Count - 1) {
                            treeListVectorTools.SetNodeIndex(treeListVectorTools.FocusedNode, transa + 1);
                        }
                    }
                    break;

                case (int) SMC5D.Mill.Group.GroupType.Drills:
                    if (treeListDrillTools.FocusedNode != null && treeListDrillTools.FocusedNode.Selected) {
                        var transa = treeListDrillTools.Nodes.IndexOf(treeListDrillTools.FocusedNode);
                        if (transa < treeListDrillTools.Nodes.Count - 1) {
                            treeListDrillTools.SetNodeIndex(treeListDrillTools.FocusedNode, transa + 1);
                        }
                    }
                    break;
            }
        }

        

        /// <summary>
        /// Old errors are cleared first so the result reflects only the current group. A User1
        /// error is set on the radio group when the selected data set is empty or none of its
        /// active tools is active in its tool list. Both groups use the same message resource.
        /// </summary>
        private void CheckErrors() {
            dxErrorProvider.ClearErrors();
            if (myParent == null) return;
            if (mySelectedGroup == SMC5D.Mill.Group.GroupType.Vectors) {
                if ((myParent.Document.CncEditor.Edit.Radius.GetMillPolygonList().List.Count == 0) ||
                    !IsActiv(myParent.Document.CncEditor.Edit.Radius.GetMillPolygonList(),myParent.Document.CncEditor.Edit.Radius.GetMillPolygonList().Tools)) {
                    dxErrorProvider.SetError(radioGroupData, myParent.Document.GetResourceString("norraRia_215"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.User1);
                }
            }
            if (mySelectedGroup == SMC5D.Mill.Group.GroupType.Drills) {
                if ((myParent.Document.CncEditor.GetDrills().List.Count == 0) ||
                    !IsActiv(myParent.Document.CncEditor.GetDrills(), myParent.Document.CncEditor.GetDrills().Tools)) {
                    dxErrorProvider.SetError(radioGroupData, myParent.Document.GetResourceString("norraRia_215"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.User1);
                }
            }
        }

        /// <summary>
        /// Returns true at the first tool in ActiveTools whose entry in aSourceTools is Activ. An
        /// empty polygon list returns false without looking up any tools.
        /// </summary>
        private bool IsActiv(PolygonList aPolygonList, ToolList aSourceTools) {
            if (aPolygonList.List.Count == 0) return false;
            foreach (var myTxx in aPolygonList.ActiveTools) {
                if (aSourceTools.GetTool(myTxx.T).Activ) return true;
            }
            return false;
        }

        /// <summary>
        /// Shows the outcome of the most recent CheckErrors call; it is not recomputed when read.
        /// </summary>
        public bool IsErrorsUser1 => dxErrorProvider.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.User1);

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container, which owns dxErrorProvider, and then the base
            // control.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The radio items are added in the order Vectors, then Drill
        /// points, which matches the index-to-group cast. Both tree lists use the field names Tool,
        /// Name, Repetition, Repetition depth, Color, Depth and Depth total, which the code above
        /// reads and writes by string, so renaming one breaks those GetValue and SetValue calls.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolSequence));
            this.radioGroupData = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.treeListDrillTools = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemColorEditDColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.checkEditObjectSequencingUp = new DevExpress.XtraEditors.CheckEdit();
            this.treeListVectorTools = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnVectorTool = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnVectorName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnVectorRepetition = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEditRepetition = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.treeListColumnVectorDepth = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEditDepth = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.treeListColumnVectorColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemColorEditColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.treeListColumnDepthTotal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDepth = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.checkEditFileSequenceNoToolchange = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxObjectSequencing = new DevExpress.XtraEditors.CheckEdit();
            this.buttonToolTop = new DevExpress.XtraEditors.SimpleButton();
            this.buttonToolDown = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupDataSelectionAndSequence = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroupTools = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupVectors = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemVectorTools = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDrills = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDrillTools = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSelectOfData = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemToolDown = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemTop = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemObjectRelatedProcessing = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProcessingSequence = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemToolUp = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDrillTools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditDColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditObjectSequencingUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListVectorTools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditRepetition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFileSequenceNoToolchange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxObjectSequencing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDataSelectionAndSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupTools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVectors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVectorTools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDrills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDrillTools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectOfData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemObjectRelatedProcessing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProcessingSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroupData
            // 
            this.radioGroupData.AutoSizeInLayoutControl = true;
            this.radioGroupData.Location = new System.Drawing.Point(94, 42);
            this.radioGroupData.Name = "radioGroupData";
            this.radioGroupData.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Vectors"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Drill points")});
            this.radioGroupData.Size = new System.Drawing.Size(737, 40);
            this.radioGroupData.StyleController = this.layoutControl;
            this.radioGroupData.TabIndex = 33;
            this.radioGroupData.SelectedIndexChanged += new System.EventHandler(this.RadioGroupDataSelectedIndexChanged);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.treeListDrillTools);
            this.layoutControl.Controls.Add(this.checkEditObjectSequencingUp);
            this.layoutControl.Controls.Add(this.radioGroupData);
            this.layoutControl.Controls.Add(this.treeListVectorTools);
            this.layoutControl.Controls.Add(this.checkEditFileSequenceNoToolchange);
            this.layoutControl.Controls.Add(this.checkBoxObjectSequencing);
            this.layoutControl.Controls.Add(this.buttonToolTop);
            this.layoutControl.Controls.Add(this.buttonToolDown);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(908, 150, 650, 400);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(855, 427);
            this.layoutControl.TabIndex = 12;
            this.layoutControl.Text = "layoutControl1";
            // 
            // treeListDrillTools
            // 
            this.treeListDrillTools.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5,
            this.treeListColumn6,
            this.treeListColumn7});
            this.treeListDrillTools.Location = new System.Drawing.Point(36, 120);
            this.treeListDrillTools.Name = "treeListDrillTools";
            this.treeListDrillTools.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemColorEditDColor});
            this.treeListDrillTools.Size = new System.Drawing.Size(741, 223);
            this.treeListDrillTools.TabIndex = 33;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Tool";
            this.treeListColumn1.FieldName = "Tool";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 1;
            this.treeListColumn1.Width = 59;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Name";
            this.treeListColumn2.FieldName = "Name";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            this.treeListColumn2.OptionsColumn.AllowSort = false;
            this.treeListColumn2.OptionsColumn.ReadOnly = true;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 3;
            this.treeListColumn2.Width = 81;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Repetition of processing";
            this.treeListColumn3.ColumnEdit = this.repositoryItemSpinEdit1;
            this.treeListColumn3.FieldName = "Repetition";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowSort = false;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 4;
            this.treeListColumn3.Width = 148;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.MaskSettings.Set("mask", "n0");
            this.repositoryItemSpinEdit1.MaskSettings.Set("showPlaceholders", false);
            this.repositoryItemSpinEdit1.MaskSettings.Set("ignoreMaskBlank", false);
            this.repositoryItemSpinEdit1.MaskSettings.Set("saveLiterals", false);
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "Correction";
            this.treeListColumn4.ColumnEdit = this.repositoryItemSpinEdit2;
            this.treeListColumn4.FieldName = "Repetition depth";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowSort = false;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 5;
            this.treeListColumn4.Width = 77;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.MaskSettings.Set("mask", "n3");
            this.repositoryItemSpinEdit2.MaskSettings.Set("showPlaceholders", false);
            this.repositoryItemSpinEdit2.MaskSettings.Set("ignoreMaskBlank", false);
            this.repositoryItemSpinEdit2.MaskSettings.Set("saveLiterals", false);
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "Color";
            this.treeListColumn5.ColumnEdit = this.repositoryItemColorEditDColor;
            this.treeListColumn5.FieldName = "Color";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowEdit = false;
            this.treeListColumn5.OptionsColumn.AllowSort = false;
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 0;
            this.treeListColumn5.Width = 44;
            // 
            // repositoryItemColorEditDColor
            // 
            this.repositoryItemColorEditDColor.AutoHeight = false;
            this.repositoryItemColorEditDColor.MaskSettings.Set("mask", null);
            this.repositoryItemColorEditDColor.MaskSettings.Set("showPlaceholders", false);
            this.repositoryItemColorEditDColor.MaskSettings.Set("ignoreMaskBlank", false);
            this.repositoryItemColorEditDColor.MaskSettings.Set("saveLiterals", false);
            this.repositoryItemColorEditDColor.Name = "repositoryItemColorEditDColor";
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "Correction depth total";
            this.treeListColumn6.FieldName = "Depth total";
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.OptionsColumn.AllowEdit = false;
            this.treeListColumn6.OptionsColumn.AllowSort = false;
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 6;
            this.treeListColumn6.Width = 127;
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.Caption = "Depth";
            this.treeListColumn7.FieldName = "Depth";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.Visible = true;
            this.treeListColumn7.VisibleIndex = 2;
            this.treeListColumn7.Width = 46;
            // 
            // checkEditObjectSequencingUp
            // 
            this.checkEditObjectSequencingUp.Location = new System.Drawing.Point(429, 396);
            this.checkEditObjectSequencingUp.Name = "checkEditObjectSequencingUp";
            this.checkEditObjectSequencingUp.Properties.AutoHeight = false;
            this.checkEditObjectSequencingUp.Properties.Caption = "Tool up";
            this.checkEditObjectSequencingUp.Size = new System.Drawing.Size(414, 19);
            this.checkEditObjectSequencingUp.StyleController = this.layoutControl;
            this.checkEditObjectSequencingUp.TabIndex = 36;
            // 
            // treeListVectorTools
            // 
            this.treeListVectorTools.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnVectorTool,
            this.treeListColumnVectorName,
            this.treeListColumnVectorRepetition,
            this.treeListColumnVectorDepth,
            this.treeListColumnVectorColor,
            this.treeListColumnDepthTotal,
            this.treeListColumnDepth});
            this.treeListVectorTools.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListVectorTools.Location = new System.Drawing.Point(36, 120);
            this.treeListVectorTools.Name = "treeListVectorTools";
            this.treeListVectorTools.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditRepetition,
            this.repositoryItemSpinEditDepth,
            this.repositoryItemColorEditColor});
            this.treeListVectorTools.Size = new System.Drawing.Size(741, 223);
            this.treeListVectorTools.TabIndex = 32;
            // 
            // treeListColumnVectorTool
            // 
            this.treeListColumnVectorTool.Caption = "Tool";
            this.treeListColumnVectorTool.FieldName = "Tool";
            this.treeListColumnVectorTool.Name = "treeListColumnVectorTool";
            this.treeListColumnVectorTool.OptionsColumn.AllowEdit = false;
            this.treeListColumnVectorTool.OptionsColumn.AllowSort = false;
            this.treeListColumnVectorTool.OptionsColumn.ReadOnly = true;
            this.treeListColumnVectorTool.OptionsFilter.AllowFilter = false;
            this.treeListColumnVectorTool.Visible = true;
            this.treeListColumnVectorTool.VisibleIndex = 1;
            this.treeListColumnVectorTool.Width = 61;
            // 
            // treeListColumnVectorName
            // 
            this.treeListColumnVectorName.Caption = "Name";
            this.treeListColumnVectorName.FieldName = "Name";
            this.treeListColumnVectorName.Name = "treeListColumnVectorName";
            this.treeListColumnVectorName.OptionsColumn.AllowEdit = false;
            this.treeListColumnVectorName.OptionsColumn.AllowSort = false;
            this.treeListColumnVectorName.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnVectorName.OptionsFilter.AllowFilter = false;
            this.treeListColumnVectorName.Visible = true;
            this.treeListColumnVectorName.VisibleIndex = 3;
            this.treeListColumnVectorName.Width = 84;
            // 
            // treeListColumnVectorRepetition
            // 
            this.treeListColumnVectorRepetition.Caption = "Repetition of processing";
            this.treeListColumnVectorRepetition.ColumnEdit = this.repositoryItemSpinEditRepetition;
            this.treeListColumnVectorRepetition.FieldName = "Repetition";
            this.treeListColumnVectorRepetition.Name = "treeListColumnVectorRepetition";
            this.treeListColumnVectorRepetition.OptionsColumn.AllowSort = false;
            this.treeListColumnVectorRepetition.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnVectorRepetition.OptionsFilter.AllowFilter = false;
            this.treeListColumnVectorRepetition.Visible = true;
            this.treeListColumnVectorRepetition.VisibleIndex = 4;
            this.treeListColumnVectorRepetition.Width = 143;
            // 
            // repositoryItemSpinEditRepetition
            // 
            this.repositoryItemSpinEditRepetition.AutoHeight = false;
            this.repositoryItemSpinEditRepetition.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditRepetition.MaskSettings.Set("mask", "n0");
            this.repositoryItemSpinEditRepetition.MaskSettings.Set("showPlaceholders", false);
            this.repositoryItemSpinEditRepetition.MaskSettings.Set("ignoreMaskBlank", false);
            this.repositoryItemSpinEditRepetition.MaskSettings.Set("saveLiterals", false);
            this.repositoryItemSpinEditRepetition.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.repositoryItemSpinEditRepetition.Name = "repositoryItemSpinEditRepetition";
            // 
            // treeListColumnVectorDepth
            // 
            this.treeListColumnVectorDepth.Caption = "Correction";
            this.treeListColumnVectorDepth.ColumnEdit = this.repositoryItemSpinEditDepth;
            this.treeListColumnVectorDepth.FieldName = "Repetition depth";
            this.treeListColumnVectorDepth.Name = "treeListColumnVectorDepth";
            this.treeListColumnVectorDepth.OptionsColumn.AllowSort = false;
            this.treeListColumnVectorDepth.OptionsFilter.AllowFilter = false;
            this.treeListColumnVectorDepth.Visible = true;
            this.treeListColumnVectorDepth.VisibleIndex = 5;
            this.treeListColumnVectorDepth.Width = 81;
            // 
            // repositoryItemSpinEditDepth
            // 
            this.repositoryItemSpinEditDepth.AutoHeight = false;
            this.repositoryItemSpinEditDepth.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditDepth.MaskSettings.Set("mask", "n3");
            this.repositoryItemSpinEditDepth.MaskSettings.Set("showPlaceholders", false);
            this.repositoryItemSpinEditDepth.MaskSettings.Set("ignoreMaskBlank", false);
            this.repositoryItemSpinEditDepth.MaskSettings.Set("saveLiterals", false);
            this.repositoryItemSpinEditDepth.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.repositoryItemSpinEditDepth.Name = "repositoryItemSpinEditDepth";
            // 
            // treeListColumnVectorColor
            // 
            this.treeListColumnVectorColor.Caption = "Color";
            this.treeListColumnVectorColor.ColumnEdit = this.repositoryItemColorEditColor;
            this.treeListColumnVectorColor.FieldName = "Color";
            this.treeListColumnVectorColor.Name = "treeListColumnVectorColor";
            this.treeListColumnVectorColor.OptionsColumn.AllowEdit = false;
            this.treeListColumnVectorColor.OptionsColumn.AllowSort = false;
            this.treeListColumnVectorColor.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnVectorColor.OptionsFilter.AllowFilter = false;
            this.treeListColumnVectorColor.Visible = true;
            this.treeListColumnVectorColor.VisibleIndex = 0;
            this.treeListColumnVectorColor.Width = 43;
            // 
            // repositoryItemColorEditColor
            // 
            this.repositoryItemColorEditColor.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemColorEditColor.MaskSettings.Set("mask", null);
            this.repositoryItemColorEditColor.MaskSettings.Set("showPlaceholders", false);
            this.repositoryItemColorEditColor.MaskSettings.Set("ignoreMaskBlank", false);
            this.repositoryItemColorEditColor.MaskSettings.Set("saveLiterals", false);
            this.repositoryItemColorEditColor.Name = "repositoryItemColorEditColor";
            // 
            // treeListColumnDepthTotal
            // 
            this.treeListColumnDepthTotal.Caption = "Correction depth total";
            this.treeListColumnDepthTotal.FieldName = "Depth total";
            this.treeListColumnDepthTotal.Name = "treeListColumnDepthTotal";
            this.treeListColumnDepthTotal.OptionsColumn.AllowEdit = false;
            this.treeListColumnDepthTotal.OptionsColumn.AllowSort = false;
            this.treeListColumnDepthTotal.OptionsColumn.ReadOnly = true;
            this.treeListColumnDepthTotal.OptionsFilter.AllowFilter = false;
            this.treeListColumnDepthTotal.Visible = true;
            this.treeListColumnDepthTotal.VisibleIndex = 6;
            this.treeListColumnDepthTotal.Width = 125;
            // 
            // treeListColumnDepth
            // 
            this.treeListColumnDepth.Caption = "Depth";
            this.treeListColumnDepth.FieldName = "Depth";
            this.treeListColumnDepth.Name = "treeListColumnDepth";
            this.treeListColumnDepth.OptionsFilter.AllowFilter = false;
            this.treeListColumnDepth.Visible = true;
            this.treeListColumnDepth.VisibleIndex = 2;
            this.treeListColumnDepth.Width = 45;
            // 
            // checkEditFileSequenceNoToolchange
            // 
            this.checkEditFileSequenceNoToolchange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkEditFileSequenceNoToolchange.Location = new System.Drawing.Point(12, 396);
            this.checkEditFileSequenceNoToolchange.Name = "checkEditFileSequenceNoToolchange";
            this.checkEditFileSequenceNoToolchange.Properties.Caption = "Processing sequence from a file without tool change";
            this.checkEditFileSequenceNoToolchange.Size = new System.Drawing.Size(413, 19);
            this.checkEditFileSequenceNoToolchange.StyleController = this.layoutControl;
            this.checkEditFileSequenceNoToolchange.TabIndex = 35;
            // 
            // checkBoxObjectSequencing
            // 
            this.checkBoxObjectSequencing.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxObjectSequencing.Location = new System.Drawing.Point(12, 371);
            this.checkBoxObjectSequencing.Name = "checkBoxObjectSequencing";
            this.checkBoxObjectSequencing.Properties.AutoHeight = false;
            this.checkBoxObjectSequencing.Properties.Caption = "Object-related processing";
            this.checkBoxObjectSequencing.Size = new System.Drawing.Size(831, 21);
            this.checkBoxObjectSequencing.StyleController = this.layoutControl;
            this.checkBoxObjectSequencing.TabIndex = 21;
            // 
            // buttonToolTop
            // 
            this.buttonToolTop.ImageOptions.ImageIndex = 0;
            this.buttonToolTop.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonToolTop.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonToolTop.ImageOptions.SvgImage")));
            this.buttonToolTop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonToolTop.Location = new System.Drawing.Point(793, 239);
            this.buttonToolTop.Name = "buttonToolTop";
            this.buttonToolTop.Size = new System.Drawing.Size(38, 56);
            this.buttonToolTop.StyleController = this.layoutControl;
            this.buttonToolTop.TabIndex = 4;
            this.buttonToolTop.Click += new System.EventHandler(this.ButtonToolTopClick);
            // 
            // buttonToolDown
            // 
            this.buttonToolDown.ImageOptions.ImageIndex = 1;
            this.buttonToolDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonToolDown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonToolDown.ImageOptions.SvgImage")));
            this.buttonToolDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonToolDown.Location = new System.Drawing.Point(793, 299);
            this.buttonToolDown.Name = "buttonToolDown";
            this.buttonToolDown.Size = new System.Drawing.Size(38, 56);
            this.buttonToolDown.StyleController = this.layoutControl;
            this.buttonToolDown.TabIndex = 5;
            this.buttonToolDown.Click += new System.EventHandler(this.ButtonToolDownClick);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupDataSelectionAndSequence,
            this.layoutControlItemObjectRelatedProcessing,
            this.layoutControlItemProcessingSequence,
            this.layoutControlItemToolUp});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(855, 427);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroupDataSelectionAndSequence
            // 
            this.layoutControlGroupDataSelectionAndSequence.CustomizationFormText = "[Data Selection And Sequence Of Processing]";
            this.layoutControlGroupDataSelectionAndSequence.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupTools,
            this.layoutControlItemSelectOfData,
            this.layoutControlItemToolDown,
            this.emptySpaceItem1,
            this.layoutControlItemTop});
            this.layoutControlGroupDataSelectionAndSequence.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDataSelectionAndSequence.Name = "layoutControlGroupDataSelectionAndSequence";
            this.layoutControlGroupDataSelectionAndSequence.Size = new System.Drawing.Size(835, 359);
            this.layoutControlGroupDataSelectionAndSequence.Text = "Data selection and sequence of processing";
            // 
            // tabbedControlGroupTools
            // 
            this.tabbedControlGroupTools.CustomizationFormText = "[Tools Group]";
            this.tabbedControlGroupTools.Location = new System.Drawing.Point(0, 44);
            this.tabbedControlGroupTools.Name = "tabbedControlGroupTools";
            this.tabbedControlGroupTools.SelectedTabPage = this.layoutControlGroupVectors;
            this.tabbedControlGroupTools.Size = new System.Drawing.Size(769, 273);
            this.tabbedControlGroupTools.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupVectors,
            this.layoutControlGroupDrills});
            this.tabbedControlGroupTools.Text = "Tools";
            // 
            // layoutControlGroupVectors
            // 
            this.layoutControlGroupVectors.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemVectorTools});
            this.layoutControlGroupVectors.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupVectors.Name = "layoutControlGroupVectors";
            this.layoutControlGroupVectors.Size = new System.Drawing.Size(745, 227);
            this.layoutControlGroupVectors.Text = "Vectors";
            // 
            // layoutControlItemVectorTools
            // 
            this.layoutControlItemVectorTools.Control = this.treeListVectorTools;
            this.layoutControlItemVectorTools.CustomizationFormText = "[Vector Tools]";
            this.layoutControlItemVectorTools.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemVectorTools.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItemVectorTools.Name = "layoutControlItemVectorTools";
            this.layoutControlItemVectorTools.Size = new System.Drawing.Size(745, 227);
            this.layoutControlItemVectorTools.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemVectorTools.Text = "Vector tools";
            this.layoutControlItemVectorTools.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVectorTools.TextVisible = false;
            // 
            // layoutControlGroupDrills
            // 
            this.layoutControlGroupDrills.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDrillTools});
            this.layoutControlGroupDrills.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDrills.Name = "layoutControlGroupDrills";
            this.layoutControlGroupDrills.Size = new System.Drawing.Size(745, 227);
            this.layoutControlGroupDrills.Text = "Drills";
            // 
            // layoutControlItemDrillTools
            // 
            this.layoutControlItemDrillTools.Control = this.treeListDrillTools;
            this.layoutControlItemDrillTools.CustomizationFormText = "[Drill Tools]";
            this.layoutControlItemDrillTools.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDrillTools.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItemDrillTools.Name = "layoutControlItemDrillTools";
            this.layoutControlItemDrillTools.Size = new System.Drawing.Size(745, 227);
            this.layoutControlItemDrillTools.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemDrillTools.Text = "Drill tools";
            this.layoutControlItemDrillTools.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDrillTools.TextVisible = false;
            // 
            // layoutControlItemSelectOfData
            // 
            this.layoutControlItemSelectOfData.Control = this.radioGroupData;
            this.layoutControlItemSelectOfData.CustomizationFormText = "[Select Of Data]";
            this.layoutControlItemSelectOfData.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSelectOfData.Name = "layoutControlItemSelectOfData";
            this.layoutControlItemSelectOfData.Size = new System.Drawing.Size(811, 44);
            this.layoutControlItemSelectOfData.Text = "Select of data";
            this.layoutControlItemSelectOfData.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItemToolDown
            // 
            this.layoutControlItemToolDown.Control = this.buttonToolDown;
            this.layoutControlItemToolDown.CustomizationFormText = "[Tool Down]";
            this.layoutControlItemToolDown.Location = new System.Drawing.Point(769, 257);
            this.layoutControlItemToolDown.Name = "layoutControlItemToolDown";
            this.layoutControlItemToolDown.Size = new System.Drawing.Size(42, 60);
            this.layoutControlItemToolDown.Text = "Tool down";
            this.layoutControlItemToolDown.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemToolDown.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(769, 44);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(42, 153);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemTop
            // 
            this.layoutControlItemTop.Control = this.buttonToolTop;
            this.layoutControlItemTop.CustomizationFormText = "[Tool Top]";
            this.layoutControlItemTop.Location = new System.Drawing.Point(769, 197);
            this.layoutControlItemTop.Name = "layoutControlItemTop";
            this.layoutControlItemTop.Size = new System.Drawing.Size(42, 60);
            this.layoutControlItemTop.Text = "Tool top";
            this.layoutControlItemTop.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTop.TextVisible = false;
            // 
            // layoutControlItemObjectRelatedProcessing
            // 
            this.layoutControlItemObjectRelatedProcessing.Control = this.checkBoxObjectSequencing;
            this.layoutControlItemObjectRelatedProcessing.CustomizationFormText = "[Object Related Processing]";
            this.layoutControlItemObjectRelatedProcessing.Location = new System.Drawing.Point(0, 359);
            this.layoutControlItemObjectRelatedProcessing.Name = "layoutControlItemObjectRelatedProcessing";
            this.layoutControlItemObjectRelatedProcessing.Size = new System.Drawing.Size(835, 25);
            this.layoutControlItemObjectRelatedProcessing.Text = "Object related processing";
            this.layoutControlItemObjectRelatedProcessing.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemObjectRelatedProcessing.TextVisible = false;
            // 
            // layoutControlItemProcessingSequence
            // 
            this.layoutControlItemProcessingSequence.Control = this.checkEditFileSequenceNoToolchange;
            this.layoutControlItemProcessingSequence.CustomizationFormText = "[Processing Sequence From A File Without Tool Change]";
            this.layoutControlItemProcessingSequence.Location = new System.Drawing.Point(0, 384);
            this.layoutControlItemProcessingSequence.Name = "layoutControlItemProcessingSequence";
            this.layoutControlItemProcessingSequence.Size = new System.Drawing.Size(417, 23);
            this.layoutControlItemProcessingSequence.Text = "Processing sequence from a file without tool change";
            this.layoutControlItemProcessingSequence.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemProcessingSequence.TextVisible = false;
            // 
            // layoutControlItemToolUp
            // 
            this.layoutControlItemToolUp.Control = this.checkEditObjectSequencingUp;
            this.layoutControlItemToolUp.CustomizationFormText = "[Tool Up]";
            this.layoutControlItemToolUp.Location = new System.Drawing.Point(417, 384);
            this.layoutControlItemToolUp.Name = "layoutControlItemToolUp";
            this.layoutControlItemToolUp.Size = new System.Drawing.Size(418, 23);
            this.layoutControlItemToolUp.Text = "Tool up";
            this.layoutControlItemToolUp.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemToolUp.TextVisible = false;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // ToolSequence
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "ToolSequence";
            this.Size = new System.Drawing.Size(855, 427);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListDrillTools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditDColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditObjectSequencingUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListVectorTools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditRepetition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFileSequenceNoToolchange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxObjectSequencing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDataSelectionAndSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupTools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVectors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVectorTools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDrills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDrillTools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectOfData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemObjectRelatedProcessing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProcessingSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
