namespace De.Selmerex.NorraRia.Dialog.Settings
{
    partial class DlgPositions
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgPositions));
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCalcEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.buttonAddZero = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlLicenseInfo = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonMinusMeasurement = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPlusMeasurement = new DevExpress.XtraEditors.SimpleButton();
            this.textEditAxesSequenceMeasurementPoint = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditAxisMeasurement = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditAxesSequenceParkPoint = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditAxisPark = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonMinusPark = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPlusPark = new DevExpress.XtraEditors.SimpleButton();
            this.textEditAxesSequenceZeroPoint = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonPlusZero = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMinusZero = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditAxisZero = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditCalibrationActivates = new DevExpress.XtraEditors.CheckEdit();
            this.machPosControlMeasure = new De.Selmerex.SMC5D.Dialogs.MachPosControl();
            this.machPosControlPark = new De.Selmerex.SMC5D.Dialogs.MachPosControl();
            this.simpleButtonDelMeasure = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddMeasure = new DevExpress.XtraEditors.SimpleButton();
            this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.calcEditMaximumDeviation = new DevExpress.XtraEditors.CalcEdit();
            this.labelControlMaximumDeviationMM = new DevExpress.XtraEditors.LabelControl();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.treeListMeasure = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnMeasureStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEditMeasure = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.treeListColumnMeasureName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEditMeasure = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.treeListColumnMeasureX = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCalcEditMeasure = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.treeListColumnMeasureY = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMeasureZ = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMeasureA = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMeasureB = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMeasureUsed = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMeasureC = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.simpleButtonDelPark = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddPark = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditRepeatToolMeasurement = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditParkMoveToAxisLength = new DevExpress.XtraEditors.CheckEdit();
            this.buttonDelZero = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditToolLength = new DevExpress.XtraEditors.SpinEdit();
            this.checkBoxMoveToAxisLength = new DevExpress.XtraEditors.CheckEdit();
            this.labelMM = new DevExpress.XtraEditors.LabelControl();
            this.treeListPark = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnParkStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEditPark = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.treeListColumnParkName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEditName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.treeListColumnParkX = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCalcEditValue = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.treeListColumnParkY = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnParkZ = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnParkA = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnParkB = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnParkUsed = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnParkC = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.checkBoxParkAfterReference = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxMeasureAfterReference = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditZeroMoveToAxisLength = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxMeasuring = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxPark = new DevExpress.XtraEditors.CheckEdit();
            this.machPosControlZero = new De.Selmerex.SMC5D.Dialogs.MachPosControl();
            this.treeListZero = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnZeroStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEditZero = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.treeListColumnZeroName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnZeroX = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnZeroY = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnZeroZ = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCalcEditZeroZ = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.treeListColumnG54 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxG54G59 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.treeListColumnZStart = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnZeroA = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnZeroB = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnWorkpieceHeight = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCalcEditWorkpieceHeight = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.treeListColumnToolLength = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnToolLengthMinusClampingOffset = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnUsed = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnParent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnZeroC = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelSafetyDistanceZmm = new DevExpress.XtraEditors.LabelControl();
            this.spinEditSecurityZ = new DevExpress.XtraEditors.SpinEdit();
            this.checkBoxZero = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxZeroAfterReference = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroupPoints = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupMeasurementPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMeasureList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMeasurementPointProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMoveToMeasureAfterReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLongestToolLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLongestToolLengthMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRunUpZBevoreMeasure = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaximumPermissibleDeviation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRepeatOfMeasurements = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaximumPermissibleDeviationMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemMeasurePointShowDialog = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTypeOfMoveToMeasurement = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMeasurementPointAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAxesMeasurementAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAxesMeasurementRemove = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLicenseInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddMeasurePoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDeleMeasurePoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMachinePositionMeasurePoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupZeroPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemZeroPointList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupZeroPointProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemZeroPointShowDialog = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMoveZeroAfterReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSafetyDistanceZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSafetyDistanceZmm = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemRunUpZBevoreZero = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZeroPointAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAxesZeroRemove = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAxesZeroAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTypeOfMoveToZero = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMachinePositionZeroPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDeleteZeroPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddZeroPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCalibrationActivates = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupParkpoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupParkpointProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemRunUpZBevorePark = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParkPointShowDialog = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMoveToParkPointAfterReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAxesParkAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAxesParkRemove = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParkPointAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTypeOfMoveToPark = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddPark = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDeletePark = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMachinePositionParkPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParkList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.layoutControlGroupMachinenposition = new DevExpress.XtraLayout.LayoutControlGroup();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAxesSequenceMeasurementPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAxisMeasurement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAxesSequenceParkPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAxisPark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAxesSequenceZeroPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAxisZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCalibrationActivates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMaximumDeviation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRepeatToolMeasurement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditParkMoveToAxisLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditToolLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMoveToAxisLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditPark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxParkAfterReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMeasureAfterReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZeroMoveToAxisLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMeasuring.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxPark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditZeroZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxG54G59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditWorkpieceHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSecurityZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZeroAfterReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMeasurementPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasureList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMeasurementPointProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoveToMeasureAfterReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLongestToolLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLongestToolLengthMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRunUpZBevoreMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaximumPermissibleDeviation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRepeatOfMeasurements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaximumPermissibleDeviationMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasurePointShowDialog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTypeOfMoveToMeasurement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasurementPointAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxesMeasurementAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxesMeasurementRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicenseInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddMeasurePoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleMeasurePoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMachinePositionMeasurePoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupZeroPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZeroPointList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupZeroPointProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZeroPointShowDialog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoveZeroAfterReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSafetyDistanceZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSafetyDistanceZmm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRunUpZBevoreZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZeroPointAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxesZeroRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxesZeroAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTypeOfMoveToZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMachinePositionZeroPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteZeroPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddZeroPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalibrationActivates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParkpoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParkpointProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRunUpZBevorePark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParkPointShowDialog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoveToParkPointAfterReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxesParkAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxesParkRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParkPointAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTypeOfMoveToPark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddPark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeletePark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMachinePositionParkPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParkList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMachinenposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            this.SuspendLayout();
            //
            // repositoryItemPictureEdit2
            //
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            //
            // repositoryItemTextEdit
            //
            this.repositoryItemTextEdit.AutoHeight = false;
            this.repositoryItemTextEdit.Name = "repositoryItemTextEdit";
            //
            // repositoryItemCalcEdit
            //
            this.repositoryItemCalcEdit.AutoHeight = false;
            this.repositoryItemCalcEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit.MaskSettings.Set("mask", "n3");
            this.repositoryItemCalcEdit.Name = "repositoryItemCalcEdit";
            //
            // buttonAddZero
            //
            this.buttonAddZero.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAddZero.Location = new System.Drawing.Point(1016, 306);
            this.buttonAddZero.Name = "buttonAddZero";
            this.buttonAddZero.Size = new System.Drawing.Size(511, 22);
            this.buttonAddZero.StyleController = this.layoutControl;
            this.buttonAddZero.TabIndex = 2;
            this.buttonAddZero.Text = "Add";
            this.buttonAddZero.Click += new System.EventHandler(this.buttonAddZero_Click);
            //
            // layoutControl
            //
            this.layoutControl.Controls.Add(this.labelControlLicenseInfo);
            this.layoutControl.Controls.Add(this.simpleButtonMinusMeasurement);
            this.layoutControl.Controls.Add(this.simpleButtonPlusMeasurement);
            this.layoutControl.Controls.Add(this.textEditAxesSequenceMeasurementPoint);
            this.layoutControl.Controls.Add(this.comboBoxEditAxisMeasurement);
            this.layoutControl.Controls.Add(this.textEditAxesSequenceParkPoint);
            this.layoutControl.Controls.Add(this.comboBoxEditAxisPark);
            this.layoutControl.Controls.Add(this.simpleButtonMinusPark);
            this.layoutControl.Controls.Add(this.simpleButtonPlusPark);
            this.layoutControl.Controls.Add(this.textEditAxesSequenceZeroPoint);
            this.layoutControl.Controls.Add(this.simpleButtonPlusZero);
            this.layoutControl.Controls.Add(this.simpleButtonMinusZero);
            this.layoutControl.Controls.Add(this.comboBoxEditAxisZero);
            this.layoutControl.Controls.Add(this.checkEditCalibrationActivates);
            this.layoutControl.Controls.Add(this.machPosControlMeasure);
            this.layoutControl.Controls.Add(this.machPosControlPark);
            this.layoutControl.Controls.Add(this.simpleButtonDelMeasure);
            this.layoutControl.Controls.Add(this.simpleButtonAddMeasure);
            this.layoutControl.Controls.Add(this.buttonHelp);
            this.layoutControl.Controls.Add(this.buttonAbort);
            this.layoutControl.Controls.Add(this.calcEditMaximumDeviation);
            this.layoutControl.Controls.Add(this.labelControlMaximumDeviationMM);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Controls.Add(this.treeListMeasure);
            this.layoutControl.Controls.Add(this.simpleButtonDelPark);
            this.layoutControl.Controls.Add(this.simpleButtonAddPark);
            this.layoutControl.Controls.Add(this.spinEditRepeatToolMeasurement);
            this.layoutControl.Controls.Add(this.checkEditParkMoveToAxisLength);
            this.layoutControl.Controls.Add(this.buttonDelZero);
            this.layoutControl.Controls.Add(this.spinEditToolLength);
            this.layoutControl.Controls.Add(this.checkBoxMoveToAxisLength);
            this.layoutControl.Controls.Add(this.labelMM);
            this.layoutControl.Controls.Add(this.treeListPark);
            this.layoutControl.Controls.Add(this.buttonAddZero);
            this.layoutControl.Controls.Add(this.checkBoxParkAfterReference);
            this.layoutControl.Controls.Add(this.checkBoxMeasureAfterReference);
            this.layoutControl.Controls.Add(this.checkEditZeroMoveToAxisLength);
            this.layoutControl.Controls.Add(this.checkBoxMeasuring);
            this.layoutControl.Controls.Add(this.checkBoxPark);
            this.layoutControl.Controls.Add(this.machPosControlZero);
            this.layoutControl.Controls.Add(this.treeListZero);
            this.layoutControl.Controls.Add(this.labelSafetyDistanceZmm);
            this.layoutControl.Controls.Add(this.spinEditSecurityZ);
            this.layoutControl.Controls.Add(this.checkBoxZero);
            this.layoutControl.Controls.Add(this.checkBoxZeroAfterReference);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1671, 217, 1367, 1124);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(1551, 688);
            this.layoutControl.TabIndex = 9;
            this.layoutControl.Text = "layoutControl1";
            //
            // labelControlLicenseInfo
            //
            this.labelControlLicenseInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlLicenseInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlLicenseInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlLicenseInfo.ImageOptions.SvgImage")));
            this.labelControlLicenseInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlLicenseInfo.Location = new System.Drawing.Point(36, 406);
            this.labelControlLicenseInfo.Name = "labelControlLicenseInfo";
            this.labelControlLicenseInfo.Size = new System.Drawing.Size(964, 36);
            this.labelControlLicenseInfo.StyleController = this.layoutControl;
            this.labelControlLicenseInfo.TabIndex = 73;
            this.labelControlLicenseInfo.Text = "This feature is available from the Pro version. Update now to benefit from additi" +
    "onal features. By doing so, you are supporting the further development of this s" +
    "oftware.";
            //
            // simpleButtonMinusMeasurement
            //
            this.simpleButtonMinusMeasurement.Location = new System.Drawing.Point(851, 287);
            this.simpleButtonMinusMeasurement.Name = "simpleButtonMinusMeasurement";
            this.simpleButtonMinusMeasurement.Size = new System.Drawing.Size(149, 22);
            this.simpleButtonMinusMeasurement.StyleController = this.layoutControl;
            this.simpleButtonMinusMeasurement.TabIndex = 64;
            this.simpleButtonMinusMeasurement.Text = "-";
            this.simpleButtonMinusMeasurement.Click += new System.EventHandler(this.simpleButtonMinusMeasurement_Click);
            //
            // simpleButtonPlusMeasurement
            //
            this.simpleButtonPlusMeasurement.Location = new System.Drawing.Point(659, 287);
            this.simpleButtonPlusMeasurement.Name = "simpleButtonPlusMeasurement";
            this.simpleButtonPlusMeasurement.Size = new System.Drawing.Size(188, 22);
            this.simpleButtonPlusMeasurement.StyleController = this.layoutControl;
            this.simpleButtonPlusMeasurement.TabIndex = 63;
            this.simpleButtonPlusMeasurement.Text = "+";
            this.simpleButtonPlusMeasurement.Click += new System.EventHandler(this.simpleButtonPlusMeasurement_Click);
            //
            // textEditAxesSequenceMeasurementPoint
            //
            this.textEditAxesSequenceMeasurementPoint.Location = new System.Drawing.Point(184, 287);
            this.textEditAxesSequenceMeasurementPoint.Name = "textEditAxesSequenceMeasurementPoint";
            this.textEditAxesSequenceMeasurementPoint.Properties.ReadOnly = true;
            this.textEditAxesSequenceMeasurementPoint.Size = new System.Drawing.Size(315, 20);
            this.textEditAxesSequenceMeasurementPoint.StyleController = this.layoutControl;
            this.textEditAxesSequenceMeasurementPoint.TabIndex = 62;
            //
            // comboBoxEditAxisMeasurement
            //
            this.comboBoxEditAxisMeasurement.EditValue = "XY";
            this.comboBoxEditAxisMeasurement.Location = new System.Drawing.Point(503, 287);
            this.comboBoxEditAxisMeasurement.Name = "comboBoxEditAxisMeasurement";
            this.comboBoxEditAxisMeasurement.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditAxisMeasurement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAxisMeasurement.Properties.Items.AddRange(new object[] {
            "XY",
            "X",
            "Y",
            "Z",
            "A",
            "B",
            "C",
            "XYABC",
            "XYAB",
            "XYA"});
            this.comboBoxEditAxisMeasurement.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAxisMeasurement.Size = new System.Drawing.Size(152, 20);
            this.comboBoxEditAxisMeasurement.StyleController = this.layoutControl;
            this.comboBoxEditAxisMeasurement.TabIndex = 61;
            //
            // textEditAxesSequenceParkPoint
            //
            this.textEditAxesSequenceParkPoint.Location = new System.Drawing.Point(184, 328);
            this.textEditAxesSequenceParkPoint.Name = "textEditAxesSequenceParkPoint";
            this.textEditAxesSequenceParkPoint.Properties.ReadOnly = true;
            this.textEditAxesSequenceParkPoint.Size = new System.Drawing.Size(384, 20);
            this.textEditAxesSequenceParkPoint.StyleController = this.layoutControl;
            this.textEditAxesSequenceParkPoint.TabIndex = 60;
            //
            // comboBoxEditAxisPark
            //
            this.comboBoxEditAxisPark.EditValue = "XY";
            this.comboBoxEditAxisPark.Location = new System.Drawing.Point(572, 328);
            this.comboBoxEditAxisPark.Name = "comboBoxEditAxisPark";
            this.comboBoxEditAxisPark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditAxisPark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAxisPark.Properties.Items.AddRange(new object[] {
            "XY",
            "X",
            "Y",
            "Z",
            "A",
            "B",
            "C",
            "XYABC",
            "XYAB",
            "XYA"});
            this.comboBoxEditAxisPark.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAxisPark.Size = new System.Drawing.Size(164, 20);
            this.comboBoxEditAxisPark.StyleController = this.layoutControl;
            this.comboBoxEditAxisPark.TabIndex = 59;
            //
            // simpleButtonMinusPark
            //
            this.simpleButtonMinusPark.Location = new System.Drawing.Point(873, 328);
            this.simpleButtonMinusPark.Name = "simpleButtonMinusPark";
            this.simpleButtonMinusPark.Size = new System.Drawing.Size(127, 22);
            this.simpleButtonMinusPark.StyleController = this.layoutControl;
            this.simpleButtonMinusPark.TabIndex = 58;
            this.simpleButtonMinusPark.Text = "-";
            this.simpleButtonMinusPark.Click += new System.EventHandler(this.simpleButtonMinusPark_Click);
            //
            // simpleButtonPlusPark
            //
            this.simpleButtonPlusPark.Location = new System.Drawing.Point(740, 328);
            this.simpleButtonPlusPark.Name = "simpleButtonPlusPark";
            this.simpleButtonPlusPark.Size = new System.Drawing.Size(129, 22);
            this.simpleButtonPlusPark.StyleController = this.layoutControl;
            this.simpleButtonPlusPark.TabIndex = 57;
            this.simpleButtonPlusPark.Text = "+";
            this.simpleButtonPlusPark.Click += new System.EventHandler(this.simpleButtonPlusPark_Click);
            //
            // textEditAxesSequenceZeroPoint
            //
            this.textEditAxesSequenceZeroPoint.Location = new System.Drawing.Point(184, 313);
            this.textEditAxesSequenceZeroPoint.Name = "textEditAxesSequenceZeroPoint";
            this.textEditAxesSequenceZeroPoint.Properties.ReadOnly = true;
            this.textEditAxesSequenceZeroPoint.Size = new System.Drawing.Size(193, 20);
            this.textEditAxesSequenceZeroPoint.StyleController = this.layoutControl;
            this.textEditAxesSequenceZeroPoint.TabIndex = 56;
            //
            // simpleButtonPlusZero
            //
            this.simpleButtonPlusZero.Location = new System.Drawing.Point(553, 313);
            this.simpleButtonPlusZero.Name = "simpleButtonPlusZero";
            this.simpleButtonPlusZero.Size = new System.Drawing.Size(226, 22);
            this.simpleButtonPlusZero.StyleController = this.layoutControl;
            this.simpleButtonPlusZero.TabIndex = 55;
            this.simpleButtonPlusZero.Text = "+";
            this.simpleButtonPlusZero.Click += new System.EventHandler(this.simpleButtonPlusZero_Click);
            //
            // simpleButtonMinusZero
            //
            this.simpleButtonMinusZero.Location = new System.Drawing.Point(783, 313);
            this.simpleButtonMinusZero.Name = "simpleButtonMinusZero";
            this.simpleButtonMinusZero.Size = new System.Drawing.Size(217, 22);
            this.simpleButtonMinusZero.StyleController = this.layoutControl;
            this.simpleButtonMinusZero.TabIndex = 54;
            this.simpleButtonMinusZero.Text = "-";
            this.simpleButtonMinusZero.Click += new System.EventHandler(this.simpleButtonMinusZero_Click);
            //
            // comboBoxEditAxisZero
            //
            this.comboBoxEditAxisZero.EditValue = "XY";
            this.comboBoxEditAxisZero.Location = new System.Drawing.Point(381, 313);
            this.comboBoxEditAxisZero.Name = "comboBoxEditAxisZero";
            this.comboBoxEditAxisZero.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditAxisZero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAxisZero.Properties.Items.AddRange(new object[] {
            "XY",
            "X",
            "Y",
            "Z",
            "A",
            "B",
            "C",
            "XYABC",
            "XYAB",
            "XYA"});
            this.comboBoxEditAxisZero.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAxisZero.Size = new System.Drawing.Size(168, 20);
            this.comboBoxEditAxisZero.StyleController = this.layoutControl;
            this.comboBoxEditAxisZero.TabIndex = 53;
            //
            // checkEditCalibrationActivates
            //
            this.checkEditCalibrationActivates.Location = new System.Drawing.Point(1016, 283);
            this.checkEditCalibrationActivates.Name = "checkEditCalibrationActivates";
            this.checkEditCalibrationActivates.Properties.Caption = "Calibration activates";
            this.checkEditCalibrationActivates.Size = new System.Drawing.Size(511, 19);
            this.checkEditCalibrationActivates.StyleController = this.layoutControl;
            this.checkEditCalibrationActivates.TabIndex = 52;
            //
            // machPosControlMeasure
            //
            this.machPosControlMeasure.Location = new System.Drawing.Point(1016, 309);
            this.machPosControlMeasure.Name = "machPosControlMeasure";
            this.machPosControlMeasure.Size = new System.Drawing.Size(511, 222);
            this.machPosControlMeasure.TabIndex = 51;
            //
            // machPosControlPark
            //
            this.machPosControlPark.Location = new System.Drawing.Point(1016, 350);
            this.machPosControlPark.Name = "machPosControlPark";
            this.machPosControlPark.Size = new System.Drawing.Size(511, 181);
            this.machPosControlPark.TabIndex = 50;
            //
            // simpleButtonDelMeasure
            //
            this.simpleButtonDelMeasure.Enabled = false;
            this.simpleButtonDelMeasure.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.simpleButtonDelMeasure.Location = new System.Drawing.Point(1016, 283);
            this.simpleButtonDelMeasure.Name = "simpleButtonDelMeasure";
            this.simpleButtonDelMeasure.Size = new System.Drawing.Size(511, 22);
            this.simpleButtonDelMeasure.StyleController = this.layoutControl;
            this.simpleButtonDelMeasure.TabIndex = 12;
            this.simpleButtonDelMeasure.Text = "Delete";
            this.simpleButtonDelMeasure.Click += new System.EventHandler(this.simpleButtonDelMeasure_Click);
            //
            // simpleButtonAddMeasure
            //
            this.simpleButtonAddMeasure.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.simpleButtonAddMeasure.Location = new System.Drawing.Point(1016, 257);
            this.simpleButtonAddMeasure.Name = "simpleButtonAddMeasure";
            this.simpleButtonAddMeasure.Size = new System.Drawing.Size(511, 22);
            this.simpleButtonAddMeasure.StyleController = this.layoutControl;
            this.simpleButtonAddMeasure.TabIndex = 11;
            this.simpleButtonAddMeasure.Text = "Add";
            this.simpleButtonAddMeasure.Click += new System.EventHandler(this.simpleButtonAddMeasure_Click);
            //
            // buttonHelp
            //
            this.buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonHelp.Location = new System.Drawing.Point(1032, 654);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(507, 22);
            this.buttonHelp.StyleController = this.layoutControl;
            this.buttonHelp.TabIndex = 3;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            //
            // buttonAbort
            //
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAbort.Location = new System.Drawing.Point(523, 654);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(505, 22);
            this.buttonAbort.StyleController = this.layoutControl;
            this.buttonAbort.TabIndex = 2;
            this.buttonAbort.Text = "Abort";
            //
            // calcEditMaximumDeviation
            //
            this.calcEditMaximumDeviation.Location = new System.Drawing.Point(184, 472);
            this.calcEditMaximumDeviation.Name = "calcEditMaximumDeviation";
            this.calcEditMaximumDeviation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditMaximumDeviation.Properties.MaskSettings.Set("mask", "f7");
            this.calcEditMaximumDeviation.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
            this.calcEditMaximumDeviation.Size = new System.Drawing.Size(796, 20);
            this.calcEditMaximumDeviation.StyleController = this.layoutControl;
            this.calcEditMaximumDeviation.TabIndex = 13;
            //
            // labelControlMaximumDeviationMM
            //
            this.labelControlMaximumDeviationMM.Location = new System.Drawing.Point(984, 472);
            this.labelControlMaximumDeviationMM.Name = "labelControlMaximumDeviationMM";
            this.labelControlMaximumDeviationMM.Size = new System.Drawing.Size(16, 13);
            this.labelControlMaximumDeviationMM.StyleController = this.layoutControl;
            this.labelControlMaximumDeviationMM.TabIndex = 14;
            this.labelControlMaximumDeviationMM.Text = "mm";
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(12, 654);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(507, 22);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            //
            // treeListMeasure
            //
            this.treeListMeasure.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnMeasureStatus,
            this.treeListColumnMeasureName,
            this.treeListColumnMeasureX,
            this.treeListColumnMeasureY,
            this.treeListColumnMeasureZ,
            this.treeListColumnMeasureA,
            this.treeListColumnMeasureB,
            this.treeListColumnMeasureUsed,
            this.treeListColumnMeasureC});
            this.treeListMeasure.Location = new System.Drawing.Point(24, 75);
            this.treeListMeasure.Name = "treeListMeasure";
            this.treeListMeasure.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseUp;
            this.treeListMeasure.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEditMeasure,
            this.repositoryItemTextEditMeasure,
            this.repositoryItemCalcEditMeasure});
            this.treeListMeasure.Size = new System.Drawing.Size(1503, 178);
            this.treeListMeasure.TabIndex = 11;
            this.treeListMeasure.ValidateNode += new DevExpress.XtraTreeList.ValidateNodeEventHandler(this.treeListMeasure_ValidateNode);
            this.treeListMeasure.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListMeasure_CellValueChanging);
            this.treeListMeasure.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListMeasure_CellValueChanged);
            //
            // treeListColumnMeasureStatus
            //
            this.treeListColumnMeasureStatus.Caption = "Status";
            this.treeListColumnMeasureStatus.ColumnEdit = this.repositoryItemPictureEditMeasure;
            this.treeListColumnMeasureStatus.FieldName = "Status";
            this.treeListColumnMeasureStatus.Name = "treeListColumnMeasureStatus";
            this.treeListColumnMeasureStatus.OptionsFilter.AllowFilter = false;
            this.treeListColumnMeasureStatus.Visible = true;
            this.treeListColumnMeasureStatus.VisibleIndex = 0;
            //
            // repositoryItemPictureEditMeasure
            //
            this.repositoryItemPictureEditMeasure.Name = "repositoryItemPictureEditMeasure";
            this.repositoryItemPictureEditMeasure.SvgImageSize = new System.Drawing.Size(32, 32);
            this.repositoryItemPictureEditMeasure.Click += new System.EventHandler(this.repositoryItemPictureEditMeasure_Click);
            //
            // treeListColumnMeasureName
            //
            this.treeListColumnMeasureName.Caption = "Name";
            this.treeListColumnMeasureName.ColumnEdit = this.repositoryItemTextEditMeasure;
            this.treeListColumnMeasureName.FieldName = "Name";
            this.treeListColumnMeasureName.Name = "treeListColumnMeasureName";
            this.treeListColumnMeasureName.OptionsColumn.AllowMove = false;
            this.treeListColumnMeasureName.OptionsColumn.AllowSort = false;
            this.treeListColumnMeasureName.Visible = true;
            this.treeListColumnMeasureName.VisibleIndex = 1;
            //
            // repositoryItemTextEditMeasure
            //
            this.repositoryItemTextEditMeasure.AutoHeight = false;
            this.repositoryItemTextEditMeasure.Name = "repositoryItemTextEditMeasure";
            //
            // treeListColumnMeasureX
            //
            this.treeListColumnMeasureX.Caption = "X";
            this.treeListColumnMeasureX.ColumnEdit = this.repositoryItemCalcEditMeasure;
            this.treeListColumnMeasureX.FieldName = "X";
            this.treeListColumnMeasureX.Name = "treeListColumnMeasureX";
            this.treeListColumnMeasureX.OptionsColumn.AllowSort = false;
            this.treeListColumnMeasureX.Visible = true;
            this.treeListColumnMeasureX.VisibleIndex = 2;
            //
            // repositoryItemCalcEditMeasure
            //
            this.repositoryItemCalcEditMeasure.AutoHeight = false;
            this.repositoryItemCalcEditMeasure.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEditMeasure.EditFormat.FormatString = "n3";
            this.repositoryItemCalcEditMeasure.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEditMeasure.MaskSettings.Set("mask", "n3");
            this.repositoryItemCalcEditMeasure.Name = "repositoryItemCalcEditMeasure";
            //
            // treeListColumnMeasureY
            //
            this.treeListColumnMeasureY.Caption = "Y";
            this.treeListColumnMeasureY.ColumnEdit = this.repositoryItemCalcEditMeasure;
            this.treeListColumnMeasureY.FieldName = "Y";
            this.treeListColumnMeasureY.Name = "treeListColumnMeasureY";
            this.treeListColumnMeasureY.OptionsColumn.AllowSort = false;
            this.treeListColumnMeasureY.Visible = true;
            this.treeListColumnMeasureY.VisibleIndex = 3;
            //
            // treeListColumnMeasureZ
            //
            this.treeListColumnMeasureZ.Caption = "Z";
            this.treeListColumnMeasureZ.ColumnEdit = this.repositoryItemCalcEditMeasure;
            this.treeListColumnMeasureZ.FieldName = "Z";
            this.treeListColumnMeasureZ.Name = "treeListColumnMeasureZ";
            this.treeListColumnMeasureZ.OptionsColumn.AllowSort = false;
            this.treeListColumnMeasureZ.Visible = true;
            this.treeListColumnMeasureZ.VisibleIndex = 4;
            //
            // treeListColumnMeasureA
            //
            this.treeListColumnMeasureA.Caption = "A";
            this.treeListColumnMeasureA.ColumnEdit = this.repositoryItemCalcEditMeasure;
            this.treeListColumnMeasureA.FieldName = "A";
            this.treeListColumnMeasureA.Name = "treeListColumnMeasureA";
            this.treeListColumnMeasureA.OptionsColumn.AllowSort = false;
            this.treeListColumnMeasureA.Visible = true;
            this.treeListColumnMeasureA.VisibleIndex = 5;
            //
            // treeListColumnMeasureB
            //
            this.treeListColumnMeasureB.Caption = "B";
            this.treeListColumnMeasureB.ColumnEdit = this.repositoryItemCalcEditMeasure;
            this.treeListColumnMeasureB.FieldName = "B";
            this.treeListColumnMeasureB.Name = "treeListColumnMeasureB";
            this.treeListColumnMeasureB.OptionsColumn.AllowSort = false;
            this.treeListColumnMeasureB.Visible = true;
            this.treeListColumnMeasureB.VisibleIndex = 6;
            //
            // treeListColumnMeasureUsed
            //
            this.treeListColumnMeasureUsed.Caption = "Used";
            this.treeListColumnMeasureUsed.FieldName = "Used";
            this.treeListColumnMeasureUsed.Name = "treeListColumnMeasureUsed";
            this.treeListColumnMeasureUsed.OptionsColumn.ShowInCustomizationForm = false;
            //
            // treeListColumnMeasureC
            //
            this.treeListColumnMeasureC.Caption = "C";
            this.treeListColumnMeasureC.ColumnEdit = this.repositoryItemCalcEditMeasure;
            this.treeListColumnMeasureC.FieldName = "C";
            this.treeListColumnMeasureC.Name = "treeListColumnMeasureC";
            this.treeListColumnMeasureC.OptionsColumn.AllowSort = false;
            this.treeListColumnMeasureC.Visible = true;
            this.treeListColumnMeasureC.VisibleIndex = 7;
            //
            // simpleButtonDelPark
            //
            this.simpleButtonDelPark.Enabled = false;
            this.simpleButtonDelPark.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.simpleButtonDelPark.Location = new System.Drawing.Point(1016, 324);
            this.simpleButtonDelPark.Name = "simpleButtonDelPark";
            this.simpleButtonDelPark.Size = new System.Drawing.Size(511, 22);
            this.simpleButtonDelPark.StyleController = this.layoutControl;
            this.simpleButtonDelPark.TabIndex = 10;
            this.simpleButtonDelPark.Text = "Delete";
            this.simpleButtonDelPark.Click += new System.EventHandler(this.simpleButtonDelPark_Click);
            //
            // simpleButtonAddPark
            //
            this.simpleButtonAddPark.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.simpleButtonAddPark.Location = new System.Drawing.Point(1016, 298);
            this.simpleButtonAddPark.Name = "simpleButtonAddPark";
            this.simpleButtonAddPark.Size = new System.Drawing.Size(511, 22);
            this.simpleButtonAddPark.StyleController = this.layoutControl;
            this.simpleButtonAddPark.TabIndex = 9;
            this.simpleButtonAddPark.Text = "Add";
            this.simpleButtonAddPark.Click += new System.EventHandler(this.simpleButtonAddPark_Click);
            //
            // spinEditRepeatToolMeasurement
            //
            this.spinEditRepeatToolMeasurement.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRepeatToolMeasurement.Location = new System.Drawing.Point(184, 448);
            this.spinEditRepeatToolMeasurement.Name = "spinEditRepeatToolMeasurement";
            this.spinEditRepeatToolMeasurement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditRepeatToolMeasurement.Properties.MaskSettings.Set("mask", "f0");
            this.spinEditRepeatToolMeasurement.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.spinEditRepeatToolMeasurement.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
            this.spinEditRepeatToolMeasurement.Size = new System.Drawing.Size(254, 20);
            this.spinEditRepeatToolMeasurement.StyleController = this.layoutControl;
            this.spinEditRepeatToolMeasurement.TabIndex = 11;
            this.spinEditRepeatToolMeasurement.EditValueChanged += new System.EventHandler(this.spinEditRepeatToolMeasurement_EditValueChanged);
            //
            // checkEditParkMoveToAxisLength
            //
            this.checkEditParkMoveToAxisLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkEditParkMoveToAxisLength.Location = new System.Drawing.Point(36, 400);
            this.checkEditParkMoveToAxisLength.Name = "checkEditParkMoveToAxisLength";
            this.checkEditParkMoveToAxisLength.Properties.Caption = "Run up the length Z bevore the park is started";
            this.checkEditParkMoveToAxisLength.Size = new System.Drawing.Size(964, 19);
            this.checkEditParkMoveToAxisLength.StyleController = this.layoutControl;
            this.checkEditParkMoveToAxisLength.TabIndex = 48;
            //
            // buttonDelZero
            //
            this.buttonDelZero.Enabled = false;
            this.buttonDelZero.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonDelZero.Location = new System.Drawing.Point(1016, 332);
            this.buttonDelZero.Name = "buttonDelZero";
            this.buttonDelZero.Size = new System.Drawing.Size(511, 22);
            this.buttonDelZero.StyleController = this.layoutControl;
            this.buttonDelZero.TabIndex = 3;
            this.buttonDelZero.Text = "Delete";
            this.buttonDelZero.Click += new System.EventHandler(this.buttonDelZero_Click);
            //
            // spinEditToolLength
            //
            this.spinEditToolLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditToolLength.Location = new System.Drawing.Point(184, 359);
            this.spinEditToolLength.Name = "spinEditToolLength";
            this.spinEditToolLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditToolLength.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditToolLength.Properties.MaxValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.spinEditToolLength.Size = new System.Drawing.Size(796, 20);
            this.spinEditToolLength.StyleController = this.layoutControl;
            this.spinEditToolLength.TabIndex = 5;
            this.spinEditToolLength.EditValueChanged += new System.EventHandler(this.spinEditToolLength_EditValueChanged);
            //
            // checkBoxMoveToAxisLength
            //
            this.checkBoxMoveToAxisLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxMoveToAxisLength.Location = new System.Drawing.Point(36, 383);
            this.checkBoxMoveToAxisLength.Name = "checkBoxMoveToAxisLength";
            this.checkBoxMoveToAxisLength.Properties.Caption = "Run up the length Z bevore the measurement is started";
            this.checkBoxMoveToAxisLength.Size = new System.Drawing.Size(964, 19);
            this.checkBoxMoveToAxisLength.StyleController = this.layoutControl;
            this.checkBoxMoveToAxisLength.TabIndex = 7;
            //
            // labelMM
            //
            this.labelMM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMM.Location = new System.Drawing.Point(984, 359);
            this.labelMM.Name = "labelMM";
            this.labelMM.Size = new System.Drawing.Size(16, 13);
            this.labelMM.StyleController = this.layoutControl;
            this.labelMM.TabIndex = 6;
            this.labelMM.Text = "mm";
            //
            // treeListPark
            //
            this.treeListPark.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnParkStatus,
            this.treeListColumnParkName,
            this.treeListColumnParkX,
            this.treeListColumnParkY,
            this.treeListColumnParkZ,
            this.treeListColumnParkA,
            this.treeListColumnParkB,
            this.treeListColumnParkUsed,
            this.treeListColumnParkC});
            this.treeListPark.Location = new System.Drawing.Point(24, 75);
            this.treeListPark.Name = "treeListPark";
            this.treeListPark.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseUp;
            this.treeListPark.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEditPark,
            this.repositoryItemTextEditName,
            this.repositoryItemCalcEditValue});
            this.treeListPark.Size = new System.Drawing.Size(1503, 219);
            this.treeListPark.TabIndex = 10;
            this.treeListPark.ValidateNode += new DevExpress.XtraTreeList.ValidateNodeEventHandler(this.treeListPark_ValidateNode);
            this.treeListPark.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListPark_CellValueChanging);
            this.treeListPark.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListPark_CellValueChanged);
            //
            // treeListColumnParkStatus
            //
            this.treeListColumnParkStatus.Caption = "Status";
            this.treeListColumnParkStatus.ColumnEdit = this.repositoryItemPictureEditPark;
            this.treeListColumnParkStatus.FieldName = "Status";
            this.treeListColumnParkStatus.Name = "treeListColumnParkStatus";
            this.treeListColumnParkStatus.OptionsFilter.AllowFilter = false;
            this.treeListColumnParkStatus.Visible = true;
            this.treeListColumnParkStatus.VisibleIndex = 0;
            //
            // repositoryItemPictureEditPark
            //
            this.repositoryItemPictureEditPark.Name = "repositoryItemPictureEditPark";
            this.repositoryItemPictureEditPark.SvgImageSize = new System.Drawing.Size(32, 32);
            this.repositoryItemPictureEditPark.Click += new System.EventHandler(this.repositoryItemPictureEditPark_Click);
            //
            // treeListColumnParkName
            //
            this.treeListColumnParkName.Caption = "Name";
            this.treeListColumnParkName.ColumnEdit = this.repositoryItemTextEditName;
            this.treeListColumnParkName.FieldName = "Name";
            this.treeListColumnParkName.Name = "treeListColumnParkName";
            this.treeListColumnParkName.OptionsColumn.AllowMove = false;
            this.treeListColumnParkName.OptionsColumn.AllowSort = false;
            this.treeListColumnParkName.Visible = true;
            this.treeListColumnParkName.VisibleIndex = 1;
            //
            // repositoryItemTextEditName
            //
            this.repositoryItemTextEditName.AutoHeight = false;
            this.repositoryItemTextEditName.Name = "repositoryItemTextEditName";
            //
            // treeListColumnParkX
            //
            this.treeListColumnParkX.Caption = "X";
            this.treeListColumnParkX.ColumnEdit = this.repositoryItemCalcEditValue;
            this.treeListColumnParkX.FieldName = "X";
            this.treeListColumnParkX.Name = "treeListColumnParkX";
            this.treeListColumnParkX.OptionsColumn.AllowSort = false;
            this.treeListColumnParkX.Visible = true;
            this.treeListColumnParkX.VisibleIndex = 2;
            //
            // repositoryItemCalcEditValue
            //
            this.repositoryItemCalcEditValue.AutoHeight = false;
            this.repositoryItemCalcEditValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEditValue.EditFormat.FormatString = "n3";
            this.repositoryItemCalcEditValue.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEditValue.MaskSettings.Set("mask", "n3");
            this.repositoryItemCalcEditValue.Name = "repositoryItemCalcEditValue";
            //
            // treeListColumnParkY
            //
            this.treeListColumnParkY.Caption = "Y";
            this.treeListColumnParkY.ColumnEdit = this.repositoryItemCalcEditValue;
            this.treeListColumnParkY.FieldName = "Y";
            this.treeListColumnParkY.Name = "treeListColumnParkY";
            this.treeListColumnParkY.OptionsColumn.AllowSort = false;
            this.treeListColumnParkY.Visible = true;
            this.treeListColumnParkY.VisibleIndex = 3;
            //
            // treeListColumnParkZ
            //
            this.treeListColumnParkZ.Caption = "Z";
            this.treeListColumnParkZ.ColumnEdit = this.repositoryItemCalcEditValue;
            this.treeListColumnParkZ.FieldName = "Z";
            this.treeListColumnParkZ.Name = "treeListColumnParkZ";
            this.treeListColumnParkZ.OptionsColumn.AllowSort = false;
            this.treeListColumnParkZ.Visible = true;
            this.treeListColumnParkZ.VisibleIndex = 4;
            //
            // treeListColumnParkA
            //
            this.treeListColumnParkA.Caption = "A";
            this.treeListColumnParkA.ColumnEdit = this.repositoryItemCalcEditValue;
            this.treeListColumnParkA.FieldName = "A";
            this.treeListColumnParkA.Name = "treeListColumnParkA";
            this.treeListColumnParkA.OptionsColumn.AllowSort = false;
            this.treeListColumnParkA.Visible = true;
            this.treeListColumnParkA.VisibleIndex = 5;
            //
            // treeListColumnParkB
            //
            this.treeListColumnParkB.Caption = "B";
            this.treeListColumnParkB.ColumnEdit = this.repositoryItemCalcEditValue;
            this.treeListColumnParkB.FieldName = "B";
            this.treeListColumnParkB.Name = "treeListColumnParkB";
            this.treeListColumnParkB.OptionsColumn.AllowSort = false;
            this.treeListColumnParkB.Visible = true;
            this.treeListColumnParkB.VisibleIndex = 6;
            //
            // treeListColumnParkUsed
            //
            this.treeListColumnParkUsed.Caption = "Used";
            this.treeListColumnParkUsed.FieldName = "Used";
            this.treeListColumnParkUsed.Name = "treeListColumnParkUsed";
            this.treeListColumnParkUsed.OptionsColumn.ShowInCustomizationForm = false;
            //
            // treeListColumnParkC
            //
            this.treeListColumnParkC.Caption = "C";
            this.treeListColumnParkC.ColumnEdit = this.repositoryItemCalcEditValue;
            this.treeListColumnParkC.FieldName = "C";
            this.treeListColumnParkC.Name = "treeListColumnParkC";
            this.treeListColumnParkC.OptionsColumn.AllowSort = false;
            this.treeListColumnParkC.Visible = true;
            this.treeListColumnParkC.VisibleIndex = 7;
            //
            // checkBoxParkAfterReference
            //
            this.checkBoxParkAfterReference.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxParkAfterReference.Location = new System.Drawing.Point(36, 377);
            this.checkBoxParkAfterReference.Name = "checkBoxParkAfterReference";
            this.checkBoxParkAfterReference.Properties.Caption = "Move to park point after reference run";
            this.checkBoxParkAfterReference.Size = new System.Drawing.Size(964, 19);
            this.checkBoxParkAfterReference.StyleController = this.layoutControl;
            this.checkBoxParkAfterReference.TabIndex = 6;
            //
            // checkBoxMeasureAfterReference
            //
            this.checkBoxMeasureAfterReference.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxMeasureAfterReference.Location = new System.Drawing.Point(36, 336);
            this.checkBoxMeasureAfterReference.Name = "checkBoxMeasureAfterReference";
            this.checkBoxMeasureAfterReference.Properties.Caption = "Move to measure point after reference run";
            this.checkBoxMeasureAfterReference.Size = new System.Drawing.Size(964, 19);
            this.checkBoxMeasureAfterReference.StyleController = this.layoutControl;
            this.checkBoxMeasureAfterReference.TabIndex = 3;
            //
            // checkEditZeroMoveToAxisLength
            //
            this.checkEditZeroMoveToAxisLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkEditZeroMoveToAxisLength.Location = new System.Drawing.Point(36, 385);
            this.checkEditZeroMoveToAxisLength.Name = "checkEditZeroMoveToAxisLength";
            this.checkEditZeroMoveToAxisLength.Properties.Caption = "Run up the length Z bevore the zero is started";
            this.checkEditZeroMoveToAxisLength.Size = new System.Drawing.Size(964, 19);
            this.checkEditZeroMoveToAxisLength.StyleController = this.layoutControl;
            this.checkEditZeroMoveToAxisLength.TabIndex = 11;
            //
            // checkBoxMeasuring
            //
            this.checkBoxMeasuring.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxMeasuring.Location = new System.Drawing.Point(36, 313);
            this.checkBoxMeasuring.Name = "checkBoxMeasuring";
            this.checkBoxMeasuring.Properties.Caption = "Show confirm dialog";
            this.checkBoxMeasuring.Size = new System.Drawing.Size(964, 19);
            this.checkBoxMeasuring.StyleController = this.layoutControl;
            this.checkBoxMeasuring.TabIndex = 2;
            //
            // checkBoxPark
            //
            this.checkBoxPark.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxPark.Location = new System.Drawing.Point(36, 354);
            this.checkBoxPark.Name = "checkBoxPark";
            this.checkBoxPark.Properties.Caption = "Show confirm dialog";
            this.checkBoxPark.Size = new System.Drawing.Size(964, 19);
            this.checkBoxPark.StyleController = this.layoutControl;
            this.checkBoxPark.TabIndex = 5;
            //
            // machPosControlZero
            //
            this.machPosControlZero.Location = new System.Drawing.Point(1016, 358);
            this.machPosControlZero.Name = "machPosControlZero";
            this.machPosControlZero.Size = new System.Drawing.Size(511, 173);
            this.machPosControlZero.TabIndex = 8;
            //
            // treeListZero
            //
            this.treeListZero.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnZeroStatus,
            this.treeListColumnZeroName,
            this.treeListColumnZeroX,
            this.treeListColumnZeroY,
            this.treeListColumnZeroZ,
            this.treeListColumnG54,
            this.treeListColumnZStart,
            this.treeListColumnZeroA,
            this.treeListColumnZeroB,
            this.treeListColumnWorkpieceHeight,
            this.treeListColumnToolLength,
            this.treeListColumnToolLengthMinusClampingOffset,
            this.treeListColumnUsed,
            this.treeListColumnParent,
            this.treeListColumnID,
            this.treeListColumnZeroC});
            this.treeListZero.Location = new System.Drawing.Point(24, 75);
            this.treeListZero.Name = "treeListZero";
            this.treeListZero.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseUp;
            this.treeListZero.OptionsCustomization.AllowFilter = false;
            this.treeListZero.OptionsFilter.AllowFilterEditor = false;
            this.treeListZero.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEditZero,
            this.repositoryItemCalcEditWorkpieceHeight,
            this.repositoryItemCalcEditZeroZ,
            this.repositoryItemComboBoxG54G59});
            this.treeListZero.Size = new System.Drawing.Size(1503, 204);
            this.treeListZero.TabIndex = 12;
            this.treeListZero.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeListZero_NodeCellStyle);
            this.treeListZero.ValidateNode += new DevExpress.XtraTreeList.ValidateNodeEventHandler(this.treeListZero_ValidateNode);
            this.treeListZero.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListZero_CellValueChanging);
            this.treeListZero.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListZero_CellValueChanged);
            //
            // treeListColumnZeroStatus
            //
            this.treeListColumnZeroStatus.Caption = "Status";
            this.treeListColumnZeroStatus.ColumnEdit = this.repositoryItemPictureEditZero;
            this.treeListColumnZeroStatus.FieldName = "Status";
            this.treeListColumnZeroStatus.Name = "treeListColumnZeroStatus";
            this.treeListColumnZeroStatus.OptionsFilter.AllowFilter = false;
            this.treeListColumnZeroStatus.Visible = true;
            this.treeListColumnZeroStatus.VisibleIndex = 0;
            this.treeListColumnZeroStatus.Width = 90;
            //
            // repositoryItemPictureEditZero
            //
            this.repositoryItemPictureEditZero.Name = "repositoryItemPictureEditZero";
            this.repositoryItemPictureEditZero.SvgImageSize = new System.Drawing.Size(32, 32);
            this.repositoryItemPictureEditZero.Click += new System.EventHandler(this.repositoryItemPictureEditZero_Click);
            //
            // treeListColumnZeroName
            //
            this.treeListColumnZeroName.Caption = "Name";
            this.treeListColumnZeroName.ColumnEdit = this.repositoryItemTextEdit;
            this.treeListColumnZeroName.FieldName = "Name";
            this.treeListColumnZeroName.Name = "treeListColumnZeroName";
            this.treeListColumnZeroName.OptionsColumn.AllowMove = false;
            this.treeListColumnZeroName.OptionsColumn.AllowSort = false;
            this.treeListColumnZeroName.Visible = true;
            this.treeListColumnZeroName.VisibleIndex = 1;
            this.treeListColumnZeroName.Width = 90;
            //
            // treeListColumnZeroX
            //
            this.treeListColumnZeroX.Caption = "X";
            this.treeListColumnZeroX.ColumnEdit = this.repositoryItemCalcEdit;
            this.treeListColumnZeroX.FieldName = "X";
            this.treeListColumnZeroX.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnZeroX.Name = "treeListColumnZeroX";
            this.treeListColumnZeroX.OptionsColumn.AllowSort = false;
            this.treeListColumnZeroX.Visible = true;
            this.treeListColumnZeroX.VisibleIndex = 2;
            this.treeListColumnZeroX.Width = 89;
            //
            // treeListColumnZeroY
            //
            this.treeListColumnZeroY.Caption = "Y";
            this.treeListColumnZeroY.ColumnEdit = this.repositoryItemCalcEdit;
            this.treeListColumnZeroY.FieldName = "Y";
            this.treeListColumnZeroY.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnZeroY.Name = "treeListColumnZeroY";
            this.treeListColumnZeroY.OptionsColumn.AllowSort = false;
            this.treeListColumnZeroY.Visible = true;
            this.treeListColumnZeroY.VisibleIndex = 3;
            this.treeListColumnZeroY.Width = 89;
            //
            // treeListColumnZeroZ
            //
            this.treeListColumnZeroZ.Caption = "Z";
            this.treeListColumnZeroZ.ColumnEdit = this.repositoryItemCalcEditZeroZ;
            this.treeListColumnZeroZ.FieldName = "Z";
            this.treeListColumnZeroZ.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnZeroZ.Name = "treeListColumnZeroZ";
            this.treeListColumnZeroZ.OptionsColumn.AllowSort = false;
            this.treeListColumnZeroZ.Visible = true;
            this.treeListColumnZeroZ.VisibleIndex = 4;
            this.treeListColumnZeroZ.Width = 89;
            //
            // repositoryItemCalcEditZeroZ
            //
            this.repositoryItemCalcEditZeroZ.AutoHeight = false;
            this.repositoryItemCalcEditZeroZ.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEditZeroZ.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEditZeroZ.MaskSettings.Set("mask", "n3");
            this.repositoryItemCalcEditZeroZ.Name = "repositoryItemCalcEditZeroZ";
            //
            // treeListColumnG54
            //
            this.treeListColumnG54.Caption = "G54-G59";
            this.treeListColumnG54.ColumnEdit = this.repositoryItemComboBoxG54G59;
            this.treeListColumnG54.FieldName = "G54-G59";
            this.treeListColumnG54.Name = "treeListColumnG54";
            this.treeListColumnG54.Visible = true;
            this.treeListColumnG54.VisibleIndex = 5;
            //
            // repositoryItemComboBoxG54G59
            //
            this.repositoryItemComboBoxG54G59.AutoHeight = false;
            this.repositoryItemComboBoxG54G59.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxG54G59.Items.AddRange(new object[] {
            "-",
            "G54",
            "G55",
            "G56",
            "G57",
            "G58",
            "G59"});
            this.repositoryItemComboBoxG54G59.Name = "repositoryItemComboBoxG54G59";
            this.repositoryItemComboBoxG54G59.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            //
            // treeListColumnZStart
            //
            this.treeListColumnZStart.FieldName = "Z Start";
            this.treeListColumnZStart.Name = "treeListColumnZStart";
            this.treeListColumnZStart.OptionsColumn.ReadOnly = true;
            //
            // treeListColumnZeroA
            //
            this.treeListColumnZeroA.Caption = "A";
            this.treeListColumnZeroA.ColumnEdit = this.repositoryItemCalcEdit;
            this.treeListColumnZeroA.FieldName = "A";
            this.treeListColumnZeroA.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnZeroA.Name = "treeListColumnZeroA";
            this.treeListColumnZeroA.OptionsColumn.AllowSort = false;
            this.treeListColumnZeroA.Visible = true;
            this.treeListColumnZeroA.VisibleIndex = 6;
            this.treeListColumnZeroA.Width = 89;
            //
            // treeListColumnZeroB
            //
            this.treeListColumnZeroB.Caption = "B";
            this.treeListColumnZeroB.ColumnEdit = this.repositoryItemCalcEdit;
            this.treeListColumnZeroB.FieldName = "B";
            this.treeListColumnZeroB.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnZeroB.Name = "treeListColumnZeroB";
            this.treeListColumnZeroB.OptionsColumn.AllowSort = false;
            this.treeListColumnZeroB.Visible = true;
            this.treeListColumnZeroB.VisibleIndex = 7;
            this.treeListColumnZeroB.Width = 89;
            //
            // treeListColumnWorkpieceHeight
            //
            this.treeListColumnWorkpieceHeight.Caption = "Workpiece height";
            this.treeListColumnWorkpieceHeight.ColumnEdit = this.repositoryItemCalcEditWorkpieceHeight;
            this.treeListColumnWorkpieceHeight.FieldName = "MaterialHeight";
            this.treeListColumnWorkpieceHeight.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnWorkpieceHeight.Name = "treeListColumnWorkpieceHeight";
            this.treeListColumnWorkpieceHeight.OptionsColumn.AllowMove = false;
            this.treeListColumnWorkpieceHeight.OptionsColumn.AllowSort = false;
            this.treeListColumnWorkpieceHeight.Visible = true;
            this.treeListColumnWorkpieceHeight.VisibleIndex = 9;
            this.treeListColumnWorkpieceHeight.Width = 89;
            //
            // repositoryItemCalcEditWorkpieceHeight
            //
            this.repositoryItemCalcEditWorkpieceHeight.AutoHeight = false;
            this.repositoryItemCalcEditWorkpieceHeight.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEditWorkpieceHeight.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEditWorkpieceHeight.MaskSettings.Set("mask", "n3");
            this.repositoryItemCalcEditWorkpieceHeight.Name = "repositoryItemCalcEditWorkpieceHeight";
            //
            // treeListColumnToolLength
            //
            this.treeListColumnToolLength.Caption = "Measuring point";
            this.treeListColumnToolLength.FieldName = "ToolLength";
            this.treeListColumnToolLength.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnToolLength.Name = "treeListColumnToolLength";
            this.treeListColumnToolLength.OptionsColumn.AllowEdit = false;
            this.treeListColumnToolLength.OptionsColumn.ReadOnly = true;
            this.treeListColumnToolLength.Width = 89;
            //
            // treeListColumnToolLengthMinusClampingOffset
            //
            this.treeListColumnToolLengthMinusClampingOffset.Caption = "Tool length";
            this.treeListColumnToolLengthMinusClampingOffset.FieldName = "ToolLengthMinusOffset";
            this.treeListColumnToolLengthMinusClampingOffset.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnToolLengthMinusClampingOffset.Name = "treeListColumnToolLengthMinusClampingOffset";
            this.treeListColumnToolLengthMinusClampingOffset.OptionsColumn.AllowEdit = false;
            this.treeListColumnToolLengthMinusClampingOffset.OptionsColumn.AllowMove = false;
            this.treeListColumnToolLengthMinusClampingOffset.OptionsColumn.AllowSort = false;
            this.treeListColumnToolLengthMinusClampingOffset.OptionsColumn.ReadOnly = true;
            this.treeListColumnToolLengthMinusClampingOffset.Visible = true;
            this.treeListColumnToolLengthMinusClampingOffset.VisibleIndex = 10;
            //
            // treeListColumnUsed
            //
            this.treeListColumnUsed.Caption = "Used";
            this.treeListColumnUsed.FieldName = "Used";
            this.treeListColumnUsed.Name = "treeListColumnUsed";
            this.treeListColumnUsed.OptionsColumn.ShowInCustomizationForm = false;
            //
            // treeListColumnParent
            //
            this.treeListColumnParent.Caption = "Parent";
            this.treeListColumnParent.FieldName = "Parent";
            this.treeListColumnParent.Name = "treeListColumnParent";
            this.treeListColumnParent.OptionsColumn.ShowInCustomizationForm = false;
            //
            // treeListColumnID
            //
            this.treeListColumnID.Caption = "ID";
            this.treeListColumnID.FieldName = "ID";
            this.treeListColumnID.Name = "treeListColumnID";
            this.treeListColumnID.OptionsColumn.ShowInCustomizationForm = false;
            //
            // treeListColumnZeroC
            //
            this.treeListColumnZeroC.Caption = "C";
            this.treeListColumnZeroC.ColumnEdit = this.repositoryItemCalcEdit;
            this.treeListColumnZeroC.FieldName = "C";
            this.treeListColumnZeroC.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnZeroC.Name = "treeListColumnZeroC";
            this.treeListColumnZeroC.OptionsColumn.AllowSort = false;
            this.treeListColumnZeroC.Visible = true;
            this.treeListColumnZeroC.VisibleIndex = 8;
            //
            // labelSafetyDistanceZmm
            //
            this.labelSafetyDistanceZmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSafetyDistanceZmm.Location = new System.Drawing.Point(984, 408);
            this.labelSafetyDistanceZmm.Name = "labelSafetyDistanceZmm";
            this.labelSafetyDistanceZmm.Size = new System.Drawing.Size(16, 13);
            this.labelSafetyDistanceZmm.StyleController = this.layoutControl;
            this.labelSafetyDistanceZmm.TabIndex = 45;
            this.labelSafetyDistanceZmm.Text = "mm";
            //
            // spinEditSecurityZ
            //
            this.spinEditSecurityZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSecurityZ.Location = new System.Drawing.Point(184, 408);
            this.spinEditSecurityZ.Name = "spinEditSecurityZ";
            this.spinEditSecurityZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSecurityZ.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditSecurityZ.Properties.MaxValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.spinEditSecurityZ.Size = new System.Drawing.Size(796, 20);
            this.spinEditSecurityZ.StyleController = this.layoutControl;
            this.spinEditSecurityZ.TabIndex = 44;
            //
            // checkBoxZero
            //
            this.checkBoxZero.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxZero.Location = new System.Drawing.Point(36, 339);
            this.checkBoxZero.Name = "checkBoxZero";
            this.checkBoxZero.Properties.Caption = "Show confirm dialog";
            this.checkBoxZero.Size = new System.Drawing.Size(964, 19);
            this.checkBoxZero.StyleController = this.layoutControl;
            this.checkBoxZero.TabIndex = 2;
            //
            // checkBoxZeroAfterReference
            //
            this.checkBoxZeroAfterReference.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxZeroAfterReference.Location = new System.Drawing.Point(36, 362);
            this.checkBoxZeroAfterReference.Name = "checkBoxZeroAfterReference";
            this.checkBoxZeroAfterReference.Properties.Caption = "Move to zero point after reference run";
            this.checkBoxZeroAfterReference.Size = new System.Drawing.Size(964, 19);
            this.checkBoxZeroAfterReference.StyleController = this.layoutControl;
            this.checkBoxZeroAfterReference.TabIndex = 3;
            //
            // Root
            //
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupPoints,
            this.layoutControlItemOK,
            this.layoutControlItemAbort,
            this.layoutControlItemHelp,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1551, 688);
            this.Root.TextVisible = false;
            //
            // tabbedControlGroupPoints
            //
            this.tabbedControlGroupPoints.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroupPoints.Name = "tabbedControlGroupPoints";
            this.tabbedControlGroupPoints.SelectedTabPage = this.layoutControlGroupZeroPoints;
            this.tabbedControlGroupPoints.Size = new System.Drawing.Size(1531, 535);
            this.tabbedControlGroupPoints.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupZeroPoints,
            this.layoutControlGroupParkpoints,
            this.layoutControlGroupMeasurementPoints});
            //
            // layoutControlGroupMeasurementPoints
            //
            this.layoutControlGroupMeasurementPoints.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupMeasurementPoints.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupMeasurementPoints.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(42, 42);
            this.layoutControlGroupMeasurementPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMeasureList,
            this.layoutControlGroupMeasurementPointProperties,
            this.layoutControlItemAddMeasurePoint,
            this.layoutControlItemDeleMeasurePoint,
            this.layoutControlItemMachinePositionMeasurePoint});
            this.layoutControlGroupMeasurementPoints.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMeasurementPoints.Name = "layoutControlGroupMeasurementPoints";
            this.layoutControlGroupMeasurementPoints.Size = new System.Drawing.Size(1507, 460);
            this.layoutControlGroupMeasurementPoints.Text = "Measurement point";
            //
            // layoutControlItemMeasureList
            //
            this.layoutControlItemMeasureList.Control = this.treeListMeasure;
            this.layoutControlItemMeasureList.CustomizationFormText = "[Measure List]";
            this.layoutControlItemMeasureList.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMeasureList.Name = "layoutControlItemMeasureList";
            this.layoutControlItemMeasureList.Size = new System.Drawing.Size(1507, 182);
            this.layoutControlItemMeasureList.Text = "Measure list";
            this.layoutControlItemMeasureList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMeasureList.TextVisible = false;
            //
            // layoutControlGroupMeasurementPointProperties
            //
            this.layoutControlGroupMeasurementPointProperties.CustomizationFormText = "[Measurement Point Properties]";
            this.layoutControlGroupMeasurementPointProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMoveToMeasureAfterReference,
            this.layoutControlItemLongestToolLength,
            this.layoutControlItemLongestToolLengthMM,
            this.layoutControlItemRunUpZBevoreMeasure,
            this.layoutControlItemMaximumPermissibleDeviation,
            this.layoutControlItemRepeatOfMeasurements,
            this.layoutControlItemMaximumPermissibleDeviationMM,
            this.emptySpaceItem2,
            this.simpleSeparator1,
            this.emptySpaceItem5,
            this.layoutControlItemMeasurePointShowDialog,
            this.layoutControlItemTypeOfMoveToMeasurement,
            this.layoutControlItemMeasurementPointAxis,
            this.layoutControlItemAxesMeasurementAdd,
            this.layoutControlItemAxesMeasurementRemove,
            this.layoutControlItemLicenseInfo});
            this.layoutControlGroupMeasurementPointProperties.Location = new System.Drawing.Point(0, 182);
            this.layoutControlGroupMeasurementPointProperties.Name = "layoutControlGroupMeasurementPointProperties";
            this.layoutControlGroupMeasurementPointProperties.Size = new System.Drawing.Size(992, 278);
            this.layoutControlGroupMeasurementPointProperties.Text = "Properties";
            //
            // layoutControlItemMoveToMeasureAfterReference
            //
            this.layoutControlItemMoveToMeasureAfterReference.Control = this.checkBoxMeasureAfterReference;
            this.layoutControlItemMoveToMeasureAfterReference.CustomizationFormText = "[Move To Measure Point After Reference Run]";
            this.layoutControlItemMoveToMeasureAfterReference.Location = new System.Drawing.Point(0, 49);
            this.layoutControlItemMoveToMeasureAfterReference.Name = "layoutControlItemMoveToMeasureAfterReference";
            this.layoutControlItemMoveToMeasureAfterReference.Size = new System.Drawing.Size(968, 23);
            this.layoutControlItemMoveToMeasureAfterReference.Text = "Move to measure point after reference run";
            this.layoutControlItemMoveToMeasureAfterReference.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMoveToMeasureAfterReference.TextVisible = false;
            //
            // layoutControlItemLongestToolLength
            //
            this.layoutControlItemLongestToolLength.Control = this.spinEditToolLength;
            this.layoutControlItemLongestToolLength.CustomizationFormText = "[Longest Tool Length]";
            this.layoutControlItemLongestToolLength.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemLongestToolLength.Name = "layoutControlItemLongestToolLength";
            this.layoutControlItemLongestToolLength.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItemLongestToolLength.Text = "Longest tool length";
            this.layoutControlItemLongestToolLength.TextSize = new System.Drawing.Size(144, 13);
            //
            // layoutControlItemLongestToolLengthMM
            //
            this.layoutControlItemLongestToolLengthMM.Control = this.labelMM;
            this.layoutControlItemLongestToolLengthMM.CustomizationFormText = "[Longest Tool Length In Millimeter]";
            this.layoutControlItemLongestToolLengthMM.Location = new System.Drawing.Point(948, 72);
            this.layoutControlItemLongestToolLengthMM.Name = "layoutControlItemLongestToolLengthMM";
            this.layoutControlItemLongestToolLengthMM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemLongestToolLengthMM.Text = "Longest tool length in millimeter";
            this.layoutControlItemLongestToolLengthMM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLongestToolLengthMM.TextVisible = false;
            //
            // layoutControlItemRunUpZBevoreMeasure
            //
            this.layoutControlItemRunUpZBevoreMeasure.Control = this.checkBoxMoveToAxisLength;
            this.layoutControlItemRunUpZBevoreMeasure.CustomizationFormText = "[Run Up The Length Z Bevore The Measure Move Is Started]";
            this.layoutControlItemRunUpZBevoreMeasure.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemRunUpZBevoreMeasure.Name = "layoutControlItemRunUpZBevoreMeasure";
            this.layoutControlItemRunUpZBevoreMeasure.Size = new System.Drawing.Size(968, 23);
            this.layoutControlItemRunUpZBevoreMeasure.Text = "Run up the length Z bevore the measure move is started";
            this.layoutControlItemRunUpZBevoreMeasure.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRunUpZBevoreMeasure.TextVisible = false;
            //
            // layoutControlItemMaximumPermissibleDeviation
            //
            this.layoutControlItemMaximumPermissibleDeviation.Control = this.calcEditMaximumDeviation;
            this.layoutControlItemMaximumPermissibleDeviation.CustomizationFormText = "[Maximum Permissible Deviation]";
            this.layoutControlItemMaximumPermissibleDeviation.Location = new System.Drawing.Point(0, 185);
            this.layoutControlItemMaximumPermissibleDeviation.Name = "layoutControlItemMaximumPermissibleDeviation";
            this.layoutControlItemMaximumPermissibleDeviation.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItemMaximumPermissibleDeviation.Text = "Maximum permissible deviation";
            this.layoutControlItemMaximumPermissibleDeviation.TextSize = new System.Drawing.Size(144, 13);
            //
            // layoutControlItemRepeatOfMeasurements
            //
            this.layoutControlItemRepeatOfMeasurements.Control = this.spinEditRepeatToolMeasurement;
            this.layoutControlItemRepeatOfMeasurements.CustomizationFormText = "[Repeat Of Measurements]";
            this.layoutControlItemRepeatOfMeasurements.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItemRepeatOfMeasurements.Name = "layoutControlItemRepeatOfMeasurements";
            this.layoutControlItemRepeatOfMeasurements.Size = new System.Drawing.Size(406, 24);
            this.layoutControlItemRepeatOfMeasurements.Text = "Repeat of measurements";
            this.layoutControlItemRepeatOfMeasurements.TextSize = new System.Drawing.Size(144, 13);
            //
            // layoutControlItemMaximumPermissibleDeviationMM
            //
            this.layoutControlItemMaximumPermissibleDeviationMM.Control = this.labelControlMaximumDeviationMM;
            this.layoutControlItemMaximumPermissibleDeviationMM.CustomizationFormText = "[Maximum Permissible Deviation In Millimeter]";
            this.layoutControlItemMaximumPermissibleDeviationMM.Location = new System.Drawing.Point(948, 185);
            this.layoutControlItemMaximumPermissibleDeviationMM.Name = "layoutControlItemMaximumPermissibleDeviationMM";
            this.layoutControlItemMaximumPermissibleDeviationMM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMaximumPermissibleDeviationMM.Text = "Maximum permissible deviation in millimeter";
            this.layoutControlItemMaximumPermissibleDeviationMM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaximumPermissibleDeviationMM.TextVisible = false;
            //
            // emptySpaceItem2
            //
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(406, 161);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(562, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            //
            // simpleSeparator1
            //
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 159);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(968, 2);
            //
            // emptySpaceItem5
            //
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 209);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(968, 27);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItemMeasurePointShowDialog
            //
            this.layoutControlItemMeasurePointShowDialog.Control = this.checkBoxMeasuring;
            this.layoutControlItemMeasurePointShowDialog.CustomizationFormText = "[Show Confirm Dialog Bevore Move to Measure Point]";
            this.layoutControlItemMeasurePointShowDialog.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemMeasurePointShowDialog.Name = "layoutControlItemMeasurePointShowDialog";
            this.layoutControlItemMeasurePointShowDialog.Size = new System.Drawing.Size(968, 23);
            this.layoutControlItemMeasurePointShowDialog.Text = "Show confirm dialog";
            this.layoutControlItemMeasurePointShowDialog.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMeasurePointShowDialog.TextVisible = false;
            //
            // layoutControlItemTypeOfMoveToMeasurement
            //
            this.layoutControlItemTypeOfMoveToMeasurement.Control = this.textEditAxesSequenceMeasurementPoint;
            this.layoutControlItemTypeOfMoveToMeasurement.CustomizationFormText = "[Move To - Measurement Point - Axes]";
            this.layoutControlItemTypeOfMoveToMeasurement.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTypeOfMoveToMeasurement.Name = "layoutControlItemTypeOfMoveToMeasurement";
            this.layoutControlItemTypeOfMoveToMeasurement.Size = new System.Drawing.Size(467, 26);
            this.layoutControlItemTypeOfMoveToMeasurement.Text = "Axis sequence";
            this.layoutControlItemTypeOfMoveToMeasurement.TextSize = new System.Drawing.Size(144, 13);
            //
            // layoutControlItemMeasurementPointAxis
            //
            this.layoutControlItemMeasurementPointAxis.Control = this.comboBoxEditAxisMeasurement;
            this.layoutControlItemMeasurementPointAxis.CustomizationFormText = "[Axes - Measurement Point]";
            this.layoutControlItemMeasurementPointAxis.Location = new System.Drawing.Point(467, 0);
            this.layoutControlItemMeasurementPointAxis.Name = "layoutControlItemMeasurementPointAxis";
            this.layoutControlItemMeasurementPointAxis.Size = new System.Drawing.Size(156, 26);
            this.layoutControlItemMeasurementPointAxis.Text = "Axis";
            this.layoutControlItemMeasurementPointAxis.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMeasurementPointAxis.TextVisible = false;
            //
            // layoutControlItemAxesMeasurementAdd
            //
            this.layoutControlItemAxesMeasurementAdd.Control = this.simpleButtonPlusMeasurement;
            this.layoutControlItemAxesMeasurementAdd.CustomizationFormText = "[Add Axes - Measurement Point]";
            this.layoutControlItemAxesMeasurementAdd.Location = new System.Drawing.Point(623, 0);
            this.layoutControlItemAxesMeasurementAdd.Name = "layoutControlItemAxesMeasurementAdd";
            this.layoutControlItemAxesMeasurementAdd.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItemAxesMeasurementAdd.Text = "Add";
            this.layoutControlItemAxesMeasurementAdd.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAxesMeasurementAdd.TextVisible = false;
            //
            // layoutControlItemAxesMeasurementRemove
            //
            this.layoutControlItemAxesMeasurementRemove.Control = this.simpleButtonMinusMeasurement;
            this.layoutControlItemAxesMeasurementRemove.CustomizationFormText = "[Remove Axes - Measurement Point]";
            this.layoutControlItemAxesMeasurementRemove.Location = new System.Drawing.Point(815, 0);
            this.layoutControlItemAxesMeasurementRemove.Name = "layoutControlItemAxesMeasurementRemove";
            this.layoutControlItemAxesMeasurementRemove.Size = new System.Drawing.Size(153, 26);
            this.layoutControlItemAxesMeasurementRemove.Text = "Remove";
            this.layoutControlItemAxesMeasurementRemove.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAxesMeasurementRemove.TextVisible = false;
            //
            // layoutControlItemLicenseInfo
            //
            this.layoutControlItemLicenseInfo.Control = this.labelControlLicenseInfo;
            this.layoutControlItemLicenseInfo.CustomizationFormText = "[License Info]";
            this.layoutControlItemLicenseInfo.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItemLicenseInfo.Name = "layoutControlItemLicenseInfo";
            this.layoutControlItemLicenseInfo.Size = new System.Drawing.Size(968, 40);
            this.layoutControlItemLicenseInfo.Text = "License info";
            this.layoutControlItemLicenseInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLicenseInfo.TextVisible = false;
            //
            // layoutControlItemAddMeasurePoint
            //
            this.layoutControlItemAddMeasurePoint.Control = this.simpleButtonAddMeasure;
            this.layoutControlItemAddMeasurePoint.CustomizationFormText = "[Add Measure Point]";
            this.layoutControlItemAddMeasurePoint.Location = new System.Drawing.Point(992, 182);
            this.layoutControlItemAddMeasurePoint.Name = "layoutControlItemAddMeasurePoint";
            this.layoutControlItemAddMeasurePoint.Size = new System.Drawing.Size(515, 26);
            this.layoutControlItemAddMeasurePoint.Text = "Add measure point";
            this.layoutControlItemAddMeasurePoint.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAddMeasurePoint.TextVisible = false;
            //
            // layoutControlItemDeleMeasurePoint
            //
            this.layoutControlItemDeleMeasurePoint.Control = this.simpleButtonDelMeasure;
            this.layoutControlItemDeleMeasurePoint.CustomizationFormText = "[Delete Measure Point]";
            this.layoutControlItemDeleMeasurePoint.Location = new System.Drawing.Point(992, 208);
            this.layoutControlItemDeleMeasurePoint.Name = "layoutControlItemDeleMeasurePoint";
            this.layoutControlItemDeleMeasurePoint.Size = new System.Drawing.Size(515, 26);
            this.layoutControlItemDeleMeasurePoint.Text = "Delete measure point";
            this.layoutControlItemDeleMeasurePoint.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDeleMeasurePoint.TextVisible = false;
            //
            // layoutControlItemMachinePositionMeasurePoint
            //
            this.layoutControlItemMachinePositionMeasurePoint.Control = this.machPosControlMeasure;
            this.layoutControlItemMachinePositionMeasurePoint.CustomizationFormText = "[Measure Point Via Machine Position]";
            this.layoutControlItemMachinePositionMeasurePoint.Location = new System.Drawing.Point(992, 234);
            this.layoutControlItemMachinePositionMeasurePoint.Name = "layoutControlItemMachinePositionMeasurePoint";
            this.layoutControlItemMachinePositionMeasurePoint.Size = new System.Drawing.Size(515, 226);
            this.layoutControlItemMachinePositionMeasurePoint.Text = "Measure point via machine position";
            this.layoutControlItemMachinePositionMeasurePoint.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMachinePositionMeasurePoint.TextVisible = false;
            //
            // layoutControlGroupZeroPoints
            //
            this.layoutControlGroupZeroPoints.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupZeroPoints.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupZeroPoints.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(42, 42);
            this.layoutControlGroupZeroPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemZeroPointList,
            this.layoutControlGroupZeroPointProperties,
            this.layoutControlItemMachinePositionZeroPoint,
            this.layoutControlItemDeleteZeroPoint,
            this.layoutControlItemAddZeroPoint,
            this.layoutControlItemCalibrationActivates});
            this.layoutControlGroupZeroPoints.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupZeroPoints.Name = "layoutControlGroupZeroPoints";
            this.layoutControlGroupZeroPoints.Size = new System.Drawing.Size(1507, 460);
            this.layoutControlGroupZeroPoints.Text = "Zero point";
            //
            // layoutControlItemZeroPointList
            //
            this.layoutControlItemZeroPointList.Control = this.treeListZero;
            this.layoutControlItemZeroPointList.CustomizationFormText = "[List Of Zero Points]";
            this.layoutControlItemZeroPointList.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemZeroPointList.Name = "layoutControlItemZeroPointList";
            this.layoutControlItemZeroPointList.Size = new System.Drawing.Size(1507, 208);
            this.layoutControlItemZeroPointList.Text = "List of zero points";
            this.layoutControlItemZeroPointList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemZeroPointList.TextVisible = false;
            //
            // layoutControlGroupZeroPointProperties
            //
            this.layoutControlGroupZeroPointProperties.CustomizationFormText = "[Zero Point Properties]";
            this.layoutControlGroupZeroPointProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemZeroPointShowDialog,
            this.layoutControlItemMoveZeroAfterReference,
            this.layoutControlItemSafetyDistanceZ,
            this.layoutControlItemSafetyDistanceZmm,
            this.emptySpaceItem4,
            this.layoutControlItemRunUpZBevoreZero,
            this.layoutControlItemZeroPointAxis,
            this.layoutControlItemAxesZeroRemove,
            this.layoutControlItemAxesZeroAdd,
            this.layoutControlItemTypeOfMoveToZero});
            this.layoutControlGroupZeroPointProperties.Location = new System.Drawing.Point(0, 208);
            this.layoutControlGroupZeroPointProperties.Name = "layoutControlGroupZeroPointProperties";
            this.layoutControlGroupZeroPointProperties.Size = new System.Drawing.Size(992, 252);
            this.layoutControlGroupZeroPointProperties.Text = "Properties";
            //
            // layoutControlItemZeroPointShowDialog
            //
            this.layoutControlItemZeroPointShowDialog.Control = this.checkBoxZero;
            this.layoutControlItemZeroPointShowDialog.CustomizationFormText = "[Show Confirm Dialog Bevore Move to Zero Point]";
            this.layoutControlItemZeroPointShowDialog.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemZeroPointShowDialog.Name = "layoutControlItemZeroPointShowDialog";
            this.layoutControlItemZeroPointShowDialog.Size = new System.Drawing.Size(968, 23);
            this.layoutControlItemZeroPointShowDialog.Text = "Show confim dialog";
            this.layoutControlItemZeroPointShowDialog.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemZeroPointShowDialog.TextVisible = false;
            //
            // layoutControlItemMoveZeroAfterReference
            //
            this.layoutControlItemMoveZeroAfterReference.Control = this.checkBoxZeroAfterReference;
            this.layoutControlItemMoveZeroAfterReference.CustomizationFormText = "[Move To Zero Point After Reference Run]";
            this.layoutControlItemMoveZeroAfterReference.Location = new System.Drawing.Point(0, 49);
            this.layoutControlItemMoveZeroAfterReference.Name = "layoutControlItemMoveZeroAfterReference";
            this.layoutControlItemMoveZeroAfterReference.Size = new System.Drawing.Size(968, 23);
            this.layoutControlItemMoveZeroAfterReference.Text = "Move to zero point after reference run";
            this.layoutControlItemMoveZeroAfterReference.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMoveZeroAfterReference.TextVisible = false;
            //
            // layoutControlItemSafetyDistanceZ
            //
            this.layoutControlItemSafetyDistanceZ.Control = this.spinEditSecurityZ;
            this.layoutControlItemSafetyDistanceZ.CustomizationFormText = "[Safety Distance Z]";
            this.layoutControlItemSafetyDistanceZ.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItemSafetyDistanceZ.Name = "layoutControlItemSafetyDistanceZ";
            this.layoutControlItemSafetyDistanceZ.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItemSafetyDistanceZ.Text = "Safety distance Z";
            this.layoutControlItemSafetyDistanceZ.TextSize = new System.Drawing.Size(144, 13);
            //
            // layoutControlItemSafetyDistanceZmm
            //
            this.layoutControlItemSafetyDistanceZmm.Control = this.labelSafetyDistanceZmm;
            this.layoutControlItemSafetyDistanceZmm.CustomizationFormText = "[Safety Distance Z in Millimeter]";
            this.layoutControlItemSafetyDistanceZmm.Location = new System.Drawing.Point(948, 95);
            this.layoutControlItemSafetyDistanceZmm.Name = "layoutControlItemSafetyDistanceZmm";
            this.layoutControlItemSafetyDistanceZmm.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemSafetyDistanceZmm.Text = "Safety distance Z in millimeter";
            this.layoutControlItemSafetyDistanceZmm.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSafetyDistanceZmm.TextVisible = false;
            //
            // emptySpaceItem4
            //
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 119);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(968, 91);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItemRunUpZBevoreZero
            //
            this.layoutControlItemRunUpZBevoreZero.Control = this.checkEditZeroMoveToAxisLength;
            this.layoutControlItemRunUpZBevoreZero.CustomizationFormText = "[Run Up The Length Z Bevore The Zero Move Is Started]";
            this.layoutControlItemRunUpZBevoreZero.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemRunUpZBevoreZero.Name = "layoutControlItemRunUpZBevoreZero";
            this.layoutControlItemRunUpZBevoreZero.Size = new System.Drawing.Size(968, 23);
            this.layoutControlItemRunUpZBevoreZero.Text = "Run up the length Z bevore the zero move is started";
            this.layoutControlItemRunUpZBevoreZero.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRunUpZBevoreZero.TextVisible = false;
            //
            // layoutControlItemZeroPointAxis
            //
            this.layoutControlItemZeroPointAxis.Control = this.comboBoxEditAxisZero;
            this.layoutControlItemZeroPointAxis.CustomizationFormText = "[Axes - Zero Point]";
            this.layoutControlItemZeroPointAxis.Location = new System.Drawing.Point(345, 0);
            this.layoutControlItemZeroPointAxis.Name = "layoutControlItemZeroPointAxis";
            this.layoutControlItemZeroPointAxis.Size = new System.Drawing.Size(172, 26);
            this.layoutControlItemZeroPointAxis.Text = "Axis";
            this.layoutControlItemZeroPointAxis.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemZeroPointAxis.TextVisible = false;
            //
            // layoutControlItemAxesZeroRemove
            //
            this.layoutControlItemAxesZeroRemove.Control = this.simpleButtonMinusZero;
            this.layoutControlItemAxesZeroRemove.CustomizationFormText = "[Remove Axes - Zero Point]";
            this.layoutControlItemAxesZeroRemove.Location = new System.Drawing.Point(747, 0);
            this.layoutControlItemAxesZeroRemove.Name = "layoutControlItemAxesZeroRemove";
            this.layoutControlItemAxesZeroRemove.Size = new System.Drawing.Size(221, 26);
            this.layoutControlItemAxesZeroRemove.Text = "Remove";
            this.layoutControlItemAxesZeroRemove.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAxesZeroRemove.TextVisible = false;
            //
            // layoutControlItemAxesZeroAdd
            //
            this.layoutControlItemAxesZeroAdd.Control = this.simpleButtonPlusZero;
            this.layoutControlItemAxesZeroAdd.CustomizationFormText = "[Add Axes - Zero Point]";
            this.layoutControlItemAxesZeroAdd.Location = new System.Drawing.Point(517, 0);
            this.layoutControlItemAxesZeroAdd.Name = "layoutControlItemAxesZeroAdd";
            this.layoutControlItemAxesZeroAdd.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItemAxesZeroAdd.Text = "Add";
            this.layoutControlItemAxesZeroAdd.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAxesZeroAdd.TextVisible = false;
            //
            // layoutControlItemTypeOfMoveToZero
            //
            this.layoutControlItemTypeOfMoveToZero.Control = this.textEditAxesSequenceZeroPoint;
            this.layoutControlItemTypeOfMoveToZero.CustomizationFormText = "[Move To Zero - Axes]";
            this.layoutControlItemTypeOfMoveToZero.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTypeOfMoveToZero.Name = "layoutControlItemTypeOfMoveToZero";
            this.layoutControlItemTypeOfMoveToZero.Size = new System.Drawing.Size(345, 26);
            this.layoutControlItemTypeOfMoveToZero.Text = "Axis sequence";
            this.layoutControlItemTypeOfMoveToZero.TextSize = new System.Drawing.Size(144, 13);
            //
            // layoutControlItemMachinePositionZeroPoint
            //
            this.layoutControlItemMachinePositionZeroPoint.Control = this.machPosControlZero;
            this.layoutControlItemMachinePositionZeroPoint.CustomizationFormText = "[Zero Point Via Machine Position]";
            this.layoutControlItemMachinePositionZeroPoint.Location = new System.Drawing.Point(992, 283);
            this.layoutControlItemMachinePositionZeroPoint.Name = "layoutControlItemMachinePositionZeroPoint";
            this.layoutControlItemMachinePositionZeroPoint.Size = new System.Drawing.Size(515, 177);
            this.layoutControlItemMachinePositionZeroPoint.Text = "Zero point via machine position";
            this.layoutControlItemMachinePositionZeroPoint.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMachinePositionZeroPoint.TextVisible = false;
            //
            // layoutControlItemDeleteZeroPoint
            //
            this.layoutControlItemDeleteZeroPoint.Control = this.buttonDelZero;
            this.layoutControlItemDeleteZeroPoint.CustomizationFormText = "[Delete Zero Point Button]";
            this.layoutControlItemDeleteZeroPoint.Location = new System.Drawing.Point(992, 257);
            this.layoutControlItemDeleteZeroPoint.Name = "layoutControlItemDeleteZeroPoint";
            this.layoutControlItemDeleteZeroPoint.Size = new System.Drawing.Size(515, 26);
            this.layoutControlItemDeleteZeroPoint.Text = "Delete zero point";
            this.layoutControlItemDeleteZeroPoint.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDeleteZeroPoint.TextVisible = false;
            //
            // layoutControlItemAddZeroPoint
            //
            this.layoutControlItemAddZeroPoint.Control = this.buttonAddZero;
            this.layoutControlItemAddZeroPoint.CustomizationFormText = "[Add zero point button]";
            this.layoutControlItemAddZeroPoint.Location = new System.Drawing.Point(992, 231);
            this.layoutControlItemAddZeroPoint.Name = "layoutControlItemAddZeroPoint";
            this.layoutControlItemAddZeroPoint.Size = new System.Drawing.Size(515, 26);
            this.layoutControlItemAddZeroPoint.Text = "Add zero point";
            this.layoutControlItemAddZeroPoint.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAddZeroPoint.TextVisible = false;
            //
            // layoutControlItemCalibrationActivates
            //
            this.layoutControlItemCalibrationActivates.Control = this.checkEditCalibrationActivates;
            this.layoutControlItemCalibrationActivates.CustomizationFormText = "[Calibration Activates]";
            this.layoutControlItemCalibrationActivates.Location = new System.Drawing.Point(992, 208);
            this.layoutControlItemCalibrationActivates.Name = "layoutControlItemCalibrationActivates";
            this.layoutControlItemCalibrationActivates.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItemCalibrationActivates.Text = "Calibration activates";
            this.layoutControlItemCalibrationActivates.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCalibrationActivates.TextVisible = false;
            //
            // layoutControlGroupParkpoints
            //
            this.layoutControlGroupParkpoints.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupParkpoints.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupParkpoints.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(42, 42);
            this.layoutControlGroupParkpoints.CustomizationFormText = "[Park points]";
            this.layoutControlGroupParkpoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupParkpointProperties,
            this.layoutControlItemAddPark,
            this.layoutControlItemDeletePark,
            this.layoutControlItemMachinePositionParkPoint,
            this.layoutControlItemParkList});
            this.layoutControlGroupParkpoints.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupParkpoints.Name = "layoutControlGroupParkpoints";
            this.layoutControlGroupParkpoints.Size = new System.Drawing.Size(1507, 460);
            this.layoutControlGroupParkpoints.Text = "Park point";
            //
            // layoutControlGroupParkpointProperties
            //
            this.layoutControlGroupParkpointProperties.CustomizationFormText = "[Park Point Properties]";
            this.layoutControlGroupParkpointProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItemRunUpZBevorePark,
            this.layoutControlItemParkPointShowDialog,
            this.layoutControlItemMoveToParkPointAfterReference,
            this.layoutControlItemAxesParkAdd,
            this.layoutControlItemAxesParkRemove,
            this.layoutControlItemParkPointAxis,
            this.layoutControlItemTypeOfMoveToPark});
            this.layoutControlGroupParkpointProperties.Location = new System.Drawing.Point(0, 223);
            this.layoutControlGroupParkpointProperties.Name = "layoutControlGroupParkpointProperties";
            this.layoutControlGroupParkpointProperties.Size = new System.Drawing.Size(992, 237);
            this.layoutControlGroupParkpointProperties.Text = "Properties";
            //
            // emptySpaceItem1
            //
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 95);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(968, 100);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItemRunUpZBevorePark
            //
            this.layoutControlItemRunUpZBevorePark.Control = this.checkEditParkMoveToAxisLength;
            this.layoutControlItemRunUpZBevorePark.CustomizationFormText = "[Run Up The Length Z Bevore The Park Move Is Started]";
            this.layoutControlItemRunUpZBevorePark.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemRunUpZBevorePark.Name = "layoutControlItemRunUpZBevorePark";
            this.layoutControlItemRunUpZBevorePark.Size = new System.Drawing.Size(968, 23);
            this.layoutControlItemRunUpZBevorePark.Text = "Run up the length Z bevore the park move is started";
            this.layoutControlItemRunUpZBevorePark.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRunUpZBevorePark.TextVisible = false;
            //
            // layoutControlItemParkPointShowDialog
            //
            this.layoutControlItemParkPointShowDialog.Control = this.checkBoxPark;
            this.layoutControlItemParkPointShowDialog.CustomizationFormText = "[Show Confirm Dialog Bevore Move to Park Point]";
            this.layoutControlItemParkPointShowDialog.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemParkPointShowDialog.Name = "layoutControlItemParkPointShowDialog";
            this.layoutControlItemParkPointShowDialog.Size = new System.Drawing.Size(968, 23);
            this.layoutControlItemParkPointShowDialog.Text = "Show confirm dialog";
            this.layoutControlItemParkPointShowDialog.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemParkPointShowDialog.TextVisible = false;
            //
            // layoutControlItemMoveToParkPointAfterReference
            //
            this.layoutControlItemMoveToParkPointAfterReference.Control = this.checkBoxParkAfterReference;
            this.layoutControlItemMoveToParkPointAfterReference.CustomizationFormText = "[Move To Park Point After Reference Run]";
            this.layoutControlItemMoveToParkPointAfterReference.Location = new System.Drawing.Point(0, 49);
            this.layoutControlItemMoveToParkPointAfterReference.Name = "layoutControlItemMoveToParkPointAfterReference";
            this.layoutControlItemMoveToParkPointAfterReference.Size = new System.Drawing.Size(968, 23);
            this.layoutControlItemMoveToParkPointAfterReference.Text = "Move to park point after reference run";
            this.layoutControlItemMoveToParkPointAfterReference.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMoveToParkPointAfterReference.TextVisible = false;
            //
            // layoutControlItemAxesParkAdd
            //
            this.layoutControlItemAxesParkAdd.Control = this.simpleButtonPlusPark;
            this.layoutControlItemAxesParkAdd.CustomizationFormText = "[Add Axes - Park Point]";
            this.layoutControlItemAxesParkAdd.Location = new System.Drawing.Point(704, 0);
            this.layoutControlItemAxesParkAdd.Name = "layoutControlItemAxesParkAdd";
            this.layoutControlItemAxesParkAdd.Size = new System.Drawing.Size(133, 26);
            this.layoutControlItemAxesParkAdd.Text = "Add";
            this.layoutControlItemAxesParkAdd.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAxesParkAdd.TextVisible = false;
            //
            // layoutControlItemAxesParkRemove
            //
            this.layoutControlItemAxesParkRemove.Control = this.simpleButtonMinusPark;
            this.layoutControlItemAxesParkRemove.CustomizationFormText = "[Remove Axes - Park Point]";
            this.layoutControlItemAxesParkRemove.Location = new System.Drawing.Point(837, 0);
            this.layoutControlItemAxesParkRemove.Name = "layoutControlItemAxesParkRemove";
            this.layoutControlItemAxesParkRemove.Size = new System.Drawing.Size(131, 26);
            this.layoutControlItemAxesParkRemove.Text = "Remove";
            this.layoutControlItemAxesParkRemove.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAxesParkRemove.TextVisible = false;
            //
            // layoutControlItemParkPointAxis
            //
            this.layoutControlItemParkPointAxis.Control = this.comboBoxEditAxisPark;
            this.layoutControlItemParkPointAxis.CustomizationFormText = "[Axes - Park Point]";
            this.layoutControlItemParkPointAxis.Location = new System.Drawing.Point(536, 0);
            this.layoutControlItemParkPointAxis.Name = "layoutControlItemParkPointAxis";
            this.layoutControlItemParkPointAxis.Size = new System.Drawing.Size(168, 26);
            this.layoutControlItemParkPointAxis.Text = "Axis";
            this.layoutControlItemParkPointAxis.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemParkPointAxis.TextVisible = false;
            //
            // layoutControlItemTypeOfMoveToPark
            //
            this.layoutControlItemTypeOfMoveToPark.Control = this.textEditAxesSequenceParkPoint;
            this.layoutControlItemTypeOfMoveToPark.CustomizationFormText = "[Move To Park - Axes]";
            this.layoutControlItemTypeOfMoveToPark.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTypeOfMoveToPark.Name = "layoutControlItemTypeOfMoveToPark";
            this.layoutControlItemTypeOfMoveToPark.Size = new System.Drawing.Size(536, 26);
            this.layoutControlItemTypeOfMoveToPark.Text = "Axis sequence";
            this.layoutControlItemTypeOfMoveToPark.TextSize = new System.Drawing.Size(144, 13);
            //
            // layoutControlItemAddPark
            //
            this.layoutControlItemAddPark.Control = this.simpleButtonAddPark;
            this.layoutControlItemAddPark.CustomizationFormText = "[Add park button]";
            this.layoutControlItemAddPark.Location = new System.Drawing.Point(992, 223);
            this.layoutControlItemAddPark.Name = "layoutControlItemAddPark";
            this.layoutControlItemAddPark.Size = new System.Drawing.Size(515, 26);
            this.layoutControlItemAddPark.Text = "Add park";
            this.layoutControlItemAddPark.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAddPark.TextVisible = false;
            //
            // layoutControlItemDeletePark
            //
            this.layoutControlItemDeletePark.Control = this.simpleButtonDelPark;
            this.layoutControlItemDeletePark.CustomizationFormText = "[Delete Park Button]";
            this.layoutControlItemDeletePark.Location = new System.Drawing.Point(992, 249);
            this.layoutControlItemDeletePark.Name = "layoutControlItemDeletePark";
            this.layoutControlItemDeletePark.Size = new System.Drawing.Size(515, 26);
            this.layoutControlItemDeletePark.Text = "Delete park";
            this.layoutControlItemDeletePark.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDeletePark.TextVisible = false;
            //
            // layoutControlItemMachinePositionParkPoint
            //
            this.layoutControlItemMachinePositionParkPoint.Control = this.machPosControlPark;
            this.layoutControlItemMachinePositionParkPoint.CustomizationFormText = "[Zero Point Via Machine Position]";
            this.layoutControlItemMachinePositionParkPoint.Location = new System.Drawing.Point(992, 275);
            this.layoutControlItemMachinePositionParkPoint.Name = "layoutControlItemMachinePositionParkPoint";
            this.layoutControlItemMachinePositionParkPoint.Size = new System.Drawing.Size(515, 185);
            this.layoutControlItemMachinePositionParkPoint.Text = "Park point via machine position";
            this.layoutControlItemMachinePositionParkPoint.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMachinePositionParkPoint.TextVisible = false;
            //
            // layoutControlItemParkList
            //
            this.layoutControlItemParkList.Control = this.treeListPark;
            this.layoutControlItemParkList.CustomizationFormText = "[Park List]";
            this.layoutControlItemParkList.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemParkList.Name = "layoutControlItemParkList";
            this.layoutControlItemParkList.Size = new System.Drawing.Size(1507, 223);
            this.layoutControlItemParkList.Text = "Park list";
            this.layoutControlItemParkList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemParkList.TextVisible = false;
            //
            // layoutControlItemOK
            //
            this.layoutControlItemOK.Control = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 642);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(511, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            //
            // layoutControlItemAbort
            //
            this.layoutControlItemAbort.Control = this.buttonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(511, 642);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(509, 26);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbort.TextVisible = false;
            //
            // layoutControlItemHelp
            //
            this.layoutControlItemHelp.Control = this.buttonHelp;
            this.layoutControlItemHelp.CustomizationFormText = "[Help Button]";
            this.layoutControlItemHelp.Location = new System.Drawing.Point(1020, 642);
            this.layoutControlItemHelp.Name = "layoutControlItemHelp";
            this.layoutControlItemHelp.Size = new System.Drawing.Size(511, 26);
            this.layoutControlItemHelp.Text = "Help";
            this.layoutControlItemHelp.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHelp.TextVisible = false;
            //
            // emptySpaceItem3
            //
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 535);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1531, 107);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            //
            // timer
            //
            this.timer.Enabled = true;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            //
            // columnHeader13
            //
            this.columnHeader13.Text = "Werkzeuglänge";
            //
            // dxErrorProvider
            //
            this.dxErrorProvider.ContainerControl = this;
            //
            // layoutControlGroupMachinenposition
            //
            this.layoutControlGroupMachinenposition.Location = new System.Drawing.Point(1153, 44);
            this.layoutControlGroupMachinenposition.Name = "layoutControlGroupMachinenposition";
            this.layoutControlGroupMachinenposition.Size = new System.Drawing.Size(358, 279);
            this.layoutControlGroupMachinenposition.Text = "Machinen position";
            //
            // svgImageCollection
            //
            this.svgImageCollection.Add("ok", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.ok"))));
            this.svgImageCollection.Add("abort", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.abort"))));
            //
            // treeListColumn1
            //
            this.treeListColumn1.Caption = "B";
            this.treeListColumn1.ColumnEdit = this.repositoryItemCalcEdit;
            this.treeListColumn1.FieldName = "B";
            this.treeListColumn1.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 7;
            this.treeListColumn1.Width = 89;
            //
            // DlgPositions
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonAbort;
            this.ClientSize = new System.Drawing.Size(1551, 688);
            this.Controls.Add(this.layoutControl);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DlgPositions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit positions";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditAxesSequenceMeasurementPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAxisMeasurement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAxesSequenceParkPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAxisPark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAxesSequenceZeroPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAxisZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCalibrationActivates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMaximumDeviation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRepeatToolMeasurement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditParkMoveToAxisLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditToolLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMoveToAxisLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditPark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxParkAfterReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMeasureAfterReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZeroMoveToAxisLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMeasuring.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxPark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditZeroZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxG54G59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditWorkpieceHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSecurityZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZeroAfterReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMeasurementPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasureList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMeasurementPointProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoveToMeasureAfterReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLongestToolLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLongestToolLengthMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRunUpZBevoreMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaximumPermissibleDeviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRepeatOfMeasurements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaximumPermissibleDeviationMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasurePointShowDialog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTypeOfMoveToMeasurement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasurementPointAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxesMeasurementAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxesMeasurementRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicenseInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddMeasurePoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleMeasurePoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMachinePositionMeasurePoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupZeroPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZeroPointList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupZeroPointProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZeroPointShowDialog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoveZeroAfterReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSafetyDistanceZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSafetyDistanceZmm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRunUpZBevoreZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZeroPointAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxesZeroRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxesZeroAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTypeOfMoveToZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMachinePositionZeroPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteZeroPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddZeroPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalibrationActivates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParkpoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParkpointProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRunUpZBevorePark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParkPointShowDialog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoveToParkPointAfterReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxesParkAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxesParkRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParkPointAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTypeOfMoveToPark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddPark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeletePark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMachinePositionParkPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParkList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMachinenposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
