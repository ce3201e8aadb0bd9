/*
 * Shows a dialog for a laser job: the active tools are listed in processing order, each with its
 * colour, a laser material and an active flag, next to options for the moves at the start, at the
 * end and after a pause. The constructor copies the active tool numbers into myActiveVectorTools,
 * and CreateListBox draws one row per entry through AddTooList. Up and Down swap list entries,
 * call UpdateLaserIDs to write the grid's materials back into the tool properties, and then
 * rebuild the rows. Start and OK call Save, which stores the order, materials and active flags in
 * the document. The caller reads DialogResult (Yes, OK or Retry) and the public properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using De.Selmerex.Layout;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Controls;
using De.Selmerex.SMC5D.Dialogs.Laser;
using De.Selmerex.SMC5D.Settings.Laser;
using static De.Selmerex.NorraRia.SMC5D.Mill.Group;

namespace De.Selmerex.NorraRia.Dialog.Move
{
    public class DlgJobLaser : XtraForm
    {
        #region Konstante

        /// <summary>
        /// These five values follow the item order of comboBoxEditAfterEnd (0 no movement up to 4
        /// accelerated reference run), so they can be compared with AfterEnd.
        /// </summary>
        public const byte C_AfterJobNoTrip = 0x00;
        public const byte C_AfterJobMoveToPointZero = 0x01;
        public const byte C_AfterJobMoveToParkPoint = 0x02;
        public const byte C_AfterJobReferenceMove = 0x03;
        public const byte C_AfterJobReferenceSpeedMove = 0x04;

        #endregion

        #region Privat Felder

        private NorraRiaApp myParent;
        private Document.NorraRiaDoc myDocument;
        /// <summary>
        /// Tool numbers in processing order; entry i is shown as tree node i, and the Up/Down
        /// handlers use a node's Id as the position in this list.
        /// </summary>
        private List<Utility.CNC.Txx> myActiveVectorTools = new List<Utility.CNC.Txx>();
        private MaterialSelectionControl myMaterialSelectionControl = new MaterialSelectionControl();

        private LayoutControlAdmin myLayoutControlAdmin;

        /// <summary>
        /// Guards myIsTimerStatusTick, the flag that stops the material popup handler from running
        /// again while it is still running.
        /// </summary>
        private object LockThis = new object();
        private LaserListSettings myLaserPowerListSettings;

        /// <summary>
        /// Read once in the constructor and only returned by SelectedGroup; no code in this class
        /// changes it.
        /// </summary>
        private GroupType mySelectedGroup;

        private bool myIsTimerStatusTick = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTipFlightHeight;
        private DevExpress.XtraTreeList.TreeList treeListToolList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnToolNumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMaterial;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonHelp;
        private DevExpress.XtraEditors.SimpleButton simpleButtonContinue;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUp;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDown;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnActiv;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditActiv;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAfterPause;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAfterEnd;
        private DevExpress.XtraEditors.CheckEdit checkEditForBeginMoveToZero;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnToolName;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemContinue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProperties;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAtTheBegin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAtEndofJob;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAfterThePause;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDown;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        #endregion

        /// <summary>
        /// Konstrukor.
        /// Create the dialog with the given parameters.
        /// </summary>
        public DlgJobLaser(NorraRiaApp aParent, String aMaterialConfigFile, Boolean aDin)
        {

            // Must run first, because every later step uses the controls that it creates.
            InitializeComponent();

            myParent = aParent; // get access to the call parameters
            myDocument = myParent.Document;
            mySelectedGroup = myParent.Document.Settings.Job.Group.Type;

            IconOptions.SvgImage = aParent.SvgImageCollection[24]; // set the dialog icon

            myLayoutControlAdmin = (new LayoutAdmin()).Get(layoutControl, this, myParent, "DlgJobLaser"); // set up the control and load the settings
            myLayoutControlAdmin.Init();

            // If the material file gives no settings, an empty list is used, so rows get no
            // default material and their Material cell stays unset.
            myLaserPowerListSettings = LaserListSettings.Load(aMaterialConfigFile);
            if (myLaserPowerListSettings == null)
            {
                myLaserPowerListSettings = new LaserListSettings();
            }

            // Enable only if there are enabled tools
            if (IsActiv(myDocument.CncEditor.GetVectors(), myDocument.CncEditor.GetVectors().Tools) == false)
            {
                layoutControlItemStart.Enabled = false;
            }

            InitActiveTools();
            // Rows are built after the tool order has been copied, and the first row gets the
            // focus.
            CreateListBox(0);
            SetTabulator();

            myMaterialSelectionControl.Init(aMaterialConfigFile, myParent.Document.Settings.SMC5dSettings);
            repositoryItemPopupContainerEdit.PopupControl = myMaterialSelectionControl.GetPopupContainerControl();

            // When aDin is true the processing order is fixed, so both reorder buttons are turned
            // off.
            simpleButtonUp.Enabled = !aDin;
            simpleButtonDown.Enabled = !aDin;
        }

        /// <summary>
        /// Returns false at once for an empty polygon list; otherwise it returns true at the first
        /// active tool whose property exists and is marked Activ, and false if there is none.
        /// </summary>
        private Boolean IsActiv(Utility.CNC.PolygonList aPolygonList, Utility.CNC.ToolList aSourceTools)
        {
            if (aPolygonList.List.Count == 0)
            {
                return false;
            }

            foreach (Utility.CNC.Txx aTxx in aPolygonList.ActiveTools)
            {
                Utility.CNC.ToolProperty aTool = aSourceTools.GetTool(aTxx.T);
                {
                    if ((aTool != null) && (aTool.Activ))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        protected override void OnLoad(EventArgs e)
        {

            if (layoutControlItemStart.Enabled == true)
            {
                simpleButtonStart.Select();
            }
            else
            {
                simpleButtonStart.Select();
            }

            base.OnLoad(e);
        }

        /// <summary>
        /// Copies each tool number into a new Txx, so reordering in the dialog changes only this
        /// list until Save assigns it back.
        /// </summary>
        private void InitActiveTools()
        {
            // Save the current settings in listbox
            foreach (Utility.CNC.Txx aTxx in myDocument.CncEditor.Edit.Radius.GetMillPolygonList().ActiveTools)
            {
                myActiveVectorTools.Add(new Utility.CNC.Txx(aTxx.T));
            }
        }

        /// <summary>
        /// Rebuilds every row from myActiveVectorTools. The node appended when i equals
        /// aFocusedNodeIndex gets the focus; an index outside the list leaves no row focused.
        /// </summary>
        private void CreateListBox(int aFocusedNodeIndex)
        {
            treeListToolList.Nodes.Clear();

            for (int i = 0; i < myActiveVectorTools.Count; ++i)
            {
                Utility.CNC.ToolProperty sTool = myDocument.CncEditor.GetVectors().Tools.GetTool(myActiveVectorTools[i].T);
                { 
                    AddTooList(sTool);
                }

                if (i == aFocusedNodeIndex)
                {
                    if (treeListToolList.Nodes.Count > 0)
                    {
                        // choose the focused node
                        treeListToolList.SetFocusedNode(treeListToolList.Nodes[treeListToolList.Nodes.Count - 1]);
                    }
                }
            }
        }

        /// <summary>
        /// Continue is enabled when either the mill polygon list or the drills report a pause, that
        /// is when IsPause returns anything other than -1.
        /// </summary>
        private void SetTabulator()
        {
            if (myDocument.CncEditor.Edit.Radius.GetMillPolygonList().IsPause() != -1)
            {
                layoutControlItemContinue.Enabled = true;
                return;
            }
            else
            {
                if (myDocument.CncEditor.GetDrills().IsPause() != -1)
                {
                    layoutControlItemContinue.Enabled = true;
                    return;
                }
            }

            layoutControlItemContinue.Enabled = false;
        }

        /// <summary>
        /// Material is stored as the text "ID, material, thickness mm", for example "7, Birch,
        /// 4mm"; GetMaterialID later reads the number before the first comma from it.
        /// </summary>
        private void AddTooList(Utility.CNC.ToolProperty aToolProperty)
        {
            TreeListNode sNode = treeListToolList.AppendNode(null, null);
            sNode.SetValue("Active", aToolProperty.Activ);
            sNode.SetValue("Tool number", aToolProperty.T);
            sNode.SetValue("Name", aToolProperty.Name);

            LaserMaterial aLaserMaterial = myLaserPowerListSettings.Get(aToolProperty.MaterialID);
            // A tool whose MaterialID is not in the settings is shown with the first listed
            // material. If the list is empty, neither Color nor Material is set for that row.
            if (aLaserMaterial == null)
            {
                if (myLaserPowerListSettings.List.Count > 0)
                {
                    sNode.SetValue("Color", System.Drawing.Color.FromArgb(aToolProperty.Argb));
                    sNode.SetValue("Material", myLaserPowerListSettings.List[0].ID.ToString() + ", " + myLaserPowerListSettings.List[0].Material + ", " + myLaserPowerListSettings.List[0].MaterialThickness.ToString() + "mm");
                }
            }
            else
            {
                sNode.SetValue("Color", System.Drawing.Color.FromArgb(aToolProperty.Argb));
                sNode.SetValue("Material", aLaserMaterial.ID.ToString() + ", " + aLaserMaterial.Material + ", " + aLaserMaterial.MaterialThickness.ToString() + "mm");
            }
        }

        #region Properties

        public Boolean ForBeginMoveToZero
        {
            get
            {
                return checkEditForBeginMoveToZero.Checked;
            }
            set
            {
                checkEditForBeginMoveToZero.Checked = value;
            }
        }

        /// <summary>
        /// Index into the end-of-job items, which matches the C_AfterJob constants; SelectedIndex
        /// is -1 when nothing is selected.
        /// </summary>
        public Int32 AfterEnd
        {
            get
            {
                return comboBoxEditAfterEnd.SelectedIndex;
            }
            set
            {
                comboBoxEditAfterEnd.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Index into the after-pause items: 0 no movement, 1 zero point, 2 park point.
        /// </summary>
        public Int32 AfterPause
        {
            get
            {
                return comboBoxEditAfterPause.SelectedIndex;
            }
            set
            {
                comboBoxEditAfterPause.SelectedIndex = value;
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgJobLaser));
            this.treeListToolList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnToolNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMaterial = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPopupContainerEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.treeListColumnColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.treeListColumnActiv = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditActiv = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.toolTipFlightHeight = new System.Windows.Forms.ToolTip(this.components);
            this.simpleButtonDown = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.comboBoxEditAfterPause = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditForBeginMoveToZero = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonUp = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditAfterEnd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonContinue = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemToolList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDown = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemContinue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemAtTheBegin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAtEndofJob = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAfterThePause = new DevExpress.XtraLayout.LayoutControlItem();
            this.treeListColumnToolName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.treeListToolList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditActiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAfterPause.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditForBeginMoveToZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAfterEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContinue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAtTheBegin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAtEndofJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAfterThePause)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListToolList
            // 
            this.treeListToolList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnToolNumber,
            this.treeListColumnMaterial,
            this.treeListColumnColor,
            this.treeListColumnActiv});
            this.treeListToolList.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListToolList.Location = new System.Drawing.Point(24, 42);
            this.treeListToolList.Name = "treeListToolList";
            this.treeListToolList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPopupContainerEdit,
            this.repositoryItemColorEdit,
            this.repositoryItemCheckEditActiv});
            this.treeListToolList.Size = new System.Drawing.Size(808, 247);
            this.treeListToolList.TabIndex = 0;
            // 
            // treeListColumnToolNumber
            // 
            this.treeListColumnToolNumber.Caption = "Werkzeugnummer";
            this.treeListColumnToolNumber.FieldName = "Tool number";
            this.treeListColumnToolNumber.Name = "treeListColumnToolNumber";
            this.treeListColumnToolNumber.OptionsColumn.AllowEdit = false;
            this.treeListColumnToolNumber.OptionsColumn.AllowFocus = false;
            this.treeListColumnToolNumber.OptionsColumn.AllowMove = false;
            this.treeListColumnToolNumber.OptionsColumn.AllowSort = false;
            this.treeListColumnToolNumber.OptionsColumn.ReadOnly = true;
            this.treeListColumnToolNumber.Visible = true;
            this.treeListColumnToolNumber.VisibleIndex = 2;
            this.treeListColumnToolNumber.Width = 105;
            // 
            // treeListColumnMaterial
            // 
            this.treeListColumnMaterial.Caption = "Material";
            this.treeListColumnMaterial.ColumnEdit = this.repositoryItemPopupContainerEdit;
            this.treeListColumnMaterial.FieldName = "Material";
            this.treeListColumnMaterial.Name = "treeListColumnMaterial";
            this.treeListColumnMaterial.OptionsColumn.AllowSort = false;
            this.treeListColumnMaterial.Visible = true;
            this.treeListColumnMaterial.VisibleIndex = 3;
            this.treeListColumnMaterial.Width = 220;
            // 
            // repositoryItemPopupContainerEdit
            // 
            this.repositoryItemPopupContainerEdit.AutoHeight = false;
            this.repositoryItemPopupContainerEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit.Name = "repositoryItemPopupContainerEdit";
            this.repositoryItemPopupContainerEdit.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repositoryItemPopupContainerEdit_QueryResultValue);
            // 
            // treeListColumnColor
            // 
            this.treeListColumnColor.Caption = "Farbe";
            this.treeListColumnColor.ColumnEdit = this.repositoryItemColorEdit;
            this.treeListColumnColor.FieldName = "Color";
            this.treeListColumnColor.Name = "treeListColumnColor";
            this.treeListColumnColor.Visible = true;
            this.treeListColumnColor.VisibleIndex = 1;
            this.treeListColumnColor.Width = 58;
            // 
            // repositoryItemColorEdit
            // 
            this.repositoryItemColorEdit.AllowFocused = false;
            this.repositoryItemColorEdit.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemColorEdit.Name = "repositoryItemColorEdit";
            this.repositoryItemColorEdit.ReadOnly = true;
            this.repositoryItemColorEdit.ShowCustomColors = false;
            this.repositoryItemColorEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemColorEdit.ShowPopupShadow = false;
            this.repositoryItemColorEdit.ShowSystemColors = false;
            this.repositoryItemColorEdit.ShowWebColors = false;
            // 
            // treeListColumnActiv
            // 
            this.treeListColumnActiv.Caption = "Aktiv";
            this.treeListColumnActiv.ColumnEdit = this.repositoryItemCheckEditActiv;
            this.treeListColumnActiv.FieldName = "Active";
            this.treeListColumnActiv.Name = "treeListColumnActiv";
            this.treeListColumnActiv.Visible = true;
            this.treeListColumnActiv.VisibleIndex = 0;
            this.treeListColumnActiv.Width = 54;
            // 
            // repositoryItemCheckEditActiv
            // 
            this.repositoryItemCheckEditActiv.AutoHeight = false;
            this.repositoryItemCheckEditActiv.Name = "repositoryItemCheckEditActiv";
            // 
            // toolTipFlightHeight
            // 
            this.toolTipFlightHeight.ShowAlways = true;
            // 
            // simpleButtonDown
            // 
            this.simpleButtonDown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDown.ImageOptions.SvgImage")));
            this.simpleButtonDown.Location = new System.Drawing.Point(836, 102);
            this.simpleButtonDown.Name = "simpleButtonDown";
            this.simpleButtonDown.Size = new System.Drawing.Size(38, 56);
            this.simpleButtonDown.StyleController = this.layoutControl;
            this.simpleButtonDown.TabIndex = 2;
            this.simpleButtonDown.Click += new System.EventHandler(this.simpleButtonDown_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.comboBoxEditAfterPause);
            this.layoutControl.Controls.Add(this.simpleButtonDown);
            this.layoutControl.Controls.Add(this.checkEditForBeginMoveToZero);
            this.layoutControl.Controls.Add(this.simpleButtonUp);
            this.layoutControl.Controls.Add(this.comboBoxEditAfterEnd);
            this.layoutControl.Controls.Add(this.simpleButtonHelp);
            this.layoutControl.Controls.Add(this.simpleButtonContinue);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.treeListToolList);
            this.layoutControl.Controls.Add(this.simpleButtonStart);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(898, 468);
            this.layoutControl.TabIndex = 6;
            this.layoutControl.Text = "layoutControl1";
            // 
            // comboBoxEditAfterPause
            // 
            this.comboBoxEditAfterPause.EditValue = "Move to zero point";
            this.comboBoxEditAfterPause.Location = new System.Drawing.Point(106, 382);
            this.comboBoxEditAfterPause.Name = "comboBoxEditAfterPause";
            this.comboBoxEditAfterPause.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAfterPause.Properties.Items.AddRange(new object[] {
            "No movement",
            "Move to zero point",
            "Move to park point"});
            this.comboBoxEditAfterPause.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAfterPause.Size = new System.Drawing.Size(768, 20);
            this.comboBoxEditAfterPause.StyleController = this.layoutControl;
            this.comboBoxEditAfterPause.TabIndex = 4;
            // 
            // checkEditForBeginMoveToZero
            // 
            this.checkEditForBeginMoveToZero.Location = new System.Drawing.Point(24, 335);
            this.checkEditForBeginMoveToZero.Name = "checkEditForBeginMoveToZero";
            this.checkEditForBeginMoveToZero.Properties.Caption = "At the beginning move to point zero";
            this.checkEditForBeginMoveToZero.Size = new System.Drawing.Size(850, 19);
            this.checkEditForBeginMoveToZero.StyleController = this.layoutControl;
            this.checkEditForBeginMoveToZero.TabIndex = 0;
            // 
            // simpleButtonUp
            // 
            this.simpleButtonUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonUp.ImageOptions.SvgImage")));
            this.simpleButtonUp.Location = new System.Drawing.Point(836, 42);
            this.simpleButtonUp.Name = "simpleButtonUp";
            this.simpleButtonUp.Size = new System.Drawing.Size(38, 56);
            this.simpleButtonUp.StyleController = this.layoutControl;
            this.simpleButtonUp.TabIndex = 1;
            this.simpleButtonUp.Click += new System.EventHandler(this.simpleButtonUp_Click);
            // 
            // comboBoxEditAfterEnd
            // 
            this.comboBoxEditAfterEnd.EditValue = "Move to zero point";
            this.comboBoxEditAfterEnd.Location = new System.Drawing.Point(106, 358);
            this.comboBoxEditAfterEnd.Name = "comboBoxEditAfterEnd";
            this.comboBoxEditAfterEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAfterEnd.Properties.Items.AddRange(new object[] {
            "No movement",
            "Move to zero point",
            "Move to park point",
            "Reference run",
            "Accelerated reference run"});
            this.comboBoxEditAfterEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAfterEnd.Size = new System.Drawing.Size(768, 20);
            this.comboBoxEditAfterEnd.StyleController = this.layoutControl;
            this.comboBoxEditAfterEnd.TabIndex = 2;
            // 
            // simpleButtonHelp
            // 
            this.simpleButtonHelp.Location = new System.Drawing.Point(779, 418);
            this.simpleButtonHelp.Name = "simpleButtonHelp";
            this.simpleButtonHelp.Size = new System.Drawing.Size(107, 22);
            this.simpleButtonHelp.StyleController = this.layoutControl;
            this.simpleButtonHelp.TabIndex = 3;
            this.simpleButtonHelp.Text = "Help";
            this.simpleButtonHelp.Click += new System.EventHandler(this.simpleButtonHelp_Click);
            // 
            // simpleButtonContinue
            // 
            this.simpleButtonContinue.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.simpleButtonContinue.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonContinue.ImageOptions.SvgImage")));
            this.simpleButtonContinue.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonContinue.Location = new System.Drawing.Point(344, 418);
            this.simpleButtonContinue.Name = "simpleButtonContinue";
            this.simpleButtonContinue.Size = new System.Drawing.Size(322, 38);
            this.simpleButtonContinue.StyleController = this.layoutControl;
            this.simpleButtonContinue.TabIndex = 1;
            this.simpleButtonContinue.Text = "Continue";
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Location = new System.Drawing.Point(670, 418);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(105, 22);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 2;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonStart
            // 
            this.simpleButtonStart.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.simpleButtonStart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonStart.ImageOptions.SvgImage")));
            this.simpleButtonStart.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonStart.Location = new System.Drawing.Point(12, 418);
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Size = new System.Drawing.Size(328, 38);
            this.simpleButtonStart.StyleController = this.layoutControl;
            this.simpleButtonStart.TabIndex = 0;
            this.simpleButtonStart.Text = "Start";
            this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupData,
            this.layoutControlItemStart,
            this.layoutControlItemContinue,
            this.layoutControlItemOK,
            this.layoutControlItemHelp,
            this.layoutControlGroupProperties});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(898, 468);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroupData
            // 
            this.layoutControlGroupData.CustomizationFormText = "[Data Selection And Sequence Of Processing]";
            this.layoutControlGroupData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemToolList,
            this.layoutControlItemUp,
            this.layoutControlItemDown,
            this.emptySpaceItem1});
            this.layoutControlGroupData.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupData.Name = "layoutControlGroupData";
            this.layoutControlGroupData.Size = new System.Drawing.Size(878, 293);
            this.layoutControlGroupData.Text = "Data selection and sequence of processing";
            // 
            // layoutControlItemToolList
            // 
            this.layoutControlItemToolList.Control = this.treeListToolList;
            this.layoutControlItemToolList.CustomizationFormText = "[Tool List]";
            this.layoutControlItemToolList.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemToolList.Name = "layoutControlItemToolList";
            this.layoutControlItemToolList.Size = new System.Drawing.Size(812, 251);
            this.layoutControlItemToolList.Text = "Tool list";
            this.layoutControlItemToolList.TextVisible = false;
            // 
            // layoutControlItemUp
            // 
            this.layoutControlItemUp.Control = this.simpleButtonUp;
            this.layoutControlItemUp.CustomizationFormText = "[Up - Change Sequence Of Processing]";
            this.layoutControlItemUp.Location = new System.Drawing.Point(812, 0);
            this.layoutControlItemUp.Name = "layoutControlItemUp";
            this.layoutControlItemUp.Size = new System.Drawing.Size(42, 60);
            this.layoutControlItemUp.Text = "Up - Change sequence of processing";
            this.layoutControlItemUp.TextVisible = false;
            // 
            // layoutControlItemDown
            // 
            this.layoutControlItemDown.Control = this.simpleButtonDown;
            this.layoutControlItemDown.CustomizationFormText = "[Down - Change Sequence Of Processing]";
            this.layoutControlItemDown.Location = new System.Drawing.Point(812, 60);
            this.layoutControlItemDown.Name = "layoutControlItemDown";
            this.layoutControlItemDown.Size = new System.Drawing.Size(42, 60);
            this.layoutControlItemDown.Text = "Down - Change sequence of processing";
            this.layoutControlItemDown.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(812, 120);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(42, 131);
            // 
            // layoutControlItemStart
            // 
            this.layoutControlItemStart.Control = this.simpleButtonStart;
            this.layoutControlItemStart.CustomizationFormText = "[Start]";
            this.layoutControlItemStart.Location = new System.Drawing.Point(0, 406);
            this.layoutControlItemStart.Name = "layoutControlItemStart";
            this.layoutControlItemStart.Size = new System.Drawing.Size(332, 42);
            this.layoutControlItemStart.Text = "Start";
            this.layoutControlItemStart.TextVisible = false;
            // 
            // layoutControlItemContinue
            // 
            this.layoutControlItemContinue.Control = this.simpleButtonContinue;
            this.layoutControlItemContinue.CustomizationFormText = "[Continue]";
            this.layoutControlItemContinue.Location = new System.Drawing.Point(332, 406);
            this.layoutControlItemContinue.Name = "layoutControlItemContinue";
            this.layoutControlItemContinue.Size = new System.Drawing.Size(326, 42);
            this.layoutControlItemContinue.Text = "Continue";
            this.layoutControlItemContinue.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(658, 406);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(109, 42);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemHelp
            // 
            this.layoutControlItemHelp.Control = this.simpleButtonHelp;
            this.layoutControlItemHelp.CustomizationFormText = "[Help]";
            this.layoutControlItemHelp.Location = new System.Drawing.Point(767, 406);
            this.layoutControlItemHelp.Name = "layoutControlItemHelp";
            this.layoutControlItemHelp.Size = new System.Drawing.Size(111, 42);
            this.layoutControlItemHelp.Text = "Help";
            this.layoutControlItemHelp.TextVisible = false;
            // 
            // layoutControlGroupProperties
            // 
            this.layoutControlGroupProperties.CustomizationFormText = "[Properties]";
            this.layoutControlGroupProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAtTheBegin,
            this.layoutControlItemAtEndofJob,
            this.layoutControlItemAfterThePause});
            this.layoutControlGroupProperties.Location = new System.Drawing.Point(0, 293);
            this.layoutControlGroupProperties.Name = "layoutControlGroupProperties";
            this.layoutControlGroupProperties.Size = new System.Drawing.Size(878, 113);
            this.layoutControlGroupProperties.Text = "Properties";
            // 
            // layoutControlItemAtTheBegin
            // 
            this.layoutControlItemAtTheBegin.Control = this.checkEditForBeginMoveToZero;
            this.layoutControlItemAtTheBegin.CustomizationFormText = "[At The Beginning Move To Point Zero]";
            this.layoutControlItemAtTheBegin.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAtTheBegin.Name = "layoutControlItemAtTheBegin";
            this.layoutControlItemAtTheBegin.Size = new System.Drawing.Size(854, 23);
            this.layoutControlItemAtTheBegin.Text = "At the beginning move to point zero";
            this.layoutControlItemAtTheBegin.TextVisible = false;
            // 
            // layoutControlItemAtEndofJob
            // 
            this.layoutControlItemAtEndofJob.Control = this.comboBoxEditAfterEnd;
            this.layoutControlItemAtEndofJob.CustomizationFormText = "[At The End Of Job]";
            this.layoutControlItemAtEndofJob.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemAtEndofJob.Name = "layoutControlItemAtEndofJob";
            this.layoutControlItemAtEndofJob.Size = new System.Drawing.Size(854, 24);
            this.layoutControlItemAtEndofJob.Text = "At the end of job";
            this.layoutControlItemAtEndofJob.TextSize = new System.Drawing.Size(78, 13);
            // 
            // layoutControlItemAfterThePause
            // 
            this.layoutControlItemAfterThePause.Control = this.comboBoxEditAfterPause;
            this.layoutControlItemAfterThePause.CustomizationFormText = "[After The Pause]";
            this.layoutControlItemAfterThePause.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItemAfterThePause.Name = "layoutControlItemAfterThePause";
            this.layoutControlItemAfterThePause.Size = new System.Drawing.Size(854, 24);
            this.layoutControlItemAfterThePause.Text = "After the pause";
            this.layoutControlItemAfterThePause.TextSize = new System.Drawing.Size(78, 13);
            // 
            // treeListColumnToolName
            // 
            this.treeListColumnToolName.Caption = "Name";
            this.treeListColumnToolName.FieldName = "Name";
            this.treeListColumnToolName.Name = "treeListColumnToolName";
            this.treeListColumnToolName.OptionsColumn.AllowEdit = false;
            this.treeListColumnToolName.OptionsColumn.AllowFocus = false;
            this.treeListColumnToolName.OptionsColumn.AllowSort = false;
            this.treeListColumnToolName.OptionsColumn.ReadOnly = true;
            this.treeListColumnToolName.Visible = true;
            this.treeListColumnToolName.VisibleIndex = 3;
            this.treeListColumnToolName.Width = 137;
            // 
            // DlgJobLaser
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(898, 468);
            this.Controls.Add(this.layoutControl);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgJobLaser";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Work parameters [F9]";
            ((System.ComponentModel.ISupportInitialize)(this.treeListToolList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditActiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAfterPause.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditForBeginMoveToZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAfterEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContinue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAtTheBegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAtEndofJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAfterThePause)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Moves the focused tool one place later. For example, [T3, T5, T7] with T5 focused
        /// becomes [T3, T7, T5] and T5 stays focused at index 2.
        /// </summary>
        private void simpleButtonDown_Click(object sender, EventArgs e)
        {
            if ((treeListToolList.FocusedNode != null) && (treeListToolList.FocusedNode.Selected))
            {
                if (treeListToolList.FocusedNode.NextNode != null)
                {
                    int aIndex = treeListToolList.FocusedNode.Id;

                    Utility.CNC.Txx aDummyHigher = myActiveVectorTools[aIndex + 1];
                    Utility.CNC.Txx aDummyLower = myActiveVectorTools[aIndex];

                    myActiveVectorTools[aIndex + 1] = aDummyLower;
                    myActiveVectorTools[aIndex] = aDummyHigher;

                    // Material choices exist only in the grid cells until this runs, and
                    // CreateListBox rebuilds rows from the tool properties, so skipping this step
                    // would lose edits on every reorder.
                    UpdateLaserIDs();
                    CreateListBox(aIndex + 1);
                }
            }
        }

        /// <summary>
        /// Mirror of the Down handler: swaps the focused entry with the one before it, saves
        /// materials, then rebuilds with the focus on index - 1.
        /// </summary>
        private void simpleButtonUp_Click(object sender, EventArgs e)
        {
            if ((treeListToolList.FocusedNode != null) && (treeListToolList.FocusedNode.Selected))
            {
                if (treeListToolList.FocusedNode.PrevNode != null)
                {
                    int aIndex = treeListToolList.FocusedNode.Id;

                    Utility.CNC.Txx aDummyLower = myActiveVectorTools[aIndex - 1];
                    Utility.CNC.Txx aDummyHigher = myActiveVectorTools[aIndex];

                    myActiveVectorTools[aIndex - 1] = aDummyHigher;
                    myActiveVectorTools[aIndex] = aDummyLower;

                    UpdateLaserIDs();
                    CreateListBox(aIndex - 1);
                }
            }
        }

        /// <summary>
        /// Every row's Material cell is written into the MaterialID of its tool; rows whose cell is
        /// empty give -1 and leave that tool unchanged.
        /// </summary>
        private void UpdateLaserIDs()
        {
            foreach (TreeListNode aNode in treeListToolList.Nodes)
            {
                Byte aTXX = (Byte)aNode.GetValue("Tool number");
                string aMaterial = (String)aNode.GetValue("Material");

                Int32 aMaterialID = GetMaterialID(aMaterial);
                if (aMaterialID != -1)
                {
                    myDocument.CncEditor.GetVectors().Tools.GetTool(aTXX).MaterialID = aMaterialID;
                }
            }
        }

        /// <summary>
        /// Parses the text up to the first comma, so "7, Birch, 4mm" gives 7 and null gives -1; a
        /// string with no comma makes Substring throw.
        /// </summary>
        private Int32 GetMaterialID(string aMaterial)
        {
            if (aMaterial != null)
            {
                return Int32.Parse(aMaterial.Substring(0, aMaterial.IndexOf(',')));
            }

            return -1;
        }

        public GroupType SelectedGroup
        {
            get
            {
                return mySelectedGroup;
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so F1 reaches this handler even when a child control has
        /// the focus.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // open the documentation
                myDocument.ShowHelp("MillingDrilling.htm", this);
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Materials are written first, then the ordered list is stored and finally the active
        /// checkboxes are copied back, one tool per row.
        /// </summary>
        private void Save()
        {
            UpdateLaserIDs();

            // The new order goes to the radius list when the editor has radius entries, and to the
            // vector list otherwise.
            if (myParent.CNCEditor.GetRadius().List.Count > 0)
            {
                myDocument.CncEditor.GetRadius().ActiveTools = myActiveVectorTools;
            }
            else
            {
                myDocument.CncEditor.GetVectors().ActiveTools = myActiveVectorTools;
            }

            TreeListNode aNode;
            for (int i = 0; i < treeListToolList.Nodes.Count; i++)
            {
                aNode = treeListToolList.Nodes[i];
                myDocument.CncEditor.GetVectors().Tools.GetTool(((Byte)aNode.GetValue("Tool number"))).Activ = ((bool)aNode.GetValue(("Active")));
            }
        }

        /// <summary>
        /// Runs when the material popup closes; the flag makes a nested call return at once instead
        /// of handling the same selection twice.
        /// </summary>
        private void repositoryItemPopupContainerEdit_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            lock (this.LockThis)
            {
                if (this.myIsTimerStatusTick)
                {
                    return;
                };
                this.myIsTimerStatusTick = true; // kein erneuten Start solange die Methode läuft
            }

            LaserMaterial aMaterial = myMaterialSelectionControl.GetSelectedMaterial();

            if (aMaterial != null)
            {
                // Setting e.Value gives the popup editor the text to show, and the same text is
                // written into the focused row so that UpdateLaserIDs can read it.
                e.Value = aMaterial.ID.ToString() + ", " + aMaterial.Material + ", " + aMaterial.MaterialThickness.ToString() + "mm"; // wichtig wegen eigenem PopupsteuerelementB

                if ((treeListToolList.FocusedNode != null) && (treeListToolList.FocusedNode.Selected))
                {
                    treeListToolList.FocusedNode.SetValue("Material", aMaterial.ID.ToString() + ", " + aMaterial.Material + ", " + aMaterial.MaterialThickness.ToString() + "mm");
                }
            }

            // The flag is cleared on every path that got past the guard, including when no
            // material was selected.
            this.myIsTimerStatusTick = false;
        }

        /// <summary>
        /// Save runs before Close, and the Yes DialogResult set on the button tells the caller to
        /// start the job; the Continue button sets Retry and has no handler here, so it closes
        /// without calling Save.
        /// </summary>
        private void simpleButtonStart_Click(object sender, EventArgs e)
        {
            Save();
            Close();
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            Save();
            Close();
        }

        private void simpleButtonHelp_Click(object sender, EventArgs e)
        {
            myDocument.ShowHelp("MillingDrilling.htm", this);
        }
    }
}
