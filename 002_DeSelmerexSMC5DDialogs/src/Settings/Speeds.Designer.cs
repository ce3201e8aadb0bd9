using System.ComponentModel;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
  public partial class Speeds : DevExpress.XtraEditors.XtraUserControl
  {
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Speeds));
            this.labelReferenceSpeedAMMSec = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditAxisRelatedAcceleration = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupAxisRelatedAcceleration = new DevExpress.XtraEditors.RadioGroup();
            this.labelStartStopSpeedCMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedCMMSec = new DevExpress.XtraEditors.LabelControl();
            this.spinEditReferenceSpeedC = new DevExpress.XtraEditors.SpinEdit();
            this.labelMaximalSpeedCMMSec = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMaximalSpeedC = new DevExpress.XtraEditors.SpinEdit();
            this.trackBarControlReference = new DevExpress.XtraEditors.TrackBarControl();
            this.trackBarControlMill = new DevExpress.XtraEditors.TrackBarControl();
            this.labelMeasuringSpeedScannerMMSec = new DevExpress.XtraEditors.LabelControl();
            this.calcEditMeasuringSpeedScanner = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditMeasurementSpeed = new DevExpress.XtraEditors.CalcEdit();
            this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelMeasurementSpeedMMSec = new DevExpress.XtraEditors.LabelControl();
            this.calcEditZheightForZeroPointMeasureSpeed = new DevExpress.XtraEditors.CalcEdit();
            this.labelControlDefaultSpeed = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPauseSpeedInfo = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCurve = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPauseSlope = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditReduceJerking = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditMillStepChanger = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditConstantSpeed = new DevExpress.XtraEditors.CheckEdit();
            this.labelStartStopSpeedBMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCurveSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditStartStopSpeedB = new DevExpress.XtraEditors.SpinEdit();
            this.labelReferenceSpeedBMMSec = new DevExpress.XtraEditors.LabelControl();
            this.spinEditStartStopSpeedA = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditReferenceSpeedB = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditStartStopSpeedZ = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlWayZMM = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedAMMSec = new DevExpress.XtraEditors.LabelControl();
            this.spinEditStartStopSpeedY = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditReferenceSpeedA = new DevExpress.XtraEditors.SpinEdit();
            this.labelStartStopSpeedYMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedZMMSec = new DevExpress.XtraEditors.LabelControl();
            this.spinEditStartStopSpeedX = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditReferenceSpeedZ = new DevExpress.XtraEditors.SpinEdit();
            this.labelMaximalSpeedBMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedXMMSec = new DevExpress.XtraEditors.LabelControl();
            this.spinEditReferenceSpeedXY = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMaximalSpeedB = new DevExpress.XtraEditors.SpinEdit();
            this.textEditZway = new DevExpress.XtraEditors.TextEdit();
            this.labelReferenceSpeedZMMSec = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMaximalSpeedA = new DevExpress.XtraEditors.SpinEdit();
            this.labelMaximalSpeedAMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedXYMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWayXYMM = new DevExpress.XtraEditors.LabelControl();
            this.textEditXYway = new DevExpress.XtraEditors.TextEdit();
            this.spinEditMaximalSpeedZ = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditSpeedXY = new DevExpress.XtraEditors.SpinEdit();
            this.labelMaximalSpeedXYMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedZMMSec = new DevExpress.XtraEditors.LabelControl();
            this.spinEditStartStopSpeedC = new DevExpress.XtraEditors.SpinEdit();

            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupSpeeds = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupMaximumSpeed = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMaxSpeedXY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAccelerationAwayXY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaxSpeedZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAccelerationAwayZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaxSpeedA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaxSpeedB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaxSpeedC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupReferenceSpeed = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemRefSpeedXY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRefSpeedZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRefSpeedA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRefSpeedB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRefSpeedC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupStartStop = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemStartStopSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStartStopY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStartStopZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStartStopA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStartStopB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStartStopC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupAcceleration = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemConstantSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMillAcceleration = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReferenceAcceleration = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemReduceJerking = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemAxisRelatedAcceleration = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEnableAxisRelatedAcceleration = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupAccelerationCurve = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemAccelerationCurve = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAccelerationCurveInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMeasurementSpeedTool = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMeasurementSpeedTool = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupZHeightForZeroMeasureSpeed = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemZHeightForZeroMeasureSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMeasuringSpeedScanner = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMeasuringSpeedScanner = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMMSec14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMillingSpeedChanger = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMillingSpeedChanger = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupCurveSpeed = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCurveSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCurveSpeedInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPauseSpeed = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPauseSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPauseSpeedInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControlSlowly = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAxisRelatedAcceleration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupAxisRelatedAcceleration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlMill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlMill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMeasuringSpeedScanner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMeasurementSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZheightForZeroPointMeasureSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPauseSlope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReduceJerking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMillStepChanger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConstantSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurveSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditXYway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSpeeds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMaximumSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedXY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccelerationAwayXY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccelerationAwayZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReferenceSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefSpeedXY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefSpeedZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefSpeedA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefSpeedB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefSpeedC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupStartStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartStopSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartStopY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartStopZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartStopA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartStopB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartStopC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAcceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConstantSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMillAcceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceAcceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReduceJerking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxisRelatedAcceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEnableAxisRelatedAcceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAccelerationCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccelerationCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccelerationCurveInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMeasurementSpeedTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasurementSpeedTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupZHeightForZeroMeasureSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZHeightForZeroMeasureSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMeasuringSpeedScanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasuringSpeedScanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMillingSpeedChanger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMillingSpeedChanger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCurveSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurveSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurveSpeedInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPauseSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPauseSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPauseSpeedInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelReferenceSpeedAMMSec
            // 
            this.labelReferenceSpeedAMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReferenceSpeedAMMSec.Location = new System.Drawing.Point(600, 131);
            this.labelReferenceSpeedAMMSec.Name = "labelReferenceSpeedAMMSec";
            this.labelReferenceSpeedAMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelReferenceSpeedAMMSec.StyleController = this.layoutControl;
            this.labelReferenceSpeedAMMSec.TabIndex = 8;
            this.labelReferenceSpeedAMMSec.Text = "mm/sec";

            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditAxisRelatedAcceleration);
            this.layoutControl.Controls.Add(this.radioGroupAxisRelatedAcceleration);
            this.layoutControl.Controls.Add(this.labelStartStopSpeedCMMSec);
            this.layoutControl.Controls.Add(this.labelReferenceSpeedCMMSec);
            this.layoutControl.Controls.Add(this.spinEditReferenceSpeedC);
            this.layoutControl.Controls.Add(this.labelMaximalSpeedCMMSec);
            this.layoutControl.Controls.Add(this.spinEditMaximalSpeedC);
            this.layoutControl.Controls.Add(this.trackBarControlReference);
            this.layoutControl.Controls.Add(this.trackBarControlMill);
            this.layoutControl.Controls.Add(this.labelMeasuringSpeedScannerMMSec);
            this.layoutControl.Controls.Add(this.calcEditMeasuringSpeedScanner);
            this.layoutControl.Controls.Add(this.calcEditMeasurementSpeed);
            this.layoutControl.Controls.Add(this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec);
            this.layoutControl.Controls.Add(this.labelMeasurementSpeedMMSec);
            this.layoutControl.Controls.Add(this.calcEditZheightForZeroPointMeasureSpeed);
            this.layoutControl.Controls.Add(this.labelControlDefaultSpeed);
            this.layoutControl.Controls.Add(this.labelControlPauseSpeedInfo);
            this.layoutControl.Controls.Add(this.spinEditCurve);
            this.layoutControl.Controls.Add(this.spinEditPauseSlope);
            this.layoutControl.Controls.Add(this.checkEditReduceJerking);
            this.layoutControl.Controls.Add(this.comboBoxEditMillStepChanger);
            this.layoutControl.Controls.Add(this.checkEditConstantSpeed);
            this.layoutControl.Controls.Add(this.labelStartStopSpeedBMMSec);
            this.layoutControl.Controls.Add(this.labelControl1);
            this.layoutControl.Controls.Add(this.spinEditCurveSpeed);
            this.layoutControl.Controls.Add(this.spinEditStartStopSpeedB);
            this.layoutControl.Controls.Add(this.labelReferenceSpeedBMMSec);
            this.layoutControl.Controls.Add(this.spinEditStartStopSpeedA);
            this.layoutControl.Controls.Add(this.spinEditReferenceSpeedB);
            this.layoutControl.Controls.Add(this.spinEditStartStopSpeedZ);
            this.layoutControl.Controls.Add(this.labelControlWayZMM);
            this.layoutControl.Controls.Add(this.labelStartStopSpeedAMMSec);
            this.layoutControl.Controls.Add(this.spinEditStartStopSpeedY);
            this.layoutControl.Controls.Add(this.spinEditReferenceSpeedA);
            this.layoutControl.Controls.Add(this.labelStartStopSpeedYMMSec);
            this.layoutControl.Controls.Add(this.labelStartStopSpeedZMMSec);
            this.layoutControl.Controls.Add(this.labelReferenceSpeedAMMSec);
            this.layoutControl.Controls.Add(this.spinEditStartStopSpeedX);
            this.layoutControl.Controls.Add(this.spinEditReferenceSpeedZ);
            this.layoutControl.Controls.Add(this.labelMaximalSpeedBMMSec);
            this.layoutControl.Controls.Add(this.labelStartStopSpeedXMMSec);
            this.layoutControl.Controls.Add(this.spinEditReferenceSpeedXY);
            this.layoutControl.Controls.Add(this.spinEditMaximalSpeedB);
            this.layoutControl.Controls.Add(this.textEditZway);
            this.layoutControl.Controls.Add(this.labelReferenceSpeedZMMSec);
            this.layoutControl.Controls.Add(this.spinEditMaximalSpeedA);
            this.layoutControl.Controls.Add(this.labelMaximalSpeedAMMSec);
            this.layoutControl.Controls.Add(this.labelReferenceSpeedXYMMSec);
            this.layoutControl.Controls.Add(this.labelControlWayXYMM);
            this.layoutControl.Controls.Add(this.textEditXYway);
            this.layoutControl.Controls.Add(this.spinEditMaximalSpeedZ);
            this.layoutControl.Controls.Add(this.spinEditSpeedXY);
            this.layoutControl.Controls.Add(this.labelMaximalSpeedXYMMSec);
            this.layoutControl.Controls.Add(this.labelMaximalSpeedZMMSec);
            this.layoutControl.Controls.Add(this.spinEditStartStopSpeedC);

            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(998, 885);
            this.layoutControl.TabIndex = 22;
            this.layoutControl.Text = "layoutControl1";
            // 
            // checkEditAxisRelatedAcceleration
            // 
            this.checkEditAxisRelatedAcceleration.Location = new System.Drawing.Point(36, 370);
            this.checkEditAxisRelatedAcceleration.Name = "checkEditAxisRelatedAcceleration";
            this.checkEditAxisRelatedAcceleration.Properties.Caption = "Enable axis-related acceleration";
            this.checkEditAxisRelatedAcceleration.Size = new System.Drawing.Size(926, 20);
            this.checkEditAxisRelatedAcceleration.StyleController = this.layoutControl;
            this.checkEditAxisRelatedAcceleration.TabIndex = 45;
            this.checkEditAxisRelatedAcceleration.CheckedChanged += new System.EventHandler(this.checkEditAxisRelatedAcceleration_CheckedChanged);
            // 
            // radioGroupAxisRelatedAcceleration
            // 
            this.radioGroupAxisRelatedAcceleration.Location = new System.Drawing.Point(186, 394);
            this.radioGroupAxisRelatedAcceleration.Name = "radioGroupAxisRelatedAcceleration";
            this.radioGroupAxisRelatedAcceleration.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Multi-Axis"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "X"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Y"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Z"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "A"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "B"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "C")});
            this.radioGroupAxisRelatedAcceleration.Size = new System.Drawing.Size(776, 34);
            this.radioGroupAxisRelatedAcceleration.StyleController = this.layoutControl;
            this.radioGroupAxisRelatedAcceleration.TabIndex = 43;
            this.radioGroupAxisRelatedAcceleration.SelectedIndexChanged += new System.EventHandler(this.radioGroupAxisRelatedAcceleration_SelectedIndexChanged);
            // 
            // labelStartStopSpeedCMMSec
            // 
            this.labelStartStopSpeedCMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStartStopSpeedCMMSec.Location = new System.Drawing.Point(926, 203);
            this.labelStartStopSpeedCMMSec.Name = "labelStartStopSpeedCMMSec";
            this.labelStartStopSpeedCMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelStartStopSpeedCMMSec.StyleController = this.layoutControl;
            this.labelStartStopSpeedCMMSec.TabIndex = 42;
            this.labelStartStopSpeedCMMSec.Text = "mm/sec";
            // 
            // labelReferenceSpeedCMMSec
            // 
            this.labelReferenceSpeedCMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReferenceSpeedCMMSec.Location = new System.Drawing.Point(600, 179);
            this.labelReferenceSpeedCMMSec.Name = "labelReferenceSpeedCMMSec";
            this.labelReferenceSpeedCMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelReferenceSpeedCMMSec.StyleController = this.layoutControl;
            this.labelReferenceSpeedCMMSec.TabIndex = 41;
            this.labelReferenceSpeedCMMSec.Text = "mm/sec";
            // 
            // spinEditReferenceSpeedC
            // 
            this.spinEditReferenceSpeedC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditReferenceSpeedC.Location = new System.Drawing.Point(528, 179);
            this.spinEditReferenceSpeedC.Name = "spinEditReferenceSpeedC";
            this.spinEditReferenceSpeedC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditReferenceSpeedC.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditReferenceSpeedC.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditReferenceSpeedC.Size = new System.Drawing.Size(68, 20);
            this.spinEditReferenceSpeedC.StyleController = this.layoutControl;
            this.spinEditReferenceSpeedC.TabIndex = 40;
            // 
            // labelMaximalSpeedCMMSec
            // 
            this.labelMaximalSpeedCMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMaximalSpeedCMMSec.Location = new System.Drawing.Point(314, 227);
            this.labelMaximalSpeedCMMSec.Name = "labelMaximalSpeedCMMSec";
            this.labelMaximalSpeedCMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelMaximalSpeedCMMSec.StyleController = this.layoutControl;
            this.labelMaximalSpeedCMMSec.TabIndex = 39;
            this.labelMaximalSpeedCMMSec.Text = "mm/sec";
            // 
            // spinEditMaximalSpeedC
            // 
            this.spinEditMaximalSpeedC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditMaximalSpeedC.Location = new System.Drawing.Point(186, 227);
            this.spinEditMaximalSpeedC.Name = "spinEditMaximalSpeedC";
            this.spinEditMaximalSpeedC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaximalSpeedC.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditMaximalSpeedC.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditMaximalSpeedC.Size = new System.Drawing.Size(124, 20);
            this.spinEditMaximalSpeedC.StyleController = this.layoutControl;
            this.spinEditMaximalSpeedC.TabIndex = 38;
            // 
            // trackBarControlReference
            // 
            this.trackBarControlReference.EditValue = 1;
            this.trackBarControlReference.Location = new System.Drawing.Point(186, 481);
            this.trackBarControlReference.Name = "trackBarControlReference";
            this.trackBarControlReference.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarControlReference.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.trackBarControlReference.Properties.Maximum = 100;
            this.trackBarControlReference.Properties.Minimum = 1;
            this.trackBarControlReference.Properties.ShowLabels = true;
            this.trackBarControlReference.Size = new System.Drawing.Size(776, 45);
            this.trackBarControlReference.StyleController = this.layoutControl;
            this.trackBarControlReference.TabIndex = 37;
            this.trackBarControlReference.Value = 1;
            this.trackBarControlReference.EditValueChanged += new System.EventHandler(this.trackBarControlReference_EditValueChanged);
            // 
            // trackBarControlMill
            // 
            this.trackBarControlMill.EditValue = 1;
            this.trackBarControlMill.Location = new System.Drawing.Point(186, 432);
            this.trackBarControlMill.Name = "trackBarControlMill";
            this.trackBarControlMill.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarControlMill.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.trackBarControlMill.Properties.Maximum = 100;
            this.trackBarControlMill.Properties.Minimum = 1;
            this.trackBarControlMill.Properties.ShowLabels = true;
            this.trackBarControlMill.Size = new System.Drawing.Size(776, 45);
            this.trackBarControlMill.StyleController = this.layoutControl;
            this.trackBarControlMill.TabIndex = 36;
            this.trackBarControlMill.Value = 1;
            this.trackBarControlMill.EditValueChanged += new System.EventHandler(this.trackBarControlMill_EditValueChanged);
            // 
            // labelMeasuringSpeedScannerMMSec
            // 
            this.labelMeasuringSpeedScannerMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMeasuringSpeedScannerMMSec.Location = new System.Drawing.Point(926, 703);
            this.labelMeasuringSpeedScannerMMSec.Name = "labelMeasuringSpeedScannerMMSec";
            this.labelMeasuringSpeedScannerMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelMeasuringSpeedScannerMMSec.StyleController = this.layoutControl;
            this.labelMeasuringSpeedScannerMMSec.TabIndex = 14;
            this.labelMeasuringSpeedScannerMMSec.Text = "mm/sec";
            // 
            // calcEditMeasuringSpeedScanner
            // 
            this.calcEditMeasuringSpeedScanner.Location = new System.Drawing.Point(814, 703);
            this.calcEditMeasuringSpeedScanner.Name = "calcEditMeasuringSpeedScanner";
            this.calcEditMeasuringSpeedScanner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditMeasuringSpeedScanner.Properties.MaskSettings.Set("mask", "f3");
            this.calcEditMeasuringSpeedScanner.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.calcEditMeasuringSpeedScanner.Size = new System.Drawing.Size(108, 20);
            this.calcEditMeasuringSpeedScanner.StyleController = this.layoutControl;
            this.calcEditMeasuringSpeedScanner.TabIndex = 13;
            // 
            // calcEditMeasurementSpeed
            // 
            this.calcEditMeasurementSpeed.Location = new System.Drawing.Point(186, 703);
            this.calcEditMeasurementSpeed.Name = "calcEditMeasurementSpeed";
            this.calcEditMeasurementSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditMeasurementSpeed.Properties.MaskSettings.Set("mask", "f3");
            this.calcEditMeasurementSpeed.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.calcEditMeasurementSpeed.Size = new System.Drawing.Size(71, 20);
            this.calcEditMeasurementSpeed.StyleController = this.layoutControl;
            this.calcEditMeasurementSpeed.TabIndex = 13;
            // 
            // labelcalcEditZheightForZeroPointMeasureSpeedMMSec
            // 
            this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec.Location = new System.Drawing.Point(600, 703);
            this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec.Name = "labelcalcEditZheightForZeroPointMeasureSpeedMMSec";
            this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec.StyleController = this.layoutControl;
            this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec.TabIndex = 14;
            this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec.Text = "mm/sec";
            // 
            // labelMeasurementSpeedMMSec
            // 
            this.labelMeasurementSpeedMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMeasurementSpeedMMSec.Location = new System.Drawing.Point(261, 703);
            this.labelMeasurementSpeedMMSec.Name = "labelMeasurementSpeedMMSec";
            this.labelMeasurementSpeedMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelMeasurementSpeedMMSec.StyleController = this.layoutControl;
            this.labelMeasurementSpeedMMSec.TabIndex = 14;
            this.labelMeasurementSpeedMMSec.Text = "mm/sec";
            // 
            // calcEditZheightForZeroPointMeasureSpeed
            // 
            this.calcEditZheightForZeroPointMeasureSpeed.Location = new System.Drawing.Point(475, 703);
            this.calcEditZheightForZeroPointMeasureSpeed.Name = "calcEditZheightForZeroPointMeasureSpeed";
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.MaskSettings.Set("mask", "f3");
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.calcEditZheightForZeroPointMeasureSpeed.Size = new System.Drawing.Size(121, 20);
            this.calcEditZheightForZeroPointMeasureSpeed.StyleController = this.layoutControl;
            this.calcEditZheightForZeroPointMeasureSpeed.TabIndex = 13;
            // 
            // labelControlDefaultSpeed
            // 
            this.labelControlDefaultSpeed.Location = new System.Drawing.Point(574, 621);
            this.labelControlDefaultSpeed.Name = "labelControlDefaultSpeed";
            this.labelControlDefaultSpeed.Size = new System.Drawing.Size(62, 13);
            this.labelControlDefaultSpeed.StyleController = this.layoutControl;
            this.labelControlDefaultSpeed.TabIndex = 2;
            this.labelControlDefaultSpeed.Text = "(1 = default)";
            // 
            // labelControlPauseSpeedInfo
            // 
            this.labelControlPauseSpeedInfo.Location = new System.Drawing.Point(905, 301);
            this.labelControlPauseSpeedInfo.Name = "labelControlPauseSpeedInfo";
            this.labelControlPauseSpeedInfo.Size = new System.Drawing.Size(57, 13);
            this.labelControlPauseSpeedInfo.StyleController = this.layoutControl;
            this.labelControlPauseSpeedInfo.TabIndex = 5;
            this.labelControlPauseSpeedInfo.Text = "(1 = slowly)";
            // 
            // spinEditCurve
            // 
            this.spinEditCurve.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditCurve.Location = new System.Drawing.Point(186, 621);
            this.spinEditCurve.Name = "spinEditCurve";
            this.spinEditCurve.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCurve.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditCurve.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.spinEditCurve.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditCurve.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditCurve.Size = new System.Drawing.Size(384, 20);
            this.spinEditCurve.StyleController = this.layoutControl;
            this.spinEditCurve.TabIndex = 0;
            // 
            // spinEditPauseSlope
            // 
            this.spinEditPauseSlope.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditPauseSlope.Location = new System.Drawing.Point(814, 301);
            this.spinEditPauseSlope.Name = "spinEditPauseSlope";
            this.spinEditPauseSlope.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPauseSlope.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditPauseSlope.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditPauseSlope.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditPauseSlope.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditPauseSlope.Size = new System.Drawing.Size(87, 20);
            this.spinEditPauseSlope.StyleController = this.layoutControl;
            this.spinEditPauseSlope.TabIndex = 4;
            // 
            // checkEditReduceJerking
            // 
            this.checkEditReduceJerking.Location = new System.Drawing.Point(501, 552);
            this.checkEditReduceJerking.Name = "checkEditReduceJerking";
            this.checkEditReduceJerking.Properties.Caption = "Reduce jerking";
            this.checkEditReduceJerking.Size = new System.Drawing.Size(461, 20);
            this.checkEditReduceJerking.StyleController = this.layoutControl;
            this.checkEditReduceJerking.TabIndex = 19;
            // 
            // comboBoxEditMillStepChanger
            // 
            this.comboBoxEditMillStepChanger.EditValue = "quickly";
            this.comboBoxEditMillStepChanger.Location = new System.Drawing.Point(186, 301);
            this.comboBoxEditMillStepChanger.Name = "comboBoxEditMillStepChanger";
            this.comboBoxEditMillStepChanger.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMillStepChanger.Properties.Items.AddRange(new object[] {
            "Very fast (+10)",
            "Faster (+9)",
            "Faster (+8)",
            "Faster (+7)",
            "Faster (+6)",
            "Faster (+5)",
            "Faster (+4)",
            "Faster (+3)",
            "Faster (+2)",
            "Faster (+1)",
            "Quickly",
            "Medium",
            "Slowly",
            "Very slowly",
            "Slower (-1)",
            "Slower (-2)",
            "Slower (-3)",
            "Slower (-4)",
            "Slower (-5)",
            "Max. slow (-6)"});
            this.comboBoxEditMillStepChanger.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.comboBoxEditMillStepChanger.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMillStepChanger.Size = new System.Drawing.Size(450, 20);
            this.comboBoxEditMillStepChanger.StyleController = this.layoutControl;
            this.comboBoxEditMillStepChanger.TabIndex = 35;
            // 
            // checkEditConstantSpeed
            // 
            this.checkEditConstantSpeed.Location = new System.Drawing.Point(36, 552);
            this.checkEditConstantSpeed.Name = "checkEditConstantSpeed";
            this.checkEditConstantSpeed.Properties.Caption = "Constant speed";
            this.checkEditConstantSpeed.Size = new System.Drawing.Size(461, 20);
            this.checkEditConstantSpeed.StyleController = this.layoutControl;
            this.checkEditConstantSpeed.TabIndex = 2;
            // 
            // labelStartStopSpeedBMMSec
            // 
            this.labelStartStopSpeedBMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStartStopSpeedBMMSec.Location = new System.Drawing.Point(926, 179);
            this.labelStartStopSpeedBMMSec.Name = "labelStartStopSpeedBMMSec";
            this.labelStartStopSpeedBMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelStartStopSpeedBMMSec.StyleController = this.layoutControl;
            this.labelStartStopSpeedBMMSec.TabIndex = 14;
            this.labelStartStopSpeedBMMSec.Text = "mm/sec";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(868, 621);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(94, 13);
            this.labelControl1.StyleController = this.layoutControl;
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "slowly (1 = default)";
            // 
            // spinEditCurveSpeed
            // 
            this.spinEditCurveSpeed.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditCurveSpeed.Location = new System.Drawing.Point(814, 621);
            this.spinEditCurveSpeed.Name = "spinEditCurveSpeed";
            this.spinEditCurveSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCurveSpeed.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditCurveSpeed.Properties.MaskSettings.Set("mask", "n1");
            this.spinEditCurveSpeed.Properties.MaxValue = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.spinEditCurveSpeed.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditCurveSpeed.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditCurveSpeed.Size = new System.Drawing.Size(50, 20);
            this.spinEditCurveSpeed.StyleController = this.layoutControl;
            this.spinEditCurveSpeed.TabIndex = 17;
            // 
            // spinEditStartStopSpeedB
            // 
            this.spinEditStartStopSpeedB.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedB.Location = new System.Drawing.Point(814, 179);
            this.spinEditStartStopSpeedB.Name = "spinEditStartStopSpeedB";
            this.spinEditStartStopSpeedB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartStopSpeedB.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedB.Properties.MaskSettings.Set("mask", "f1");
            this.spinEditStartStopSpeedB.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditStartStopSpeedB.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedB.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditStartStopSpeedB.Size = new System.Drawing.Size(108, 20);
            this.spinEditStartStopSpeedB.StyleController = this.layoutControl;
            this.spinEditStartStopSpeedB.TabIndex = 13;
            // 
            // labelReferenceSpeedBMMSec
            // 
            this.labelReferenceSpeedBMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReferenceSpeedBMMSec.Location = new System.Drawing.Point(600, 155);
            this.labelReferenceSpeedBMMSec.Name = "labelReferenceSpeedBMMSec";
            this.labelReferenceSpeedBMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelReferenceSpeedBMMSec.StyleController = this.layoutControl;
            this.labelReferenceSpeedBMMSec.TabIndex = 11;
            this.labelReferenceSpeedBMMSec.Text = "mm/sec";
            // 
            // spinEditStartStopSpeedA
            // 
            this.spinEditStartStopSpeedA.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedA.Location = new System.Drawing.Point(814, 155);
            this.spinEditStartStopSpeedA.Name = "spinEditStartStopSpeedA";
            this.spinEditStartStopSpeedA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartStopSpeedA.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedA.Properties.MaskSettings.Set("mask", "f1");
            this.spinEditStartStopSpeedA.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditStartStopSpeedA.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedA.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditStartStopSpeedA.Size = new System.Drawing.Size(108, 20);
            this.spinEditStartStopSpeedA.StyleController = this.layoutControl;
            this.spinEditStartStopSpeedA.TabIndex = 10;
            // 
            // spinEditReferenceSpeedB
            // 
            this.spinEditReferenceSpeedB.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditReferenceSpeedB.Location = new System.Drawing.Point(528, 155);
            this.spinEditReferenceSpeedB.Name = "spinEditReferenceSpeedB";
            this.spinEditReferenceSpeedB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditReferenceSpeedB.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditReferenceSpeedB.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditReferenceSpeedB.Size = new System.Drawing.Size(68, 20);
            this.spinEditReferenceSpeedB.StyleController = this.layoutControl;
            this.spinEditReferenceSpeedB.TabIndex = 19;
            // 
            // spinEditStartStopSpeedZ
            // 
            this.spinEditStartStopSpeedZ.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedZ.Location = new System.Drawing.Point(814, 131);
            this.spinEditStartStopSpeedZ.Name = "spinEditStartStopSpeedZ";
            this.spinEditStartStopSpeedZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartStopSpeedZ.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedZ.Properties.MaskSettings.Set("mask", "f1");
            this.spinEditStartStopSpeedZ.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditStartStopSpeedZ.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedZ.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditStartStopSpeedZ.Size = new System.Drawing.Size(108, 20);
            this.spinEditStartStopSpeedZ.StyleController = this.layoutControl;
            this.spinEditStartStopSpeedZ.TabIndex = 7;
            this.spinEditStartStopSpeedZ.EditValueChanged += new System.EventHandler(this.spinEditMaximalSpeedZ_EditValueChanged);
            // 
            // labelControlWayZMM
            // 
            this.labelControlWayZMM.Location = new System.Drawing.Point(334, 155);
            this.labelControlWayZMM.Name = "labelControlWayZMM";
            this.labelControlWayZMM.Size = new System.Drawing.Size(16, 13);
            this.labelControlWayZMM.StyleController = this.layoutControl;
            this.labelControlWayZMM.TabIndex = 20;
            this.labelControlWayZMM.Text = "mm";
            // 
            // labelStartStopSpeedAMMSec
            // 
            this.labelStartStopSpeedAMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStartStopSpeedAMMSec.Location = new System.Drawing.Point(926, 155);
            this.labelStartStopSpeedAMMSec.Name = "labelStartStopSpeedAMMSec";
            this.labelStartStopSpeedAMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelStartStopSpeedAMMSec.StyleController = this.layoutControl;
            this.labelStartStopSpeedAMMSec.TabIndex = 11;
            this.labelStartStopSpeedAMMSec.Text = "mm/sec";
            // 
            // spinEditStartStopSpeedY
            // 
            this.spinEditStartStopSpeedY.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedY.Location = new System.Drawing.Point(814, 107);
            this.spinEditStartStopSpeedY.Name = "spinEditStartStopSpeedY";
            this.spinEditStartStopSpeedY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartStopSpeedY.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedY.Properties.MaskSettings.Set("mask", "f1");
            this.spinEditStartStopSpeedY.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditStartStopSpeedY.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedY.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditStartStopSpeedY.Size = new System.Drawing.Size(108, 20);
            this.spinEditStartStopSpeedY.StyleController = this.layoutControl;
            this.spinEditStartStopSpeedY.TabIndex = 4;
            // 
            // spinEditReferenceSpeedA
            // 
            this.spinEditReferenceSpeedA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditReferenceSpeedA.Location = new System.Drawing.Point(528, 131);
            this.spinEditReferenceSpeedA.Name = "spinEditReferenceSpeedA";
            this.spinEditReferenceSpeedA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditReferenceSpeedA.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditReferenceSpeedA.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditReferenceSpeedA.Size = new System.Drawing.Size(68, 20);
            this.spinEditReferenceSpeedA.StyleController = this.layoutControl;
            this.spinEditReferenceSpeedA.TabIndex = 18;
            // 
            // labelStartStopSpeedYMMSec
            // 
            this.labelStartStopSpeedYMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStartStopSpeedYMMSec.Location = new System.Drawing.Point(926, 107);
            this.labelStartStopSpeedYMMSec.Name = "labelStartStopSpeedYMMSec";
            this.labelStartStopSpeedYMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelStartStopSpeedYMMSec.StyleController = this.layoutControl;
            this.labelStartStopSpeedYMMSec.TabIndex = 5;
            this.labelStartStopSpeedYMMSec.Text = "mm/sec";
            // 
            // labelStartStopSpeedZMMSec
            // 
            this.labelStartStopSpeedZMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStartStopSpeedZMMSec.Location = new System.Drawing.Point(926, 131);
            this.labelStartStopSpeedZMMSec.Name = "labelStartStopSpeedZMMSec";
            this.labelStartStopSpeedZMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelStartStopSpeedZMMSec.StyleController = this.layoutControl;
            this.labelStartStopSpeedZMMSec.TabIndex = 8;
            this.labelStartStopSpeedZMMSec.Text = "mm/sec";
            // 
            // spinEditStartStopSpeedX
            // 
            this.spinEditStartStopSpeedX.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedX.Location = new System.Drawing.Point(814, 83);
            this.spinEditStartStopSpeedX.Name = "spinEditStartStopSpeedX";
            this.spinEditStartStopSpeedX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartStopSpeedX.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedX.Properties.MaskSettings.Set("mask", "f1");
            this.spinEditStartStopSpeedX.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditStartStopSpeedX.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedX.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditStartStopSpeedX.Size = new System.Drawing.Size(108, 20);
            this.spinEditStartStopSpeedX.StyleController = this.layoutControl;
            this.spinEditStartStopSpeedX.TabIndex = 1;
            this.spinEditStartStopSpeedX.EditValueChanged += new System.EventHandler(this.spinEditSpeedXY_EditValueChanged);
            // 
            // spinEditReferenceSpeedZ
            // 
            this.spinEditReferenceSpeedZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditReferenceSpeedZ.Location = new System.Drawing.Point(528, 107);
            this.spinEditReferenceSpeedZ.Name = "spinEditReferenceSpeedZ";
            this.spinEditReferenceSpeedZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditReferenceSpeedZ.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditReferenceSpeedZ.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditReferenceSpeedZ.Size = new System.Drawing.Size(68, 20);
            this.spinEditReferenceSpeedZ.StyleController = this.layoutControl;
            this.spinEditReferenceSpeedZ.TabIndex = 17;
            // 
            // labelMaximalSpeedBMMSec
            // 
            this.labelMaximalSpeedBMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMaximalSpeedBMMSec.Location = new System.Drawing.Point(314, 203);
            this.labelMaximalSpeedBMMSec.Name = "labelMaximalSpeedBMMSec";
            this.labelMaximalSpeedBMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelMaximalSpeedBMMSec.StyleController = this.layoutControl;
            this.labelMaximalSpeedBMMSec.TabIndex = 11;
            this.labelMaximalSpeedBMMSec.Text = "mm/sec";
            // 
            // labelStartStopSpeedXMMSec
            // 
            this.labelStartStopSpeedXMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStartStopSpeedXMMSec.Location = new System.Drawing.Point(926, 83);
            this.labelStartStopSpeedXMMSec.Name = "labelStartStopSpeedXMMSec";
            this.labelStartStopSpeedXMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelStartStopSpeedXMMSec.StyleController = this.layoutControl;
            this.labelStartStopSpeedXMMSec.TabIndex = 2;
            this.labelStartStopSpeedXMMSec.Text = "mm/sec";
            // 
            // spinEditReferenceSpeedXY
            // 
            this.spinEditReferenceSpeedXY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditReferenceSpeedXY.Location = new System.Drawing.Point(528, 83);
            this.spinEditReferenceSpeedXY.Name = "spinEditReferenceSpeedXY";
            this.spinEditReferenceSpeedXY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditReferenceSpeedXY.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditReferenceSpeedXY.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditReferenceSpeedXY.Size = new System.Drawing.Size(68, 20);
            this.spinEditReferenceSpeedXY.StyleController = this.layoutControl;
            this.spinEditReferenceSpeedXY.TabIndex = 16;
            // 
            // spinEditMaximalSpeedB
            // 
            this.spinEditMaximalSpeedB.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditMaximalSpeedB.Location = new System.Drawing.Point(186, 203);
            this.spinEditMaximalSpeedB.Name = "spinEditMaximalSpeedB";
            this.spinEditMaximalSpeedB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaximalSpeedB.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditMaximalSpeedB.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditMaximalSpeedB.Size = new System.Drawing.Size(124, 20);
            this.spinEditMaximalSpeedB.StyleController = this.layoutControl;
            this.spinEditMaximalSpeedB.TabIndex = 15;
            // 
            // textEditZway
            // 
            this.textEditZway.Location = new System.Drawing.Point(186, 155);
            this.textEditZway.Name = "textEditZway";
            this.textEditZway.Properties.ReadOnly = true;
            this.textEditZway.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.textEditZway.Size = new System.Drawing.Size(144, 20);
            this.textEditZway.StyleController = this.layoutControl;
            this.textEditZway.TabIndex = 19;
            this.textEditZway.TabStop = false;
            // 
            // labelReferenceSpeedZMMSec
            // 
            this.labelReferenceSpeedZMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReferenceSpeedZMMSec.Location = new System.Drawing.Point(600, 107);
            this.labelReferenceSpeedZMMSec.Name = "labelReferenceSpeedZMMSec";
            this.labelReferenceSpeedZMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelReferenceSpeedZMMSec.StyleController = this.layoutControl;
            this.labelReferenceSpeedZMMSec.TabIndex = 5;
            this.labelReferenceSpeedZMMSec.Text = "mm/sec";
            // 
            // spinEditMaximalSpeedA
            // 
            this.spinEditMaximalSpeedA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditMaximalSpeedA.Location = new System.Drawing.Point(186, 179);
            this.spinEditMaximalSpeedA.Name = "spinEditMaximalSpeedA";
            this.spinEditMaximalSpeedA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaximalSpeedA.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditMaximalSpeedA.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditMaximalSpeedA.Size = new System.Drawing.Size(124, 20);
            this.spinEditMaximalSpeedA.StyleController = this.layoutControl;
            this.spinEditMaximalSpeedA.TabIndex = 14;
            // 
            // labelMaximalSpeedAMMSec
            // 
            this.labelMaximalSpeedAMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMaximalSpeedAMMSec.Location = new System.Drawing.Point(314, 179);
            this.labelMaximalSpeedAMMSec.Name = "labelMaximalSpeedAMMSec";
            this.labelMaximalSpeedAMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelMaximalSpeedAMMSec.StyleController = this.layoutControl;
            this.labelMaximalSpeedAMMSec.TabIndex = 8;
            this.labelMaximalSpeedAMMSec.Text = "mm/sec";
            // 
            // labelReferenceSpeedXYMMSec
            // 
            this.labelReferenceSpeedXYMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelReferenceSpeedXYMMSec.Location = new System.Drawing.Point(600, 83);
            this.labelReferenceSpeedXYMMSec.Name = "labelReferenceSpeedXYMMSec";
            this.labelReferenceSpeedXYMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelReferenceSpeedXYMMSec.StyleController = this.layoutControl;
            this.labelReferenceSpeedXYMMSec.TabIndex = 2;
            this.labelReferenceSpeedXYMMSec.Text = "mm/sec";
            // 
            // labelControlWayXYMM
            // 
            this.labelControlWayXYMM.Location = new System.Drawing.Point(334, 107);
            this.labelControlWayXYMM.Name = "labelControlWayXYMM";
            this.labelControlWayXYMM.Size = new System.Drawing.Size(16, 13);
            this.labelControlWayXYMM.StyleController = this.layoutControl;
            this.labelControlWayXYMM.TabIndex = 17;
            this.labelControlWayXYMM.Text = "mm";
            // 
            // textEditXYway
            // 
            this.textEditXYway.Location = new System.Drawing.Point(186, 107);
            this.textEditXYway.Name = "textEditXYway";
            this.textEditXYway.Properties.ReadOnly = true;
            this.textEditXYway.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.textEditXYway.Size = new System.Drawing.Size(144, 20);
            this.textEditXYway.StyleController = this.layoutControl;
            this.textEditXYway.TabIndex = 16;
            this.textEditXYway.TabStop = false;
            // 
            // spinEditMaximalSpeedZ
            // 
            this.spinEditMaximalSpeedZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditMaximalSpeedZ.Location = new System.Drawing.Point(186, 131);
            this.spinEditMaximalSpeedZ.Name = "spinEditMaximalSpeedZ";
            this.spinEditMaximalSpeedZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaximalSpeedZ.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditMaximalSpeedZ.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditMaximalSpeedZ.Size = new System.Drawing.Size(124, 20);
            this.spinEditMaximalSpeedZ.StyleController = this.layoutControl;
            this.spinEditMaximalSpeedZ.TabIndex = 13;
            this.spinEditMaximalSpeedZ.EditValueChanged += new System.EventHandler(this.spinEditMaximalSpeedZ_EditValueChanged);
            // 
            // spinEditSpeedXY
            // 
            this.spinEditSpeedXY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSpeedXY.Location = new System.Drawing.Point(186, 83);
            this.spinEditSpeedXY.Name = "spinEditSpeedXY";
            this.spinEditSpeedXY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSpeedXY.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditSpeedXY.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditSpeedXY.Size = new System.Drawing.Size(124, 20);
            this.spinEditSpeedXY.StyleController = this.layoutControl;
            this.spinEditSpeedXY.TabIndex = 12;
            this.spinEditSpeedXY.EditValueChanged += new System.EventHandler(this.spinEditSpeedXY_EditValueChanged);
            // 
            // labelMaximalSpeedXYMMSec
            // 
            this.labelMaximalSpeedXYMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMaximalSpeedXYMMSec.Location = new System.Drawing.Point(314, 83);
            this.labelMaximalSpeedXYMMSec.Name = "labelMaximalSpeedXYMMSec";
            this.labelMaximalSpeedXYMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelMaximalSpeedXYMMSec.StyleController = this.layoutControl;
            this.labelMaximalSpeedXYMMSec.TabIndex = 2;
            this.labelMaximalSpeedXYMMSec.Text = "mm/sec";
            // 
            // labelMaximalSpeedZMMSec
            // 
            this.labelMaximalSpeedZMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMaximalSpeedZMMSec.Location = new System.Drawing.Point(314, 131);
            this.labelMaximalSpeedZMMSec.Name = "labelMaximalSpeedZMMSec";
            this.labelMaximalSpeedZMMSec.Size = new System.Drawing.Size(36, 13);
            this.labelMaximalSpeedZMMSec.StyleController = this.layoutControl;
            this.labelMaximalSpeedZMMSec.TabIndex = 5;
            this.labelMaximalSpeedZMMSec.Text = "mm/sec";
            // 
            // spinEditStartStopSpeedC
            // 
            this.spinEditStartStopSpeedC.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedC.Location = new System.Drawing.Point(814, 203);
            this.spinEditStartStopSpeedC.Name = "spinEditStartStopSpeedC";
            this.spinEditStartStopSpeedC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartStopSpeedC.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedC.Properties.MaskSettings.Set("mask", "f1");
            this.spinEditStartStopSpeedC.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditStartStopSpeedC.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedC.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditStartStopSpeedC.Size = new System.Drawing.Size(108, 20);
            this.spinEditStartStopSpeedC.StyleController = this.layoutControl;
            this.spinEditStartStopSpeedC.TabIndex = 13;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.layoutControlGroupSpeeds});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(998, 885);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 739);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(978, 126);
            // 
            // layoutControlGroupSpeeds
            // 
            this.layoutControlGroupSpeeds.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupSpeeds.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupSpeeds.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.layoutControlGroupSpeeds.CustomizationFormText = "[Speeds Group]";
            this.layoutControlGroupSpeeds.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupMaximumSpeed,
            this.layoutControlGroupReferenceSpeed,
            this.layoutControlGroupStartStop,
            this.layoutControlGroupAcceleration,
            this.layoutControlGroupAccelerationCurve,
            this.layoutControlGroupMeasurementSpeedTool,
            this.layoutControlGroupZHeightForZeroMeasureSpeed,
            this.layoutControlGroupMeasuringSpeedScanner,
            this.layoutControlGroupMillingSpeedChanger,
            this.layoutControlGroupCurveSpeed,
            this.layoutControlGroupPauseSpeed});
            this.layoutControlGroupSpeeds.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSpeeds.Name = "layoutControlGroupSpeeds";
            this.layoutControlGroupSpeeds.Size = new System.Drawing.Size(978, 739);
            this.layoutControlGroupSpeeds.Text = "Speeds";
            // 
            // layoutControlGroupMaximumSpeed
            // 
            this.layoutControlGroupMaximumSpeed.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.layoutControlGroupMaximumSpeed.CustomizationFormText = "[Group Maximum Speed]";
            this.layoutControlGroupMaximumSpeed.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMaxSpeedXY,
            this.layoutControlItemMMSec,
            this.layoutControlItemAccelerationAwayXY,
            this.layoutControlItemMM,
            this.layoutControlItemMaxSpeedZ,
            this.layoutControlItemMMSec2,
            this.layoutControlItemAccelerationAwayZ,
            this.layoutControlItemMM2,
            this.layoutControlItemMaxSpeedA,
            this.layoutControlItemMMSec3,
            this.layoutControlItemMaxSpeedB,
            this.layoutControlItemMMSec4,
            this.layoutControlItemMaxSpeedC,
            this.layoutControlItemMMSec17});
            this.layoutControlGroupMaximumSpeed.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMaximumSpeed.Name = "layoutControlGroupMaximumSpeed";
            this.layoutControlGroupMaximumSpeed.Size = new System.Drawing.Size(342, 213);
            this.layoutControlGroupMaximumSpeed.Text = "Maximum speed";
            // 
            // layoutControlItemMaxSpeedXY
            // 
            this.layoutControlItemMaxSpeedXY.Control = this.spinEditSpeedXY;
            this.layoutControlItemMaxSpeedXY.CustomizationFormText = "[Maximum Speed X/Y]";
            this.layoutControlItemMaxSpeedXY.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMaxSpeedXY.Name = "layoutControlItemMaxSpeedXY";
            this.layoutControlItemMaxSpeedXY.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItemMaxSpeedXY.Text = "X/Y";
            this.layoutControlItemMaxSpeedXY.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec
            // 
            this.layoutControlItemMMSec.Control = this.labelMaximalSpeedXYMMSec;
            this.layoutControlItemMMSec.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec.Location = new System.Drawing.Point(278, 0);
            this.layoutControlItemMMSec.Name = "layoutControlItemMMSec";
            this.layoutControlItemMMSec.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMMSec.Text = "mm/sec";
            this.layoutControlItemMMSec.TextVisible = false;
            // 
            // layoutControlItemAccelerationAwayXY
            // 
            this.layoutControlItemAccelerationAwayXY.Control = this.textEditXYway;
            this.layoutControlItemAccelerationAwayXY.CustomizationFormText = "[Acceleration Away]";
            this.layoutControlItemAccelerationAwayXY.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemAccelerationAwayXY.Name = "layoutControlItemAccelerationAwayXY";
            this.layoutControlItemAccelerationAwayXY.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItemAccelerationAwayXY.Text = "Acceleration away";
            this.layoutControlItemAccelerationAwayXY.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMM
            // 
            this.layoutControlItemMM.Control = this.labelControlWayXYMM;
            this.layoutControlItemMM.CustomizationFormText = "[MM]";
            this.layoutControlItemMM.Location = new System.Drawing.Point(298, 24);
            this.layoutControlItemMM.Name = "layoutControlItemMM";
            this.layoutControlItemMM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM.Text = "mm";
            this.layoutControlItemMM.TextVisible = false;
            // 
            // layoutControlItemMaxSpeedZ
            // 
            this.layoutControlItemMaxSpeedZ.Control = this.spinEditMaximalSpeedZ;
            this.layoutControlItemMaxSpeedZ.CustomizationFormText = "[Maximum Speed Z]";
            this.layoutControlItemMaxSpeedZ.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemMaxSpeedZ.Name = "layoutControlItemMaxSpeedZ";
            this.layoutControlItemMaxSpeedZ.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItemMaxSpeedZ.Text = "Z";
            this.layoutControlItemMaxSpeedZ.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec2
            // 
            this.layoutControlItemMMSec2.Control = this.labelMaximalSpeedZMMSec;
            this.layoutControlItemMMSec2.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec2.Location = new System.Drawing.Point(278, 48);
            this.layoutControlItemMMSec2.Name = "layoutControlItemMMSec2";
            this.layoutControlItemMMSec2.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMMSec2.Text = "mm/sec";
            this.layoutControlItemMMSec2.TextVisible = false;
            // 
            // layoutControlItemAccelerationAwayZ
            // 
            this.layoutControlItemAccelerationAwayZ.Control = this.textEditZway;
            this.layoutControlItemAccelerationAwayZ.CustomizationFormText = "[Acceleration Away Z]";
            this.layoutControlItemAccelerationAwayZ.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemAccelerationAwayZ.Name = "layoutControlItemAccelerationAwayZ";
            this.layoutControlItemAccelerationAwayZ.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItemAccelerationAwayZ.Text = "Acceleration away";
            this.layoutControlItemAccelerationAwayZ.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMM2
            // 
            this.layoutControlItemMM2.Control = this.labelControlWayZMM;
            this.layoutControlItemMM2.CustomizationFormText = "[MM]";
            this.layoutControlItemMM2.Location = new System.Drawing.Point(298, 72);
            this.layoutControlItemMM2.Name = "layoutControlItemMM2";
            this.layoutControlItemMM2.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM2.Text = "mm";
            this.layoutControlItemMM2.TextVisible = false;
            // 
            // layoutControlItemMaxSpeedA
            // 
            this.layoutControlItemMaxSpeedA.Control = this.spinEditMaximalSpeedA;
            this.layoutControlItemMaxSpeedA.CustomizationFormText = "[Maximum Speed A]";
            this.layoutControlItemMaxSpeedA.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemMaxSpeedA.Name = "layoutControlItemMaxSpeedA";
            this.layoutControlItemMaxSpeedA.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItemMaxSpeedA.Text = "A";
            this.layoutControlItemMaxSpeedA.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec3
            // 
            this.layoutControlItemMMSec3.Control = this.labelMaximalSpeedAMMSec;
            this.layoutControlItemMMSec3.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec3.Location = new System.Drawing.Point(278, 96);
            this.layoutControlItemMMSec3.Name = "layoutControlItemMMSec3";
            this.layoutControlItemMMSec3.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMMSec3.Text = "mm/sec";
            this.layoutControlItemMMSec3.TextVisible = false;
            // 
            // layoutControlItemMaxSpeedB
            // 
            this.layoutControlItemMaxSpeedB.Control = this.spinEditMaximalSpeedB;
            this.layoutControlItemMaxSpeedB.CustomizationFormText = "[Maximum Speed B]";
            this.layoutControlItemMaxSpeedB.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemMaxSpeedB.Name = "layoutControlItemMaxSpeedB";
            this.layoutControlItemMaxSpeedB.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItemMaxSpeedB.Text = "B";
            this.layoutControlItemMaxSpeedB.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec4
            // 
            this.layoutControlItemMMSec4.Control = this.labelMaximalSpeedBMMSec;
            this.layoutControlItemMMSec4.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec4.Location = new System.Drawing.Point(278, 120);
            this.layoutControlItemMMSec4.Name = "layoutControlItemMMSec4";
            this.layoutControlItemMMSec4.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMMSec4.Text = "mm/sec";
            this.layoutControlItemMMSec4.TextVisible = false;
            // 
            // layoutControlItemMaxSpeedC
            // 
            this.layoutControlItemMaxSpeedC.Control = this.spinEditMaximalSpeedC;
            this.layoutControlItemMaxSpeedC.CustomizationFormText = "[Maximum Speed C]";
            this.layoutControlItemMaxSpeedC.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItemMaxSpeedC.Name = "layoutControlItemMaxSpeedC";
            this.layoutControlItemMaxSpeedC.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItemMaxSpeedC.Text = "C";
            this.layoutControlItemMaxSpeedC.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec17
            // 
            this.layoutControlItemMMSec17.Control = this.labelMaximalSpeedCMMSec;
            this.layoutControlItemMMSec17.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec17.Location = new System.Drawing.Point(278, 144);
            this.layoutControlItemMMSec17.Name = "layoutControlItemMMSec17";
            this.layoutControlItemMMSec17.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMMSec17.Text = "mm/sec";
            this.layoutControlItemMMSec17.TextVisible = false;
            // 
            // layoutControlGroupReferenceSpeed
            // 
            this.layoutControlGroupReferenceSpeed.CustomizationFormText = "[Group Reference speed]";
            this.layoutControlGroupReferenceSpeed.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRefSpeedXY,
            this.layoutControlItemMMSec5,
            this.layoutControlItemRefSpeedZ,
            this.layoutControlItemMMSec6,
            this.layoutControlItemRefSpeedA,
            this.layoutControlItemMMSec7,
            this.layoutControlItemRefSpeedB,
            this.layoutControlItemMMSec8,
            this.layoutControlItemRefSpeedC,
            this.layoutControlItemMMSec18});
            this.layoutControlGroupReferenceSpeed.Location = new System.Drawing.Point(342, 0);
            this.layoutControlGroupReferenceSpeed.Name = "layoutControlGroupReferenceSpeed";
            this.layoutControlGroupReferenceSpeed.Size = new System.Drawing.Size(286, 213);
            this.layoutControlGroupReferenceSpeed.Text = "Reference speed";
            // 
            // layoutControlItemRefSpeedXY
            // 
            this.layoutControlItemRefSpeedXY.Control = this.spinEditReferenceSpeedXY;
            this.layoutControlItemRefSpeedXY.CustomizationFormText = "[Reference XY Speed]";
            this.layoutControlItemRefSpeedXY.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRefSpeedXY.Name = "layoutControlItemRefSpeedXY";
            this.layoutControlItemRefSpeedXY.Size = new System.Drawing.Size(222, 24);
            this.layoutControlItemRefSpeedXY.Text = "XY";
            this.layoutControlItemRefSpeedXY.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec5
            // 
            this.layoutControlItemMMSec5.Control = this.labelReferenceSpeedXYMMSec;
            this.layoutControlItemMMSec5.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec5.Location = new System.Drawing.Point(222, 0);
            this.layoutControlItemMMSec5.Name = "layoutControlItemMMSec5";
            this.layoutControlItemMMSec5.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMMSec5.Text = "mm/sec";
            this.layoutControlItemMMSec5.TextVisible = false;
            // 
            // layoutControlItemRefSpeedZ
            // 
            this.layoutControlItemRefSpeedZ.Control = this.spinEditReferenceSpeedZ;
            this.layoutControlItemRefSpeedZ.CustomizationFormText = "[Reference Speed Z]";
            this.layoutControlItemRefSpeedZ.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemRefSpeedZ.Name = "layoutControlItemRefSpeedZ";
            this.layoutControlItemRefSpeedZ.Size = new System.Drawing.Size(222, 24);
            this.layoutControlItemRefSpeedZ.Text = "Z";
            this.layoutControlItemRefSpeedZ.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec6
            // 
            this.layoutControlItemMMSec6.Control = this.labelReferenceSpeedZMMSec;
            this.layoutControlItemMMSec6.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec6.Location = new System.Drawing.Point(222, 24);
            this.layoutControlItemMMSec6.Name = "layoutControlItemMMSec6";
            this.layoutControlItemMMSec6.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMMSec6.Text = "mm/sec";
            this.layoutControlItemMMSec6.TextVisible = false;
            // 
            // layoutControlItemRefSpeedA
            // 
            this.layoutControlItemRefSpeedA.Control = this.spinEditReferenceSpeedA;
            this.layoutControlItemRefSpeedA.CustomizationFormText = "[Reference Speed A]";
            this.layoutControlItemRefSpeedA.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemRefSpeedA.Name = "layoutControlItemRefSpeedA";
            this.layoutControlItemRefSpeedA.Size = new System.Drawing.Size(222, 24);
            this.layoutControlItemRefSpeedA.Text = "A";
            this.layoutControlItemRefSpeedA.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec7
            // 
            this.layoutControlItemMMSec7.Control = this.labelReferenceSpeedAMMSec;
            this.layoutControlItemMMSec7.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec7.Location = new System.Drawing.Point(222, 48);
            this.layoutControlItemMMSec7.Name = "layoutControlItemMMSec7";
            this.layoutControlItemMMSec7.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMMSec7.Text = "mm/sec";
            this.layoutControlItemMMSec7.TextVisible = false;
            // 
            // layoutControlItemRefSpeedB
            // 
            this.layoutControlItemRefSpeedB.Control = this.spinEditReferenceSpeedB;
            this.layoutControlItemRefSpeedB.CustomizationFormText = "[Reference Speed B]";
            this.layoutControlItemRefSpeedB.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemRefSpeedB.Name = "layoutControlItemRefSpeedB";
            this.layoutControlItemRefSpeedB.Size = new System.Drawing.Size(222, 24);
            this.layoutControlItemRefSpeedB.Text = "B";
            this.layoutControlItemRefSpeedB.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec8
            // 
            this.layoutControlItemMMSec8.Control = this.labelReferenceSpeedBMMSec;
            this.layoutControlItemMMSec8.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec8.Location = new System.Drawing.Point(222, 72);
            this.layoutControlItemMMSec8.Name = "layoutControlItemMMSec8";
            this.layoutControlItemMMSec8.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMMSec8.Text = "mm/sec";
            this.layoutControlItemMMSec8.TextVisible = false;
            // 
            // layoutControlItemRefSpeedC
            // 
            this.layoutControlItemRefSpeedC.Control = this.spinEditReferenceSpeedC;
            this.layoutControlItemRefSpeedC.CustomizationFormText = "[Reference Speed C]";
            this.layoutControlItemRefSpeedC.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemRefSpeedC.Name = "layoutControlItemRefSpeedC";
            this.layoutControlItemRefSpeedC.Size = new System.Drawing.Size(222, 72);
            this.layoutControlItemRefSpeedC.Text = "C";
            this.layoutControlItemRefSpeedC.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec18
            // 
            this.layoutControlItemMMSec18.Control = this.labelReferenceSpeedCMMSec;
            this.layoutControlItemMMSec18.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec18.Location = new System.Drawing.Point(222, 96);
            this.layoutControlItemMMSec18.Name = "layoutControlItemMMSec18";
            this.layoutControlItemMMSec18.Size = new System.Drawing.Size(40, 72);
            this.layoutControlItemMMSec18.Text = "mm/sec";
            this.layoutControlItemMMSec18.TextVisible = false;
            // 
            // layoutControlGroupStartStop
            // 
            this.layoutControlGroupStartStop.CustomizationFormText = "[Group Start/Stop Speed]";
            this.layoutControlGroupStartStop.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemStartStopSpeed,
            this.layoutControlItemMMSec9,
            this.layoutControlItemStartStopY,
            this.layoutControlItemMMSec10,
            this.layoutControlItemStartStopZ,
            this.layoutControlItemMMSec11,
            this.layoutControlItemStartStopA,
            this.layoutControlItemMMSec12,
            this.layoutControlItemStartStopB,
            this.layoutControlItemMMSec13,
            this.layoutControlItemStartStopC,
            this.layoutControlItemMMSec19});
            this.layoutControlGroupStartStop.Location = new System.Drawing.Point(628, 0);
            this.layoutControlGroupStartStop.Name = "layoutControlGroupStartStop";
            this.layoutControlGroupStartStop.Size = new System.Drawing.Size(326, 213);
            this.layoutControlGroupStartStop.Text = "Start/Stop speed";
            // 
            // layoutControlItemStartStopSpeed
            // 
            this.layoutControlItemStartStopSpeed.Control = this.spinEditStartStopSpeedX;
            this.layoutControlItemStartStopSpeed.CustomizationFormText = "[Start/Stop Speed X]";
            this.layoutControlItemStartStopSpeed.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemStartStopSpeed.Name = "layoutControlItemStartStopSpeed";
            this.layoutControlItemStartStopSpeed.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItemStartStopSpeed.Text = "X";
            this.layoutControlItemStartStopSpeed.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec9
            // 
            this.layoutControlItemMMSec9.Control = this.labelStartStopSpeedXMMSec;
            this.layoutControlItemMMSec9.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec9.Location = new System.Drawing.Point(262, 0);
            this.layoutControlItemMMSec9.Name = "layoutControlItemMMSec9";
            this.layoutControlItemMMSec9.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMMSec9.Text = "mm/sec";
            this.layoutControlItemMMSec9.TextVisible = false;
            // 
            // layoutControlItemStartStopY
            // 
            this.layoutControlItemStartStopY.Control = this.spinEditStartStopSpeedY;
            this.layoutControlItemStartStopY.CustomizationFormText = "[Start/Stop Speed Y]";
            this.layoutControlItemStartStopY.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemStartStopY.Name = "layoutControlItemStartStopY";
            this.layoutControlItemStartStopY.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItemStartStopY.Text = "Y";
            this.layoutControlItemStartStopY.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec10
            // 
            this.layoutControlItemMMSec10.Control = this.labelStartStopSpeedYMMSec;
            this.layoutControlItemMMSec10.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec10.Location = new System.Drawing.Point(262, 24);
            this.layoutControlItemMMSec10.Name = "layoutControlItemMMSec10";
            this.layoutControlItemMMSec10.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMMSec10.Text = "mm/sec";
            this.layoutControlItemMMSec10.TextVisible = false;
            // 
            // layoutControlItemStartStopZ
            // 
            this.layoutControlItemStartStopZ.Control = this.spinEditStartStopSpeedZ;
            this.layoutControlItemStartStopZ.CustomizationFormText = "[Start/Stop Speed Z]";
            this.layoutControlItemStartStopZ.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemStartStopZ.Name = "layoutControlItemStartStopZ";
            this.layoutControlItemStartStopZ.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItemStartStopZ.Text = "Z";
            this.layoutControlItemStartStopZ.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec11
            // 
            this.layoutControlItemMMSec11.Control = this.labelStartStopSpeedZMMSec;
            this.layoutControlItemMMSec11.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec11.Location = new System.Drawing.Point(262, 48);
            this.layoutControlItemMMSec11.Name = "layoutControlItemMMSec11";
            this.layoutControlItemMMSec11.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMMSec11.Text = "mm/sec";
            this.layoutControlItemMMSec11.TextVisible = false;
            // 
            // layoutControlItemStartStopA
            // 
            this.layoutControlItemStartStopA.Control = this.spinEditStartStopSpeedA;
            this.layoutControlItemStartStopA.CustomizationFormText = "[Start/Stop Speed A]";
            this.layoutControlItemStartStopA.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemStartStopA.Name = "layoutControlItemStartStopA";
            this.layoutControlItemStartStopA.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItemStartStopA.Text = "A";
            this.layoutControlItemStartStopA.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec12
            // 
            this.layoutControlItemMMSec12.Control = this.labelStartStopSpeedAMMSec;
            this.layoutControlItemMMSec12.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec12.Location = new System.Drawing.Point(262, 72);
            this.layoutControlItemMMSec12.Name = "layoutControlItemMMSec12";
            this.layoutControlItemMMSec12.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMMSec12.Text = "mm/sec";
            this.layoutControlItemMMSec12.TextVisible = false;
            // 
            // layoutControlItemStartStopB
            // 
            this.layoutControlItemStartStopB.Control = this.spinEditStartStopSpeedB;
            this.layoutControlItemStartStopB.CustomizationFormText = "[Start/Stop Speed B]";
            this.layoutControlItemStartStopB.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemStartStopB.Name = "layoutControlItemStartStopB";
            this.layoutControlItemStartStopB.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItemStartStopB.Text = "B";
            this.layoutControlItemStartStopB.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec13
            // 
            this.layoutControlItemMMSec13.Control = this.labelStartStopSpeedBMMSec;
            this.layoutControlItemMMSec13.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec13.Location = new System.Drawing.Point(262, 96);
            this.layoutControlItemMMSec13.Name = "layoutControlItemMMSec13";
            this.layoutControlItemMMSec13.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMMSec13.Text = "mm/sec";
            this.layoutControlItemMMSec13.TextVisible = false;
            // 
            // layoutControlItemStartStopC
            // 
            this.layoutControlItemStartStopC.Control = this.spinEditStartStopSpeedC;
            this.layoutControlItemStartStopC.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemStartStopC.CustomizationFormText = "[Start/Stop Speed C]";
            this.layoutControlItemStartStopC.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemStartStopC.Name = "layoutControlItemStartStopC";
            this.layoutControlItemStartStopC.Size = new System.Drawing.Size(262, 48);
            this.layoutControlItemStartStopC.Text = "C";
            this.layoutControlItemStartStopC.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec19
            // 
            this.layoutControlItemMMSec19.Control = this.labelStartStopSpeedCMMSec;
            this.layoutControlItemMMSec19.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec19.Location = new System.Drawing.Point(262, 120);
            this.layoutControlItemMMSec19.Name = "layoutControlItemMMSec19";
            this.layoutControlItemMMSec19.Size = new System.Drawing.Size(40, 48);
            this.layoutControlItemMMSec19.Text = "mm/sec";
            this.layoutControlItemMMSec19.TextVisible = false;
            // 
            // layoutControlGroupAcceleration
            // 
            this.layoutControlGroupAcceleration.CustomizationFormText = "[Group Acceleration]";
            this.layoutControlGroupAcceleration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemConstantSpeed,
            this.layoutControlItemMillAcceleration,
            this.layoutControlItemReferenceAcceleration,
            this.layoutControlItemReduceJerking,
            this.emptySpaceItem1,
            this.layoutControlItemAxisRelatedAcceleration,
            this.layoutControlItemEnableAxisRelatedAcceleration});
            this.layoutControlGroupAcceleration.Location = new System.Drawing.Point(0, 287);
            this.layoutControlGroupAcceleration.Name = "layoutControlGroupAcceleration";
            this.layoutControlGroupAcceleration.Size = new System.Drawing.Size(954, 251);
            this.layoutControlGroupAcceleration.Text = "Acceleration";
            // 
            // layoutControlItemConstantSpeed
            // 
            this.layoutControlItemConstantSpeed.Control = this.checkEditConstantSpeed;
            this.layoutControlItemConstantSpeed.CustomizationFormText = "[Constant Speed]";
            this.layoutControlItemConstantSpeed.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemConstantSpeed.Name = "layoutControlItemConstantSpeed";
            this.layoutControlItemConstantSpeed.Size = new System.Drawing.Size(465, 24);
            this.layoutControlItemConstantSpeed.Text = "Constant speed";
            this.layoutControlItemConstantSpeed.TextVisible = false;
            // 
            // layoutControlItemMillAcceleration
            // 
            this.layoutControlItemMillAcceleration.Control = this.trackBarControlMill;
            this.layoutControlItemMillAcceleration.CustomizationFormText = "[Acceleration Mill/Drill/Move (min.-max.)]";
            this.layoutControlItemMillAcceleration.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItemMillAcceleration.Name = "layoutControlItemMillAcceleration";
            this.layoutControlItemMillAcceleration.Size = new System.Drawing.Size(930, 49);
            this.layoutControlItemMillAcceleration.Text = "Mill/Drill/Move (min.-max.)";
            this.layoutControlItemMillAcceleration.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemReferenceAcceleration
            // 
            this.layoutControlItemReferenceAcceleration.Control = this.trackBarControlReference;
            this.layoutControlItemReferenceAcceleration.CustomizationFormText = "[Acceleration Reference move (min.-max.)]";
            this.layoutControlItemReferenceAcceleration.Location = new System.Drawing.Point(0, 111);
            this.layoutControlItemReferenceAcceleration.Name = "layoutControlItemReferenceAcceleration";
            this.layoutControlItemReferenceAcceleration.Size = new System.Drawing.Size(930, 49);
            this.layoutControlItemReferenceAcceleration.Text = "Reference move (min.-max.)";
            this.layoutControlItemReferenceAcceleration.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemReduceJerking
            // 
            this.layoutControlItemReduceJerking.Control = this.checkEditReduceJerking;
            this.layoutControlItemReduceJerking.CustomizationFormText = "[Reduce Jerking]";
            this.layoutControlItemReduceJerking.Location = new System.Drawing.Point(465, 182);
            this.layoutControlItemReduceJerking.Name = "layoutControlItemReduceJerking";
            this.layoutControlItemReduceJerking.Size = new System.Drawing.Size(465, 24);
            this.layoutControlItemReduceJerking.Text = "Reduce jerking";
            this.layoutControlItemReduceJerking.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 160);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 22);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 22);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(930, 22);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlItemAxisRelatedAcceleration
            // 
            this.layoutControlItemAxisRelatedAcceleration.Control = this.radioGroupAxisRelatedAcceleration;
            this.layoutControlItemAxisRelatedAcceleration.CustomizationFormText = "[Axis-Related Acceleration]";
            this.layoutControlItemAxisRelatedAcceleration.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemAxisRelatedAcceleration.Name = "layoutControlItemAxisRelatedAcceleration";
            this.layoutControlItemAxisRelatedAcceleration.Size = new System.Drawing.Size(930, 38);
            this.layoutControlItemAxisRelatedAcceleration.Text = "Axis-related acceleration";
            this.layoutControlItemAxisRelatedAcceleration.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemEnableAxisRelatedAcceleration
            // 
            this.layoutControlItemEnableAxisRelatedAcceleration.Control = this.checkEditAxisRelatedAcceleration;
            this.layoutControlItemEnableAxisRelatedAcceleration.CustomizationFormText = "[Enable Axis-Related Acceleration]";
            this.layoutControlItemEnableAxisRelatedAcceleration.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemEnableAxisRelatedAcceleration.Name = "layoutControlItemEnableAxisRelatedAcceleration";
            this.layoutControlItemEnableAxisRelatedAcceleration.Size = new System.Drawing.Size(930, 24);
            this.layoutControlItemEnableAxisRelatedAcceleration.Text = "Enable axis-related acceleration";
            this.layoutControlItemEnableAxisRelatedAcceleration.TextVisible = false;
            // 
            // layoutControlGroupAccelerationCurve
            // 
            this.layoutControlGroupAccelerationCurve.CustomizationFormText = "[Acceleration Curve Type]";
            this.layoutControlGroupAccelerationCurve.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAccelerationCurve,
            this.layoutControlItemAccelerationCurveInfo});
            this.layoutControlGroupAccelerationCurve.Location = new System.Drawing.Point(0, 538);
            this.layoutControlGroupAccelerationCurve.Name = "layoutControlGroupAccelerationCurve";
            this.layoutControlGroupAccelerationCurve.Size = new System.Drawing.Size(628, 69);
            this.layoutControlGroupAccelerationCurve.Text = "Acceleration curve";
            // 
            // layoutControlItemAccelerationCurve
            // 
            this.layoutControlItemAccelerationCurve.Control = this.spinEditCurve;
            this.layoutControlItemAccelerationCurve.CustomizationFormText = "[Acceleration Curve Type]";
            this.layoutControlItemAccelerationCurve.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAccelerationCurve.Name = "layoutControlItemAccelerationCurve";
            this.layoutControlItemAccelerationCurve.Size = new System.Drawing.Size(538, 24);
            this.layoutControlItemAccelerationCurve.Text = "Curve type";
            this.layoutControlItemAccelerationCurve.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemAccelerationCurveInfo
            // 
            this.layoutControlItemAccelerationCurveInfo.Control = this.labelControlDefaultSpeed;
            this.layoutControlItemAccelerationCurveInfo.CustomizationFormText = "[Acceleration Curve Info]";
            this.layoutControlItemAccelerationCurveInfo.Location = new System.Drawing.Point(538, 0);
            this.layoutControlItemAccelerationCurveInfo.Name = "layoutControlItemAccelerationCurveInfo";
            this.layoutControlItemAccelerationCurveInfo.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItemAccelerationCurveInfo.Text = "Acceleration curve info";
            this.layoutControlItemAccelerationCurveInfo.TextVisible = false;
            // 
            // layoutControlGroupMeasurementSpeedTool
            // 
            this.layoutControlGroupMeasurementSpeedTool.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupMeasurementSpeedTool.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupMeasurementSpeedTool.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.layoutControlGroupMeasurementSpeedTool.CustomizationFormText = "[Measurement Speed Tool Length]";
            this.layoutControlGroupMeasurementSpeedTool.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMeasurementSpeedTool,
            this.layoutControlItemMMSec16});
            this.layoutControlGroupMeasurementSpeedTool.Location = new System.Drawing.Point(0, 607);
            this.layoutControlGroupMeasurementSpeedTool.Name = "layoutControlGroupMeasurementSpeedTool";
            this.layoutControlGroupMeasurementSpeedTool.Size = new System.Drawing.Size(289, 82);
            this.layoutControlGroupMeasurementSpeedTool.Text = "Measurement speed tool";
            // 
            // layoutControlItemMeasurementSpeedTool
            // 
            this.layoutControlItemMeasurementSpeedTool.Control = this.calcEditMeasurementSpeed;
            this.layoutControlItemMeasurementSpeedTool.CustomizationFormText = "[Measurement Speed Tool]";
            this.layoutControlItemMeasurementSpeedTool.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMeasurementSpeedTool.Name = "layoutControlItemMeasurementSpeedTool";
            this.layoutControlItemMeasurementSpeedTool.Size = new System.Drawing.Size(225, 24);
            this.layoutControlItemMeasurementSpeedTool.Text = "Z";
            this.layoutControlItemMeasurementSpeedTool.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec16
            // 
            this.layoutControlItemMMSec16.Control = this.labelMeasurementSpeedMMSec;
            this.layoutControlItemMMSec16.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec16.Location = new System.Drawing.Point(225, 0);
            this.layoutControlItemMMSec16.Name = "layoutControlItemMMSec16";
            this.layoutControlItemMMSec16.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMMSec16.Text = "mm/sec";
            this.layoutControlItemMMSec16.TextVisible = false;
            // 
            // layoutControlGroupZHeightForZeroMeasureSpeed
            // 
            this.layoutControlGroupZHeightForZeroMeasureSpeed.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupZHeightForZeroMeasureSpeed.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupZHeightForZeroMeasureSpeed.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(64, 32);
            this.layoutControlGroupZHeightForZeroMeasureSpeed.CustomizationFormText = "[Group XYZ Height For Zero Point Measure Speed]";
            this.layoutControlGroupZHeightForZeroMeasureSpeed.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemZHeightForZeroMeasureSpeed,
            this.layoutControlItemMMSec15});
            this.layoutControlGroupZHeightForZeroMeasureSpeed.Location = new System.Drawing.Point(289, 607);
            this.layoutControlGroupZHeightForZeroMeasureSpeed.Name = "layoutControlGroupZHeightForZeroMeasureSpeed";
            this.layoutControlGroupZHeightForZeroMeasureSpeed.Size = new System.Drawing.Size(339, 82);
            this.layoutControlGroupZHeightForZeroMeasureSpeed.Text = "Z height for zero point measure speed";
            // 
            // layoutControlItemZHeightForZeroMeasureSpeed
            // 
            this.layoutControlItemZHeightForZeroMeasureSpeed.Control = this.calcEditZheightForZeroPointMeasureSpeed;
            this.layoutControlItemZHeightForZeroMeasureSpeed.CustomizationFormText = "[Z Height For Zero Point Measure Speed]";
            this.layoutControlItemZHeightForZeroMeasureSpeed.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemZHeightForZeroMeasureSpeed.Name = "layoutControlItemZHeightForZeroMeasureSpeed";
            this.layoutControlItemZHeightForZeroMeasureSpeed.Size = new System.Drawing.Size(275, 24);
            this.layoutControlItemZHeightForZeroMeasureSpeed.Text = "Z";
            this.layoutControlItemZHeightForZeroMeasureSpeed.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec15
            // 
            this.layoutControlItemMMSec15.Control = this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec;
            this.layoutControlItemMMSec15.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec15.Location = new System.Drawing.Point(275, 0);
            this.layoutControlItemMMSec15.Name = "layoutControlItemMMSec15";
            this.layoutControlItemMMSec15.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMMSec15.Text = "mm/sec";
            this.layoutControlItemMMSec15.TextVisible = false;
            // 
            // layoutControlGroupMeasuringSpeedScanner
            // 
            this.layoutControlGroupMeasuringSpeedScanner.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupMeasuringSpeedScanner.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupMeasuringSpeedScanner.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.layoutControlGroupMeasuringSpeedScanner.CustomizationFormText = "[Measuring Speed Scanner]";
            this.layoutControlGroupMeasuringSpeedScanner.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMeasuringSpeedScanner,
            this.layoutControlItemMMSec14});
            this.layoutControlGroupMeasuringSpeedScanner.Location = new System.Drawing.Point(628, 607);
            this.layoutControlGroupMeasuringSpeedScanner.Name = "layoutControlGroupMeasuringSpeedScanner";
            this.layoutControlGroupMeasuringSpeedScanner.Size = new System.Drawing.Size(326, 82);
            this.layoutControlGroupMeasuringSpeedScanner.Text = "Measuring speed scanner";
            // 
            // layoutControlItemMeasuringSpeedScanner
            // 
            this.layoutControlItemMeasuringSpeedScanner.Control = this.calcEditMeasuringSpeedScanner;
            this.layoutControlItemMeasuringSpeedScanner.CustomizationFormText = "[Measuring Speed Scanner Z]";
            this.layoutControlItemMeasuringSpeedScanner.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMeasuringSpeedScanner.Name = "layoutControlItemMeasuringSpeedScanner";
            this.layoutControlItemMeasuringSpeedScanner.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItemMeasuringSpeedScanner.Text = "Z";
            this.layoutControlItemMeasuringSpeedScanner.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemMMSec14
            // 
            this.layoutControlItemMMSec14.Control = this.labelMeasuringSpeedScannerMMSec;
            this.layoutControlItemMMSec14.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec14.Location = new System.Drawing.Point(262, 0);
            this.layoutControlItemMMSec14.Name = "layoutControlItemMMSec14";
            this.layoutControlItemMMSec14.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMMSec14.Text = "mm/sec";
            this.layoutControlItemMMSec14.TextVisible = false;
            // 
            // layoutControlGroupMillingSpeedChanger
            // 
            this.layoutControlGroupMillingSpeedChanger.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupMillingSpeedChanger.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupMillingSpeedChanger.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.layoutControlGroupMillingSpeedChanger.CustomizationFormText = "[Group Milling Speed Changer]";
            this.layoutControlGroupMillingSpeedChanger.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMillingSpeedChanger});
            this.layoutControlGroupMillingSpeedChanger.Location = new System.Drawing.Point(0, 213);
            this.layoutControlGroupMillingSpeedChanger.Name = "layoutControlGroupMillingSpeedChanger";
            this.layoutControlGroupMillingSpeedChanger.Size = new System.Drawing.Size(628, 74);
            this.layoutControlGroupMillingSpeedChanger.Text = "Milling Speed Changer";
            // 
            // layoutControlItemMillingSpeedChanger
            // 
            this.layoutControlItemMillingSpeedChanger.Control = this.comboBoxEditMillStepChanger;
            this.layoutControlItemMillingSpeedChanger.CustomizationFormText = "[Milling Speed Changer]";
            this.layoutControlItemMillingSpeedChanger.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMillingSpeedChanger.Name = "layoutControlItemMillingSpeedChanger";
            this.layoutControlItemMillingSpeedChanger.Size = new System.Drawing.Size(604, 24);
            this.layoutControlItemMillingSpeedChanger.Text = "Level";
            this.layoutControlItemMillingSpeedChanger.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlGroupCurveSpeed
            // 
            this.layoutControlGroupCurveSpeed.CustomizationFormText = "[Group Curve Speed]";
            this.layoutControlGroupCurveSpeed.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCurveSpeed,
            this.layoutControlItemCurveSpeedInfo});
            this.layoutControlGroupCurveSpeed.Location = new System.Drawing.Point(628, 538);
            this.layoutControlGroupCurveSpeed.Name = "layoutControlGroupCurveSpeed";
            this.layoutControlGroupCurveSpeed.Size = new System.Drawing.Size(326, 69);
            this.layoutControlGroupCurveSpeed.Text = "Curve speed";
            // 
            // layoutControlItemCurveSpeed
            // 
            this.layoutControlItemCurveSpeed.Control = this.spinEditCurveSpeed;
            this.layoutControlItemCurveSpeed.CustomizationFormText = "[Curve Speed]";
            this.layoutControlItemCurveSpeed.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCurveSpeed.Name = "layoutControlItemCurveSpeed";
            this.layoutControlItemCurveSpeed.Size = new System.Drawing.Size(204, 24);
            this.layoutControlItemCurveSpeed.Text = "Speed";
            this.layoutControlItemCurveSpeed.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemCurveSpeedInfo
            // 
            this.layoutControlItemCurveSpeedInfo.Control = this.labelControl1;
            this.layoutControlItemCurveSpeedInfo.CustomizationFormText = "[Curve Speed Info]";
            this.layoutControlItemCurveSpeedInfo.Location = new System.Drawing.Point(204, 0);
            this.layoutControlItemCurveSpeedInfo.Name = "layoutControlItemCurveSpeedInfo";
            this.layoutControlItemCurveSpeedInfo.Size = new System.Drawing.Size(98, 24);
            this.layoutControlItemCurveSpeedInfo.Text = "Curve speed info";
            this.layoutControlItemCurveSpeedInfo.TextVisible = false;
            // 
            // layoutControlGroupPauseSpeed
            // 
            this.layoutControlGroupPauseSpeed.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupPauseSpeed.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupPauseSpeed.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.layoutControlGroupPauseSpeed.CustomizationFormText = "[Group Pause Speed]";
            this.layoutControlGroupPauseSpeed.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPauseSpeed,
            this.layoutControlItemPauseSpeedInfo});
            this.layoutControlGroupPauseSpeed.Location = new System.Drawing.Point(628, 213);
            this.layoutControlGroupPauseSpeed.Name = "layoutControlGroupPauseSpeed";
            this.layoutControlGroupPauseSpeed.Size = new System.Drawing.Size(326, 74);
            this.layoutControlGroupPauseSpeed.Text = "Pause speed";
            // 
            // layoutControlItemPauseSpeed
            // 
            this.layoutControlItemPauseSpeed.Control = this.spinEditPauseSlope;
            this.layoutControlItemPauseSpeed.CustomizationFormText = "[Pause Speed Level]";
            this.layoutControlItemPauseSpeed.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPauseSpeed.Name = "layoutControlItemPauseSpeed";
            this.layoutControlItemPauseSpeed.Size = new System.Drawing.Size(241, 24);
            this.layoutControlItemPauseSpeed.Text = "Level";
            this.layoutControlItemPauseSpeed.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemPauseSpeedInfo
            // 
            this.layoutControlItemPauseSpeedInfo.Control = this.labelControlPauseSpeedInfo;
            this.layoutControlItemPauseSpeedInfo.CustomizationFormText = "[Pause Speed Info]";
            this.layoutControlItemPauseSpeedInfo.Location = new System.Drawing.Point(241, 0);
            this.layoutControlItemPauseSpeedInfo.Name = "layoutControlItemPauseSpeedInfo";
            this.layoutControlItemPauseSpeedInfo.Size = new System.Drawing.Size(61, 24);
            this.layoutControlItemPauseSpeedInfo.Text = "Pause speed info";
            this.layoutControlItemPauseSpeedInfo.TextVisible = false;
            // 
            // labelControlSlowly
            // 
            this.labelControlSlowly.Location = new System.Drawing.Point(24, 296);
            this.labelControlSlowly.Name = "labelControlSlowly";
            this.labelControlSlowly.Size = new System.Drawing.Size(29, 13);
            this.labelControlSlowly.TabIndex = 7;
            this.labelControlSlowly.Text = "slowly";
            // 
            // Speeds
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.layoutControl);
            this.Location = new System.Drawing.Point(219, 2);
            this.Name = "Speeds";
            this.Size = new System.Drawing.Size(998, 885);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAxisRelatedAcceleration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupAxisRelatedAcceleration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlMill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlMill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMeasuringSpeedScanner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMeasurementSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZheightForZeroPointMeasureSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPauseSlope.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReduceJerking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMillStepChanger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConstantSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurveSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditXYway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSpeeds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMaximumSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedXY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccelerationAwayXY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccelerationAwayZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReferenceSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefSpeedXY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefSpeedZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefSpeedA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefSpeedB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefSpeedC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupStartStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartStopSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartStopY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartStopZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartStopA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartStopB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartStopC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAcceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConstantSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMillAcceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceAcceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReduceJerking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxisRelatedAcceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEnableAxisRelatedAcceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAccelerationCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccelerationCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccelerationCurveInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMeasurementSpeedTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasurementSpeedTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupZHeightForZeroMeasureSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZHeightForZeroMeasureSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMeasuringSpeedScanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasuringSpeedScanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMSec14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMillingSpeedChanger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMillingSpeedChanger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCurveSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurveSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurveSpeedInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPauseSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPauseSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPauseSpeedInfo)).EndInit();
            this.ResumeLayout(false);

    }

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSpeeds;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMaximumSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxSpeedXY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAccelerationAwayXY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxSpeedZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAccelerationAwayZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxSpeedA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxSpeedB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxSpeedC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupReferenceSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRefSpeedXY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRefSpeedZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRefSpeedA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRefSpeedB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRefSpeedC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupStartStop;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartStopSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartStopY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartStopZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartStopA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartStopB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartStopC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAcceleration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConstantSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMillAcceleration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceAcceleration;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReduceJerking;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAxisRelatedAcceleration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEnableAxisRelatedAcceleration;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAccelerationCurve;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAccelerationCurve;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMeasurementSpeedTool;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMeasurementSpeedTool;
        private DevExpress.XtraEditors.LabelControl labelControlDefaultSpeed;
        private DevExpress.XtraEditors.LabelControl labelControlSlowly;
        private DevExpress.XtraEditors.TrackBarControl trackBarControlMill;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMillingSpeedChanger;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMillingSpeedChanger;
        private DevExpress.XtraEditors.SpinEdit spinEditCurve;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAccelerationCurveInfo;
        private DevExpress.XtraEditors.CheckEdit checkEditConstantSpeed;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCurveSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCurveSpeed;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCurveSpeedInfo;
        private DevExpress.XtraEditors.CheckEdit checkEditReduceJerking;
        private DevExpress.XtraEditors.SpinEdit spinEditCurveSpeed;
        private DevExpress.XtraEditors.LabelControl labelControlPauseSpeedInfo;
        private DevExpress.XtraEditors.SpinEdit spinEditPauseSlope;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPauseSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPauseSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPauseSpeedInfo;
        private DevExpress.XtraEditors.LabelControl labelMeasuringSpeedScannerMMSec;
        private DevExpress.XtraEditors.CalcEdit calcEditMeasuringSpeedScanner;
        private DevExpress.XtraEditors.CalcEdit calcEditMeasurementSpeed;
        private DevExpress.XtraEditors.LabelControl labelcalcEditZheightForZeroPointMeasureSpeedMMSec;
        private DevExpress.XtraEditors.LabelControl labelMeasurementSpeedMMSec;
        private DevExpress.XtraEditors.CalcEdit calcEditZheightForZeroPointMeasureSpeed;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupZHeightForZeroMeasureSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZHeightForZeroMeasureSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMeasuringSpeedScanner;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMeasuringSpeedScanner;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec16;
        private DevExpress.XtraEditors.TextEdit textEditXYway;
        private DevExpress.XtraEditors.TextEdit textEditZway;
        private DevExpress.XtraEditors.LabelControl labelControlWayXYMM;
        private DevExpress.XtraEditors.LabelControl labelControlWayZMM;
        private DevExpress.XtraEditors.LabelControl labelReferenceSpeedZMMSec;
        private DevExpress.XtraEditors.LabelControl labelReferenceSpeedXYMMSec;
        private DevExpress.XtraEditors.LabelControl labelStartStopSpeedYMMSec;
        private DevExpress.XtraEditors.LabelControl labelStartStopSpeedXMMSec;
        private DevExpress.XtraEditors.LabelControl labelMaximalSpeedZMMSec;
        private DevExpress.XtraEditors.LabelControl labelMaximalSpeedXYMMSec;
        private DevExpress.XtraEditors.TrackBarControl trackBarControlReference;
        private DevExpress.XtraEditors.LabelControl labelMaximalSpeedCMMSec;
        private DevExpress.XtraEditors.SpinEdit spinEditMaximalSpeedC;
        private DevExpress.XtraEditors.SpinEdit spinEditReferenceSpeedZ;
        private DevExpress.XtraEditors.SpinEdit spinEditReferenceSpeedXY;
        private DevExpress.XtraEditors.SpinEdit spinEditMaximalSpeedB;
        private DevExpress.XtraEditors.SpinEdit spinEditMaximalSpeedA;
        private DevExpress.XtraEditors.SpinEdit spinEditMaximalSpeedZ;
        private DevExpress.XtraEditors.SpinEdit spinEditReferenceSpeedC;
        private DevExpress.XtraEditors.SpinEdit spinEditReferenceSpeedB;
        private DevExpress.XtraEditors.SpinEdit spinEditReferenceSpeedA;
        private DevExpress.XtraEditors.SpinEdit spinEditStartStopSpeedB;
        private DevExpress.XtraEditors.SpinEdit spinEditStartStopSpeedA;
        private DevExpress.XtraEditors.SpinEdit spinEditStartStopSpeedZ;
        private DevExpress.XtraEditors.SpinEdit spinEditStartStopSpeedY;
        private DevExpress.XtraEditors.SpinEdit spinEditStartStopSpeedX;
        private DevExpress.XtraEditors.SpinEdit spinEditStartStopSpeedC;
        private DevExpress.XtraEditors.SpinEdit spinEditSpeedXY;
        private DevExpress.XtraEditors.LabelControl labelStartStopSpeedBMMSec;
        private DevExpress.XtraEditors.LabelControl labelReferenceSpeedBMMSec;
        private DevExpress.XtraEditors.LabelControl labelStartStopSpeedAMMSec;
        private DevExpress.XtraEditors.LabelControl labelStartStopSpeedZMMSec;
        private DevExpress.XtraEditors.LabelControl labelReferenceSpeedAMMSec;
        private DevExpress.XtraEditors.LabelControl labelMaximalSpeedBMMSec;
        private DevExpress.XtraEditors.LabelControl labelMaximalSpeedAMMSec;
        private DevExpress.XtraEditors.CheckEdit checkEditAxisRelatedAcceleration;
        private DevExpress.XtraEditors.RadioGroup radioGroupAxisRelatedAcceleration;
        private DevExpress.XtraEditors.LabelControl labelStartStopSpeedCMMSec;
        private DevExpress.XtraEditors.LabelControl labelReferenceSpeedCMMSec;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMillStepChanger;
    }
}
