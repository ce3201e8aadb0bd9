namespace De.Selmerex.SMC5D.Dialogs.Settings
{

    partial class  AxisSlave  //  提供数控轴的 UI 界面，使用 DevExpress 控件。支持调整轴参数、监控和测量设置
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(De.Selmerex.SMC5D.Dialogs.Settings.AxisSlave));
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.groupBoxArea = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlResolution = new DevExpress.XtraEditors.LabelControl();
            this.spinEditAxisLengthB = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlMaxSpeed = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBposMM = new DevExpress.XtraEditors.LabelControl();
            this.checkEditMinIsLastMeasuringPoint = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlDistanceRevolution = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPosB = new DevExpress.XtraEditors.SpinEdit();
            this.checkBoxMonitoringB = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditBRef = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlAxisResolution = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCorrection = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlAposMM = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxMonitoringA = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditPosA = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditRefSpeedZ = new DevExpress.XtraEditors.SpinEdit();
            this.checkBoxMonitoringY = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditARef = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlZMinmm = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxMonitoringZ = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditMonitoringZMin = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAxisLengthA = new DevExpress.XtraEditors.SpinEdit();
            this.checkBoxMonitoringX = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlReferencePoint = new DevExpress.XtraEditors.PanelControl();
            this.spinEditAxisLengthZ = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditRefSpeedY = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAxisLengthY = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEditAdjustAxis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinEditAxisLengthX = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditRefSpeedX = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroupReferencePoint = new DevExpress.XtraEditors.RadioGroup();
            this.checkBoxXUsed = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonAxisCompensationImport = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroupDualDrive = new DevExpress.XtraEditors.RadioGroup();
            this.spinEditDD = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditAxisCompensation = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDualDriveOnOff = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlMMU2 = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxYUsed = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxZUsed = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxAUsed = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditMoveAfterReferenceB = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlMMSec = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMoveAfterReferenceA = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMoveAfterReferenceX = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMoveAfterReferenceZ = new DevExpress.XtraEditors.SpinEdit();
            this.checkBoxBUsed = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditMoveAfterReferenceY = new DevExpress.XtraEditors.SpinEdit();
            this.calcEditStepsTurnX = new DevExpress.XtraEditors.CalcEdit();
            this.buttonEditMaxSpeedB = new DevExpress.XtraEditors.ButtonEdit();
            this.calcEditStepsTurnY = new DevExpress.XtraEditors.CalcEdit();
            this.buttonEditMaxSpeedA = new DevExpress.XtraEditors.ButtonEdit();
            this.calcEditStepsTurnZ = new DevExpress.XtraEditors.CalcEdit();
            this.buttonEditMaxSpeedZ = new DevExpress.XtraEditors.ButtonEdit();
            this.calcEditStepsTurnA = new DevExpress.XtraEditors.CalcEdit();
            this.buttonEditMaxSpeedY = new DevExpress.XtraEditors.ButtonEdit();
            this.calcEditStepsTurnB = new DevExpress.XtraEditors.CalcEdit();
            this.buttonEditMaxSpeedX = new DevExpress.XtraEditors.ButtonEdit();
            this.calcEditWayTurnX = new DevExpress.XtraEditors.CalcEdit();
            this.labelControlMMStep = new DevExpress.XtraEditors.LabelControl();
            this.calcEditWayTurnY = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditWayTurnZ = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditWayTurnB = new DevExpress.XtraEditors.CalcEdit();
            this.buttonEditResolutionB = new DevExpress.XtraEditors.ButtonEdit();
            this.calcEditWayTurnA = new DevExpress.XtraEditors.CalcEdit();
            this.buttonEditResolutionA = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditResolutionX = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditResolutionZ = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditResolutionY = new DevExpress.XtraEditors.ButtonEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupAxes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupAxisResolution = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemStepsTurnX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStepRevolutionY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStepRevolutionZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStepRevolutionA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStepRevolutionB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDualMotorOnOff = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDualDrive = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAxisCompensation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImportAxisCompensation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemXUsed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemYUsed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZUsed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAUsed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBUsed = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemStepResolution = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDistanceRevolution = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDistanceRevolutionX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDistanceRevolutionY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDistanceRevolutionZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDistanceRevolutionA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDistanceRevolutionB = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemMMR = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemResolutionX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemResolution = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemResolutionY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemResolutionZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemResolutionA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemResolutionB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMStep = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemMaximalSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaxSpeedX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaxSpeedY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaxSpeedZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaxSpeedA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaxSpeedB = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemMMSec = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupRelieveReferenceSwitches = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemRelieveX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRelieveY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRelieveZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRelieveA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRelieveB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCalibrateDualDrive = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCalibrateDualDriveSteps = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupReferencePoint = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemReferencePoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferencePointPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSecurityDistance = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSecurityDistanceX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSecurityDistanceY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSecurityDistanceZAB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupLengthOfAxes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLengthOfAxesX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLengthOfAxesY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLengthOfAxesZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLengthOfAxesA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLengthOfAxesB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupReferenceAB = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemReferenceAAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferencePositionA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferenceBAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferencePositionB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMonitoring = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMonitoringX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMonitoringY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMonitoringZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMonitoringZMin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMonitoringLastToolLengthMeasuringPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCorrection = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMonitoringB = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItemMonitoringA = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupBoxArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMinIsLastMeasuringPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPosB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCorrection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPosA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRefSpeedZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditARef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMonitoringZMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlReferencePoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRefSpeedY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAdjustAxis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRefSpeedX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupReferencePoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxXUsed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDualDrive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAxisCompensation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDualDriveOnOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxYUsed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZUsed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAUsed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBUsed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAxisResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepsTurnX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepRevolutionY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepRevolutionZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepRevolutionA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepRevolutionB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDualMotorOnOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDualDrive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxisCompensation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImportAxisCompensation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceRevolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceRevolutionX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceRevolutionY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceRevolutionZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceRevolutionA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceRevolutionB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResolutionX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResolutionY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResolutionZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResolutionA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResolutionB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaximalSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRelieveReferenceSwitches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelieveX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelieveY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelieveZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelieveA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelieveB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalibrateDualDrive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalibrateDualDriveSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReferencePoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferencePoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferencePointPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSecurityDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSecurityDistanceX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSecurityDistanceY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSecurityDistanceZAB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLengthOfAxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLengthOfAxesX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLengthOfAxesY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLengthOfAxesZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLengthOfAxesA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLengthOfAxesB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReferenceAB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceAAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferencePositionA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceBAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferencePositionB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMonitoring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMonitoringX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMonitoringY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMonitoringZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMonitoringZMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMonitoringLastToolLengthMeasuringPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMonitoringB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMonitoringA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 250;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // groupBoxArea
            // 
            this.groupBoxArea.Controls.Add(this.panel1);
            this.groupBoxArea.Location = new System.Drawing.Point(62, 39);
            this.groupBoxArea.Name = "groupBoxArea";
            this.groupBoxArea.Size = new System.Drawing.Size(50, 50);
            this.groupBoxArea.TabIndex = 4;
            this.groupBoxArea.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(2, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(48, 45);
            this.panel1.TabIndex = 0;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlResolution);
            this.layoutControl.Controls.Add(this.spinEditAxisLengthB);
            this.layoutControl.Controls.Add(this.labelControlMaxSpeed);
            this.layoutControl.Controls.Add(this.labelControlBposMM);
            this.layoutControl.Controls.Add(this.checkEditMinIsLastMeasuringPoint);
            this.layoutControl.Controls.Add(this.labelControlDistanceRevolution);
            this.layoutControl.Controls.Add(this.spinEditPosB);
            this.layoutControl.Controls.Add(this.checkBoxMonitoringB);
            this.layoutControl.Controls.Add(this.checkEditBRef);
            this.layoutControl.Controls.Add(this.labelControlAxisResolution);
            this.layoutControl.Controls.Add(this.spinEditCorrection);
            this.layoutControl.Controls.Add(this.labelControlAposMM);
            this.layoutControl.Controls.Add(this.checkBoxMonitoringA);
            this.layoutControl.Controls.Add(this.spinEditPosA);
            this.layoutControl.Controls.Add(this.spinEditRefSpeedZ);
            this.layoutControl.Controls.Add(this.checkBoxMonitoringY);
            this.layoutControl.Controls.Add(this.checkEditARef);
            this.layoutControl.Controls.Add(this.labelControlZMinmm);
            this.layoutControl.Controls.Add(this.checkBoxMonitoringZ);
            this.layoutControl.Controls.Add(this.spinEditMonitoringZMin);
            this.layoutControl.Controls.Add(this.spinEditAxisLengthA);
            this.layoutControl.Controls.Add(this.checkBoxMonitoringX);
            this.layoutControl.Controls.Add(this.panelControlReferencePoint);
            this.layoutControl.Controls.Add(this.spinEditAxisLengthZ);
            this.layoutControl.Controls.Add(this.spinEditRefSpeedY);
            this.layoutControl.Controls.Add(this.spinEditAxisLengthY);
            this.layoutControl.Controls.Add(this.comboBoxEditAdjustAxis);
            this.layoutControl.Controls.Add(this.spinEditAxisLengthX);
            this.layoutControl.Controls.Add(this.spinEditRefSpeedX);
            this.layoutControl.Controls.Add(this.radioGroupReferencePoint);
            this.layoutControl.Controls.Add(this.checkBoxXUsed);
            this.layoutControl.Controls.Add(this.simpleButtonAxisCompensationImport);
            this.layoutControl.Controls.Add(this.radioGroupDualDrive);
            this.layoutControl.Controls.Add(this.spinEditDD);
            this.layoutControl.Controls.Add(this.checkEditAxisCompensation);
            this.layoutControl.Controls.Add(this.checkEditDualDriveOnOff);
            this.layoutControl.Controls.Add(this.labelControlMMU2);
            this.layoutControl.Controls.Add(this.checkBoxYUsed);
            this.layoutControl.Controls.Add(this.checkBoxZUsed);
            this.layoutControl.Controls.Add(this.checkBoxAUsed);
            this.layoutControl.Controls.Add(this.spinEditMoveAfterReferenceB);
            this.layoutControl.Controls.Add(this.labelControlMMSec);
            this.layoutControl.Controls.Add(this.spinEditMoveAfterReferenceA);
            this.layoutControl.Controls.Add(this.spinEditMoveAfterReferenceX);
            this.layoutControl.Controls.Add(this.spinEditMoveAfterReferenceZ);
            this.layoutControl.Controls.Add(this.checkBoxBUsed);
            this.layoutControl.Controls.Add(this.spinEditMoveAfterReferenceY);
            this.layoutControl.Controls.Add(this.calcEditStepsTurnX);
            this.layoutControl.Controls.Add(this.buttonEditMaxSpeedB);
            this.layoutControl.Controls.Add(this.calcEditStepsTurnY);
            this.layoutControl.Controls.Add(this.buttonEditMaxSpeedA);
            this.layoutControl.Controls.Add(this.calcEditStepsTurnZ);
            this.layoutControl.Controls.Add(this.buttonEditMaxSpeedZ);
            this.layoutControl.Controls.Add(this.calcEditStepsTurnA);
            this.layoutControl.Controls.Add(this.buttonEditMaxSpeedY);
            this.layoutControl.Controls.Add(this.calcEditStepsTurnB);
            this.layoutControl.Controls.Add(this.buttonEditMaxSpeedX);
            this.layoutControl.Controls.Add(this.calcEditWayTurnX);
            this.layoutControl.Controls.Add(this.labelControlMMStep);
            this.layoutControl.Controls.Add(this.calcEditWayTurnY);
            this.layoutControl.Controls.Add(this.calcEditWayTurnZ);
            this.layoutControl.Controls.Add(this.calcEditWayTurnB);
            this.layoutControl.Controls.Add(this.buttonEditResolutionB);
            this.layoutControl.Controls.Add(this.calcEditWayTurnA);
            this.layoutControl.Controls.Add(this.buttonEditResolutionA);
            this.layoutControl.Controls.Add(this.buttonEditResolutionX);
            this.layoutControl.Controls.Add(this.buttonEditResolutionZ);
            this.layoutControl.Controls.Add(this.buttonEditResolutionY);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(916, 1228);
            this.layoutControl.TabIndex = 8;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlResolution
            // 
            this.labelControlResolution.Location = new System.Drawing.Point(36, 157);
            this.labelControlResolution.Name = "labelControlResolution";
            this.labelControlResolution.Size = new System.Drawing.Size(50, 13);
            this.labelControlResolution.StyleController = this.layoutControl;
            this.labelControlResolution.TabIndex = 37;
            this.labelControlResolution.Text = "Resolution";
            // 
            // spinEditAxisLengthB
            // 
            this.spinEditAxisLengthB.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAxisLengthB.Location = new System.Drawing.Point(130, 701);
            this.spinEditAxisLengthB.Name = "spinEditAxisLengthB";
            this.spinEditAxisLengthB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAxisLengthB.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditAxisLengthB.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditAxisLengthB.Size = new System.Drawing.Size(341, 20);
            this.spinEditAxisLengthB.StyleController = this.layoutControl;
            this.spinEditAxisLengthB.TabIndex = 12;
            // 
            // labelControlMaxSpeed
            // 
            this.labelControlMaxSpeed.Location = new System.Drawing.Point(36, 181);
            this.labelControlMaxSpeed.Name = "labelControlMaxSpeed";
            this.labelControlMaxSpeed.Size = new System.Drawing.Size(70, 13);
            this.labelControlMaxSpeed.StyleController = this.layoutControl;
            this.labelControlMaxSpeed.TabIndex = 25;
            this.labelControlMaxSpeed.Text = "Maximal speed";
            // 
            // labelControlBposMM
            // 
            this.labelControlBposMM.Location = new System.Drawing.Point(455, 791);
            this.labelControlBposMM.Name = "labelControlBposMM";
            this.labelControlBposMM.Size = new System.Drawing.Size(16, 13);
            this.labelControlBposMM.StyleController = this.layoutControl;
            this.labelControlBposMM.TabIndex = 4;
            this.labelControlBposMM.Text = "mm";
            // 
            // checkEditMinIsLastMeasuringPoint
            // 
            this.checkEditMinIsLastMeasuringPoint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkEditMinIsLastMeasuringPoint.Location = new System.Drawing.Point(532, 689);
            this.checkEditMinIsLastMeasuringPoint.Name = "checkEditMinIsLastMeasuringPoint";
            this.checkEditMinIsLastMeasuringPoint.Properties.Caption = "Last tool length measuring point. Only applies if calibration is active.";
            this.checkEditMinIsLastMeasuringPoint.Size = new System.Drawing.Size(348, 19);
            this.checkEditMinIsLastMeasuringPoint.StyleController = this.layoutControl;
            this.checkEditMinIsLastMeasuringPoint.TabIndex = 3;
            this.checkEditMinIsLastMeasuringPoint.CheckedChanged += new System.EventHandler(this.checkEditMinIsLastMeasuringPoint_CheckedChanged);
            // 
            // labelControlDistanceRevolution
            // 
            this.labelControlDistanceRevolution.Location = new System.Drawing.Point(36, 133);
            this.labelControlDistanceRevolution.Name = "labelControlDistanceRevolution";
            this.labelControlDistanceRevolution.Size = new System.Drawing.Size(98, 13);
            this.labelControlDistanceRevolution.StyleController = this.layoutControl;
            this.labelControlDistanceRevolution.TabIndex = 35;
            this.labelControlDistanceRevolution.Text = "Distance/Revolution";
            // 
            // spinEditPosB
            // 
            this.spinEditPosB.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPosB.Location = new System.Drawing.Point(323, 791);
            this.spinEditPosB.Name = "spinEditPosB";
            this.spinEditPosB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPosB.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditPosB.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditPosB.Size = new System.Drawing.Size(128, 20);
            this.spinEditPosB.StyleController = this.layoutControl;
            this.spinEditPosB.TabIndex = 2;
            // 
            // checkBoxMonitoringB
            // 
            this.checkBoxMonitoringB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxMonitoringB.Location = new System.Drawing.Point(499, 792);
            this.checkBoxMonitoringB.Name = "checkBoxMonitoringB";
            this.checkBoxMonitoringB.Properties.Caption = "B";
            this.checkBoxMonitoringB.Size = new System.Drawing.Size(381, 19);
            this.checkBoxMonitoringB.StyleController = this.layoutControl;
            this.checkBoxMonitoringB.TabIndex = 6;
            // 
            // checkEditBRef
            // 
            this.checkEditBRef.Location = new System.Drawing.Point(36, 791);
            this.checkEditBRef.Name = "checkEditBRef";
            this.checkEditBRef.Properties.Caption = "Reference B axis";
            this.checkEditBRef.Size = new System.Drawing.Size(189, 19);
            this.checkEditBRef.StyleController = this.layoutControl;
            this.checkEditBRef.TabIndex = 0;
            this.checkEditBRef.CheckedChanged += new System.EventHandler(this.checkEditBRef_CheckedChanged);
            // 
            // labelControlAxisResolution
            // 
            this.labelControlAxisResolution.Location = new System.Drawing.Point(36, 109);
            this.labelControlAxisResolution.Name = "labelControlAxisResolution";
            this.labelControlAxisResolution.Size = new System.Drawing.Size(77, 13);
            this.labelControlAxisResolution.StyleController = this.layoutControl;
            this.labelControlAxisResolution.TabIndex = 18;
            this.labelControlAxisResolution.Text = "Step/Resolution";
            // 
            // spinEditCorrection
            // 
            this.spinEditCorrection.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCorrection.Location = new System.Drawing.Point(626, 712);
            this.spinEditCorrection.Name = "spinEditCorrection";
            this.spinEditCorrection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCorrection.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditCorrection.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditCorrection.Properties.MinValue = new decimal(new int[] {
            65000,
            0,
            0,
            -2147483648});
            this.spinEditCorrection.Size = new System.Drawing.Size(254, 20);
            this.spinEditCorrection.StyleController = this.layoutControl;
            this.spinEditCorrection.TabIndex = 5;
            // 
            // labelControlAposMM
            // 
            this.labelControlAposMM.Location = new System.Drawing.Point(455, 767);
            this.labelControlAposMM.Name = "labelControlAposMM";
            this.labelControlAposMM.Size = new System.Drawing.Size(16, 13);
            this.labelControlAposMM.StyleController = this.layoutControl;
            this.labelControlAposMM.TabIndex = 8;
            this.labelControlAposMM.Text = "mm";
            // 
            // checkBoxMonitoringA
            // 
            this.checkBoxMonitoringA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxMonitoringA.Location = new System.Drawing.Point(499, 769);
            this.checkBoxMonitoringA.Name = "checkBoxMonitoringA";
            this.checkBoxMonitoringA.Properties.Caption = "A";
            this.checkBoxMonitoringA.Size = new System.Drawing.Size(381, 19);
            this.checkBoxMonitoringA.StyleController = this.layoutControl;
            this.checkBoxMonitoringA.TabIndex = 5;
            // 
            // spinEditPosA
            // 
            this.spinEditPosA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPosA.Location = new System.Drawing.Point(323, 767);
            this.spinEditPosA.Name = "spinEditPosA";
            this.spinEditPosA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPosA.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditPosA.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditPosA.Size = new System.Drawing.Size(128, 20);
            this.spinEditPosA.StyleController = this.layoutControl;
            this.spinEditPosA.TabIndex = 7;
            // 
            // spinEditRefSpeedZ
            // 
            this.spinEditRefSpeedZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRefSpeedZ.Location = new System.Drawing.Point(130, 536);
            this.spinEditRefSpeedZ.Name = "spinEditRefSpeedZ";
            this.spinEditRefSpeedZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditRefSpeedZ.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditRefSpeedZ.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditRefSpeedZ.Size = new System.Drawing.Size(341, 20);
            this.spinEditRefSpeedZ.StyleController = this.layoutControl;
            this.spinEditRefSpeedZ.TabIndex = 7;
            // 
            // checkBoxMonitoringY
            // 
            this.checkBoxMonitoringY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxMonitoringY.Location = new System.Drawing.Point(499, 628);
            this.checkBoxMonitoringY.Name = "checkBoxMonitoringY";
            this.checkBoxMonitoringY.Properties.Caption = "Y";
            this.checkBoxMonitoringY.Size = new System.Drawing.Size(381, 19);
            this.checkBoxMonitoringY.StyleController = this.layoutControl;
            this.checkBoxMonitoringY.TabIndex = 1;
            // 
            // checkEditARef
            // 
            this.checkEditARef.Location = new System.Drawing.Point(36, 767);
            this.checkEditARef.Name = "checkEditARef";
            this.checkEditARef.Properties.Caption = "Reference A axis";
            this.checkEditARef.Size = new System.Drawing.Size(189, 19);
            this.checkEditARef.StyleController = this.layoutControl;
            this.checkEditARef.TabIndex = 6;
            this.checkEditARef.CheckedChanged += new System.EventHandler(this.checkEditARef_CheckedChanged);
            // 
            // labelControlZMinmm
            // 
            this.labelControlZMinmm.Location = new System.Drawing.Point(864, 665);
            this.labelControlZMinmm.Name = "labelControlZMinmm";
            this.labelControlZMinmm.Size = new System.Drawing.Size(16, 13);
            this.labelControlZMinmm.StyleController = this.layoutControl;
            this.labelControlZMinmm.TabIndex = 2;
            this.labelControlZMinmm.Text = "mm";
            // 
            // checkBoxMonitoringZ
            // 
            this.checkBoxMonitoringZ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxMonitoringZ.Location = new System.Drawing.Point(499, 665);
            this.checkBoxMonitoringZ.Name = "checkBoxMonitoringZ";
            this.checkBoxMonitoringZ.Properties.Caption = "Z";
            this.checkBoxMonitoringZ.Size = new System.Drawing.Size(29, 19);
            this.checkBoxMonitoringZ.StyleController = this.layoutControl;
            this.checkBoxMonitoringZ.TabIndex = 3;
            this.checkBoxMonitoringZ.CheckedChanged += new System.EventHandler(this.checkBoxMonitoringZ_CheckedChanged);
            // 
            // spinEditMonitoringZMin
            // 
            this.spinEditMonitoringZMin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditMonitoringZMin.Location = new System.Drawing.Point(626, 665);
            this.spinEditMonitoringZMin.Name = "spinEditMonitoringZMin";
            this.spinEditMonitoringZMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMonitoringZMin.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditMonitoringZMin.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditMonitoringZMin.Size = new System.Drawing.Size(234, 20);
            this.spinEditMonitoringZMin.StyleController = this.layoutControl;
            this.spinEditMonitoringZMin.TabIndex = 1;
            // 
            // spinEditAxisLengthA
            // 
            this.spinEditAxisLengthA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAxisLengthA.Location = new System.Drawing.Point(130, 677);
            this.spinEditAxisLengthA.Name = "spinEditAxisLengthA";
            this.spinEditAxisLengthA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAxisLengthA.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditAxisLengthA.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditAxisLengthA.Size = new System.Drawing.Size(341, 20);
            this.spinEditAxisLengthA.StyleController = this.layoutControl;
            this.spinEditAxisLengthA.TabIndex = 10;
            // 
            // checkBoxMonitoringX
            // 
            this.checkBoxMonitoringX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxMonitoringX.Location = new System.Drawing.Point(499, 605);
            this.checkBoxMonitoringX.Name = "checkBoxMonitoringX";
            this.checkBoxMonitoringX.Properties.Caption = "X";
            this.checkBoxMonitoringX.Size = new System.Drawing.Size(381, 19);
            this.checkBoxMonitoringX.StyleController = this.layoutControl;
            this.checkBoxMonitoringX.TabIndex = 0;
            // 
            // panelControlReferencePoint
            // 
            this.panelControlReferencePoint.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlReferencePoint.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.reference_point;
            this.panelControlReferencePoint.Location = new System.Drawing.Point(575, 302);
            this.panelControlReferencePoint.Name = "panelControlReferencePoint";
            this.panelControlReferencePoint.Size = new System.Drawing.Size(305, 257);
            this.panelControlReferencePoint.TabIndex = 1;
            // 
            // spinEditAxisLengthZ
            // 
            this.spinEditAxisLengthZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAxisLengthZ.Location = new System.Drawing.Point(130, 653);
            this.spinEditAxisLengthZ.Name = "spinEditAxisLengthZ";
            this.spinEditAxisLengthZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAxisLengthZ.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditAxisLengthZ.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditAxisLengthZ.Size = new System.Drawing.Size(341, 20);
            this.spinEditAxisLengthZ.StyleController = this.layoutControl;
            this.spinEditAxisLengthZ.TabIndex = 7;
            // 
            // spinEditRefSpeedY
            // 
            this.spinEditRefSpeedY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRefSpeedY.Location = new System.Drawing.Point(130, 512);
            this.spinEditRefSpeedY.Name = "spinEditRefSpeedY";
            this.spinEditRefSpeedY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditRefSpeedY.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditRefSpeedY.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditRefSpeedY.Size = new System.Drawing.Size(341, 20);
            this.spinEditRefSpeedY.StyleController = this.layoutControl;
            this.spinEditRefSpeedY.TabIndex = 4;
            // 
            // spinEditAxisLengthY
            // 
            this.spinEditAxisLengthY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAxisLengthY.Location = new System.Drawing.Point(130, 629);
            this.spinEditAxisLengthY.Name = "spinEditAxisLengthY";
            this.spinEditAxisLengthY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAxisLengthY.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditAxisLengthY.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditAxisLengthY.Size = new System.Drawing.Size(341, 20);
            this.spinEditAxisLengthY.StyleController = this.layoutControl;
            this.spinEditAxisLengthY.TabIndex = 4;
            // 
            // comboBoxEditAdjustAxis
            // 
            this.comboBoxEditAdjustAxis.EditValue = "X";
            this.comboBoxEditAdjustAxis.Location = new System.Drawing.Point(130, 422);
            this.comboBoxEditAdjustAxis.Name = "comboBoxEditAdjustAxis";
            this.comboBoxEditAdjustAxis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAdjustAxis.Properties.Items.AddRange(new object[] {
            "X",
            "X2",
            "Y",
            "Y2"});
            this.comboBoxEditAdjustAxis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAdjustAxis.Size = new System.Drawing.Size(132, 20);
            this.comboBoxEditAdjustAxis.StyleController = this.layoutControl;
            this.comboBoxEditAdjustAxis.TabIndex = 17;
            // 
            // spinEditAxisLengthX
            // 
            this.spinEditAxisLengthX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAxisLengthX.Location = new System.Drawing.Point(130, 605);
            this.spinEditAxisLengthX.Name = "spinEditAxisLengthX";
            this.spinEditAxisLengthX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAxisLengthX.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditAxisLengthX.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditAxisLengthX.Size = new System.Drawing.Size(341, 20);
            this.spinEditAxisLengthX.StyleController = this.layoutControl;
            this.spinEditAxisLengthX.TabIndex = 1;
            // 
            // spinEditRefSpeedX
            // 
            this.spinEditRefSpeedX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRefSpeedX.Location = new System.Drawing.Point(130, 488);
            this.spinEditRefSpeedX.Name = "spinEditRefSpeedX";
            this.spinEditRefSpeedX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditRefSpeedX.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditRefSpeedX.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditRefSpeedX.Size = new System.Drawing.Size(341, 20);
            this.spinEditRefSpeedX.StyleController = this.layoutControl;
            this.spinEditRefSpeedX.TabIndex = 1;
            // 
            // radioGroupReferencePoint
            // 
            this.radioGroupReferencePoint.AutoSizeInLayoutControl = true;
            this.radioGroupReferencePoint.Location = new System.Drawing.Point(499, 302);
            this.radioGroupReferencePoint.Name = "radioGroupReferencePoint";
            this.radioGroupReferencePoint.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "[A]  Xmin Ymin"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "[B] Xmin Ymax"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "[C] Xmax Ymax"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "[D] Xmax Ymin")});
            this.radioGroupReferencePoint.Size = new System.Drawing.Size(72, 257);
            this.radioGroupReferencePoint.StyleController = this.layoutControl;
            this.radioGroupReferencePoint.TabIndex = 0;
            // 
            // checkBoxXUsed
            // 
            this.checkBoxXUsed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxXUsed.Location = new System.Drawing.Point(154, 86);
            this.checkBoxXUsed.Name = "checkBoxXUsed";
            this.checkBoxXUsed.Properties.Caption = "X";
            this.checkBoxXUsed.Size = new System.Drawing.Size(123, 19);
            this.checkBoxXUsed.StyleController = this.layoutControl;
            this.checkBoxXUsed.TabIndex = 0;
            this.checkBoxXUsed.CheckedChanged += new System.EventHandler(this.checkBoxXUsed_CheckedChanged);
            // 
            // simpleButtonAxisCompensationImport
            // 
            this.simpleButtonAxisCompensationImport.Location = new System.Drawing.Point(154, 234);
            this.simpleButtonAxisCompensationImport.Name = "simpleButtonAxisCompensationImport";
            this.simpleButtonAxisCompensationImport.Size = new System.Drawing.Size(726, 22);
            this.simpleButtonAxisCompensationImport.StyleController = this.layoutControl;
            this.simpleButtonAxisCompensationImport.TabIndex = 1;
            this.simpleButtonAxisCompensationImport.Text = "Import";
            this.simpleButtonAxisCompensationImport.Click += new System.EventHandler(this.simpleButtonAxisCompensationImport_Click);
            // 
            // radioGroupDualDrive
            // 
            this.radioGroupDualDrive.AutoSizeInLayoutControl = true;
            this.radioGroupDualDrive.Location = new System.Drawing.Point(154, 205);
            this.radioGroupDualDrive.Name = "radioGroupDualDrive";
            this.radioGroupDualDrive.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "X2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Y2")});
            this.radioGroupDualDrive.Size = new System.Drawing.Size(726, 25);
            this.radioGroupDualDrive.StyleController = this.layoutControl;
            this.radioGroupDualDrive.TabIndex = 33;
            // 
            // spinEditDD
            // 
            this.spinEditDD.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditDD.Location = new System.Drawing.Point(266, 422);
            this.spinEditDD.Name = "spinEditDD";
            this.spinEditDD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDD.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditDD.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditDD.Properties.MinValue = new decimal(new int[] {
            65000,
            0,
            0,
            -2147483648});
            this.spinEditDD.Size = new System.Drawing.Size(111, 20);
            this.spinEditDD.StyleController = this.layoutControl;
            this.spinEditDD.TabIndex = 18;
            // 
            // checkEditAxisCompensation
            // 
            this.checkEditAxisCompensation.Location = new System.Drawing.Point(36, 234);
            this.checkEditAxisCompensation.Name = "checkEditAxisCompensation";
            this.checkEditAxisCompensation.Properties.Caption = "Axis compensation";
            this.checkEditAxisCompensation.Size = new System.Drawing.Size(114, 19);
            this.checkEditAxisCompensation.StyleController = this.layoutControl;
            this.checkEditAxisCompensation.TabIndex = 0;
            // 
            // checkEditDualDriveOnOff
            // 
            this.checkEditDualDriveOnOff.Location = new System.Drawing.Point(36, 205);
            this.checkEditDualDriveOnOff.Name = "checkEditDualDriveOnOff";
            this.checkEditDualDriveOnOff.Properties.Caption = "Dual drive on/off";
            this.checkEditDualDriveOnOff.Size = new System.Drawing.Size(114, 19);
            this.checkEditDualDriveOnOff.StyleController = this.layoutControl;
            this.checkEditDualDriveOnOff.TabIndex = 32;
            this.checkEditDualDriveOnOff.CheckedChanged += new System.EventHandler(this.checkEditDualDriveOnOff_CheckedChanged);
            // 
            // labelControlMMU2
            // 
            this.labelControlMMU2.Location = new System.Drawing.Point(829, 133);
            this.labelControlMMU2.Name = "labelControlMMU2";
            this.labelControlMMU2.Size = new System.Drawing.Size(29, 13);
            this.labelControlMMU2.StyleController = this.layoutControl;
            this.labelControlMMU2.TabIndex = 34;
            this.labelControlMMU2.Text = "mm/R";
            // 
            // checkBoxYUsed
            // 
            this.checkBoxYUsed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxYUsed.Location = new System.Drawing.Point(281, 86);
            this.checkBoxYUsed.Name = "checkBoxYUsed";
            this.checkBoxYUsed.Properties.Caption = "Y";
            this.checkBoxYUsed.Size = new System.Drawing.Size(120, 19);
            this.checkBoxYUsed.StyleController = this.layoutControl;
            this.checkBoxYUsed.TabIndex = 3;
            this.checkBoxYUsed.CheckedChanged += new System.EventHandler(this.checkBoxYUsed_CheckedChanged);
            // 
            // checkBoxZUsed
            // 
            this.checkBoxZUsed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxZUsed.Location = new System.Drawing.Point(405, 86);
            this.checkBoxZUsed.Name = "checkBoxZUsed";
            this.checkBoxZUsed.Properties.Caption = "Z";
            this.checkBoxZUsed.Size = new System.Drawing.Size(137, 19);
            this.checkBoxZUsed.StyleController = this.layoutControl;
            this.checkBoxZUsed.TabIndex = 5;
            this.checkBoxZUsed.CheckedChanged += new System.EventHandler(this.checkBoxZUsed_CheckedChanged);
            // 
            // checkBoxAUsed
            // 
            this.checkBoxAUsed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxAUsed.Location = new System.Drawing.Point(546, 86);
            this.checkBoxAUsed.Name = "checkBoxAUsed";
            this.checkBoxAUsed.Properties.Caption = "A";
            this.checkBoxAUsed.Size = new System.Drawing.Size(121, 19);
            this.checkBoxAUsed.StyleController = this.layoutControl;
            this.checkBoxAUsed.TabIndex = 7;
            this.checkBoxAUsed.CheckedChanged += new System.EventHandler(this.checkBoxAUsed_CheckedChanged);
            // 
            // spinEditMoveAfterReferenceB
            // 
            this.spinEditMoveAfterReferenceB.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditMoveAfterReferenceB.Location = new System.Drawing.Point(130, 398);
            this.spinEditMoveAfterReferenceB.Name = "spinEditMoveAfterReferenceB";
            this.spinEditMoveAfterReferenceB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMoveAfterReferenceB.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.spinEditMoveAfterReferenceB.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditMoveAfterReferenceB.Properties.MaxValue = new decimal(new int[] {
            2000000,
            0,
            0,
            0});
            this.spinEditMoveAfterReferenceB.Size = new System.Drawing.Size(341, 20);
            this.spinEditMoveAfterReferenceB.StyleController = this.layoutControl;
            this.spinEditMoveAfterReferenceB.TabIndex = 14;
            // 
            // labelControlMMSec
            // 
            this.labelControlMMSec.Location = new System.Drawing.Point(829, 181);
            this.labelControlMMSec.Name = "labelControlMMSec";
            this.labelControlMMSec.Size = new System.Drawing.Size(38, 13);
            this.labelControlMMSec.StyleController = this.layoutControl;
            this.labelControlMMSec.TabIndex = 31;
            this.labelControlMMSec.Text = "mm/sec";
            // 
            // spinEditMoveAfterReferenceA
            // 
            this.spinEditMoveAfterReferenceA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditMoveAfterReferenceA.Location = new System.Drawing.Point(130, 374);
            this.spinEditMoveAfterReferenceA.Name = "spinEditMoveAfterReferenceA";
            this.spinEditMoveAfterReferenceA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMoveAfterReferenceA.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditMoveAfterReferenceA.Properties.MaxValue = new decimal(new int[] {
            2000000,
            0,
            0,
            0});
            this.spinEditMoveAfterReferenceA.Size = new System.Drawing.Size(341, 20);
            this.spinEditMoveAfterReferenceA.StyleController = this.layoutControl;
            this.spinEditMoveAfterReferenceA.TabIndex = 11;
            // 
            // spinEditMoveAfterReferenceX
            // 
            this.spinEditMoveAfterReferenceX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditMoveAfterReferenceX.Location = new System.Drawing.Point(130, 302);
            this.spinEditMoveAfterReferenceX.Name = "spinEditMoveAfterReferenceX";
            this.spinEditMoveAfterReferenceX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMoveAfterReferenceX.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditMoveAfterReferenceX.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditMoveAfterReferenceX.Size = new System.Drawing.Size(341, 20);
            this.spinEditMoveAfterReferenceX.StyleController = this.layoutControl;
            this.spinEditMoveAfterReferenceX.TabIndex = 2;
            // 
            // spinEditMoveAfterReferenceZ
            // 
            this.spinEditMoveAfterReferenceZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditMoveAfterReferenceZ.Location = new System.Drawing.Point(130, 350);
            this.spinEditMoveAfterReferenceZ.Name = "spinEditMoveAfterReferenceZ";
            this.spinEditMoveAfterReferenceZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMoveAfterReferenceZ.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditMoveAfterReferenceZ.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditMoveAfterReferenceZ.Size = new System.Drawing.Size(341, 20);
            this.spinEditMoveAfterReferenceZ.StyleController = this.layoutControl;
            this.spinEditMoveAfterReferenceZ.TabIndex = 8;
            // 
            // checkBoxBUsed
            // 
            this.checkBoxBUsed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxBUsed.Location = new System.Drawing.Point(671, 86);
            this.checkBoxBUsed.Name = "checkBoxBUsed";
            this.checkBoxBUsed.Properties.Caption = "B";
            this.checkBoxBUsed.Size = new System.Drawing.Size(209, 19);
            this.checkBoxBUsed.StyleController = this.layoutControl;
            this.checkBoxBUsed.TabIndex = 9;
            this.checkBoxBUsed.CheckedChanged += new System.EventHandler(this.checkBoxBUsed_CheckedChanged);
            // 
            // spinEditMoveAfterReferenceY
            // 
            this.spinEditMoveAfterReferenceY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditMoveAfterReferenceY.Location = new System.Drawing.Point(130, 326);
            this.spinEditMoveAfterReferenceY.Name = "spinEditMoveAfterReferenceY";
            this.spinEditMoveAfterReferenceY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMoveAfterReferenceY.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditMoveAfterReferenceY.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditMoveAfterReferenceY.Size = new System.Drawing.Size(341, 20);
            this.spinEditMoveAfterReferenceY.StyleController = this.layoutControl;
            this.spinEditMoveAfterReferenceY.TabIndex = 5;
            // 
            // calcEditStepsTurnX
            // 
            this.calcEditStepsTurnX.Location = new System.Drawing.Point(154, 109);
            this.calcEditStepsTurnX.Name = "calcEditStepsTurnX";
            this.calcEditStepsTurnX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditStepsTurnX.Properties.MaskSettings.Set("mask", "d");
            this.calcEditStepsTurnX.Size = new System.Drawing.Size(123, 20);
            this.calcEditStepsTurnX.StyleController = this.layoutControl;
            this.calcEditStepsTurnX.TabIndex = 2;
            // 
            // buttonEditMaxSpeedB
            // 
            this.buttonEditMaxSpeedB.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buttonEditMaxSpeedB.Location = new System.Drawing.Point(671, 181);
            this.buttonEditMaxSpeedB.Name = "buttonEditMaxSpeedB";
            this.buttonEditMaxSpeedB.Properties.MaskSettings.Set("mask", null);
            this.buttonEditMaxSpeedB.Properties.ReadOnly = true;
            this.buttonEditMaxSpeedB.Size = new System.Drawing.Size(154, 20);
            this.buttonEditMaxSpeedB.StyleController = this.layoutControl;
            this.buttonEditMaxSpeedB.TabIndex = 30;
            // 
            // calcEditStepsTurnY
            // 
            this.calcEditStepsTurnY.Location = new System.Drawing.Point(281, 109);
            this.calcEditStepsTurnY.Name = "calcEditStepsTurnY";
            this.calcEditStepsTurnY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditStepsTurnY.Properties.MaskSettings.Set("mask", "d");
            this.calcEditStepsTurnY.Size = new System.Drawing.Size(120, 20);
            this.calcEditStepsTurnY.StyleController = this.layoutControl;
            this.calcEditStepsTurnY.TabIndex = 4;
            // 
            // buttonEditMaxSpeedA
            // 
            this.buttonEditMaxSpeedA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buttonEditMaxSpeedA.Location = new System.Drawing.Point(546, 181);
            this.buttonEditMaxSpeedA.Name = "buttonEditMaxSpeedA";
            this.buttonEditMaxSpeedA.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.buttonEditMaxSpeedA.Properties.MaskSettings.Set("mask", "n6");
            this.buttonEditMaxSpeedA.Properties.ReadOnly = true;
            this.buttonEditMaxSpeedA.Size = new System.Drawing.Size(121, 20);
            this.buttonEditMaxSpeedA.StyleController = this.layoutControl;
            this.buttonEditMaxSpeedA.TabIndex = 29;
            // 
            // calcEditStepsTurnZ
            // 
            this.calcEditStepsTurnZ.Location = new System.Drawing.Point(405, 109);
            this.calcEditStepsTurnZ.Name = "calcEditStepsTurnZ";
            this.calcEditStepsTurnZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditStepsTurnZ.Properties.MaskSettings.Set("mask", "d");
            this.calcEditStepsTurnZ.Size = new System.Drawing.Size(137, 20);
            this.calcEditStepsTurnZ.StyleController = this.layoutControl;
            this.calcEditStepsTurnZ.TabIndex = 6;
            // 
            // buttonEditMaxSpeedZ
            // 
            this.buttonEditMaxSpeedZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buttonEditMaxSpeedZ.Location = new System.Drawing.Point(405, 181);
            this.buttonEditMaxSpeedZ.Name = "buttonEditMaxSpeedZ";
            this.buttonEditMaxSpeedZ.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.buttonEditMaxSpeedZ.Properties.MaskSettings.Set("mask", "n6");
            this.buttonEditMaxSpeedZ.Properties.ReadOnly = true;
            this.buttonEditMaxSpeedZ.Size = new System.Drawing.Size(137, 20);
            this.buttonEditMaxSpeedZ.StyleController = this.layoutControl;
            this.buttonEditMaxSpeedZ.TabIndex = 28;
            // 
            // calcEditStepsTurnA
            // 
            this.calcEditStepsTurnA.Location = new System.Drawing.Point(546, 109);
            this.calcEditStepsTurnA.Name = "calcEditStepsTurnA";
            this.calcEditStepsTurnA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditStepsTurnA.Properties.MaskSettings.Set("mask", "d");
            this.calcEditStepsTurnA.Size = new System.Drawing.Size(121, 20);
            this.calcEditStepsTurnA.StyleController = this.layoutControl;
            this.calcEditStepsTurnA.TabIndex = 8;
            // 
            // buttonEditMaxSpeedY
            // 
            this.buttonEditMaxSpeedY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buttonEditMaxSpeedY.Location = new System.Drawing.Point(281, 181);
            this.buttonEditMaxSpeedY.Name = "buttonEditMaxSpeedY";
            this.buttonEditMaxSpeedY.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.buttonEditMaxSpeedY.Properties.MaskSettings.Set("mask", "n6");
            this.buttonEditMaxSpeedY.Properties.ReadOnly = true;
            this.buttonEditMaxSpeedY.Size = new System.Drawing.Size(120, 20);
            this.buttonEditMaxSpeedY.StyleController = this.layoutControl;
            this.buttonEditMaxSpeedY.TabIndex = 27;
            // 
            // calcEditStepsTurnB
            // 
            this.calcEditStepsTurnB.Location = new System.Drawing.Point(671, 109);
            this.calcEditStepsTurnB.Name = "calcEditStepsTurnB";
            this.calcEditStepsTurnB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditStepsTurnB.Properties.MaskSettings.Set("mask", "d");
            this.calcEditStepsTurnB.Size = new System.Drawing.Size(209, 20);
            this.calcEditStepsTurnB.StyleController = this.layoutControl;
            this.calcEditStepsTurnB.TabIndex = 10;
            // 
            // buttonEditMaxSpeedX
            // 
            this.buttonEditMaxSpeedX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buttonEditMaxSpeedX.Location = new System.Drawing.Point(154, 181);
            this.buttonEditMaxSpeedX.Name = "buttonEditMaxSpeedX";
            this.buttonEditMaxSpeedX.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.buttonEditMaxSpeedX.Properties.MaskSettings.Set("mask", "n6");
            this.buttonEditMaxSpeedX.Properties.ReadOnly = true;
            this.buttonEditMaxSpeedX.Size = new System.Drawing.Size(123, 20);
            this.buttonEditMaxSpeedX.StyleController = this.layoutControl;
            this.buttonEditMaxSpeedX.TabIndex = 26;
            // 
            // calcEditWayTurnX
            // 
            this.calcEditWayTurnX.Location = new System.Drawing.Point(154, 133);
            this.calcEditWayTurnX.Name = "calcEditWayTurnX";
            this.calcEditWayTurnX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditWayTurnX.Properties.MaskSettings.Set("mask", "n6");
            this.calcEditWayTurnX.Size = new System.Drawing.Size(123, 20);
            this.calcEditWayTurnX.StyleController = this.layoutControl;
            this.calcEditWayTurnX.TabIndex = 12;
            // 
            // labelControlMMStep
            // 
            this.labelControlMMStep.Location = new System.Drawing.Point(829, 157);
            this.labelControlMMStep.Name = "labelControlMMStep";
            this.labelControlMMStep.Size = new System.Drawing.Size(41, 13);
            this.labelControlMMStep.StyleController = this.layoutControl;
            this.labelControlMMStep.TabIndex = 24;
            this.labelControlMMStep.Text = "mm/step";
            // 
            // calcEditWayTurnY
            // 
            this.calcEditWayTurnY.Location = new System.Drawing.Point(281, 133);
            this.calcEditWayTurnY.Name = "calcEditWayTurnY";
            this.calcEditWayTurnY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditWayTurnY.Properties.MaskSettings.Set("mask", "n6");
            this.calcEditWayTurnY.Size = new System.Drawing.Size(120, 20);
            this.calcEditWayTurnY.StyleController = this.layoutControl;
            this.calcEditWayTurnY.TabIndex = 13;
            // 
            // calcEditWayTurnZ
            // 
            this.calcEditWayTurnZ.Location = new System.Drawing.Point(405, 133);
            this.calcEditWayTurnZ.Name = "calcEditWayTurnZ";
            this.calcEditWayTurnZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditWayTurnZ.Properties.MaskSettings.Set("mask", "n6");
            this.calcEditWayTurnZ.Size = new System.Drawing.Size(137, 20);
            this.calcEditWayTurnZ.StyleController = this.layoutControl;
            this.calcEditWayTurnZ.TabIndex = 14;
            // 
            // calcEditWayTurnB
            // 
            this.calcEditWayTurnB.Location = new System.Drawing.Point(671, 133);
            this.calcEditWayTurnB.Name = "calcEditWayTurnB";
            this.calcEditWayTurnB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditWayTurnB.Properties.MaskSettings.Set("mask", "n6");
            this.calcEditWayTurnB.Size = new System.Drawing.Size(154, 20);
            this.calcEditWayTurnB.StyleController = this.layoutControl;
            this.calcEditWayTurnB.TabIndex = 16;
            // 
            // buttonEditResolutionB
            // 
            this.buttonEditResolutionB.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buttonEditResolutionB.Location = new System.Drawing.Point(671, 157);
            this.buttonEditResolutionB.Name = "buttonEditResolutionB";
            this.buttonEditResolutionB.Properties.MaskSettings.Set("mask", null);
            this.buttonEditResolutionB.Properties.ReadOnly = true;
            this.buttonEditResolutionB.Size = new System.Drawing.Size(154, 20);
            this.buttonEditResolutionB.StyleController = this.layoutControl;
            this.buttonEditResolutionB.TabIndex = 23;
            // 
            // calcEditWayTurnA
            // 
            this.calcEditWayTurnA.Location = new System.Drawing.Point(546, 133);
            this.calcEditWayTurnA.Name = "calcEditWayTurnA";
            this.calcEditWayTurnA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditWayTurnA.Properties.MaskSettings.Set("mask", "n6");
            this.calcEditWayTurnA.Size = new System.Drawing.Size(121, 20);
            this.calcEditWayTurnA.StyleController = this.layoutControl;
            this.calcEditWayTurnA.TabIndex = 15;
            // 
            // buttonEditResolutionA
            // 
            this.buttonEditResolutionA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buttonEditResolutionA.Location = new System.Drawing.Point(546, 157);
            this.buttonEditResolutionA.Name = "buttonEditResolutionA";
            this.buttonEditResolutionA.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.buttonEditResolutionA.Properties.MaskSettings.Set("mask", "n6");
            this.buttonEditResolutionA.Properties.ReadOnly = true;
            this.buttonEditResolutionA.Size = new System.Drawing.Size(121, 20);
            this.buttonEditResolutionA.StyleController = this.layoutControl;
            this.buttonEditResolutionA.TabIndex = 22;
            // 
            // buttonEditResolutionX
            // 
            this.buttonEditResolutionX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buttonEditResolutionX.Location = new System.Drawing.Point(154, 157);
            this.buttonEditResolutionX.Name = "buttonEditResolutionX";
            this.buttonEditResolutionX.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.buttonEditResolutionX.Properties.MaskSettings.Set("mask", "n6");
            this.buttonEditResolutionX.Properties.ReadOnly = true;
            this.buttonEditResolutionX.Size = new System.Drawing.Size(123, 20);
            this.buttonEditResolutionX.StyleController = this.layoutControl;
            this.buttonEditResolutionX.TabIndex = 19;
            // 
            // buttonEditResolutionZ
            // 
            this.buttonEditResolutionZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buttonEditResolutionZ.Location = new System.Drawing.Point(405, 157);
            this.buttonEditResolutionZ.Name = "buttonEditResolutionZ";
            this.buttonEditResolutionZ.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.buttonEditResolutionZ.Properties.MaskSettings.Set("mask", "n6");
            this.buttonEditResolutionZ.Properties.ReadOnly = true;
            this.buttonEditResolutionZ.Size = new System.Drawing.Size(137, 20);
            this.buttonEditResolutionZ.StyleController = this.layoutControl;
            this.buttonEditResolutionZ.TabIndex = 21;
            // 
            // buttonEditResolutionY
            // 
            this.buttonEditResolutionY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buttonEditResolutionY.Location = new System.Drawing.Point(281, 157);
            this.buttonEditResolutionY.Name = "buttonEditResolutionY";
            this.buttonEditResolutionY.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.buttonEditResolutionY.Properties.MaskSettings.Set("mask", "n6");
            this.buttonEditResolutionY.Properties.ReadOnly = true;
            this.buttonEditResolutionY.Size = new System.Drawing.Size(120, 20);
            this.buttonEditResolutionY.StyleController = this.layoutControl;
            this.buttonEditResolutionY.TabIndex = 20;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlGroupAxes});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(916, 1228);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 827);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(896, 381);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupAxes
            // 
            this.layoutControlGroupAxes.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupAxes.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupAxes.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.layoutControlGroupAxes.CustomizationFormText = "[Axes]";
            this.layoutControlGroupAxes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupAxisResolution,
            this.layoutControlGroupRelieveReferenceSwitches,
            this.layoutControlGroupReferencePoint,
            this.layoutControlGroupSecurityDistance,
            this.layoutControlGroupLengthOfAxes,
            this.layoutControlGroupReferenceAB,
            this.layoutControlGroupMonitoring});
            this.layoutControlGroupAxes.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupAxes.Name = "layoutControlGroupAxes";
            this.layoutControlGroupAxes.Size = new System.Drawing.Size(896, 827);
            this.layoutControlGroupAxes.Text = "Axes";
            // 
            // layoutControlGroupAxisResolution
            // 
            this.layoutControlGroupAxisResolution.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.layoutControlGroupAxisResolution.CustomizationFormText = "[Group Axis Resolution]";
            this.layoutControlGroupAxisResolution.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemStepsTurnX,
            this.layoutControlItemStepRevolutionY,
            this.layoutControlItemStepRevolutionZ,
            this.layoutControlItemStepRevolutionA,
            this.layoutControlItemStepRevolutionB,
            this.layoutControlItemDualMotorOnOff,
            this.layoutControlItemDualDrive,
            this.layoutControlItemAxisCompensation,
            this.layoutControlItemImportAxisCompensation,
            this.layoutControlItemXUsed,
            this.layoutControlItemYUsed,
            this.layoutControlItemZUsed,
            this.layoutControlItemAUsed,
            this.layoutControlItemBUsed,
            this.emptySpaceItem9,
            this.layoutControlItemStepResolution,
            this.layoutControlItemDistanceRevolution,
            this.layoutControlItemDistanceRevolutionX,
            this.layoutControlItemDistanceRevolutionY,
            this.layoutControlItemDistanceRevolutionZ,
            this.layoutControlItemDistanceRevolutionA,
            this.layoutControlItemDistanceRevolutionB,
            this.emptySpaceItem4,
            this.layoutControlItemMMR,
            this.layoutControlItemResolutionX,
            this.layoutControlItemResolution,
            this.layoutControlItemResolutionY,
            this.layoutControlItemResolutionZ,
            this.layoutControlItemResolutionA,
            this.layoutControlItemResolutionB,
            this.layoutControlItemMMStep,
            this.emptySpaceItem6,
            this.layoutControlItemMaximalSpeed,
            this.layoutControlItemMaxSpeedX,
            this.layoutControlItemMaxSpeedY,
            this.layoutControlItemMaxSpeedZ,
            this.layoutControlItemMaxSpeedA,
            this.layoutControlItemMaxSpeedB,
            this.emptySpaceItem10,
            this.emptySpaceItem7,
            this.layoutControlItemMMSec,
            this.emptySpaceItem8,
            this.emptySpaceItem12,
            this.emptySpaceItem11});
            this.layoutControlGroupAxisResolution.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupAxisResolution.Name = "layoutControlGroupAxisResolution";
            this.layoutControlGroupAxisResolution.Size = new System.Drawing.Size(872, 216);
            this.layoutControlGroupAxisResolution.Text = "Axis resolution";
            // 
            // layoutControlItemStepsTurnX
            // 
            this.layoutControlItemStepsTurnX.Control = this.calcEditStepsTurnX;
            this.layoutControlItemStepsTurnX.CustomizationFormText = "[Step/Revolution X]";
            this.layoutControlItemStepsTurnX.Location = new System.Drawing.Point(118, 23);
            this.layoutControlItemStepsTurnX.Name = "layoutControlItemStepsTurnX";
            this.layoutControlItemStepsTurnX.Size = new System.Drawing.Size(127, 24);
            this.layoutControlItemStepsTurnX.Text = "Step/Revolution X";
            this.layoutControlItemStepsTurnX.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStepsTurnX.TextVisible = false;
            // 
            // layoutControlItemStepRevolutionY
            // 
            this.layoutControlItemStepRevolutionY.Control = this.calcEditStepsTurnY;
            this.layoutControlItemStepRevolutionY.CustomizationFormText = "[Step/Revolution Y]";
            this.layoutControlItemStepRevolutionY.Location = new System.Drawing.Point(245, 23);
            this.layoutControlItemStepRevolutionY.Name = "layoutControlItemStepRevolutionY";
            this.layoutControlItemStepRevolutionY.Size = new System.Drawing.Size(124, 24);
            this.layoutControlItemStepRevolutionY.Text = "Step/Revolution Y";
            this.layoutControlItemStepRevolutionY.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStepRevolutionY.TextVisible = false;
            // 
            // layoutControlItemStepRevolutionZ
            // 
            this.layoutControlItemStepRevolutionZ.Control = this.calcEditStepsTurnZ;
            this.layoutControlItemStepRevolutionZ.CustomizationFormText = "[Step/Revolution Z]";
            this.layoutControlItemStepRevolutionZ.Location = new System.Drawing.Point(369, 23);
            this.layoutControlItemStepRevolutionZ.Name = "layoutControlItemStepRevolutionZ";
            this.layoutControlItemStepRevolutionZ.Size = new System.Drawing.Size(141, 24);
            this.layoutControlItemStepRevolutionZ.Text = "Step/Revolution Z";
            this.layoutControlItemStepRevolutionZ.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStepRevolutionZ.TextVisible = false;
            // 
            // layoutControlItemStepRevolutionA
            // 
            this.layoutControlItemStepRevolutionA.Control = this.calcEditStepsTurnA;
            this.layoutControlItemStepRevolutionA.CustomizationFormText = "[Step/Revolution A]";
            this.layoutControlItemStepRevolutionA.Location = new System.Drawing.Point(510, 23);
            this.layoutControlItemStepRevolutionA.Name = "layoutControlItemStepRevolutionA";
            this.layoutControlItemStepRevolutionA.Size = new System.Drawing.Size(125, 24);
            this.layoutControlItemStepRevolutionA.Text = "Step/Revolution A";
            this.layoutControlItemStepRevolutionA.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStepRevolutionA.TextVisible = false;
            // 
            // layoutControlItemStepRevolutionB
            // 
            this.layoutControlItemStepRevolutionB.Control = this.calcEditStepsTurnB;
            this.layoutControlItemStepRevolutionB.CustomizationFormText = "[Step/Revolution B]";
            this.layoutControlItemStepRevolutionB.Location = new System.Drawing.Point(635, 23);
            this.layoutControlItemStepRevolutionB.Name = "layoutControlItemStepRevolutionB";
            this.layoutControlItemStepRevolutionB.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItemStepRevolutionB.Text = "Step/Revolution B";
            this.layoutControlItemStepRevolutionB.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStepRevolutionB.TextVisible = false;
            // 
            // layoutControlItemDualMotorOnOff
            // 
            this.layoutControlItemDualMotorOnOff.Control = this.checkEditDualDriveOnOff;
            this.layoutControlItemDualMotorOnOff.CustomizationFormText = "[Dual Drive On/Off]";
            this.layoutControlItemDualMotorOnOff.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItemDualMotorOnOff.Name = "layoutControlItemDualMotorOnOff";
            this.layoutControlItemDualMotorOnOff.Size = new System.Drawing.Size(118, 29);
            this.layoutControlItemDualMotorOnOff.Text = "Dual motor on/off";
            this.layoutControlItemDualMotorOnOff.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDualMotorOnOff.TextVisible = false;
            // 
            // layoutControlItemDualDrive
            // 
            this.layoutControlItemDualDrive.Control = this.radioGroupDualDrive;
            this.layoutControlItemDualDrive.CustomizationFormText = "[Dual Drive X2/Y2]";
            this.layoutControlItemDualDrive.Location = new System.Drawing.Point(118, 119);
            this.layoutControlItemDualDrive.Name = "layoutControlItemDualDrive";
            this.layoutControlItemDualDrive.Size = new System.Drawing.Size(730, 29);
            this.layoutControlItemDualDrive.Text = "Dual drive";
            this.layoutControlItemDualDrive.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDualDrive.TextVisible = false;
            // 
            // layoutControlItemAxisCompensation
            // 
            this.layoutControlItemAxisCompensation.Control = this.checkEditAxisCompensation;
            this.layoutControlItemAxisCompensation.CustomizationFormText = "[Axis Compensation]";
            this.layoutControlItemAxisCompensation.Location = new System.Drawing.Point(0, 148);
            this.layoutControlItemAxisCompensation.Name = "layoutControlItemAxisCompensation";
            this.layoutControlItemAxisCompensation.Size = new System.Drawing.Size(118, 26);
            this.layoutControlItemAxisCompensation.Text = "Axis compensation";
            this.layoutControlItemAxisCompensation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAxisCompensation.TextVisible = false;
            // 
            // layoutControlItemImportAxisCompensation
            // 
            this.layoutControlItemImportAxisCompensation.Control = this.simpleButtonAxisCompensationImport;
            this.layoutControlItemImportAxisCompensation.CustomizationFormText = "[Import Axis Compensation]";
            this.layoutControlItemImportAxisCompensation.Location = new System.Drawing.Point(118, 148);
            this.layoutControlItemImportAxisCompensation.Name = "layoutControlItemImportAxisCompensation";
            this.layoutControlItemImportAxisCompensation.Size = new System.Drawing.Size(730, 26);
            this.layoutControlItemImportAxisCompensation.Text = "Import axis compensation";
            this.layoutControlItemImportAxisCompensation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemImportAxisCompensation.TextVisible = false;
            // 
            // layoutControlItemXUsed
            // 
            this.layoutControlItemXUsed.Control = this.checkBoxXUsed;
            this.layoutControlItemXUsed.CustomizationFormText = "[X Used]";
            this.layoutControlItemXUsed.Location = new System.Drawing.Point(118, 0);
            this.layoutControlItemXUsed.Name = "layoutControlItemXUsed";
            this.layoutControlItemXUsed.Size = new System.Drawing.Size(127, 23);
            this.layoutControlItemXUsed.Text = "X used";
            this.layoutControlItemXUsed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemXUsed.TextVisible = false;
            // 
            // layoutControlItemYUsed
            // 
            this.layoutControlItemYUsed.Control = this.checkBoxYUsed;
            this.layoutControlItemYUsed.CustomizationFormText = "[Y Used]";
            this.layoutControlItemYUsed.Location = new System.Drawing.Point(245, 0);
            this.layoutControlItemYUsed.Name = "layoutControlItemYUsed";
            this.layoutControlItemYUsed.Size = new System.Drawing.Size(124, 23);
            this.layoutControlItemYUsed.Text = "Y used";
            this.layoutControlItemYUsed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemYUsed.TextVisible = false;
            // 
            // layoutControlItemZUsed
            // 
            this.layoutControlItemZUsed.Control = this.checkBoxZUsed;
            this.layoutControlItemZUsed.CustomizationFormText = "[Z Used]";
            this.layoutControlItemZUsed.Location = new System.Drawing.Point(369, 0);
            this.layoutControlItemZUsed.Name = "layoutControlItemZUsed";
            this.layoutControlItemZUsed.Size = new System.Drawing.Size(141, 23);
            this.layoutControlItemZUsed.Text = "Z used";
            this.layoutControlItemZUsed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemZUsed.TextVisible = false;
            // 
            // layoutControlItemAUsed
            // 
            this.layoutControlItemAUsed.Control = this.checkBoxAUsed;
            this.layoutControlItemAUsed.CustomizationFormText = "[A Used]";
            this.layoutControlItemAUsed.Location = new System.Drawing.Point(510, 0);
            this.layoutControlItemAUsed.Name = "layoutControlItemAUsed";
            this.layoutControlItemAUsed.Size = new System.Drawing.Size(125, 23);
            this.layoutControlItemAUsed.Text = "A used";
            this.layoutControlItemAUsed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAUsed.TextVisible = false;
            // 
            // layoutControlItemBUsed
            // 
            this.layoutControlItemBUsed.Control = this.checkBoxBUsed;
            this.layoutControlItemBUsed.CustomizationFormText = "[B Used]";
            this.layoutControlItemBUsed.Location = new System.Drawing.Point(635, 0);
            this.layoutControlItemBUsed.Name = "layoutControlItemBUsed";
            this.layoutControlItemBUsed.Size = new System.Drawing.Size(213, 23);
            this.layoutControlItemBUsed.Text = "B used";
            this.layoutControlItemBUsed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBUsed.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(118, 23);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemStepResolution
            // 
            this.layoutControlItemStepResolution.Control = this.labelControlAxisResolution;
            this.layoutControlItemStepResolution.CustomizationFormText = "[Step/Resolution]";
            this.layoutControlItemStepResolution.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemStepResolution.Name = "layoutControlItemStepResolution";
            this.layoutControlItemStepResolution.Size = new System.Drawing.Size(81, 24);
            this.layoutControlItemStepResolution.Text = "Step/Resolution";
            this.layoutControlItemStepResolution.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStepResolution.TextVisible = false;
            // 
            // layoutControlItemDistanceRevolution
            // 
            this.layoutControlItemDistanceRevolution.Control = this.labelControlDistanceRevolution;
            this.layoutControlItemDistanceRevolution.CustomizationFormText = "[Distance/Revolution]";
            this.layoutControlItemDistanceRevolution.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItemDistanceRevolution.Name = "layoutControlItemDistanceRevolution";
            this.layoutControlItemDistanceRevolution.Size = new System.Drawing.Size(102, 24);
            this.layoutControlItemDistanceRevolution.Text = "Distance/Revolution";
            this.layoutControlItemDistanceRevolution.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDistanceRevolution.TextVisible = false;
            // 
            // layoutControlItemDistanceRevolutionX
            // 
            this.layoutControlItemDistanceRevolutionX.Control = this.calcEditWayTurnX;
            this.layoutControlItemDistanceRevolutionX.CustomizationFormText = "[Distance/Revolution X]";
            this.layoutControlItemDistanceRevolutionX.Location = new System.Drawing.Point(118, 47);
            this.layoutControlItemDistanceRevolutionX.Name = "layoutControlItemDistanceRevolutionX";
            this.layoutControlItemDistanceRevolutionX.Size = new System.Drawing.Size(127, 24);
            this.layoutControlItemDistanceRevolutionX.Text = "Distance/Revolution X";
            this.layoutControlItemDistanceRevolutionX.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDistanceRevolutionX.TextVisible = false;
            // 
            // layoutControlItemDistanceRevolutionY
            // 
            this.layoutControlItemDistanceRevolutionY.Control = this.calcEditWayTurnY;
            this.layoutControlItemDistanceRevolutionY.CustomizationFormText = "[Distance/Revolution Y]";
            this.layoutControlItemDistanceRevolutionY.Location = new System.Drawing.Point(245, 47);
            this.layoutControlItemDistanceRevolutionY.Name = "layoutControlItemDistanceRevolutionY";
            this.layoutControlItemDistanceRevolutionY.Size = new System.Drawing.Size(124, 24);
            this.layoutControlItemDistanceRevolutionY.Text = "Distance/Revolution Y";
            this.layoutControlItemDistanceRevolutionY.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDistanceRevolutionY.TextVisible = false;
            // 
            // layoutControlItemDistanceRevolutionZ
            // 
            this.layoutControlItemDistanceRevolutionZ.Control = this.calcEditWayTurnZ;
            this.layoutControlItemDistanceRevolutionZ.CustomizationFormText = "[Distance/Revolution Z]";
            this.layoutControlItemDistanceRevolutionZ.Location = new System.Drawing.Point(369, 47);
            this.layoutControlItemDistanceRevolutionZ.Name = "layoutControlItemDistanceRevolutionZ";
            this.layoutControlItemDistanceRevolutionZ.Size = new System.Drawing.Size(141, 24);
            this.layoutControlItemDistanceRevolutionZ.Text = "Distance/Revolution Z";
            this.layoutControlItemDistanceRevolutionZ.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDistanceRevolutionZ.TextVisible = false;
            // 
            // layoutControlItemDistanceRevolutionA
            // 
            this.layoutControlItemDistanceRevolutionA.Control = this.calcEditWayTurnA;
            this.layoutControlItemDistanceRevolutionA.CustomizationFormText = "[Distance/Revolution A]";
            this.layoutControlItemDistanceRevolutionA.Location = new System.Drawing.Point(510, 47);
            this.layoutControlItemDistanceRevolutionA.Name = "layoutControlItemDistanceRevolutionA";
            this.layoutControlItemDistanceRevolutionA.Size = new System.Drawing.Size(125, 24);
            this.layoutControlItemDistanceRevolutionA.Text = "Distance/Revolution A";
            this.layoutControlItemDistanceRevolutionA.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDistanceRevolutionA.TextVisible = false;
            // 
            // layoutControlItemDistanceRevolutionB
            // 
            this.layoutControlItemDistanceRevolutionB.Control = this.calcEditWayTurnB;
            this.layoutControlItemDistanceRevolutionB.CustomizationFormText = "[Distance/Revolution B]";
            this.layoutControlItemDistanceRevolutionB.Location = new System.Drawing.Point(635, 47);
            this.layoutControlItemDistanceRevolutionB.Name = "layoutControlItemDistanceRevolutionB";
            this.layoutControlItemDistanceRevolutionB.Size = new System.Drawing.Size(158, 24);
            this.layoutControlItemDistanceRevolutionB.Text = "Distance/Revolution B";
            this.layoutControlItemDistanceRevolutionB.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDistanceRevolutionB.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(81, 23);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(37, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemMMR
            // 
            this.layoutControlItemMMR.Control = this.labelControlMMU2;
            this.layoutControlItemMMR.CustomizationFormText = "[MM/R]";
            this.layoutControlItemMMR.Location = new System.Drawing.Point(793, 47);
            this.layoutControlItemMMR.Name = "layoutControlItemMMR";
            this.layoutControlItemMMR.Size = new System.Drawing.Size(33, 24);
            this.layoutControlItemMMR.Text = "mm/R";
            this.layoutControlItemMMR.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMMR.TextVisible = false;
            // 
            // layoutControlItemResolutionX
            // 
            this.layoutControlItemResolutionX.Control = this.buttonEditResolutionX;
            this.layoutControlItemResolutionX.CustomizationFormText = "[Resolution X]";
            this.layoutControlItemResolutionX.Location = new System.Drawing.Point(118, 71);
            this.layoutControlItemResolutionX.Name = "layoutControlItemResolutionX";
            this.layoutControlItemResolutionX.Size = new System.Drawing.Size(127, 24);
            this.layoutControlItemResolutionX.Text = "Resolution";
            this.layoutControlItemResolutionX.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemResolutionX.TextVisible = false;
            // 
            // layoutControlItemResolution
            // 
            this.layoutControlItemResolution.Control = this.labelControlResolution;
            this.layoutControlItemResolution.CustomizationFormText = "[Resolution]";
            this.layoutControlItemResolution.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItemResolution.Name = "layoutControlItemResolution";
            this.layoutControlItemResolution.Size = new System.Drawing.Size(54, 24);
            this.layoutControlItemResolution.Text = "Resolution";
            this.layoutControlItemResolution.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemResolution.TextVisible = false;
            // 
            // layoutControlItemResolutionY
            // 
            this.layoutControlItemResolutionY.Control = this.buttonEditResolutionY;
            this.layoutControlItemResolutionY.CustomizationFormText = "[Resolution Y]";
            this.layoutControlItemResolutionY.Location = new System.Drawing.Point(245, 71);
            this.layoutControlItemResolutionY.Name = "layoutControlItemResolutionY";
            this.layoutControlItemResolutionY.Size = new System.Drawing.Size(124, 24);
            this.layoutControlItemResolutionY.Text = "Resolution Y";
            this.layoutControlItemResolutionY.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemResolutionY.TextVisible = false;
            // 
            // layoutControlItemResolutionZ
            // 
            this.layoutControlItemResolutionZ.Control = this.buttonEditResolutionZ;
            this.layoutControlItemResolutionZ.CustomizationFormText = "[Resolution Z]";
            this.layoutControlItemResolutionZ.Location = new System.Drawing.Point(369, 71);
            this.layoutControlItemResolutionZ.Name = "layoutControlItemResolutionZ";
            this.layoutControlItemResolutionZ.Size = new System.Drawing.Size(141, 24);
            this.layoutControlItemResolutionZ.Text = "Resolution Z";
            this.layoutControlItemResolutionZ.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemResolutionZ.TextVisible = false;
            // 
            // layoutControlItemResolutionA
            // 
            this.layoutControlItemResolutionA.Control = this.buttonEditResolutionA;
            this.layoutControlItemResolutionA.CustomizationFormText = "[Resolution A]";
            this.layoutControlItemResolutionA.Location = new System.Drawing.Point(510, 71);
            this.layoutControlItemResolutionA.Name = "layoutControlItemResolutionA";
            this.layoutControlItemResolutionA.Size = new System.Drawing.Size(125, 24);
            this.layoutControlItemResolutionA.Text = "Resolution A";
            this.layoutControlItemResolutionA.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemResolutionA.TextVisible = false;
            // 
            // layoutControlItemResolutionB
            // 
            this.layoutControlItemResolutionB.Control = this.buttonEditResolutionB;
            this.layoutControlItemResolutionB.CustomizationFormText = "[Resolution B]";
            this.layoutControlItemResolutionB.Location = new System.Drawing.Point(635, 71);
            this.layoutControlItemResolutionB.Name = "layoutControlItemResolutionB";
            this.layoutControlItemResolutionB.Size = new System.Drawing.Size(158, 24);
            this.layoutControlItemResolutionB.Text = "Resolution B";
            this.layoutControlItemResolutionB.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemResolutionB.TextVisible = false;
            // 
            // layoutControlItemMMStep
            // 
            this.layoutControlItemMMStep.Control = this.labelControlMMStep;
            this.layoutControlItemMMStep.CustomizationFormText = "[MM/Step]";
            this.layoutControlItemMMStep.Location = new System.Drawing.Point(793, 71);
            this.layoutControlItemMMStep.Name = "layoutControlItemMMStep";
            this.layoutControlItemMMStep.Size = new System.Drawing.Size(45, 24);
            this.layoutControlItemMMStep.Text = "mm/step";
            this.layoutControlItemMMStep.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMMStep.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(102, 47);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(16, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemMaximalSpeed
            // 
            this.layoutControlItemMaximalSpeed.Control = this.labelControlMaxSpeed;
            this.layoutControlItemMaximalSpeed.CustomizationFormText = "[Maximal Speed]";
            this.layoutControlItemMaximalSpeed.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItemMaximalSpeed.Name = "layoutControlItemMaximalSpeed";
            this.layoutControlItemMaximalSpeed.Size = new System.Drawing.Size(74, 24);
            this.layoutControlItemMaximalSpeed.Text = "Maximal speed";
            this.layoutControlItemMaximalSpeed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaximalSpeed.TextVisible = false;
            // 
            // layoutControlItemMaxSpeedX
            // 
            this.layoutControlItemMaxSpeedX.Control = this.buttonEditMaxSpeedX;
            this.layoutControlItemMaxSpeedX.CustomizationFormText = "[Maximal Speed X]";
            this.layoutControlItemMaxSpeedX.Location = new System.Drawing.Point(118, 95);
            this.layoutControlItemMaxSpeedX.Name = "layoutControlItemMaxSpeedX";
            this.layoutControlItemMaxSpeedX.Size = new System.Drawing.Size(127, 24);
            this.layoutControlItemMaxSpeedX.Text = "Maximal speed";
            this.layoutControlItemMaxSpeedX.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaxSpeedX.TextVisible = false;
            // 
            // layoutControlItemMaxSpeedY
            // 
            this.layoutControlItemMaxSpeedY.Control = this.buttonEditMaxSpeedY;
            this.layoutControlItemMaxSpeedY.CustomizationFormText = "[Maximal Speed Y]";
            this.layoutControlItemMaxSpeedY.Location = new System.Drawing.Point(245, 95);
            this.layoutControlItemMaxSpeedY.Name = "layoutControlItemMaxSpeedY";
            this.layoutControlItemMaxSpeedY.Size = new System.Drawing.Size(124, 24);
            this.layoutControlItemMaxSpeedY.Text = "Maximal speed Y";
            this.layoutControlItemMaxSpeedY.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaxSpeedY.TextVisible = false;
            // 
            // layoutControlItemMaxSpeedZ
            // 
            this.layoutControlItemMaxSpeedZ.Control = this.buttonEditMaxSpeedZ;
            this.layoutControlItemMaxSpeedZ.CustomizationFormText = "[Maximal Speed Z]";
            this.layoutControlItemMaxSpeedZ.Location = new System.Drawing.Point(369, 95);
            this.layoutControlItemMaxSpeedZ.Name = "layoutControlItemMaxSpeedZ";
            this.layoutControlItemMaxSpeedZ.Size = new System.Drawing.Size(141, 24);
            this.layoutControlItemMaxSpeedZ.Text = "Maximal speed Z";
            this.layoutControlItemMaxSpeedZ.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaxSpeedZ.TextVisible = false;
            // 
            // layoutControlItemMaxSpeedA
            // 
            this.layoutControlItemMaxSpeedA.Control = this.buttonEditMaxSpeedA;
            this.layoutControlItemMaxSpeedA.CustomizationFormText = "[Maximal Speed A]";
            this.layoutControlItemMaxSpeedA.Location = new System.Drawing.Point(510, 95);
            this.layoutControlItemMaxSpeedA.Name = "layoutControlItemMaxSpeedA";
            this.layoutControlItemMaxSpeedA.Size = new System.Drawing.Size(125, 24);
            this.layoutControlItemMaxSpeedA.Text = "Maximal speed A";
            this.layoutControlItemMaxSpeedA.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaxSpeedA.TextVisible = false;
            // 
            // layoutControlItemMaxSpeedB
            // 
            this.layoutControlItemMaxSpeedB.Control = this.buttonEditMaxSpeedB;
            this.layoutControlItemMaxSpeedB.CustomizationFormText = "[Maximal Speed B]";
            this.layoutControlItemMaxSpeedB.Location = new System.Drawing.Point(635, 95);
            this.layoutControlItemMaxSpeedB.Name = "layoutControlItemMaxSpeedB";
            this.layoutControlItemMaxSpeedB.Size = new System.Drawing.Size(158, 24);
            this.layoutControlItemMaxSpeedB.Text = "Maximal speed B";
            this.layoutControlItemMaxSpeedB.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaxSpeedB.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(54, 71);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(64, 24);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(74, 95);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(44, 24);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemMMSec
            // 
            this.layoutControlItemMMSec.Control = this.labelControlMMSec;
            this.layoutControlItemMMSec.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec.Location = new System.Drawing.Point(793, 95);
            this.layoutControlItemMMSec.Name = "layoutControlItemMMSec";
            this.layoutControlItemMMSec.Size = new System.Drawing.Size(42, 24);
            this.layoutControlItemMMSec.Text = "mm/sec";
            this.layoutControlItemMMSec.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMMSec.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(826, 47);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(22, 24);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(838, 71);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(835, 95);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(13, 24);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupRelieveReferenceSwitches
            // 
            this.layoutControlGroupRelieveReferenceSwitches.CustomizationFormText = "[Group Relieve The Reference Switches]";
            this.layoutControlGroupRelieveReferenceSwitches.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRelieveX,
            this.layoutControlItemRelieveY,
            this.layoutControlItemRelieveZ,
            this.layoutControlItemRelieveA,
            this.layoutControlItemRelieveB,
            this.layoutControlItemCalibrateDualDrive,
            this.layoutControlItemCalibrateDualDriveSteps});
            this.layoutControlGroupRelieveReferenceSwitches.Location = new System.Drawing.Point(0, 216);
            this.layoutControlGroupRelieveReferenceSwitches.Name = "layoutControlGroupRelieveReferenceSwitches";
            this.layoutControlGroupRelieveReferenceSwitches.Size = new System.Drawing.Size(463, 186);
            this.layoutControlGroupRelieveReferenceSwitches.Text = "Relieve the reference switches";
            // 
            // layoutControlItemRelieveX
            // 
            this.layoutControlItemRelieveX.Control = this.spinEditMoveAfterReferenceX;
            this.layoutControlItemRelieveX.CustomizationFormText = "[Relieve X]";
            this.layoutControlItemRelieveX.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRelieveX.Name = "layoutControlItemRelieveX";
            this.layoutControlItemRelieveX.Size = new System.Drawing.Size(439, 24);
            this.layoutControlItemRelieveX.Text = "X";
            this.layoutControlItemRelieveX.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemRelieveY
            // 
            this.layoutControlItemRelieveY.Control = this.spinEditMoveAfterReferenceY;
            this.layoutControlItemRelieveY.CustomizationFormText = "[Relieve Y]";
            this.layoutControlItemRelieveY.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemRelieveY.Name = "layoutControlItemRelieveY";
            this.layoutControlItemRelieveY.Size = new System.Drawing.Size(439, 24);
            this.layoutControlItemRelieveY.Text = "Y";
            this.layoutControlItemRelieveY.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemRelieveZ
            // 
            this.layoutControlItemRelieveZ.Control = this.spinEditMoveAfterReferenceZ;
            this.layoutControlItemRelieveZ.CustomizationFormText = "[Relieve Z]";
            this.layoutControlItemRelieveZ.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemRelieveZ.Name = "layoutControlItemRelieveZ";
            this.layoutControlItemRelieveZ.Size = new System.Drawing.Size(439, 24);
            this.layoutControlItemRelieveZ.Text = "Z";
            this.layoutControlItemRelieveZ.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemRelieveA
            // 
            this.layoutControlItemRelieveA.Control = this.spinEditMoveAfterReferenceA;
            this.layoutControlItemRelieveA.CustomizationFormText = "[Relieve A]";
            this.layoutControlItemRelieveA.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemRelieveA.Name = "layoutControlItemRelieveA";
            this.layoutControlItemRelieveA.Size = new System.Drawing.Size(439, 24);
            this.layoutControlItemRelieveA.Text = "A";
            this.layoutControlItemRelieveA.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemRelieveB
            // 
            this.layoutControlItemRelieveB.Control = this.spinEditMoveAfterReferenceB;
            this.layoutControlItemRelieveB.CustomizationFormText = "[Relieve B]";
            this.layoutControlItemRelieveB.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemRelieveB.Name = "layoutControlItemRelieveB";
            this.layoutControlItemRelieveB.Size = new System.Drawing.Size(439, 24);
            this.layoutControlItemRelieveB.Text = "B";
            this.layoutControlItemRelieveB.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemCalibrateDualDrive
            // 
            this.layoutControlItemCalibrateDualDrive.Control = this.comboBoxEditAdjustAxis;
            this.layoutControlItemCalibrateDualDrive.CustomizationFormText = "[Calibrate Dual Drive]";
            this.layoutControlItemCalibrateDualDrive.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemCalibrateDualDrive.Name = "layoutControlItemCalibrateDualDrive";
            this.layoutControlItemCalibrateDualDrive.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItemCalibrateDualDrive.Text = "Calibrate dual drive";
            this.layoutControlItemCalibrateDualDrive.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemCalibrateDualDriveSteps
            // 
            this.layoutControlItemCalibrateDualDriveSteps.Control = this.spinEditDD;
            this.layoutControlItemCalibrateDualDriveSteps.CustomizationFormText = "[Calibrate Dual Drive In Steps]";
            this.layoutControlItemCalibrateDualDriveSteps.Location = new System.Drawing.Point(230, 120);
            this.layoutControlItemCalibrateDualDriveSteps.Name = "layoutControlItemCalibrateDualDriveSteps";
            this.layoutControlItemCalibrateDualDriveSteps.Size = new System.Drawing.Size(209, 24);
            this.layoutControlItemCalibrateDualDriveSteps.Text = "steps";
            this.layoutControlItemCalibrateDualDriveSteps.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItemCalibrateDualDriveSteps.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlGroupReferencePoint
            // 
            this.layoutControlGroupReferencePoint.CustomizationFormText = "[Group Reference Point]";
            this.layoutControlGroupReferencePoint.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemReferencePoint,
            this.layoutControlItemReferencePointPicture});
            this.layoutControlGroupReferencePoint.Location = new System.Drawing.Point(463, 216);
            this.layoutControlGroupReferencePoint.Name = "layoutControlGroupReferencePoint";
            this.layoutControlGroupReferencePoint.Size = new System.Drawing.Size(409, 303);
            this.layoutControlGroupReferencePoint.Text = "Reference point";
            // 
            // layoutControlItemReferencePoint
            // 
            this.layoutControlItemReferencePoint.Control = this.radioGroupReferencePoint;
            this.layoutControlItemReferencePoint.CustomizationFormText = "[Reference Point]";
            this.layoutControlItemReferencePoint.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemReferencePoint.MinSize = new System.Drawing.Size(54, 38);
            this.layoutControlItemReferencePoint.Name = "layoutControlItemReferencePoint";
            this.layoutControlItemReferencePoint.Size = new System.Drawing.Size(76, 261);
            this.layoutControlItemReferencePoint.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemReferencePoint.Text = "Reference point";
            this.layoutControlItemReferencePoint.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemReferencePoint.TextVisible = false;
            // 
            // layoutControlItemReferencePointPicture
            // 
            this.layoutControlItemReferencePointPicture.Control = this.panelControlReferencePoint;
            this.layoutControlItemReferencePointPicture.CustomizationFormText = "[Reference Point Picture]";
            this.layoutControlItemReferencePointPicture.Location = new System.Drawing.Point(76, 0);
            this.layoutControlItemReferencePointPicture.MaxSize = new System.Drawing.Size(309, 261);
            this.layoutControlItemReferencePointPicture.MinSize = new System.Drawing.Size(309, 261);
            this.layoutControlItemReferencePointPicture.Name = "layoutControlItemReferencePointPicture";
            this.layoutControlItemReferencePointPicture.Size = new System.Drawing.Size(309, 261);
            this.layoutControlItemReferencePointPicture.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemReferencePointPicture.Text = "Reference point picture";
            this.layoutControlItemReferencePointPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemReferencePointPicture.TextVisible = false;
            // 
            // layoutControlGroupSecurityDistance
            // 
            this.layoutControlGroupSecurityDistance.CustomizationFormText = "[Group Security Distance For \"Speed up the reference move\"]";
            this.layoutControlGroupSecurityDistance.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSecurityDistanceX,
            this.layoutControlItemSecurityDistanceY,
            this.layoutControlItemSecurityDistanceZAB});
            this.layoutControlGroupSecurityDistance.Location = new System.Drawing.Point(0, 402);
            this.layoutControlGroupSecurityDistance.Name = "layoutControlGroupSecurityDistance";
            this.layoutControlGroupSecurityDistance.Size = new System.Drawing.Size(463, 117);
            this.layoutControlGroupSecurityDistance.Text = "Security distance for \"Speed up the reference move\"";
            // 
            // layoutControlItemSecurityDistanceX
            // 
            this.layoutControlItemSecurityDistanceX.Control = this.spinEditRefSpeedX;
            this.layoutControlItemSecurityDistanceX.CustomizationFormText = "[Security Distance X]";
            this.layoutControlItemSecurityDistanceX.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSecurityDistanceX.Name = "layoutControlItemSecurityDistanceX";
            this.layoutControlItemSecurityDistanceX.Size = new System.Drawing.Size(439, 24);
            this.layoutControlItemSecurityDistanceX.Text = "X";
            this.layoutControlItemSecurityDistanceX.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemSecurityDistanceY
            // 
            this.layoutControlItemSecurityDistanceY.Control = this.spinEditRefSpeedY;
            this.layoutControlItemSecurityDistanceY.CustomizationFormText = "[Security Distance Y]";
            this.layoutControlItemSecurityDistanceY.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemSecurityDistanceY.Name = "layoutControlItemSecurityDistanceY";
            this.layoutControlItemSecurityDistanceY.Size = new System.Drawing.Size(439, 24);
            this.layoutControlItemSecurityDistanceY.Text = "Y";
            this.layoutControlItemSecurityDistanceY.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemSecurityDistanceZAB
            // 
            this.layoutControlItemSecurityDistanceZAB.Control = this.spinEditRefSpeedZ;
            this.layoutControlItemSecurityDistanceZAB.CustomizationFormText = "[Security Distance Z/A/B]";
            this.layoutControlItemSecurityDistanceZAB.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemSecurityDistanceZAB.Name = "layoutControlItemSecurityDistanceZAB";
            this.layoutControlItemSecurityDistanceZAB.Size = new System.Drawing.Size(439, 27);
            this.layoutControlItemSecurityDistanceZAB.Text = "Z/A/B";
            this.layoutControlItemSecurityDistanceZAB.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlGroupLengthOfAxes
            // 
            this.layoutControlGroupLengthOfAxes.CustomizationFormText = "[Group Length Of Axes]";
            this.layoutControlGroupLengthOfAxes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLengthOfAxesX,
            this.layoutControlItemLengthOfAxesY,
            this.layoutControlItemLengthOfAxesZ,
            this.layoutControlItemLengthOfAxesA,
            this.layoutControlItemLengthOfAxesB});
            this.layoutControlGroupLengthOfAxes.Location = new System.Drawing.Point(0, 519);
            this.layoutControlGroupLengthOfAxes.Name = "layoutControlGroupLengthOfAxes";
            this.layoutControlGroupLengthOfAxes.Size = new System.Drawing.Size(463, 162);
            this.layoutControlGroupLengthOfAxes.Text = "Length of axes";
            // 
            // layoutControlItemLengthOfAxesX
            // 
            this.layoutControlItemLengthOfAxesX.Control = this.spinEditAxisLengthX;
            this.layoutControlItemLengthOfAxesX.CustomizationFormText = "[Length Of Axes X]";
            this.layoutControlItemLengthOfAxesX.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLengthOfAxesX.Name = "layoutControlItemLengthOfAxesX";
            this.layoutControlItemLengthOfAxesX.Size = new System.Drawing.Size(439, 24);
            this.layoutControlItemLengthOfAxesX.Text = "X";
            this.layoutControlItemLengthOfAxesX.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemLengthOfAxesY
            // 
            this.layoutControlItemLengthOfAxesY.Control = this.spinEditAxisLengthY;
            this.layoutControlItemLengthOfAxesY.CustomizationFormText = "[Length Of Axes Y]";
            this.layoutControlItemLengthOfAxesY.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemLengthOfAxesY.Name = "layoutControlItemLengthOfAxesY";
            this.layoutControlItemLengthOfAxesY.Size = new System.Drawing.Size(439, 24);
            this.layoutControlItemLengthOfAxesY.Text = "Y";
            this.layoutControlItemLengthOfAxesY.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemLengthOfAxesZ
            // 
            this.layoutControlItemLengthOfAxesZ.Control = this.spinEditAxisLengthZ;
            this.layoutControlItemLengthOfAxesZ.CustomizationFormText = "[Length Of Axes Z]";
            this.layoutControlItemLengthOfAxesZ.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemLengthOfAxesZ.Name = "layoutControlItemLengthOfAxesZ";
            this.layoutControlItemLengthOfAxesZ.Size = new System.Drawing.Size(439, 24);
            this.layoutControlItemLengthOfAxesZ.Text = "Z";
            this.layoutControlItemLengthOfAxesZ.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemLengthOfAxesA
            // 
            this.layoutControlItemLengthOfAxesA.Control = this.spinEditAxisLengthA;
            this.layoutControlItemLengthOfAxesA.CustomizationFormText = "[Length Of Axes A]";
            this.layoutControlItemLengthOfAxesA.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemLengthOfAxesA.Name = "layoutControlItemLengthOfAxesA";
            this.layoutControlItemLengthOfAxesA.Size = new System.Drawing.Size(439, 24);
            this.layoutControlItemLengthOfAxesA.Text = "A";
            this.layoutControlItemLengthOfAxesA.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemLengthOfAxesB
            // 
            this.layoutControlItemLengthOfAxesB.Control = this.spinEditAxisLengthB;
            this.layoutControlItemLengthOfAxesB.CustomizationFormText = "[Length Of Axes B]";
            this.layoutControlItemLengthOfAxesB.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemLengthOfAxesB.Name = "layoutControlItemLengthOfAxesB";
            this.layoutControlItemLengthOfAxesB.Size = new System.Drawing.Size(439, 24);
            this.layoutControlItemLengthOfAxesB.Text = "B";
            this.layoutControlItemLengthOfAxesB.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlGroupReferenceAB
            // 
            this.layoutControlGroupReferenceAB.CustomizationFormText = "[Group Reference A/B]";
            this.layoutControlGroupReferenceAB.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemReferenceAAxis,
            this.layoutControlItemReferencePositionA,
            this.layoutControlItemMM2,
            this.layoutControlItemReferenceBAxis,
            this.layoutControlItemReferencePositionB,
            this.layoutControlItemMM3});
            this.layoutControlGroupReferenceAB.Location = new System.Drawing.Point(0, 681);
            this.layoutControlGroupReferenceAB.Name = "layoutControlGroupReferenceAB";
            this.layoutControlGroupReferenceAB.Size = new System.Drawing.Size(463, 90);
            this.layoutControlGroupReferenceAB.Text = "Reference A/B";
            // 
            // layoutControlItemReferenceAAxis
            // 
            this.layoutControlItemReferenceAAxis.Control = this.checkEditARef;
            this.layoutControlItemReferenceAAxis.CustomizationFormText = "[Reference A Axis]";
            this.layoutControlItemReferenceAAxis.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemReferenceAAxis.Name = "layoutControlItemReferenceAAxis";
            this.layoutControlItemReferenceAAxis.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItemReferenceAAxis.Text = "Reference A Axis";
            this.layoutControlItemReferenceAAxis.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemReferenceAAxis.TextVisible = false;
            // 
            // layoutControlItemReferencePositionA
            // 
            this.layoutControlItemReferencePositionA.Control = this.spinEditPosA;
            this.layoutControlItemReferencePositionA.CustomizationFormText = "[Reference A Position]";
            this.layoutControlItemReferencePositionA.Location = new System.Drawing.Point(193, 0);
            this.layoutControlItemReferencePositionA.Name = "layoutControlItemReferencePositionA";
            this.layoutControlItemReferencePositionA.Size = new System.Drawing.Size(226, 24);
            this.layoutControlItemReferencePositionA.Text = "Position";
            this.layoutControlItemReferencePositionA.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemMM2
            // 
            this.layoutControlItemMM2.Control = this.labelControlAposMM;
            this.layoutControlItemMM2.CustomizationFormText = "[MM]";
            this.layoutControlItemMM2.Location = new System.Drawing.Point(419, 0);
            this.layoutControlItemMM2.Name = "layoutControlItemMM2";
            this.layoutControlItemMM2.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM2.Text = "mm";
            this.layoutControlItemMM2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM2.TextVisible = false;
            // 
            // layoutControlItemReferenceBAxis
            // 
            this.layoutControlItemReferenceBAxis.Control = this.checkEditBRef;
            this.layoutControlItemReferenceBAxis.CustomizationFormText = "[Reference B Axis]";
            this.layoutControlItemReferenceBAxis.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemReferenceBAxis.Name = "layoutControlItemReferenceBAxis";
            this.layoutControlItemReferenceBAxis.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItemReferenceBAxis.Text = "Reference B Axis";
            this.layoutControlItemReferenceBAxis.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemReferenceBAxis.TextVisible = false;
            // 
            // layoutControlItemReferencePositionB
            // 
            this.layoutControlItemReferencePositionB.Control = this.spinEditPosB;
            this.layoutControlItemReferencePositionB.CustomizationFormText = "[Reference B Position]";
            this.layoutControlItemReferencePositionB.Location = new System.Drawing.Point(193, 24);
            this.layoutControlItemReferencePositionB.Name = "layoutControlItemReferencePositionB";
            this.layoutControlItemReferencePositionB.Size = new System.Drawing.Size(226, 24);
            this.layoutControlItemReferencePositionB.Text = "Position";
            this.layoutControlItemReferencePositionB.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemMM3
            // 
            this.layoutControlItemMM3.Control = this.labelControlBposMM;
            this.layoutControlItemMM3.CustomizationFormText = "[MM]";
            this.layoutControlItemMM3.Location = new System.Drawing.Point(419, 24);
            this.layoutControlItemMM3.Name = "layoutControlItemMM3";
            this.layoutControlItemMM3.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM3.Text = "mm";
            this.layoutControlItemMM3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM3.TextVisible = false;
            // 
            // layoutControlGroupMonitoring
            // 
            this.layoutControlGroupMonitoring.CustomizationFormText = "[Group Monitoring]";
            this.layoutControlGroupMonitoring.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMonitoringX,
            this.layoutControlItemMonitoringY,
            this.layoutControlItemMonitoringZ,
            this.layoutControlItemMonitoringZMin,
            this.layoutControlItemMM,
            this.layoutControlItemMonitoringLastToolLengthMeasuringPoint,
            this.layoutControlItemCorrection,
            this.layoutControlItemMonitoringB,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.layoutControlItemMonitoringA,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.layoutControlGroupMonitoring.Location = new System.Drawing.Point(463, 519);
            this.layoutControlGroupMonitoring.Name = "layoutControlGroupMonitoring";
            this.layoutControlGroupMonitoring.Size = new System.Drawing.Size(409, 252);
            this.layoutControlGroupMonitoring.Text = "Monitoring";
            // 
            // layoutControlItemMonitoringX
            // 
            this.layoutControlItemMonitoringX.Control = this.checkBoxMonitoringX;
            this.layoutControlItemMonitoringX.CustomizationFormText = "[Monitoring X]";
            this.layoutControlItemMonitoringX.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMonitoringX.Name = "layoutControlItemMonitoringX";
            this.layoutControlItemMonitoringX.Size = new System.Drawing.Size(385, 23);
            this.layoutControlItemMonitoringX.Text = "Monitoring X";
            this.layoutControlItemMonitoringX.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMonitoringX.TextVisible = false;
            // 
            // layoutControlItemMonitoringY
            // 
            this.layoutControlItemMonitoringY.Control = this.checkBoxMonitoringY;
            this.layoutControlItemMonitoringY.CustomizationFormText = "[Monitoring Y]";
            this.layoutControlItemMonitoringY.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemMonitoringY.Name = "layoutControlItemMonitoringY";
            this.layoutControlItemMonitoringY.Size = new System.Drawing.Size(385, 23);
            this.layoutControlItemMonitoringY.Text = "Monitoring Y";
            this.layoutControlItemMonitoringY.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMonitoringY.TextVisible = false;
            // 
            // layoutControlItemMonitoringZ
            // 
            this.layoutControlItemMonitoringZ.Control = this.checkBoxMonitoringZ;
            this.layoutControlItemMonitoringZ.CustomizationFormText = "[Monitoring Z]";
            this.layoutControlItemMonitoringZ.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItemMonitoringZ.Name = "layoutControlItemMonitoringZ";
            this.layoutControlItemMonitoringZ.Size = new System.Drawing.Size(33, 71);
            this.layoutControlItemMonitoringZ.Text = "Monitoring Z";
            this.layoutControlItemMonitoringZ.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMonitoringZ.TextVisible = false;
            // 
            // layoutControlItemMonitoringZMin
            // 
            this.layoutControlItemMonitoringZMin.Control = this.spinEditMonitoringZMin;
            this.layoutControlItemMonitoringZMin.CustomizationFormText = "[Monitoring Z Min]";
            this.layoutControlItemMonitoringZMin.Location = new System.Drawing.Point(33, 60);
            this.layoutControlItemMonitoringZMin.Name = "layoutControlItemMonitoringZMin";
            this.layoutControlItemMonitoringZMin.Size = new System.Drawing.Size(332, 24);
            this.layoutControlItemMonitoringZMin.Text = "min.";
            this.layoutControlItemMonitoringZMin.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemMM
            // 
            this.layoutControlItemMM.Control = this.labelControlZMinmm;
            this.layoutControlItemMM.CustomizationFormText = "[MM]";
            this.layoutControlItemMM.Location = new System.Drawing.Point(365, 60);
            this.layoutControlItemMM.Name = "layoutControlItemMM";
            this.layoutControlItemMM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM.Text = "mm";
            this.layoutControlItemMM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM.TextVisible = false;
            // 
            // layoutControlItemMonitoringLastToolLengthMeasuringPoint
            // 
            this.layoutControlItemMonitoringLastToolLengthMeasuringPoint.Control = this.checkEditMinIsLastMeasuringPoint;
            this.layoutControlItemMonitoringLastToolLengthMeasuringPoint.CustomizationFormText = "[Last Tool Length Measuring Point. Only Applies If Calibration Is Active.]";
            this.layoutControlItemMonitoringLastToolLengthMeasuringPoint.Location = new System.Drawing.Point(33, 84);
            this.layoutControlItemMonitoringLastToolLengthMeasuringPoint.Name = "layoutControlItemMonitoringLastToolLengthMeasuringPoint";
            this.layoutControlItemMonitoringLastToolLengthMeasuringPoint.Size = new System.Drawing.Size(352, 23);
            this.layoutControlItemMonitoringLastToolLengthMeasuringPoint.Text = "Last tool length measuring point. Only applies if calibration is active.";
            this.layoutControlItemMonitoringLastToolLengthMeasuringPoint.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMonitoringLastToolLengthMeasuringPoint.TextVisible = false;
            // 
            // layoutControlItemCorrection
            // 
            this.layoutControlItemCorrection.Control = this.spinEditCorrection;
            this.layoutControlItemCorrection.CustomizationFormText = "[Monitoring Z Correction]";
            this.layoutControlItemCorrection.Location = new System.Drawing.Point(33, 107);
            this.layoutControlItemCorrection.Name = "layoutControlItemCorrection";
            this.layoutControlItemCorrection.Size = new System.Drawing.Size(352, 24);
            this.layoutControlItemCorrection.Text = "Correction";
            this.layoutControlItemCorrection.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemMonitoringB
            // 
            this.layoutControlItemMonitoringB.Control = this.checkBoxMonitoringB;
            this.layoutControlItemMonitoringB.CustomizationFormText = "[Monitoring B]";
            this.layoutControlItemMonitoringB.Location = new System.Drawing.Point(0, 187);
            this.layoutControlItemMonitoringB.Name = "layoutControlItemMonitoringB";
            this.layoutControlItemMonitoringB.Size = new System.Drawing.Size(385, 23);
            this.layoutControlItemMonitoringB.Text = "Monitoring B";
            this.layoutControlItemMonitoringB.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMonitoringB.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 58);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(385, 2);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 131);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(385, 2);
            // 
            // layoutControlItemMonitoringA
            // 
            this.layoutControlItemMonitoringA.Control = this.checkBoxMonitoringA;
            this.layoutControlItemMonitoringA.CustomizationFormText = "[Monitoring A]";
            this.layoutControlItemMonitoringA.Location = new System.Drawing.Point(0, 164);
            this.layoutControlItemMonitoringA.Name = "layoutControlItemMonitoringA";
            this.layoutControlItemMonitoringA.Size = new System.Drawing.Size(385, 23);
            this.layoutControlItemMonitoringA.Text = "Monitoring A";
            this.layoutControlItemMonitoringA.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMonitoringA.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 46);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(385, 12);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 133);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(385, 31);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AxisSlave
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.layoutControl);
            this.Location = new System.Drawing.Point(219, 2);
            this.Name = "AxisSlave";
            this.Size = new System.Drawing.Size(916, 1228);
            this.groupBoxArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMinIsLastMeasuringPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPosB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCorrection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPosA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRefSpeedZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditARef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMonitoringZMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlReferencePoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRefSpeedY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAdjustAxis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRefSpeedX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupReferencePoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxXUsed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDualDrive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAxisCompensation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDualDriveOnOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxYUsed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZUsed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAUsed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBUsed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAxisResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepsTurnX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepRevolutionY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepRevolutionZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepRevolutionA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepRevolutionB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDualMotorOnOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDualDrive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxisCompensation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImportAxisCompensation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceRevolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceRevolutionX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceRevolutionY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceRevolutionZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceRevolutionA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceRevolutionB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResolutionX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResolutionY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResolutionZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResolutionA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResolutionB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaximalSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRelieveReferenceSwitches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelieveX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelieveY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelieveZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelieveA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelieveB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalibrateDualDrive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalibrateDualDriveSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReferencePoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferencePoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferencePointPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSecurityDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSecurityDistanceX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSecurityDistanceY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSecurityDistanceZAB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLengthOfAxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLengthOfAxesX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLengthOfAxesY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLengthOfAxesZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLengthOfAxesA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLengthOfAxesB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReferenceAB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceAAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferencePositionA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceBAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferencePositionB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMonitoring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMonitoringX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMonitoringY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMonitoringZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMonitoringZMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMonitoringLastToolLengthMeasuringPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMonitoringB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMonitoringA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
