namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public partial class Axis : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.groupBoxArea = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.comboBoxEditClampingDevicePinNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlMM4 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditCRef = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxMonitoringC = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditAxisLengthC = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMoveAfterReferenceC = new DevExpress.XtraEditors.SpinEdit();
            this.buttonEditMaxSpeedC = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditResolutionC = new DevExpress.XtraEditors.ButtonEdit();
            this.calcEditWayTurnC = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditStepsTurnC = new DevExpress.XtraEditors.CalcEdit();
            this.checkBoxCUsed = new DevExpress.XtraEditors.CheckEdit();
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
            this.spinEditPosC = new DevExpress.XtraEditors.SpinEdit();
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
            this.layoutControlItemCUsed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStepRevolutionC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDistanceRevolutionC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemResolutionC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaxSpeedC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemConnectionTypeOfCAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupRelieveReferenceSwitches = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemRelieveX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRelieveY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRelieveZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRelieveA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRelieveB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCalibrateDualDrive = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCalibrateDualDriveSteps = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRelieveC = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.layoutControlItemLengthOfAxesC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupReferenceAB = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemReferenceAAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferencePositionA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferenceBAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferencePositionB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferenceCAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferencePositionC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM4 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.layoutControlItemMonitoringC = new DevExpress.XtraLayout.LayoutControlItem();
            this.svgImageCollectionLicenseSymbol = new DevExpress.Utils.SvgImageCollection(this.components);
            this.groupBoxArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClampingDevicePinNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxCUsed.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPosC.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepRevolutionC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceRevolutionC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResolutionC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnectionTypeOfCAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRelieveReferenceSwitches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelieveX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelieveY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelieveZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelieveA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelieveB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalibrateDualDrive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalibrateDualDriveSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelieveC)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLengthOfAxesC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReferenceAB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceAAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferencePositionA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceBAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferencePositionB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceCAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferencePositionC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM4)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMonitoringC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionLicenseSymbol)).BeginInit();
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
            this.layoutControl.Controls.Add(this.comboBoxEditClampingDevicePinNumber);
            this.layoutControl.Controls.Add(this.labelControlMM4);
            this.layoutControl.Controls.Add(this.checkEditCRef);
            this.layoutControl.Controls.Add(this.checkBoxMonitoringC);
            this.layoutControl.Controls.Add(this.spinEditAxisLengthC);
            this.layoutControl.Controls.Add(this.spinEditMoveAfterReferenceC);
            this.layoutControl.Controls.Add(this.buttonEditMaxSpeedC);
            this.layoutControl.Controls.Add(this.buttonEditResolutionC);
            this.layoutControl.Controls.Add(this.calcEditWayTurnC);
            this.layoutControl.Controls.Add(this.calcEditStepsTurnC);
            this.layoutControl.Controls.Add(this.checkBoxCUsed);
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
            this.layoutControl.Controls.Add(this.spinEditPosC);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(916, 1228);
            this.layoutControl.TabIndex = 8;
            this.layoutControl.Text = "layoutControl1";
            // 
            // comboBoxEditClampingDevicePinNumber
            // 
            this.comboBoxEditClampingDevicePinNumber.EditValue = "X2/Y2";
            this.comboBoxEditClampingDevicePinNumber.Location = new System.Drawing.Point(900, 109);
            this.comboBoxEditClampingDevicePinNumber.Name = "comboBoxEditClampingDevicePinNumber";
            this.comboBoxEditClampingDevicePinNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditClampingDevicePinNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditClampingDevicePinNumber.Properties.Items.AddRange(new object[] {
            "X2/Y2",
            "Output 3/4"});
            this.comboBoxEditClampingDevicePinNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditClampingDevicePinNumber.Size = new System.Drawing.Size(131, 20);
            this.comboBoxEditClampingDevicePinNumber.StyleController = this.layoutControl;
            this.comboBoxEditClampingDevicePinNumber.TabIndex = 48;
            // 
            // labelControlMM4
            // 
            this.labelControlMM4.Location = new System.Drawing.Point(312, 884);
            this.labelControlMM4.Name = "labelControlMM4";
            this.labelControlMM4.Size = new System.Drawing.Size(16, 13);
            this.labelControlMM4.StyleController = this.layoutControl;
            this.labelControlMM4.TabIndex = 47;
            this.labelControlMM4.Text = "mm";
            // 
            // checkEditCRef
            // 
            this.checkEditCRef.Location = new System.Drawing.Point(36, 884);
            this.checkEditCRef.Name = "checkEditCRef";
            this.checkEditCRef.Properties.Caption = "Reference C axis";
            this.checkEditCRef.Size = new System.Drawing.Size(124, 19);
            this.checkEditCRef.StyleController = this.layoutControl;
            this.checkEditCRef.TabIndex = 46;
            this.checkEditCRef.CheckedChanged += new System.EventHandler(this.checkEditCRef_CheckedChanged);
            // 
            // checkBoxMonitoringC
            // 
            this.checkBoxMonitoringC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxMonitoringC.Location = new System.Drawing.Point(356, 885);
            this.checkBoxMonitoringC.Name = "checkBoxMonitoringC";
            this.checkBoxMonitoringC.Properties.Caption = "C";
            this.checkBoxMonitoringC.Size = new System.Drawing.Size(675, 19);
            this.checkBoxMonitoringC.StyleController = this.layoutControl;
            this.checkBoxMonitoringC.TabIndex = 45;
            // 
            // spinEditAxisLengthC
            // 
            this.spinEditAxisLengthC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAxisLengthC.Location = new System.Drawing.Point(130, 770);
            this.spinEditAxisLengthC.Name = "spinEditAxisLengthC";
            this.spinEditAxisLengthC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAxisLengthC.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditAxisLengthC.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditAxisLengthC.Size = new System.Drawing.Size(198, 20);
            this.spinEditAxisLengthC.StyleController = this.layoutControl;
            this.spinEditAxisLengthC.TabIndex = 44;
            // 
            // spinEditMoveAfterReferenceC
            // 
            this.spinEditMoveAfterReferenceC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditMoveAfterReferenceC.Location = new System.Drawing.Point(130, 446);
            this.spinEditMoveAfterReferenceC.Name = "spinEditMoveAfterReferenceC";
            this.spinEditMoveAfterReferenceC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMoveAfterReferenceC.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.spinEditMoveAfterReferenceC.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditMoveAfterReferenceC.Properties.MaxValue = new decimal(new int[] {
            2000000,
            0,
            0,
            0});
            this.spinEditMoveAfterReferenceC.Size = new System.Drawing.Size(198, 20);
            this.spinEditMoveAfterReferenceC.StyleController = this.layoutControl;
            this.spinEditMoveAfterReferenceC.TabIndex = 43;
            // 
            // buttonEditMaxSpeedC
            // 
            this.buttonEditMaxSpeedC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buttonEditMaxSpeedC.Location = new System.Drawing.Point(808, 205);
            this.buttonEditMaxSpeedC.Name = "buttonEditMaxSpeedC";
            this.buttonEditMaxSpeedC.Properties.MaskSettings.Set("mask", null);
            this.buttonEditMaxSpeedC.Properties.ReadOnly = true;
            this.buttonEditMaxSpeedC.Size = new System.Drawing.Size(121, 20);
            this.buttonEditMaxSpeedC.StyleController = this.layoutControl;
            this.buttonEditMaxSpeedC.TabIndex = 42;
            // 
            // buttonEditResolutionC
            // 
            this.buttonEditResolutionC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buttonEditResolutionC.Location = new System.Drawing.Point(808, 181);
            this.buttonEditResolutionC.Name = "buttonEditResolutionC";
            this.buttonEditResolutionC.Properties.MaskSettings.Set("mask", null);
            this.buttonEditResolutionC.Properties.ReadOnly = true;
            this.buttonEditResolutionC.Size = new System.Drawing.Size(121, 20);
            this.buttonEditResolutionC.StyleController = this.layoutControl;
            this.buttonEditResolutionC.TabIndex = 41;
            // 
            // calcEditWayTurnC
            // 
            this.calcEditWayTurnC.Location = new System.Drawing.Point(808, 157);
            this.calcEditWayTurnC.Name = "calcEditWayTurnC";
            this.calcEditWayTurnC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditWayTurnC.Properties.MaskSettings.Set("mask", "n6");
            this.calcEditWayTurnC.Size = new System.Drawing.Size(121, 20);
            this.calcEditWayTurnC.StyleController = this.layoutControl;
            this.calcEditWayTurnC.TabIndex = 40;
            // 
            // calcEditStepsTurnC
            // 
            this.calcEditStepsTurnC.Location = new System.Drawing.Point(808, 133);
            this.calcEditStepsTurnC.Name = "calcEditStepsTurnC";
            this.calcEditStepsTurnC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditStepsTurnC.Properties.MaskSettings.Set("mask", "d");
            this.calcEditStepsTurnC.Size = new System.Drawing.Size(223, 20);
            this.calcEditStepsTurnC.StyleController = this.layoutControl;
            this.calcEditStepsTurnC.TabIndex = 39;
            // 
            // checkBoxCUsed
            // 
            this.checkBoxCUsed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxCUsed.Location = new System.Drawing.Point(806, 86);
            this.checkBoxCUsed.Name = "checkBoxCUsed";
            this.checkBoxCUsed.Properties.Caption = "C";
            this.checkBoxCUsed.Size = new System.Drawing.Size(225, 19);
            this.checkBoxCUsed.StyleController = this.layoutControl;
            this.checkBoxCUsed.TabIndex = 38;
            this.checkBoxCUsed.CheckedChanged += new System.EventHandler(this.checkBoxCUsed_CheckedChanged);
            // 
            // labelControlResolution
            // 
            this.labelControlResolution.Location = new System.Drawing.Point(36, 181);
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
            this.spinEditAxisLengthB.Location = new System.Drawing.Point(130, 746);
            this.spinEditAxisLengthB.Name = "spinEditAxisLengthB";
            this.spinEditAxisLengthB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAxisLengthB.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditAxisLengthB.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditAxisLengthB.Size = new System.Drawing.Size(198, 20);
            this.spinEditAxisLengthB.StyleController = this.layoutControl;
            this.spinEditAxisLengthB.TabIndex = 12;
            // 
            // labelControlMaxSpeed
            // 
            this.labelControlMaxSpeed.Location = new System.Drawing.Point(36, 205);
            this.labelControlMaxSpeed.Name = "labelControlMaxSpeed";
            this.labelControlMaxSpeed.Size = new System.Drawing.Size(70, 13);
            this.labelControlMaxSpeed.StyleController = this.layoutControl;
            this.labelControlMaxSpeed.TabIndex = 25;
            this.labelControlMaxSpeed.Text = "Maximal speed";
            // 
            // labelControlBposMM
            // 
            this.labelControlBposMM.Location = new System.Drawing.Point(312, 860);
            this.labelControlBposMM.Name = "labelControlBposMM";
            this.labelControlBposMM.Size = new System.Drawing.Size(16, 13);
            this.labelControlBposMM.StyleController = this.layoutControl;
            this.labelControlBposMM.TabIndex = 4;
            this.labelControlBposMM.Text = "mm";
            // 
            // checkEditMinIsLastMeasuringPoint
            // 
            this.checkEditMinIsLastMeasuringPoint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkEditMinIsLastMeasuringPoint.Location = new System.Drawing.Point(408, 738);
            this.checkEditMinIsLastMeasuringPoint.Name = "checkEditMinIsLastMeasuringPoint";
            this.checkEditMinIsLastMeasuringPoint.Properties.Caption = "Last tool length measuring point. Only applies if calibration is active.";
            this.checkEditMinIsLastMeasuringPoint.Size = new System.Drawing.Size(623, 19);
            this.checkEditMinIsLastMeasuringPoint.StyleController = this.layoutControl;
            this.checkEditMinIsLastMeasuringPoint.TabIndex = 3;
            this.checkEditMinIsLastMeasuringPoint.CheckedChanged += new System.EventHandler(this.checkEditMinIsLastMeasuringPoint_CheckedChanged);
            // 
            // labelControlDistanceRevolution
            // 
            this.labelControlDistanceRevolution.Location = new System.Drawing.Point(36, 157);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
