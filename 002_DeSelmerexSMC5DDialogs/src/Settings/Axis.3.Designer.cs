namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    partial class Axis
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Axis));
            this.buttonEditResolutionA.Size = new System.Drawing.Size(122, 20);
            this.buttonEditResolutionA.StyleController = this.layoutControl;
            this.buttonEditResolutionA.TabIndex = 22;
            this.buttonEditResolutionX.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.buttonEditResolutionX.Location = new System.Drawing.Point(173, 181);
            this.buttonEditResolutionX.Name = "buttonEditResolutionX";
            this.buttonEditResolutionX.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.buttonEditResolutionX.Properties.MaskSettings.Set("mask", "n6");
            this.buttonEditResolutionX.Properties.ReadOnly = true;
            this.buttonEditResolutionX.Size = new System.Drawing.Size(124, 20);
            this.buttonEditResolutionX.StyleController = this.layoutControl;
            this.buttonEditResolutionX.TabIndex = 19;
            this.buttonEditResolutionZ.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.buttonEditResolutionZ.Location = new System.Drawing.Point(428, 181);
            this.buttonEditResolutionZ.Name = "buttonEditResolutionZ";
            this.buttonEditResolutionZ.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.buttonEditResolutionZ.Properties.MaskSettings.Set("mask", "n6");
            this.buttonEditResolutionZ.Properties.ReadOnly = true;
            this.buttonEditResolutionZ.Size = new System.Drawing.Size(127, 20);
            this.buttonEditResolutionZ.StyleController = this.layoutControl;
            this.buttonEditResolutionZ.TabIndex = 21;
            this.buttonEditResolutionY.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.buttonEditResolutionY.Location = new System.Drawing.Point(301, 181);
            this.buttonEditResolutionY.Name = "buttonEditResolutionY";
            this.buttonEditResolutionY.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.buttonEditResolutionY.Properties.MaskSettings.Set("mask", "n6");
            this.buttonEditResolutionY.Properties.ReadOnly = true;
            this.buttonEditResolutionY.Size = new System.Drawing.Size(123, 20);
            this.buttonEditResolutionY.StyleController = this.layoutControl;
            this.buttonEditResolutionY.TabIndex = 20;
            this.spinEditPosC.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditPosC.Location = new System.Drawing.Point(258, 884);
            this.spinEditPosC.Name = "spinEditPosC";
            this.spinEditPosC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPosC.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditPosC.Properties.MaxValue = new decimal(new int[] { 65000, 0, 0, 0 });
            this.spinEditPosC.Size = new System.Drawing.Size(50, 20);
            this.spinEditPosC.StyleController = this.layoutControl;
            this.spinEditPosC.TabIndex = 2;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlGroupAxes});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1067, 1211);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 920);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1047, 271);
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
            this.layoutControlGroupAxes.Size = new System.Drawing.Size(1047, 920);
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
            this.emptySpaceItem11,
            this.layoutControlItemCUsed,
            this.layoutControlItemStepRevolutionC,
            this.layoutControlItemDistanceRevolutionC,
            this.layoutControlItemResolutionC,
            this.layoutControlItemMaxSpeedC,
            this.layoutControlItemConnectionTypeOfCAxis,
            this.emptySpaceItem5});
            this.layoutControlGroupAxisResolution.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupAxisResolution.Name = "layoutControlGroupAxisResolution";
            this.layoutControlGroupAxisResolution.Size = new System.Drawing.Size(1023, 240);
            this.layoutControlGroupAxisResolution.Text = "Axis resolution";
            // 
            // layoutControlItemStepsTurnX
            // 
            this.layoutControlItemStepsTurnX.Control = this.calcEditStepsTurnX;
            this.layoutControlItemStepsTurnX.CustomizationFormText = "[Step/Revolution X]";
            this.layoutControlItemStepsTurnX.Location = new System.Drawing.Point(137, 47);
            this.layoutControlItemStepsTurnX.Name = "layoutControlItemStepsTurnX";
            this.layoutControlItemStepsTurnX.Size = new System.Drawing.Size(128, 24);
            this.layoutControlItemStepsTurnX.Text = "Step/Revolution X";
            this.layoutControlItemStepsTurnX.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStepsTurnX.TextVisible = false;
            // 
            // layoutControlItemStepRevolutionY
            // 
            this.layoutControlItemStepRevolutionY.Control = this.calcEditStepsTurnY;
            this.layoutControlItemStepRevolutionY.CustomizationFormText = "[Step/Revolution Y]";
            this.layoutControlItemStepRevolutionY.Location = new System.Drawing.Point(265, 47);
            this.layoutControlItemStepRevolutionY.Name = "layoutControlItemStepRevolutionY";
            this.layoutControlItemStepRevolutionY.Size = new System.Drawing.Size(127, 24);
            this.layoutControlItemStepRevolutionY.Text = "Step/Revolution Y";
            this.layoutControlItemStepRevolutionY.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStepRevolutionY.TextVisible = false;
            // 
            // layoutControlItemStepRevolutionZ
            // 
            this.layoutControlItemStepRevolutionZ.Control = this.calcEditStepsTurnZ;
            this.layoutControlItemStepRevolutionZ.CustomizationFormText = "[Step/Revolution Z]";
            this.layoutControlItemStepRevolutionZ.Location = new System.Drawing.Point(392, 47);
            this.layoutControlItemStepRevolutionZ.Name = "layoutControlItemStepRevolutionZ";
            this.layoutControlItemStepRevolutionZ.Size = new System.Drawing.Size(131, 24);
            this.layoutControlItemStepRevolutionZ.Text = "Step/Revolution Z";
            this.layoutControlItemStepRevolutionZ.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStepRevolutionZ.TextVisible = false;
            // 
            // layoutControlItemStepRevolutionA
            // 
            this.layoutControlItemStepRevolutionA.Control = this.calcEditStepsTurnA;
            this.layoutControlItemStepRevolutionA.CustomizationFormText = "[Step/Revolution A]";
            this.layoutControlItemStepRevolutionA.Location = new System.Drawing.Point(523, 47);
            this.layoutControlItemStepRevolutionA.Name = "layoutControlItemStepRevolutionA";
            this.layoutControlItemStepRevolutionA.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItemStepRevolutionA.Text = "Step/Revolution A";
            this.layoutControlItemStepRevolutionA.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStepRevolutionA.TextVisible = false;
            // 
            // layoutControlItemStepRevolutionB
            // 
            this.layoutControlItemStepRevolutionB.Control = this.calcEditStepsTurnB;
            this.layoutControlItemStepRevolutionB.CustomizationFormText = "[Step/Revolution B]";
            this.layoutControlItemStepRevolutionB.Location = new System.Drawing.Point(649, 47);
            this.layoutControlItemStepRevolutionB.Name = "layoutControlItemStepRevolutionB";
            this.layoutControlItemStepRevolutionB.Size = new System.Drawing.Size(123, 24);
            this.layoutControlItemStepRevolutionB.Text = "Step/Revolution B";
            this.layoutControlItemStepRevolutionB.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStepRevolutionB.TextVisible = false;
            // 
            // layoutControlItemDualMotorOnOff
            // 
            this.layoutControlItemDualMotorOnOff.Control = this.checkEditDualDriveOnOff;
            this.layoutControlItemDualMotorOnOff.CustomizationFormText = "[Dual Drive On/Off]";
            this.layoutControlItemDualMotorOnOff.Location = new System.Drawing.Point(0, 143);
            this.layoutControlItemDualMotorOnOff.Name = "layoutControlItemDualMotorOnOff";
            this.layoutControlItemDualMotorOnOff.Size = new System.Drawing.Size(137, 29);
            this.layoutControlItemDualMotorOnOff.Text = "Dual motor on/off";
            this.layoutControlItemDualMotorOnOff.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDualMotorOnOff.TextVisible = false;
            // 
            // layoutControlItemDualDrive
            // 
            this.layoutControlItemDualDrive.Control = this.radioGroupDualDrive;
            this.layoutControlItemDualDrive.CustomizationFormText = "[Dual Drive X2/Y2]";
            this.layoutControlItemDualDrive.Location = new System.Drawing.Point(137, 143);
            this.layoutControlItemDualDrive.Name = "layoutControlItemDualDrive";
            this.layoutControlItemDualDrive.Size = new System.Drawing.Size(862, 29);
            this.layoutControlItemDualDrive.Text = "Dual drive";
            this.layoutControlItemDualDrive.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDualDrive.TextVisible = false;
            // 
            // layoutControlItemAxisCompensation
            // 
            this.layoutControlItemAxisCompensation.Control = this.checkEditAxisCompensation;
            this.layoutControlItemAxisCompensation.CustomizationFormText = "[Axis Compensation]";
            this.layoutControlItemAxisCompensation.Location = new System.Drawing.Point(0, 172);
            this.layoutControlItemAxisCompensation.Name = "layoutControlItemAxisCompensation";
            this.layoutControlItemAxisCompensation.Size = new System.Drawing.Size(137, 26);
            this.layoutControlItemAxisCompensation.Text = "Axis compensation";
            this.layoutControlItemAxisCompensation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAxisCompensation.TextVisible = false;
            // 
            // layoutControlItemImportAxisCompensation
            // 
            this.layoutControlItemImportAxisCompensation.Control = this.simpleButtonAxisCompensationImport;
            this.layoutControlItemImportAxisCompensation.CustomizationFormText = "[Import Axis Compensation]";
            this.layoutControlItemImportAxisCompensation.Location = new System.Drawing.Point(137, 172);
            this.layoutControlItemImportAxisCompensation.Name = "layoutControlItemImportAxisCompensation";
            this.layoutControlItemImportAxisCompensation.Size = new System.Drawing.Size(862, 26);
            this.layoutControlItemImportAxisCompensation.Text = "Import axis compensation";
            this.layoutControlItemImportAxisCompensation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemImportAxisCompensation.TextVisible = false;
            // 
            // layoutControlItemXUsed
            // 
            this.layoutControlItemXUsed.Control = this.checkBoxXUsed;
            this.layoutControlItemXUsed.CustomizationFormText = "[X Used]";
            this.layoutControlItemXUsed.Location = new System.Drawing.Point(134, 0);
            this.layoutControlItemXUsed.Name = "layoutControlItemXUsed";
            this.layoutControlItemXUsed.Size = new System.Drawing.Size(128, 23);
            this.layoutControlItemXUsed.Text = "X used";
            this.layoutControlItemXUsed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemXUsed.TextVisible = false;
            // 
            // layoutControlItemYUsed
            // 
            this.layoutControlItemYUsed.Control = this.checkBoxYUsed;
            this.layoutControlItemYUsed.CustomizationFormText = "[Y Used]";
            this.layoutControlItemYUsed.Location = new System.Drawing.Point(262, 0);
            this.layoutControlItemYUsed.Name = "layoutControlItemYUsed";
            this.layoutControlItemYUsed.Size = new System.Drawing.Size(127, 23);
            this.layoutControlItemYUsed.Text = "Y used";
            this.layoutControlItemYUsed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemYUsed.TextVisible = false;
            // 
            // layoutControlItemZUsed
            // 
            this.layoutControlItemZUsed.Control = this.checkBoxZUsed;
            this.layoutControlItemZUsed.CustomizationFormText = "[Z Used]";
            this.layoutControlItemZUsed.Location = new System.Drawing.Point(389, 0);
            this.layoutControlItemZUsed.Name = "layoutControlItemZUsed";
            this.layoutControlItemZUsed.Size = new System.Drawing.Size(131, 23);
            this.layoutControlItemZUsed.Text = "Z used";
            this.layoutControlItemZUsed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemZUsed.TextVisible = false;
            // 
            // layoutControlItemAUsed
            // 
            this.layoutControlItemAUsed.Control = this.checkBoxAUsed;
            this.layoutControlItemAUsed.CustomizationFormText = "[A Used]";
            this.layoutControlItemAUsed.Location = new System.Drawing.Point(520, 0);
            this.layoutControlItemAUsed.Name = "layoutControlItemAUsed";
            this.layoutControlItemAUsed.Size = new System.Drawing.Size(127, 23);
            this.layoutControlItemAUsed.Text = "A used";
            this.layoutControlItemAUsed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAUsed.TextVisible = false;
            // 
            // layoutControlItemBUsed
            // 
            this.layoutControlItemBUsed.Control = this.checkBoxBUsed;
            this.layoutControlItemBUsed.CustomizationFormText = "[B Used]";
            this.layoutControlItemBUsed.Location = new System.Drawing.Point(647, 0);
            this.layoutControlItemBUsed.Name = "layoutControlItemBUsed";
            this.layoutControlItemBUsed.Size = new System.Drawing.Size(123, 23);
            this.layoutControlItemBUsed.Text = "B used";
            this.layoutControlItemBUsed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBUsed.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(134, 23);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemStepResolution
            // 
            this.layoutControlItemStepResolution.Control = this.labelControlAxisResolution;
            this.layoutControlItemStepResolution.CustomizationFormText = "[Step/Resolution]";
            this.layoutControlItemStepResolution.Location = new System.Drawing.Point(0, 47);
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
            this.layoutControlItemDistanceRevolution.Location = new System.Drawing.Point(0, 71);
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
            this.layoutControlItemDistanceRevolutionX.Location = new System.Drawing.Point(137, 71);
            this.layoutControlItemDistanceRevolutionX.Name = "layoutControlItemDistanceRevolutionX";
            this.layoutControlItemDistanceRevolutionX.Size = new System.Drawing.Size(128, 24);
            this.layoutControlItemDistanceRevolutionX.Text = "Distance/Revolution X";
            this.layoutControlItemDistanceRevolutionX.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDistanceRevolutionX.TextVisible = false;
            // 
            // layoutControlItemDistanceRevolutionY
            // 
            this.layoutControlItemDistanceRevolutionY.Control = this.calcEditWayTurnY;
            this.layoutControlItemDistanceRevolutionY.CustomizationFormText = "[Distance/Revolution Y]";
            this.layoutControlItemDistanceRevolutionY.Location = new System.Drawing.Point(265, 71);
            this.layoutControlItemDistanceRevolutionY.Name = "layoutControlItemDistanceRevolutionY";
            this.layoutControlItemDistanceRevolutionY.Size = new System.Drawing.Size(127, 24);
            this.layoutControlItemDistanceRevolutionY.Text = "Distance/Revolution Y";
            this.layoutControlItemDistanceRevolutionY.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDistanceRevolutionY.TextVisible = false;
            // 
            // layoutControlItemDistanceRevolutionZ
            // 
            this.layoutControlItemDistanceRevolutionZ.Control = this.calcEditWayTurnZ;
            this.layoutControlItemDistanceRevolutionZ.CustomizationFormText = "[Distance/Revolution Z]";
            this.layoutControlItemDistanceRevolutionZ.Location = new System.Drawing.Point(392, 71);
            this.layoutControlItemDistanceRevolutionZ.Name = "layoutControlItemDistanceRevolutionZ";
            this.layoutControlItemDistanceRevolutionZ.Size = new System.Drawing.Size(131, 24);
            this.layoutControlItemDistanceRevolutionZ.Text = "Distance/Revolution Z";
            this.layoutControlItemDistanceRevolutionZ.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDistanceRevolutionZ.TextVisible = false;
            // 
            // layoutControlItemDistanceRevolutionA
            // 
            this.layoutControlItemDistanceRevolutionA.Control = this.calcEditWayTurnA;
            this.layoutControlItemDistanceRevolutionA.CustomizationFormText = "[Distance/Revolution A]";
            this.layoutControlItemDistanceRevolutionA.Location = new System.Drawing.Point(523, 71);
            this.layoutControlItemDistanceRevolutionA.Name = "layoutControlItemDistanceRevolutionA";
            this.layoutControlItemDistanceRevolutionA.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItemDistanceRevolutionA.Text = "Distance/Revolution A";
            this.layoutControlItemDistanceRevolutionA.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDistanceRevolutionA.TextVisible = false;
            // 
            // layoutControlItemDistanceRevolutionB
            // 
            this.layoutControlItemDistanceRevolutionB.Control = this.calcEditWayTurnB;
            this.layoutControlItemDistanceRevolutionB.CustomizationFormText = "[Distance/Revolution B]";
            this.layoutControlItemDistanceRevolutionB.Location = new System.Drawing.Point(649, 71);
            this.layoutControlItemDistanceRevolutionB.Name = "layoutControlItemDistanceRevolutionB";
            this.layoutControlItemDistanceRevolutionB.Size = new System.Drawing.Size(123, 24);
            this.layoutControlItemDistanceRevolutionB.Text = "Distance/Revolution B";
            this.layoutControlItemDistanceRevolutionB.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDistanceRevolutionB.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(81, 47);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(56, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemMMR
            // 
            this.layoutControlItemMMR.Control = this.labelControlMMU2;
            this.layoutControlItemMMR.CustomizationFormText = "[MM/R]";
            this.layoutControlItemMMR.Location = new System.Drawing.Point(897, 71);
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
            this.layoutControlItemResolutionX.Location = new System.Drawing.Point(137, 95);
            this.layoutControlItemResolutionX.Name = "layoutControlItemResolutionX";
            this.layoutControlItemResolutionX.Size = new System.Drawing.Size(128, 24);
            this.layoutControlItemResolutionX.Text = "Resolution";
            this.layoutControlItemResolutionX.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemResolutionX.TextVisible = false;
            // 
            // layoutControlItemResolution
            // 
            this.layoutControlItemResolution.Control = this.labelControlResolution;
            this.layoutControlItemResolution.CustomizationFormText = "[Resolution]";
            this.layoutControlItemResolution.Location = new System.Drawing.Point(0, 95);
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
            this.layoutControlItemResolutionY.Location = new System.Drawing.Point(265, 95);
            this.layoutControlItemResolutionY.Name = "layoutControlItemResolutionY";
            this.layoutControlItemResolutionY.Size = new System.Drawing.Size(127, 24);
            this.layoutControlItemResolutionY.Text = "Resolution Y";
            this.layoutControlItemResolutionY.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemResolutionY.TextVisible = false;
            // 
            // layoutControlItemResolutionZ
            // 
            this.layoutControlItemResolutionZ.Control = this.buttonEditResolutionZ;
            this.layoutControlItemResolutionZ.CustomizationFormText = "[Resolution Z]";
            this.layoutControlItemResolutionZ.Location = new System.Drawing.Point(392, 95);
            this.layoutControlItemResolutionZ.Name = "layoutControlItemResolutionZ";
            this.layoutControlItemResolutionZ.Size = new System.Drawing.Size(131, 24);
            this.layoutControlItemResolutionZ.Text = "Resolution Z";
            this.layoutControlItemResolutionZ.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemResolutionZ.TextVisible = false;
            // 
            // layoutControlItemResolutionA
            // 
            this.layoutControlItemResolutionA.Control = this.buttonEditResolutionA;
            this.layoutControlItemResolutionA.CustomizationFormText = "[Resolution A]";
            this.layoutControlItemResolutionA.Location = new System.Drawing.Point(523, 95);
            this.layoutControlItemResolutionA.Name = "layoutControlItemResolutionA";
            this.layoutControlItemResolutionA.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItemResolutionA.Text = "Resolution A";
            this.layoutControlItemResolutionA.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemResolutionA.TextVisible = false;
            // 
            // layoutControlItemResolutionB
            // 
            this.layoutControlItemResolutionB.Control = this.buttonEditResolutionB;
            this.layoutControlItemResolutionB.CustomizationFormText = "[Resolution B]";
            this.layoutControlItemResolutionB.Location = new System.Drawing.Point(649, 95);
            this.layoutControlItemResolutionB.Name = "layoutControlItemResolutionB";
            this.layoutControlItemResolutionB.Size = new System.Drawing.Size(123, 24);
            this.layoutControlItemResolutionB.Text = "Resolution B";
            this.layoutControlItemResolutionB.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemResolutionB.TextVisible = false;
            // 
            // layoutControlItemMMStep
            // 
            this.layoutControlItemMMStep.Control = this.labelControlMMStep;
            this.layoutControlItemMMStep.CustomizationFormText = "[MM/Step]";
            this.layoutControlItemMMStep.Location = new System.Drawing.Point(897, 95);
            this.layoutControlItemMMStep.Name = "layoutControlItemMMStep";
            this.layoutControlItemMMStep.Size = new System.Drawing.Size(45, 24);
            this.layoutControlItemMMStep.Text = "mm/step";
            this.layoutControlItemMMStep.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMMStep.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(102, 71);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(35, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemMaximalSpeed
            // 
            this.layoutControlItemMaximalSpeed.Control = this.labelControlMaxSpeed;
            this.layoutControlItemMaximalSpeed.CustomizationFormText = "[Maximal Speed]";
            this.layoutControlItemMaximalSpeed.Location = new System.Drawing.Point(0, 119);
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
            this.layoutControlItemMaxSpeedX.Location = new System.Drawing.Point(137, 119);
            this.layoutControlItemMaxSpeedX.Name = "layoutControlItemMaxSpeedX";
            this.layoutControlItemMaxSpeedX.Size = new System.Drawing.Size(128, 24);
            this.layoutControlItemMaxSpeedX.Text = "Maximal speed";
            this.layoutControlItemMaxSpeedX.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaxSpeedX.TextVisible = false;
            // 
            // layoutControlItemMaxSpeedY
            // 
            this.layoutControlItemMaxSpeedY.Control = this.buttonEditMaxSpeedY;
            this.layoutControlItemMaxSpeedY.CustomizationFormText = "[Maximal Speed Y]";
            this.layoutControlItemMaxSpeedY.Location = new System.Drawing.Point(265, 119);
            this.layoutControlItemMaxSpeedY.Name = "layoutControlItemMaxSpeedY";
            this.layoutControlItemMaxSpeedY.Size = new System.Drawing.Size(127, 24);
            this.layoutControlItemMaxSpeedY.Text = "Maximal speed Y";
            this.layoutControlItemMaxSpeedY.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaxSpeedY.TextVisible = false;
            // 
            // layoutControlItemMaxSpeedZ
            // 
            this.layoutControlItemMaxSpeedZ.Control = this.buttonEditMaxSpeedZ;
            this.layoutControlItemMaxSpeedZ.CustomizationFormText = "[Maximal Speed Z]";
            this.layoutControlItemMaxSpeedZ.Location = new System.Drawing.Point(392, 119);
            this.layoutControlItemMaxSpeedZ.Name = "layoutControlItemMaxSpeedZ";
            this.layoutControlItemMaxSpeedZ.Size = new System.Drawing.Size(131, 24);
            this.layoutControlItemMaxSpeedZ.Text = "Maximal speed Z";
            this.layoutControlItemMaxSpeedZ.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaxSpeedZ.TextVisible = false;
            // 
            // layoutControlItemMaxSpeedA
            // 
            this.layoutControlItemMaxSpeedA.Control = this.buttonEditMaxSpeedA;
            this.layoutControlItemMaxSpeedA.CustomizationFormText = "[Maximal Speed A]";
            this.layoutControlItemMaxSpeedA.Location = new System.Drawing.Point(523, 119);
            this.layoutControlItemMaxSpeedA.Name = "layoutControlItemMaxSpeedA";
            this.layoutControlItemMaxSpeedA.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItemMaxSpeedA.Text = "Maximal speed A";
            this.layoutControlItemMaxSpeedA.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaxSpeedA.TextVisible = false;
            // 
            // layoutControlItemMaxSpeedB
            // 
            this.layoutControlItemMaxSpeedB.Control = this.buttonEditMaxSpeedB;
            this.layoutControlItemMaxSpeedB.CustomizationFormText = "[Maximal Speed B]";
            this.layoutControlItemMaxSpeedB.Location = new System.Drawing.Point(649, 119);
            this.layoutControlItemMaxSpeedB.Name = "layoutControlItemMaxSpeedB";
            this.layoutControlItemMaxSpeedB.Size = new System.Drawing.Size(123, 24);
            this.layoutControlItemMaxSpeedB.Text = "Maximal speed B";
            this.layoutControlItemMaxSpeedB.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaxSpeedB.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(54, 95);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(83, 24);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(74, 119);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(63, 24);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemMMSec
            // 
            this.layoutControlItemMMSec.Control = this.labelControlMMSec;
            this.layoutControlItemMMSec.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMMSec.Location = new System.Drawing.Point(897, 119);
            this.layoutControlItemMMSec.Name = "layoutControlItemMMSec";
            this.layoutControlItemMMSec.Size = new System.Drawing.Size(42, 24);
            this.layoutControlItemMMSec.Text = "mm/sec";
            this.layoutControlItemMMSec.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMMSec.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(930, 71);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(69, 24);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(942, 95);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(57, 24);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(939, 119);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(60, 24);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemCUsed
            // 
            this.layoutControlItemCUsed.Control = this.checkBoxCUsed;
            this.layoutControlItemCUsed.CustomizationFormText = "[C Used]";
            this.layoutControlItemCUsed.Location = new System.Drawing.Point(770, 0);
            this.layoutControlItemCUsed.Name = "layoutControlItemCUsed";
            this.layoutControlItemCUsed.Size = new System.Drawing.Size(229, 23);
            this.layoutControlItemCUsed.Text = "C used";
            this.layoutControlItemCUsed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCUsed.TextVisible = false;
            // 
            // layoutControlItemStepRevolutionC
            // 
            this.layoutControlItemStepRevolutionC.Control = this.calcEditStepsTurnC;
            this.layoutControlItemStepRevolutionC.CustomizationFormText = "[Step/Revolution C]";
            this.layoutControlItemStepRevolutionC.Location = new System.Drawing.Point(772, 47);
            this.layoutControlItemStepRevolutionC.Name = "layoutControlItemStepRevolutionC";
            this.layoutControlItemStepRevolutionC.Size = new System.Drawing.Size(227, 24);
            this.layoutControlItemStepRevolutionC.Text = "Step/Revolution C";
            this.layoutControlItemStepRevolutionC.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStepRevolutionC.TextVisible = false;
            // 
            // layoutControlItemDistanceRevolutionC
            // 
            this.layoutControlItemDistanceRevolutionC.Control = this.calcEditWayTurnC;
            this.layoutControlItemDistanceRevolutionC.CustomizationFormText = "[Distance/Revolution C]";
            this.layoutControlItemDistanceRevolutionC.Location = new System.Drawing.Point(772, 71);
            this.layoutControlItemDistanceRevolutionC.Name = "layoutControlItemDistanceRevolutionC";
            this.layoutControlItemDistanceRevolutionC.Size = new System.Drawing.Size(125, 24);
            this.layoutControlItemDistanceRevolutionC.Text = "Distance/Revolution C";
            this.layoutControlItemDistanceRevolutionC.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDistanceRevolutionC.TextVisible = false;
            // 
            // layoutControlItemResolutionC
            // 
            this.layoutControlItemResolutionC.Control = this.buttonEditResolutionC;
            this.layoutControlItemResolutionC.CustomizationFormText = "[Resolution C]";
            this.layoutControlItemResolutionC.Location = new System.Drawing.Point(772, 95);
            this.layoutControlItemResolutionC.Name = "layoutControlItemResolutionC";
            this.layoutControlItemResolutionC.Size = new System.Drawing.Size(125, 24);
            this.layoutControlItemResolutionC.Text = "Resolution C";
            this.layoutControlItemResolutionC.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemResolutionC.TextVisible = false;
            // 
            // layoutControlItemMaxSpeedC
            // 
            this.layoutControlItemMaxSpeedC.Control = this.buttonEditMaxSpeedC;
            this.layoutControlItemMaxSpeedC.CustomizationFormText = "[Maximal Speed C]";
            this.layoutControlItemMaxSpeedC.Location = new System.Drawing.Point(772, 119);
            this.layoutControlItemMaxSpeedC.Name = "layoutControlItemMaxSpeedC";
            this.layoutControlItemMaxSpeedC.Size = new System.Drawing.Size(125, 24);
            this.layoutControlItemMaxSpeedC.Text = "Maximal speed C";
            this.layoutControlItemMaxSpeedC.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaxSpeedC.TextVisible = false;
            // 
            // layoutControlItemConnectionTypeOfCAxis
            // 
            this.layoutControlItemConnectionTypeOfCAxis.Control = this.comboBoxEditClampingDevicePinNumber;
            this.layoutControlItemConnectionTypeOfCAxis.CustomizationFormText = "[Connection Type Of C Axis]";
            this.layoutControlItemConnectionTypeOfCAxis.Location = new System.Drawing.Point(770, 23);
            this.layoutControlItemConnectionTypeOfCAxis.Name = "layoutControlItemConnectionTypeOfCAxis";
            this.layoutControlItemConnectionTypeOfCAxis.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItemConnectionTypeOfCAxis.Text = "Conncetion type";
            this.layoutControlItemConnectionTypeOfCAxis.TextSize = new System.Drawing.Size(90, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 23);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(770, 24);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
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
            this.layoutControlItemCalibrateDualDriveSteps,
            this.layoutControlItemRelieveC});
            this.layoutControlGroupRelieveReferenceSwitches.Location = new System.Drawing.Point(0, 240);
            this.layoutControlGroupRelieveReferenceSwitches.Name = "layoutControlGroupRelieveReferenceSwitches";
            this.layoutControlGroupRelieveReferenceSwitches.Size = new System.Drawing.Size(320, 210);
            this.layoutControlGroupRelieveReferenceSwitches.Text = "Relieve the reference switches";
            // 
            // layoutControlItemRelieveX
            // 
            this.layoutControlItemRelieveX.Control = this.spinEditMoveAfterReferenceX;
            this.layoutControlItemRelieveX.CustomizationFormText = "[Relieve X]";
            this.layoutControlItemRelieveX.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRelieveX.Name = "layoutControlItemRelieveX";
            this.layoutControlItemRelieveX.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItemRelieveX.Text = "X";
            this.layoutControlItemRelieveX.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemRelieveY
            // 
            this.layoutControlItemRelieveY.Control = this.spinEditMoveAfterReferenceY;
            this.layoutControlItemRelieveY.CustomizationFormText = "[Relieve Y]";
            this.layoutControlItemRelieveY.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemRelieveY.Name = "layoutControlItemRelieveY";
            this.layoutControlItemRelieveY.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItemRelieveY.Text = "Y";
            this.layoutControlItemRelieveY.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemRelieveZ
            // 
            this.layoutControlItemRelieveZ.Control = this.spinEditMoveAfterReferenceZ;
            this.layoutControlItemRelieveZ.CustomizationFormText = "[Relieve Z]";
            this.layoutControlItemRelieveZ.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemRelieveZ.Name = "layoutControlItemRelieveZ";
            this.layoutControlItemRelieveZ.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItemRelieveZ.Text = "Z";
            this.layoutControlItemRelieveZ.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemRelieveA
            // 
            this.layoutControlItemRelieveA.Control = this.spinEditMoveAfterReferenceA;
            this.layoutControlItemRelieveA.CustomizationFormText = "[Relieve A]";
            this.layoutControlItemRelieveA.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemRelieveA.Name = "layoutControlItemRelieveA";
            this.layoutControlItemRelieveA.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItemRelieveA.Text = "A";
            this.layoutControlItemRelieveA.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemRelieveB
            // 
            this.layoutControlItemRelieveB.Control = this.spinEditMoveAfterReferenceB;
            this.layoutControlItemRelieveB.CustomizationFormText = "[Relieve B]";
            this.layoutControlItemRelieveB.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemRelieveB.Name = "layoutControlItemRelieveB";
            this.layoutControlItemRelieveB.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItemRelieveB.Text = "B";
        }
    }
}
