namespace De.Selmerex.NorraRia.Dialog.Edit
{
  partial class UserControlTeachIn
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlTeachIn));
      this.checkBoxSplineHpgl = new DevExpress.XtraEditors.CheckEdit();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.simpleButtonOpenScanDataWindow = new DevExpress.XtraEditors.SimpleButton();
      this.radioGroupSourceGCode = new DevExpress.XtraEditors.RadioGroup();
      this.radioGroupSource = new DevExpress.XtraEditors.RadioGroup();
      this.treeListOutputGCode = new DevExpress.XtraTreeList.TreeList();
      this.treeListColumnGCodeCommand = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumnGCodeX = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.repositoryItemCalcEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
      this.treeListColumnGCodeY = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumnGCodeZ = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumnGCodeA = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumnGCodeB = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.comboBoxEditGCodeCommand = new DevExpress.XtraEditors.ComboBoxEdit();
      this.comboBoxEditHPGL = new DevExpress.XtraEditors.ComboBoxEdit();
      this.treeListOutput = new DevExpress.XtraTreeList.TreeList();
      this.treeListColumnMaxRotateStep = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumnMaxRotateSpeed = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.repositoryItemCalcEditHpgl = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
      this.treeListColumnArea = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.checkBoxSplineDIN = new DevExpress.XtraEditors.CheckEdit();
      this.memoEditEnd = new DevExpress.XtraEditors.MemoEdit();
      this.buttonDinDel = new DevExpress.XtraEditors.SimpleButton();
      this.spinEditDinB = new DevExpress.XtraEditors.SpinEdit();
      this.buttonDinSave = new DevExpress.XtraEditors.SimpleButton();
      this.checkEditInsert = new DevExpress.XtraEditors.CheckEdit();
      this.spinEditDinA = new DevExpress.XtraEditors.SpinEdit();
      this.memoEditInsert = new DevExpress.XtraEditors.MemoEdit();
      this.memoEditBegin = new DevExpress.XtraEditors.MemoEdit();
      this.spinEditDinZ = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditDinY = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditY = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditDinX = new DevExpress.XtraEditors.SpinEdit();
      this.checkBoxDinRelativ = new DevExpress.XtraEditors.CheckEdit();
      this.checkBoxHpglRelativ = new DevExpress.XtraEditors.CheckEdit();
      this.buttonDel = new DevExpress.XtraEditors.SimpleButton();
      this.spinEditX = new DevExpress.XtraEditors.SpinEdit();
      this.buttonAddDinCommand = new DevExpress.XtraEditors.SimpleButton();
      this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
      this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
      this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
      this.labelControlName = new DevExpress.XtraEditors.LabelControl();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
      this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
      this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
      this.tabbedControlGroupType = new DevExpress.XtraLayout.TabbedControlGroup();
      this.layoutControlGroupGCode = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemGCodeRelative = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemBegin = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemEnd = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemSplineGCode = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAddGCodeAfterPosition = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemXGCode = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemYGCode = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemZGCode = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAGCode = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemBGCode = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAfterPosition = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemGCodeCommand = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemOutputGCode = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemSaveGCode = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemDelGCode = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAddGCode = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemSourceGCode = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAddScanPosition = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroupHPGL = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemRelativeHpgl = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemXHpgl = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemYHpgl = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemSplineHpgl = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemOutput = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemHPGLCommand = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemSaveHpgl = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemDelHpgl = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAddToHpgl = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemSource = new DevExpress.XtraLayout.LayoutControlItem();
      this.label1 = new DevExpress.XtraEditors.LabelControl();
      this.label2 = new DevExpress.XtraEditors.LabelControl();
      this.label3 = new DevExpress.XtraEditors.LabelControl();
      this.comboBox1 = new DevExpress.XtraEditors.ComboBox();
      this.button1 = new DevExpress.XtraEditors.SimpleButton();
      this.button2 = new DevExpress.XtraEditors.SimpleButton();
      this.button3 = new DevExpress.XtraEditors.SimpleButton();
      this.button4 = new DevExpress.XtraEditors.SimpleButton();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxSplineHpgl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupSourceGCode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupSource.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.treeListOutputGCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditGCodeCommand.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditHPGL.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.treeListOutput)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditHpgl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxSplineDIN.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEditEnd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditDinB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditInsert.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditDinA.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEditInsert.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEditBegin.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditDinZ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditDinY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditDinX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinRelativ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxHpglRelativ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGCodeRelative)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBegin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEnd)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSplineGCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddGCodeAfterPosition)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXGCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYGCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZGCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAGCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBGCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAfterPosition)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGCodeCommand)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutputGCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSaveGCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelGCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddGCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSourceGCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddScanPosition)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHPGL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelativeHpgl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXHpgl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYHpgl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSplineHpgl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutput)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHPGLCommand)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSaveHpgl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelHpgl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddToHpgl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBox1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      this.SuspendLayout();
      // 
      // checkBoxSplineHpgl
      // 
      this.checkBoxSplineHpgl.Location = new System.Drawing.Point(24, 715);
      this.checkBoxSplineHpgl.Name = "checkBoxSplineHpgl";
      this.checkBoxSplineHpgl.Properties.Caption = "Bevore saving to file using the 'spline'";
      this.checkBoxSplineHpgl.Size = new System.Drawing.Size(585, 19);
      this.checkBoxSplineHpgl.StyleController = this.layoutControl;
      this.checkBoxSplineHpgl.TabIndex = 4;
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.simpleButtonOpenScanDataWindow);
      this.layoutControl.Controls.Add(this.radioGroupSourceGCode);
      this.layoutControl.Controls.Add(this.radioGroupSource);
      this.layoutControl.Controls.Add(this.treeListOutputGCode);
      this.layoutControl.Controls.Add(this.comboBoxEditGCodeCommand);
      this.layoutControl.Controls.Add(this.comboBoxEditHPGL);
      this.layoutControl.Controls.Add(this.treeListOutput);
      this.layoutControl.Controls.Add(this.checkBoxSplineHpgl);
      this.layoutControl.Controls.Add(this.checkBoxSplineDIN);
      this.layoutControl.Controls.Add(this.memoEditEnd);
      this.layoutControl.Controls.Add(this.buttonDinDel);
      this.layoutControl.Controls.Add(this.spinEditDinB);
      this.layoutControl.Controls.Add(this.buttonDinSave);
      this.layoutControl.Controls.Add(this.checkEditInsert);
      this.layoutControl.Controls.Add(this.spinEditDinA);
      this.layoutControl.Controls.Add(this.memoEditInsert);
      this.layoutControl.Controls.Add(this.memoEditBegin);
      this.layoutControl.Controls.Add(this.spinEditDinZ);
      this.layoutControl.Controls.Add(this.spinEditDinY);
      this.layoutControl.Controls.Add(this.spinEditY);
      this.layoutControl.Controls.Add(this.spinEditDinX);
      this.layoutControl.Controls.Add(this.checkBoxDinRelativ);
      this.layoutControl.Controls.Add(this.checkBoxHpglRelativ);
      this.layoutControl.Controls.Add(this.buttonDel);
      this.layoutControl.Controls.Add(this.spinEditX);
      this.layoutControl.Controls.Add(this.buttonAddDinCommand);
      this.layoutControl.Controls.Add(this.buttonSave);
      this.layoutControl.Controls.Add(this.buttonAdd);
      this.layoutControl.Controls.Add(this.labelControlInfo);
      this.layoutControl.Controls.Add(this.labelControlName);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1025, 326, 1095, 539);
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(633, 800);
      this.layoutControl.TabIndex = 84;
      this.layoutControl.Text = "layoutControl1";
      // 
      // simpleButtonOpenScanDataWindow
      // 
      this.simpleButtonOpenScanDataWindow.Location = new System.Drawing.Point(318, 292);
      this.simpleButtonOpenScanDataWindow.Name = "simpleButtonOpenScanDataWindow";
      this.simpleButtonOpenScanDataWindow.Size = new System.Drawing.Size(291, 22);
      this.simpleButtonOpenScanDataWindow.StyleController = this.layoutControl;
      this.simpleButtonOpenScanDataWindow.TabIndex = 91;
      this.simpleButtonOpenScanDataWindow.Text = "Add scan position";
      this.simpleButtonOpenScanDataWindow.Click += new System.EventHandler(this.simpleButtonOpenScanDataWindow_Click);
      // 
      // radioGroupSourceGCode
      // 
      this.radioGroupSourceGCode.AutoSizeInLayoutControl = true;
      this.radioGroupSourceGCode.Location = new System.Drawing.Point(75, 128);
      this.radioGroupSourceGCode.Name = "radioGroupSourceGCode";
      this.radioGroupSourceGCode.Properties.Columns = 1;
      this.radioGroupSourceGCode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Machine position"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Input field")});
      this.radioGroupSourceGCode.Size = new System.Drawing.Size(534, 40);
      this.radioGroupSourceGCode.StyleController = this.layoutControl;
      this.radioGroupSourceGCode.TabIndex = 90;
      this.radioGroupSourceGCode.SelectedIndexChanged += new System.EventHandler(this.radioGroupSourceGCode_SelectedIndexChanged);
      // 
      // radioGroupSource
      // 
      this.radioGroupSource.Location = new System.Drawing.Point(75, 128);
      this.radioGroupSource.Name = "radioGroupSource";
      this.radioGroupSource.Properties.Columns = 1;
      this.radioGroupSource.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Machine position"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Input field")});
      this.radioGroupSource.Size = new System.Drawing.Size(534, 40);
      this.radioGroupSource.StyleController = this.layoutControl;
      this.radioGroupSource.TabIndex = 89;
      this.radioGroupSource.SelectedIndexChanged += new System.EventHandler(this.radioGroupSource_SelectedIndexChanged);
      // 
      // treeListOutputGCode
      // 
      this.treeListOutputGCode.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnGCodeCommand,
            this.treeListColumnGCodeX,
            this.treeListColumnGCodeY,
            this.treeListColumnGCodeZ,
            this.treeListColumnGCodeA,
            this.treeListColumnGCodeB});
      this.treeListOutputGCode.Cursor = System.Windows.Forms.Cursors.Default;
      this.treeListOutputGCode.Location = new System.Drawing.Point(24, 488);
      this.treeListOutputGCode.Name = "treeListOutputGCode";
      this.treeListOutputGCode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit});
      this.treeListOutputGCode.Size = new System.Drawing.Size(585, 197);
      this.treeListOutputGCode.TabIndex = 88;
      // 
      // treeListColumnGCodeCommand
      // 
      this.treeListColumnGCodeCommand.Caption = "Command";
      this.treeListColumnGCodeCommand.FieldName = "CommandGCode";
      this.treeListColumnGCodeCommand.Name = "treeListColumnGCodeCommand";
      this.treeListColumnGCodeCommand.OptionsColumn.AllowEdit = false;
      this.treeListColumnGCodeCommand.OptionsColumn.AllowMove = false;
      this.treeListColumnGCodeCommand.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.treeListColumnGCodeCommand.OptionsColumn.AllowSort = false;
      this.treeListColumnGCodeCommand.OptionsColumn.ReadOnly = true;
      this.treeListColumnGCodeCommand.Visible = true;
      this.treeListColumnGCodeCommand.VisibleIndex = 0;
      this.treeListColumnGCodeCommand.Width = 88;
      // 
      // treeListColumnGCodeX
      // 
      this.treeListColumnGCodeX.Caption = "X";
      this.treeListColumnGCodeX.ColumnEdit = this.repositoryItemCalcEdit;
      this.treeListColumnGCodeX.FieldName = "XGCode";
      this.treeListColumnGCodeX.Name = "treeListColumnGCodeX";
      this.treeListColumnGCodeX.OptionsColumn.AllowEdit = false;
      this.treeListColumnGCodeX.OptionsColumn.AllowMove = false;
      this.treeListColumnGCodeX.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.treeListColumnGCodeX.OptionsColumn.AllowSort = false;
      this.treeListColumnGCodeX.OptionsColumn.ShowInCustomizationForm = false;
      this.treeListColumnGCodeX.Visible = true;
      this.treeListColumnGCodeX.VisibleIndex = 1;
      this.treeListColumnGCodeX.Width = 83;
      // 
      // repositoryItemCalcEdit
      // 
      this.repositoryItemCalcEdit.AutoHeight = false;
      this.repositoryItemCalcEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemCalcEdit.MaskSettings.Set("mask", "f3");
      this.repositoryItemCalcEdit.Name = "repositoryItemCalcEdit";
      // 
      // treeListColumnGCodeY
      // 
      this.treeListColumnGCodeY.Caption = "Y";
      this.treeListColumnGCodeY.ColumnEdit = this.repositoryItemCalcEdit;
      this.treeListColumnGCodeY.FieldName = "YGCode";
      this.treeListColumnGCodeY.Name = "treeListColumnGCodeY";
      this.treeListColumnGCodeY.OptionsColumn.AllowEdit = false;
      this.treeListColumnGCodeY.OptionsColumn.AllowMove = false;
      this.treeListColumnGCodeY.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.treeListColumnGCodeY.OptionsColumn.AllowSort = false;
      this.treeListColumnGCodeY.OptionsColumn.ReadOnly = true;
      this.treeListColumnGCodeY.Visible = true;
      this.treeListColumnGCodeY.VisibleIndex = 2;
      this.treeListColumnGCodeY.Width = 76;
      // 
      // treeListColumnGCodeZ
      // 
      this.treeListColumnGCodeZ.Caption = "Z";
      this.treeListColumnGCodeZ.ColumnEdit = this.repositoryItemCalcEdit;
      this.treeListColumnGCodeZ.FieldName = "ZGCode";
      this.treeListColumnGCodeZ.Name = "treeListColumnGCodeZ";
      this.treeListColumnGCodeZ.Visible = true;
      this.treeListColumnGCodeZ.VisibleIndex = 3;
      this.treeListColumnGCodeZ.Width = 84;
      // 
      // treeListColumnGCodeA
      // 
      this.treeListColumnGCodeA.Caption = "A";
      this.treeListColumnGCodeA.ColumnEdit = this.repositoryItemCalcEdit;
      this.treeListColumnGCodeA.FieldName = "AGCode";
      this.treeListColumnGCodeA.Name = "treeListColumnGCodeA";
      this.treeListColumnGCodeA.Visible = true;
      this.treeListColumnGCodeA.VisibleIndex = 4;
      this.treeListColumnGCodeA.Width = 83;
      // 
      // treeListColumnGCodeB
      // 
      this.treeListColumnGCodeB.Caption = "B";
      this.treeListColumnGCodeB.ColumnEdit = this.repositoryItemCalcEdit;
      this.treeListColumnGCodeB.FieldName = "BGCode";
      this.treeListColumnGCodeB.Name = "treeListColumnGCodeB";
      this.treeListColumnGCodeB.Visible = true;
      this.treeListColumnGCodeB.VisibleIndex = 5;
      this.treeListColumnGCodeB.Width = 83;
      // 
      // comboBoxEditGCodeCommand
      // 
      this.comboBoxEditGCodeCommand.EditValue = "G00";
      this.comboBoxEditGCodeCommand.Location = new System.Drawing.Point(75, 104);
      this.comboBoxEditGCodeCommand.Name = "comboBoxEditGCodeCommand";
      this.comboBoxEditGCodeCommand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditGCodeCommand.Properties.Items.AddRange(new object[] {
            "G00",
            "G01"});
      this.comboBoxEditGCodeCommand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditGCodeCommand.Size = new System.Drawing.Size(189, 20);
      this.comboBoxEditGCodeCommand.StyleController = this.layoutControl;
      this.comboBoxEditGCodeCommand.TabIndex = 87;
      // 
      // comboBoxEditHPGL
      // 
      this.comboBoxEditHPGL.EditValue = "PU";
      this.comboBoxEditHPGL.Location = new System.Drawing.Point(75, 104);
      this.comboBoxEditHPGL.Name = "comboBoxEditHPGL";
      this.comboBoxEditHPGL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditHPGL.Properties.Items.AddRange(new object[] {
            "PU",
            "PD"});
      this.comboBoxEditHPGL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditHPGL.Size = new System.Drawing.Size(165, 20);
      this.comboBoxEditHPGL.StyleController = this.layoutControl;
      this.comboBoxEditHPGL.TabIndex = 86;
      // 
      // treeListOutput
      // 
      this.treeListOutput.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnMaxRotateStep,
            this.treeListColumnMaxRotateSpeed,
            this.treeListColumnArea});
      this.treeListOutput.Cursor = System.Windows.Forms.Cursors.Default;
      this.treeListOutput.Location = new System.Drawing.Point(24, 246);
      this.treeListOutput.Name = "treeListOutput";
      this.treeListOutput.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEditHpgl});
      this.treeListOutput.Size = new System.Drawing.Size(585, 439);
      this.treeListOutput.TabIndex = 85;
      // 
      // treeListColumnMaxRotateStep
      // 
      this.treeListColumnMaxRotateStep.Caption = "Befehl";
      this.treeListColumnMaxRotateStep.FieldName = "Command";
      this.treeListColumnMaxRotateStep.Name = "treeListColumnMaxRotateStep";
      this.treeListColumnMaxRotateStep.OptionsColumn.AllowEdit = false;
      this.treeListColumnMaxRotateStep.OptionsColumn.AllowMove = false;
      this.treeListColumnMaxRotateStep.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.treeListColumnMaxRotateStep.OptionsColumn.AllowSort = false;
      this.treeListColumnMaxRotateStep.OptionsColumn.ReadOnly = true;
      this.treeListColumnMaxRotateStep.Visible = true;
      this.treeListColumnMaxRotateStep.VisibleIndex = 0;
      this.treeListColumnMaxRotateStep.Width = 85;
      // 
      // treeListColumnMaxRotateSpeed
      // 
      this.treeListColumnMaxRotateSpeed.Caption = "X";
      this.treeListColumnMaxRotateSpeed.ColumnEdit = this.repositoryItemCalcEditHpgl;
      this.treeListColumnMaxRotateSpeed.FieldName = "X";
      this.treeListColumnMaxRotateSpeed.Name = "treeListColumnMaxRotateSpeed";
      this.treeListColumnMaxRotateSpeed.OptionsColumn.AllowEdit = false;
      this.treeListColumnMaxRotateSpeed.OptionsColumn.AllowMove = false;
      this.treeListColumnMaxRotateSpeed.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.treeListColumnMaxRotateSpeed.OptionsColumn.AllowSort = false;
      this.treeListColumnMaxRotateSpeed.OptionsColumn.ShowInCustomizationForm = false;
      this.treeListColumnMaxRotateSpeed.Visible = true;
      this.treeListColumnMaxRotateSpeed.VisibleIndex = 1;
      this.treeListColumnMaxRotateSpeed.Width = 126;
      // 
      // repositoryItemCalcEditHpgl
      // 
      this.repositoryItemCalcEditHpgl.AutoHeight = false;
      this.repositoryItemCalcEditHpgl.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemCalcEditHpgl.MaskSettings.Set("mask", "f3");
      this.repositoryItemCalcEditHpgl.Name = "repositoryItemCalcEditHpgl";
      // 
      // treeListColumnArea
      // 
      this.treeListColumnArea.Caption = "Y";
      this.treeListColumnArea.ColumnEdit = this.repositoryItemCalcEditHpgl;
      this.treeListColumnArea.FieldName = "Y";
      this.treeListColumnArea.Name = "treeListColumnArea";
      this.treeListColumnArea.OptionsColumn.AllowEdit = false;
      this.treeListColumnArea.OptionsColumn.AllowMove = false;
      this.treeListColumnArea.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.treeListColumnArea.OptionsColumn.AllowSort = false;
      this.treeListColumnArea.OptionsColumn.ReadOnly = true;
      this.treeListColumnArea.Visible = true;
      this.treeListColumnArea.VisibleIndex = 2;
      this.treeListColumnArea.Width = 111;
      // 
      // checkBoxSplineDIN
      // 
      this.checkBoxSplineDIN.Location = new System.Drawing.Point(24, 715);
      this.checkBoxSplineDIN.Name = "checkBoxSplineDIN";
      this.checkBoxSplineDIN.Properties.Caption = "Vor dem Speichern mit der Funktion 'Spline' bearbeiten.";
      this.checkBoxSplineDIN.Size = new System.Drawing.Size(585, 19);
      this.checkBoxSplineDIN.StyleController = this.layoutControl;
      this.checkBoxSplineDIN.TabIndex = 4;
      // 
      // memoEditEnd
      // 
      this.memoEditEnd.EditValue = "M30";
      this.memoEditEnd.Location = new System.Drawing.Point(75, 446);
      this.memoEditEnd.Name = "memoEditEnd";
      this.memoEditEnd.Size = new System.Drawing.Size(534, 38);
      this.memoEditEnd.StyleController = this.layoutControl;
      this.memoEditEnd.TabIndex = 21;
      // 
      // buttonDinDel
      // 
      this.buttonDinDel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonDinDel.Location = new System.Drawing.Point(268, 689);
      this.buttonDinDel.Name = "buttonDinDel";
      this.buttonDinDel.Size = new System.Drawing.Size(341, 22);
      this.buttonDinDel.StyleController = this.layoutControl;
      this.buttonDinDel.TabIndex = 2;
      this.buttonDinDel.Text = "Delete";
      this.buttonDinDel.Click += new System.EventHandler(this.buttonDinDel_Click);
      // 
      // spinEditDinB
      // 
      this.spinEditDinB.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditDinB.Location = new System.Drawing.Point(75, 268);
      this.spinEditDinB.Name = "spinEditDinB";
      this.spinEditDinB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditDinB.Properties.MaskSettings.Set("mask", "f3");
      this.spinEditDinB.Size = new System.Drawing.Size(534, 20);
      this.spinEditDinB.StyleController = this.layoutControl;
      this.spinEditDinB.TabIndex = 9;
      // 
      // buttonDinSave
      // 
      this.buttonDinSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonDinSave.Location = new System.Drawing.Point(24, 689);
      this.buttonDinSave.Name = "buttonDinSave";
      this.buttonDinSave.Size = new System.Drawing.Size(240, 22);
      this.buttonDinSave.StyleController = this.layoutControl;
      this.buttonDinSave.TabIndex = 1;
      this.buttonDinSave.Text = "Save...";
      this.buttonDinSave.Click += new System.EventHandler(this.buttonDinSave_Click);
      // 
      // checkEditInsert
      // 
      this.checkEditInsert.Location = new System.Drawing.Point(24, 364);
      this.checkEditInsert.Name = "checkEditInsert";
      this.checkEditInsert.Properties.Caption = "After each position";
      this.checkEditInsert.Size = new System.Drawing.Size(585, 19);
      this.checkEditInsert.StyleController = this.layoutControl;
      this.checkEditInsert.TabIndex = 20;
      this.checkEditInsert.CheckedChanged += new System.EventHandler(this.checkEditInser_CheckedChanged);
      // 
      // spinEditDinA
      // 
      this.spinEditDinA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditDinA.Location = new System.Drawing.Point(75, 244);
      this.spinEditDinA.Name = "spinEditDinA";
      this.spinEditDinA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditDinA.Properties.MaskSettings.Set("mask", "f3");
      this.spinEditDinA.Size = new System.Drawing.Size(534, 20);
      this.spinEditDinA.StyleController = this.layoutControl;
      this.spinEditDinA.TabIndex = 6;
      // 
      // memoEditInsert
      // 
      this.memoEditInsert.EditValue = "G01 Z-5\r\nG01 Z60";
      this.memoEditInsert.Location = new System.Drawing.Point(24, 387);
      this.memoEditInsert.Name = "memoEditInsert";
      this.memoEditInsert.Size = new System.Drawing.Size(585, 55);
      this.memoEditInsert.StyleController = this.layoutControl;
      this.memoEditInsert.TabIndex = 17;
      // 
      // memoEditBegin
      // 
      this.memoEditBegin.EditValue = "T1 M03 F1000";
      this.memoEditBegin.Location = new System.Drawing.Point(75, 318);
      this.memoEditBegin.Name = "memoEditBegin";
      this.memoEditBegin.Size = new System.Drawing.Size(534, 42);
      this.memoEditBegin.StyleController = this.layoutControl;
      this.memoEditBegin.TabIndex = 16;
      // 
      // spinEditDinZ
      // 
      this.spinEditDinZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditDinZ.Location = new System.Drawing.Point(75, 220);
      this.spinEditDinZ.Name = "spinEditDinZ";
      this.spinEditDinZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditDinZ.Properties.MaskSettings.Set("mask", "f3");
      this.spinEditDinZ.Size = new System.Drawing.Size(534, 20);
      this.spinEditDinZ.StyleController = this.layoutControl;
      this.spinEditDinZ.TabIndex = 4;
      // 
      // spinEditDinY
      // 
      this.spinEditDinY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditDinY.Location = new System.Drawing.Point(75, 196);
      this.spinEditDinY.Name = "spinEditDinY";
      this.spinEditDinY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditDinY.Properties.MaskSettings.Set("mask", "f3");
      this.spinEditDinY.Size = new System.Drawing.Size(534, 20);
      this.spinEditDinY.StyleController = this.layoutControl;
      this.spinEditDinY.TabIndex = 2;
      // 
      // spinEditY
      // 
      this.spinEditY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditY.Location = new System.Drawing.Point(75, 196);
      this.spinEditY.Name = "spinEditY";
      this.spinEditY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditY.Properties.MaskSettings.Set("mask", "f3");
      this.spinEditY.Size = new System.Drawing.Size(534, 20);
      this.spinEditY.StyleController = this.layoutControl;
      this.spinEditY.TabIndex = 3;
      // 
      // spinEditDinX
      // 
      this.spinEditDinX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditDinX.Location = new System.Drawing.Point(75, 172);
      this.spinEditDinX.Name = "spinEditDinX";
      this.spinEditDinX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditDinX.Properties.MaskSettings.Set("mask", "f3");
      this.spinEditDinX.Size = new System.Drawing.Size(534, 20);
      this.spinEditDinX.StyleController = this.layoutControl;
      this.spinEditDinX.TabIndex = 1;
      // 
      // checkBoxDinRelativ
      // 
      this.checkBoxDinRelativ.EditValue = true;
      this.checkBoxDinRelativ.Location = new System.Drawing.Point(268, 104);
      this.checkBoxDinRelativ.Name = "checkBoxDinRelativ";
      this.checkBoxDinRelativ.Properties.Caption = "relative";
      this.checkBoxDinRelativ.Size = new System.Drawing.Size(341, 19);
      this.checkBoxDinRelativ.StyleController = this.layoutControl;
      this.checkBoxDinRelativ.TabIndex = 15;
      // 
      // checkBoxHpglRelativ
      // 
      this.checkBoxHpglRelativ.EditValue = true;
      this.checkBoxHpglRelativ.Location = new System.Drawing.Point(244, 104);
      this.checkBoxHpglRelativ.Name = "checkBoxHpglRelativ";
      this.checkBoxHpglRelativ.Properties.Caption = "relative";
      this.checkBoxHpglRelativ.Size = new System.Drawing.Size(365, 19);
      this.checkBoxHpglRelativ.StyleController = this.layoutControl;
      this.checkBoxHpglRelativ.TabIndex = 10;
      // 
      // buttonDel
      // 
      this.buttonDel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonDel.Location = new System.Drawing.Point(244, 689);
      this.buttonDel.Name = "buttonDel";
      this.buttonDel.Size = new System.Drawing.Size(365, 22);
      this.buttonDel.StyleController = this.layoutControl;
      this.buttonDel.TabIndex = 2;
      this.buttonDel.Text = "Delete";
      this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
      // 
      // spinEditX
      // 
      this.spinEditX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditX.Location = new System.Drawing.Point(75, 172);
      this.spinEditX.Name = "spinEditX";
      this.spinEditX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditX.Properties.MaskSettings.Set("mask", "f3");
      this.spinEditX.Size = new System.Drawing.Size(534, 20);
      this.spinEditX.StyleController = this.layoutControl;
      this.spinEditX.TabIndex = 1;
      // 
      // buttonAddDinCommand
      // 
      this.buttonAddDinCommand.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonAddDinCommand.Location = new System.Drawing.Point(24, 292);
      this.buttonAddDinCommand.Name = "buttonAddDinCommand";
      this.buttonAddDinCommand.Size = new System.Drawing.Size(290, 22);
      this.buttonAddDinCommand.StyleController = this.layoutControl;
      this.buttonAddDinCommand.TabIndex = 3;
      this.buttonAddDinCommand.Text = "Add";
      this.buttonAddDinCommand.Click += new System.EventHandler(this.buttonAddDinCommand_Click);
      // 
      // buttonSave
      // 
      this.buttonSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonSave.Location = new System.Drawing.Point(24, 689);
      this.buttonSave.Name = "buttonSave";
      this.buttonSave.Size = new System.Drawing.Size(216, 22);
      this.buttonSave.StyleController = this.layoutControl;
      this.buttonSave.TabIndex = 1;
      this.buttonSave.Text = "Save...";
      this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
      // 
      // buttonAdd
      // 
      this.buttonAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonAdd.Location = new System.Drawing.Point(24, 220);
      this.buttonAdd.Name = "buttonAdd";
      this.buttonAdd.Size = new System.Drawing.Size(585, 22);
      this.buttonAdd.StyleController = this.layoutControl;
      this.buttonAdd.TabIndex = 2;
      this.buttonAdd.Text = "Add";
      this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
      // 
      // labelControlInfo
      // 
      this.labelControlInfo.AllowHtmlString = true;
      this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
      this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
      this.labelControlInfo.Location = new System.Drawing.Point(12, 752);
      this.labelControlInfo.Name = "labelControlInfo";
      this.labelControlInfo.Size = new System.Drawing.Size(394, 36);
      this.labelControlInfo.StyleController = this.layoutControl;
      this.labelControlInfo.TabIndex = 84;
      this.labelControlInfo.Text = "<b>With this function you can save the machine positions in a file.";
      // 
      // labelControlName
      // 
      this.labelControlName.AllowHtmlString = true;
      this.labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.labelControlName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlName.ImageOptions.SvgImage")));
      this.labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
      this.labelControlName.Location = new System.Drawing.Point(12, 12);
      this.labelControlName.Name = "labelControlName";
      this.labelControlName.Size = new System.Drawing.Size(100, 52);
      this.labelControlName.StyleController = this.layoutControl;
      this.labelControlName.TabIndex = 83;
      this.labelControlName.Text = "<b>TeachIn";
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemInfo,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.tabbedControlGroupType});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(633, 800);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemName
      // 
      this.layoutControlItemName.Control = this.labelControlName;
      this.layoutControlItemName.CustomizationFormText = "[Name]";
      this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemName.Name = "layoutControlItemName";
      this.layoutControlItemName.Size = new System.Drawing.Size(613, 56);
      this.layoutControlItemName.Text = "Name";
      this.layoutControlItemName.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemName.TextVisible = false;
      // 
      // layoutControlItemInfo
      // 
      this.layoutControlItemInfo.Control = this.labelControlInfo;
      this.layoutControlItemInfo.CustomizationFormText = "[Info Symbol Text]";
      this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 740);
      this.layoutControlItemInfo.Name = "layoutControlItemInfo";
      this.layoutControlItemInfo.Size = new System.Drawing.Size(613, 40);
      this.layoutControlItemInfo.Text = "Info text";
      this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemInfo.TextVisible = false;
      // 
      // simpleSeparator1
      // 
      this.simpleSeparator1.AllowHotTrack = false;
      this.simpleSeparator1.Location = new System.Drawing.Point(0, 56);
      this.simpleSeparator1.Name = "simpleSeparator1";
      this.simpleSeparator1.Size = new System.Drawing.Size(613, 2);
      // 
      // simpleSeparator2
      // 
      this.simpleSeparator2.AllowHotTrack = false;
      this.simpleSeparator2.Location = new System.Drawing.Point(0, 738);
      this.simpleSeparator2.Name = "simpleSeparator2";
      this.simpleSeparator2.Size = new System.Drawing.Size(613, 2);
      // 
      // tabbedControlGroupType
      // 
      this.tabbedControlGroupType.Location = new System.Drawing.Point(0, 58);
      this.tabbedControlGroupType.Name = "tabbedControlGroupType";
      this.tabbedControlGroupType.SelectedTabPage = this.layoutControlGroupGCode;
      this.tabbedControlGroupType.Size = new System.Drawing.Size(613, 680);
      this.tabbedControlGroupType.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupHPGL,
            this.layoutControlGroupGCode});
      // 
      // layoutControlGroupGCode
      // 
      this.layoutControlGroupGCode.CustomizationFormText = "[G-Code Group]";
      this.layoutControlGroupGCode.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGCodeRelative,
            this.layoutControlItemBegin,
            this.layoutControlItemEnd,
            this.layoutControlItemSplineGCode,
            this.layoutControlItemAddGCodeAfterPosition,
            this.layoutControlItemXGCode,
            this.layoutControlItemYGCode,
            this.layoutControlItemZGCode,
            this.layoutControlItemAGCode,
            this.layoutControlItemBGCode,
            this.layoutControlItemAfterPosition,
            this.layoutControlItemGCodeCommand,
            this.layoutControlItemOutputGCode,
            this.layoutControlItemSaveGCode,
            this.layoutControlItemDelGCode,
            this.layoutControlItemAddGCode,
            this.layoutControlItemSourceGCode,
            this.layoutControlItemAddScanPosition});
      this.layoutControlGroupGCode.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroupGCode.Name = "layoutControlGroupGCode";
      this.layoutControlGroupGCode.Size = new System.Drawing.Size(589, 634);
      this.layoutControlGroupGCode.Text = "G-Code";
      // 
      // layoutControlItemGCodeRelative
      // 
      this.layoutControlItemGCodeRelative.Control = this.checkBoxDinRelativ;
      this.layoutControlItemGCodeRelative.CustomizationFormText = "[G-Code Relative]";
      this.layoutControlItemGCodeRelative.Location = new System.Drawing.Point(244, 0);
      this.layoutControlItemGCodeRelative.Name = "layoutControlItemGCodeRelative";
      this.layoutControlItemGCodeRelative.Size = new System.Drawing.Size(345, 24);
      this.layoutControlItemGCodeRelative.Text = "GCode Relative";
      this.layoutControlItemGCodeRelative.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemGCodeRelative.TextVisible = false;
      // 
      // layoutControlItemBegin
      // 
      this.layoutControlItemBegin.Control = this.memoEditBegin;
      this.layoutControlItemBegin.CustomizationFormText = "[Begin G-Code Text]";
      this.layoutControlItemBegin.Location = new System.Drawing.Point(0, 214);
      this.layoutControlItemBegin.Name = "layoutControlItemBegin";
      this.layoutControlItemBegin.Size = new System.Drawing.Size(589, 46);
      this.layoutControlItemBegin.Text = "Beginning";
      this.layoutControlItemBegin.TextSize = new System.Drawing.Size(47, 13);
      // 
      // layoutControlItemEnd
      // 
      this.layoutControlItemEnd.Control = this.memoEditEnd;
      this.layoutControlItemEnd.CustomizationFormText = "[End Of G-Code]";
      this.layoutControlItemEnd.Location = new System.Drawing.Point(0, 342);
      this.layoutControlItemEnd.Name = "layoutControlItemEnd";
      this.layoutControlItemEnd.Size = new System.Drawing.Size(589, 42);
      this.layoutControlItemEnd.Text = "End";
      this.layoutControlItemEnd.TextSize = new System.Drawing.Size(47, 13);
      // 
      // layoutControlItemSplineGCode
      // 
      this.layoutControlItemSplineGCode.Control = this.checkBoxSplineDIN;
      this.layoutControlItemSplineGCode.CustomizationFormText = "[G-Code Spline]";
      this.layoutControlItemSplineGCode.Location = new System.Drawing.Point(0, 611);
      this.layoutControlItemSplineGCode.Name = "layoutControlItemSplineGCode";
      this.layoutControlItemSplineGCode.Size = new System.Drawing.Size(589, 23);
      this.layoutControlItemSplineGCode.Text = "Spline G-Code";
      this.layoutControlItemSplineGCode.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemSplineGCode.TextVisible = false;
      // 
      // layoutControlItemAddGCodeAfterPosition
      // 
      this.layoutControlItemAddGCodeAfterPosition.Control = this.checkEditInsert;
      this.layoutControlItemAddGCodeAfterPosition.CustomizationFormText = "[Add Data Each Position]";
      this.layoutControlItemAddGCodeAfterPosition.Location = new System.Drawing.Point(0, 260);
      this.layoutControlItemAddGCodeAfterPosition.Name = "layoutControlItemAddGCodeAfterPosition";
      this.layoutControlItemAddGCodeAfterPosition.Size = new System.Drawing.Size(589, 23);
      this.layoutControlItemAddGCodeAfterPosition.Text = "Add data after each position";
      this.layoutControlItemAddGCodeAfterPosition.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAddGCodeAfterPosition.TextVisible = false;
      // 
      // layoutControlItemXGCode
      // 
      this.layoutControlItemXGCode.Control = this.spinEditDinX;
      this.layoutControlItemXGCode.CustomizationFormText = "[X Position Field G-Code]";
      this.layoutControlItemXGCode.Location = new System.Drawing.Point(0, 68);
      this.layoutControlItemXGCode.Name = "layoutControlItemXGCode";
      this.layoutControlItemXGCode.Size = new System.Drawing.Size(589, 24);
      this.layoutControlItemXGCode.Text = "X";
      this.layoutControlItemXGCode.TextSize = new System.Drawing.Size(47, 13);
      // 
      // layoutControlItemYGCode
      // 
      this.layoutControlItemYGCode.Control = this.spinEditDinY;
      this.layoutControlItemYGCode.CustomizationFormText = "[Y Position Field G-Code]";
      this.layoutControlItemYGCode.Location = new System.Drawing.Point(0, 92);
      this.layoutControlItemYGCode.Name = "layoutControlItemYGCode";
      this.layoutControlItemYGCode.Size = new System.Drawing.Size(589, 24);
      this.layoutControlItemYGCode.Text = "Y";
      this.layoutControlItemYGCode.TextSize = new System.Drawing.Size(47, 13);
      // 
      // layoutControlItemZGCode
      // 
      this.layoutControlItemZGCode.Control = this.spinEditDinZ;
      this.layoutControlItemZGCode.CustomizationFormText = "[Z Position Field G-Code]";
      this.layoutControlItemZGCode.Location = new System.Drawing.Point(0, 116);
      this.layoutControlItemZGCode.Name = "layoutControlItemZGCode";
      this.layoutControlItemZGCode.Size = new System.Drawing.Size(589, 24);
      this.layoutControlItemZGCode.Text = "Z";
      this.layoutControlItemZGCode.TextSize = new System.Drawing.Size(47, 13);
      // 
      // layoutControlItemAGCode
      // 
      this.layoutControlItemAGCode.Control = this.spinEditDinA;
      this.layoutControlItemAGCode.CustomizationFormText = "[A Position Field G-Code]";
      this.layoutControlItemAGCode.Location = new System.Drawing.Point(0, 140);
      this.layoutControlItemAGCode.Name = "layoutControlItemAGCode";
      this.layoutControlItemAGCode.Size = new System.Drawing.Size(589, 24);
      this.layoutControlItemAGCode.Text = "A";
      this.layoutControlItemAGCode.TextSize = new System.Drawing.Size(47, 13);
      // 
      // layoutControlItemBGCode
      // 
      this.layoutControlItemBGCode.Control = this.spinEditDinB;
      this.layoutControlItemBGCode.CustomizationFormText = "[B Position Field G-Code]";
      this.layoutControlItemBGCode.Location = new System.Drawing.Point(0, 164);
      this.layoutControlItemBGCode.Name = "layoutControlItemBGCode";
      this.layoutControlItemBGCode.Size = new System.Drawing.Size(589, 24);
      this.layoutControlItemBGCode.Text = "B";
      this.layoutControlItemBGCode.TextSize = new System.Drawing.Size(47, 13);
      // 
      // layoutControlItemAfterPosition
      // 
      this.layoutControlItemAfterPosition.Control = this.memoEditInsert;
      this.layoutControlItemAfterPosition.CustomizationFormText = "[Data After Each Position]";
      this.layoutControlItemAfterPosition.Location = new System.Drawing.Point(0, 283);
      this.layoutControlItemAfterPosition.Name = "layoutControlItemAfterPosition";
      this.layoutControlItemAfterPosition.Size = new System.Drawing.Size(589, 59);
      this.layoutControlItemAfterPosition.Text = "Data after each position";
      this.layoutControlItemAfterPosition.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAfterPosition.TextVisible = false;
      // 
      // layoutControlItemGCodeCommand
      // 
      this.layoutControlItemGCodeCommand.Control = this.comboBoxEditGCodeCommand;
      this.layoutControlItemGCodeCommand.CustomizationFormText = "[G-Code Command]";
      this.layoutControlItemGCodeCommand.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemGCodeCommand.Name = "layoutControlItemGCodeCommand";
      this.layoutControlItemGCodeCommand.Size = new System.Drawing.Size(244, 24);
      this.layoutControlItemGCodeCommand.Text = "Command";
      this.layoutControlItemGCodeCommand.TextSize = new System.Drawing.Size(47, 13);
      // 
      // layoutControlItemOutputGCode
      // 
      this.layoutControlItemOutputGCode.Control = this.treeListOutputGCode;
      this.layoutControlItemOutputGCode.CustomizationFormText = "[G-Code Positions]";
      this.layoutControlItemOutputGCode.Location = new System.Drawing.Point(0, 384);
      this.layoutControlItemOutputGCode.Name = "layoutControlItemOutputGCode";
      this.layoutControlItemOutputGCode.Size = new System.Drawing.Size(589, 201);
      this.layoutControlItemOutputGCode.Text = "Positions";
      this.layoutControlItemOutputGCode.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemOutputGCode.TextVisible = false;
      // 
      // layoutControlItemSaveGCode
      // 
      this.layoutControlItemSaveGCode.Control = this.buttonDinSave;
      this.layoutControlItemSaveGCode.CustomizationFormText = "[Save G-Code Button]";
      this.layoutControlItemSaveGCode.Location = new System.Drawing.Point(0, 585);
      this.layoutControlItemSaveGCode.Name = "layoutControlItemSaveGCode";
      this.layoutControlItemSaveGCode.Size = new System.Drawing.Size(244, 26);
      this.layoutControlItemSaveGCode.Text = "Save G-Code";
      this.layoutControlItemSaveGCode.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemSaveGCode.TextVisible = false;
      // 
      // layoutControlItemDelGCode
      // 
      this.layoutControlItemDelGCode.Control = this.buttonDinDel;
      this.layoutControlItemDelGCode.CustomizationFormText = "[Delete G-Code Button]";
      this.layoutControlItemDelGCode.Location = new System.Drawing.Point(244, 585);
      this.layoutControlItemDelGCode.Name = "layoutControlItemDelGCode";
      this.layoutControlItemDelGCode.Size = new System.Drawing.Size(345, 26);
      this.layoutControlItemDelGCode.Text = "Delete G-Code";
      this.layoutControlItemDelGCode.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemDelGCode.TextVisible = false;
      // 
      // layoutControlItemAddGCode
      // 
      this.layoutControlItemAddGCode.Control = this.buttonAddDinCommand;
      this.layoutControlItemAddGCode.CustomizationFormText = "[Add G-Code Button]";
      this.layoutControlItemAddGCode.Location = new System.Drawing.Point(0, 188);
      this.layoutControlItemAddGCode.Name = "layoutControlItemAddGCode";
      this.layoutControlItemAddGCode.Size = new System.Drawing.Size(294, 26);
      this.layoutControlItemAddGCode.Text = "Add G-Code";
      this.layoutControlItemAddGCode.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAddGCode.TextVisible = false;
      // 
      // layoutControlItemSourceGCode
      // 
      this.layoutControlItemSourceGCode.Control = this.radioGroupSourceGCode;
      this.layoutControlItemSourceGCode.CustomizationFormText = "[Source G-Code]";
      this.layoutControlItemSourceGCode.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemSourceGCode.Name = "layoutControlItemSourceGCode";
      this.layoutControlItemSourceGCode.Size = new System.Drawing.Size(589, 44);
      this.layoutControlItemSourceGCode.Text = "Source";
      this.layoutControlItemSourceGCode.TextSize = new System.Drawing.Size(47, 13);
      // 
      // layoutControlItemAddScanPosition
      // 
      this.layoutControlItemAddScanPosition.Control = this.simpleButtonOpenScanDataWindow;
      this.layoutControlItemAddScanPosition.CustomizationFormText = "[Add Scan Position]";
      this.layoutControlItemAddScanPosition.Location = new System.Drawing.Point(294, 188);
      this.layoutControlItemAddScanPosition.MinSize = new System.Drawing.Size(79, 26);
      this.layoutControlItemAddScanPosition.Name = "layoutControlItemAddScanPosition";
      this.layoutControlItemAddScanPosition.Size = new System.Drawing.Size(295, 26);
      this.layoutControlItemAddScanPosition.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemAddScanPosition.Text = "add scan position";
      this.layoutControlItemAddScanPosition.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAddScanPosition.TextVisible = false;
      // 
      // layoutControlGroupHPGL
      // 
      this.layoutControlGroupHPGL.CustomizationFormText = "[Hpgl Group]";
      this.layoutControlGroupHPGL.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRelativeHpgl,
            this.layoutControlItemXHpgl,
            this.layoutControlItemYHpgl,
            this.layoutControlItemSplineHpgl,
            this.layoutControlItemOutput,
            this.layoutControlItemHPGLCommand,
            this.layoutControlItemSaveHpgl,
            this.layoutControlItemDelHpgl,
            this.layoutControlItemAddToHpgl,
            this.layoutControlItemSource});
      this.layoutControlGroupHPGL.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroupHPGL.Name = "layoutControlGroupHPGL";
      this.layoutControlGroupHPGL.Size = new System.Drawing.Size(589, 634);
      this.layoutControlGroupHPGL.Text = "Hpgl";
      // 
      // layoutControlItemRelativeHpgl
      // 
      this.layoutControlItemRelativeHpgl.Control = this.checkBoxHpglRelativ;
      this.layoutControlItemRelativeHpgl.CustomizationFormText = "[Relative Hpgl]";
      this.layoutControlItemRelativeHpgl.Location = new System.Drawing.Point(220, 0);
      this.layoutControlItemRelativeHpgl.Name = "layoutControlItemRelativeHpgl";
      this.layoutControlItemRelativeHpgl.Size = new System.Drawing.Size(369, 24);
      this.layoutControlItemRelativeHpgl.Text = "Relative Hpgl";
      this.layoutControlItemRelativeHpgl.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemRelativeHpgl.TextVisible = false;
      // 
      // layoutControlItemXHpgl
      // 
      this.layoutControlItemXHpgl.Control = this.spinEditX;
      this.layoutControlItemXHpgl.CustomizationFormText = "[X Position Field Hpgl]";
      this.layoutControlItemXHpgl.Location = new System.Drawing.Point(0, 68);
      this.layoutControlItemXHpgl.Name = "layoutControlItemXHpgl";
      this.layoutControlItemXHpgl.Size = new System.Drawing.Size(589, 24);
      this.layoutControlItemXHpgl.Text = "X";
      this.layoutControlItemXHpgl.TextSize = new System.Drawing.Size(47, 13);
      // 
      // layoutControlItemYHpgl
      // 
      this.layoutControlItemYHpgl.Control = this.spinEditY;
      this.layoutControlItemYHpgl.CustomizationFormText = "[Y Position Field Hpgl]";
      this.layoutControlItemYHpgl.Location = new System.Drawing.Point(0, 92);
      this.layoutControlItemYHpgl.Name = "layoutControlItemYHpgl";
      this.layoutControlItemYHpgl.Size = new System.Drawing.Size(589, 24);
      this.layoutControlItemYHpgl.Text = "Y";
      this.layoutControlItemYHpgl.TextSize = new System.Drawing.Size(47, 13);
      // 
      // layoutControlItemSplineHpgl
      // 
      this.layoutControlItemSplineHpgl.Control = this.checkBoxSplineHpgl;
      this.layoutControlItemSplineHpgl.CustomizationFormText = "[Hpgl Spline]";
      this.layoutControlItemSplineHpgl.Location = new System.Drawing.Point(0, 611);
      this.layoutControlItemSplineHpgl.Name = "layoutControlItemSplineHpgl";
      this.layoutControlItemSplineHpgl.Size = new System.Drawing.Size(589, 23);
      this.layoutControlItemSplineHpgl.Text = "Hpgl spline";
      this.layoutControlItemSplineHpgl.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemSplineHpgl.TextVisible = false;
      // 
      // layoutControlItemOutput
      // 
      this.layoutControlItemOutput.Control = this.treeListOutput;
      this.layoutControlItemOutput.CustomizationFormText = "[Hpgl Positions]";
      this.layoutControlItemOutput.Location = new System.Drawing.Point(0, 142);
      this.layoutControlItemOutput.Name = "layoutControlItemOutput";
      this.layoutControlItemOutput.Size = new System.Drawing.Size(589, 443);
      this.layoutControlItemOutput.Text = "Positions";
      this.layoutControlItemOutput.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemOutput.TextVisible = false;
      // 
      // layoutControlItemHPGLCommand
      // 
      this.layoutControlItemHPGLCommand.Control = this.comboBoxEditHPGL;
      this.layoutControlItemHPGLCommand.CustomizationFormText = "[HPGL Command]";
      this.layoutControlItemHPGLCommand.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemHPGLCommand.Name = "layoutControlItemHPGLCommand";
      this.layoutControlItemHPGLCommand.Size = new System.Drawing.Size(220, 24);
      this.layoutControlItemHPGLCommand.Text = "Command";
      this.layoutControlItemHPGLCommand.TextSize = new System.Drawing.Size(47, 13);
      // 
      // layoutControlItemSaveHpgl
      // 
      this.layoutControlItemSaveHpgl.Control = this.buttonSave;
      this.layoutControlItemSaveHpgl.CustomizationFormText = "[Save To Hpgl Button]";
      this.layoutControlItemSaveHpgl.Location = new System.Drawing.Point(0, 585);
      this.layoutControlItemSaveHpgl.Name = "layoutControlItemSaveHpgl";
      this.layoutControlItemSaveHpgl.Size = new System.Drawing.Size(220, 26);
      this.layoutControlItemSaveHpgl.Text = "Save to Hpgl";
      this.layoutControlItemSaveHpgl.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemSaveHpgl.TextVisible = false;
      // 
      // layoutControlItemDelHpgl
      // 
      this.layoutControlItemDelHpgl.Control = this.buttonDel;
      this.layoutControlItemDelHpgl.CustomizationFormText = "[Delete Hpgl]";
      this.layoutControlItemDelHpgl.Location = new System.Drawing.Point(220, 585);
      this.layoutControlItemDelHpgl.Name = "layoutControlItemDelHpgl";
      this.layoutControlItemDelHpgl.Size = new System.Drawing.Size(369, 26);
      this.layoutControlItemDelHpgl.Text = "Delete Hpgl";
      this.layoutControlItemDelHpgl.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemDelHpgl.TextVisible = false;
      // 
      // layoutControlItemAddToHpgl
      // 
      this.layoutControlItemAddToHpgl.Control = this.buttonAdd;
      this.layoutControlItemAddToHpgl.CustomizationFormText = "[Add To Hpgl Button]";
      this.layoutControlItemAddToHpgl.Location = new System.Drawing.Point(0, 116);
      this.layoutControlItemAddToHpgl.Name = "layoutControlItemAddToHpgl";
      this.layoutControlItemAddToHpgl.Size = new System.Drawing.Size(589, 26);
      this.layoutControlItemAddToHpgl.Text = "Add to hpgl";
      this.layoutControlItemAddToHpgl.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAddToHpgl.TextVisible = false;
      // 
      // layoutControlItemSource
      // 
      this.layoutControlItemSource.Control = this.radioGroupSource;
      this.layoutControlItemSource.CustomizationFormText = "[Source HPGL]";
      this.layoutControlItemSource.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemSource.Name = "layoutControlItemSource";
      this.layoutControlItemSource.Size = new System.Drawing.Size(589, 44);
      this.layoutControlItemSource.Text = "Source";
      this.layoutControlItemSource.TextSize = new System.Drawing.Size(47, 13);
      // 
      // label1
      // 
      this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label1.Location = new System.Drawing.Point(208, 86);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(7, 13);
      this.label1.TabIndex = 8;
      this.label1.Text = "Y";
      // 
      // label2
      // 
      this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label2.Location = new System.Drawing.Point(136, 86);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(7, 13);
      this.label2.TabIndex = 7;
      this.label2.Text = "X";
      // 
      // label3
      // 
      this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label3.Location = new System.Drawing.Point(8, 24);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(30, 13);
      this.label3.TabIndex = 0;
      this.label3.Text = "Befehl";
      // 
      // comboBox1
      // 
      this.comboBox1.Location = new System.Drawing.Point(52, 20);
      this.comboBox1.Name = "comboBox1";
      this.comboBox1.Properties.Items.AddRange(new object[] {
            "PU",
            "PD"});
      this.comboBox1.Size = new System.Drawing.Size(52, 20);
      this.comboBox1.TabIndex = 1;
      // 
      // button1
      // 
      this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.button1.Location = new System.Drawing.Point(220, 16);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(88, 28);
      this.button1.TabIndex = 2;
      this.button1.Text = "Hinzufügen";
      // 
      // button2
      // 
      this.button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.button2.Location = new System.Drawing.Point(218, 208);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(88, 28);
      this.button2.TabIndex = 3;
      this.button2.Text = "Hilfe";
      // 
      // button3
      // 
      this.button3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.button3.Location = new System.Drawing.Point(218, 52);
      this.button3.Name = "button3";
      this.button3.Size = new System.Drawing.Size(88, 28);
      this.button3.TabIndex = 2;
      this.button3.Text = "Löschen";
      // 
      // button4
      // 
      this.button4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.button4.Location = new System.Drawing.Point(218, 16);
      this.button4.Name = "button4";
      this.button4.Size = new System.Drawing.Size(88, 28);
      this.button4.TabIndex = 1;
      this.button4.Text = "Speichern...";
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.Location = new System.Drawing.Point(528, 128);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(70, 270);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // UserControlTeachIn
      // 
      this.Controls.Add(this.layoutControl);
      this.Name = "UserControlTeachIn";
      this.Size = new System.Drawing.Size(633, 800);
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxSplineHpgl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupSourceGCode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupSource.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.treeListOutputGCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditGCodeCommand.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditHPGL.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.treeListOutput)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditHpgl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxSplineDIN.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEditEnd.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditDinB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditInsert.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditDinA.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEditInsert.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEditBegin.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditDinZ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditDinY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditDinX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinRelativ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxHpglRelativ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGCodeRelative)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBegin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEnd)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSplineGCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddGCodeAfterPosition)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXGCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYGCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZGCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAGCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBGCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAfterPosition)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGCodeCommand)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutputGCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSaveGCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelGCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddGCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSourceGCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddScanPosition)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHPGL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelativeHpgl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXHpgl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYHpgl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSplineHpgl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutput)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHPGLCommand)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSaveHpgl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelHpgl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddToHpgl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBox1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.SimpleButton buttonSave;
    private DevExpress.XtraEditors.SimpleButton buttonDel;
    private DevExpress.XtraEditors.SimpleButton buttonAdd;
    private DevExpress.XtraEditors.SimpleButton buttonAddDinCommand;
    private DevExpress.XtraEditors.SimpleButton buttonDinDel;
    private DevExpress.XtraEditors.SimpleButton buttonDinSave;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.LabelControl label2;
    private DevExpress.XtraEditors.LabelControl label3;
    private DevExpress.XtraEditors.ComboBox comboBox1;
    private DevExpress.XtraEditors.SimpleButton button1;
    private DevExpress.XtraEditors.SimpleButton button2;
    private DevExpress.XtraEditors.SimpleButton button3;
    private DevExpress.XtraEditors.SimpleButton button4;
    private DevExpress.XtraEditors.CheckEdit checkBoxHpglRelativ;
    private DevExpress.XtraEditors.CheckEdit checkBoxDinRelativ;
    private DevExpress.XtraEditors.CheckEdit checkBoxSplineHpgl;
    private DevExpress.XtraEditors.CheckEdit checkBoxSplineDIN;
    private DevExpress.XtraEditors.SpinEdit spinEditDinX;
    private DevExpress.XtraEditors.SpinEdit spinEditDinA;
    private DevExpress.XtraEditors.SpinEdit spinEditDinZ;
    private DevExpress.XtraEditors.SpinEdit spinEditDinY;
    private DevExpress.XtraEditors.SpinEdit spinEditY;
    private DevExpress.XtraEditors.SpinEdit spinEditX;
    private DevExpress.XtraEditors.MemoEdit memoEditInsert;
    private DevExpress.XtraEditors.MemoEdit memoEditBegin;
    private DevExpress.XtraEditors.MemoEdit memoEditEnd;
    private DevExpress.XtraEditors.CheckEdit checkEditInsert;
    private DevExpress.XtraEditors.SpinEdit spinEditDinB;
    private DevExpress.XtraEditors.LabelControl labelControlName;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
    private DevExpress.XtraEditors.LabelControl labelControlInfo;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupType;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupHPGL;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRelativeHpgl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddToHpgl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXHpgl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSaveHpgl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelHpgl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYHpgl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSplineHpgl;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGCode;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGCodeRelative;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBegin;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEnd;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddGCode;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSaveGCode;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelGCode;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSplineGCode;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddGCodeAfterPosition;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXGCode;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYGCode;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZGCode;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAGCode;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBGCode;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAfterPosition;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraTreeList.TreeList treeListOutput;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMaxRotateStep;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMaxRotateSpeed;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnArea;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutput;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditHPGL;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHPGLCommand;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditGCodeCommand;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGCodeCommand;
    private DevExpress.XtraTreeList.TreeList treeListOutputGCode;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnGCodeCommand;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnGCodeX;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnGCodeY;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnGCodeZ;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnGCodeA;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnGCodeB;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutputGCode;
    private DevExpress.XtraEditors.RadioGroup radioGroupSource;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSource;
    private DevExpress.XtraEditors.RadioGroup radioGroupSourceGCode;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSourceGCode;
    private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditHpgl;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOpenScanDataWindow;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddScanPosition;
  }
}
