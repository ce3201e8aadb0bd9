/*
 * Lays out the wizard pages: a per-axis grid of steps and distance per revolution with resolution,
 * a manual move panel with direction-invert checkboxes, and pin-number selectors.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using norraRia;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using NLog;

#endregion

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    #region Class DlgSMCAssist

    public partial class DlgSMCAssist : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Resolution boxes are read-only with six-decimal masks, step counts take whole numbers,
        /// and each invert checkbox is wired to its own handler.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSMCAssist));
            this.layoutControlStep2.Controls.Add(this.labelWayTurn);
            this.layoutControlStep2.Controls.Add(this.labelStepsTurn);
            this.layoutControlStep2.Controls.Add(this.labelX);
            this.layoutControlStep2.Controls.Add(this.calcEditStepsTurnY);
            this.layoutControlStep2.Controls.Add(this.labelWayTurnMMU);
            this.layoutControlStep2.Controls.Add(this.labelY);
            this.layoutControlStep2.Controls.Add(this.labelZ);
            this.layoutControlStep2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlStep2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlStep2.Name = "layoutControlStep2";
            this.layoutControlStep2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1825, 743, 650, 400);
            this.layoutControlStep2.Root = this.layoutControlGroup2;
            this.layoutControlStep2.Size = new System.Drawing.Size(1350, 617);
            this.layoutControlStep2.TabIndex = 33;
            this.layoutControlStep2.Text = "layoutControl1";
            // 
            // labelControlInfo3
            // 
            this.labelControlInfo3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo3.ImageOptions.SvgImage")));
            this.labelControlInfo3.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfo3.Location = new System.Drawing.Point(12, 12);
            this.labelControlInfo3.Name = "labelControlInfo3";
            this.labelControlInfo3.Size = new System.Drawing.Size(1718, 36);
            this.labelControlInfo3.StyleController = this.layoutControlStep2;
            this.labelControlInfo3.TabIndex = 52;
            this.labelControlInfo3.Text = resources.GetString("labelControlInfo3.Text");
            // 
            // buttonEditResolutionZ
            // 
            this.buttonEditResolutionZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buttonEditResolutionZ.Location = new System.Drawing.Point(638, 544);
            this.buttonEditResolutionZ.Name = "buttonEditResolutionZ";
            this.buttonEditResolutionZ.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.buttonEditResolutionZ.Properties.MaskSettings.Set("mask", "n6");
            this.buttonEditResolutionZ.Properties.ReadOnly = true;
            this.buttonEditResolutionZ.Size = new System.Drawing.Size(538, 20);
            this.buttonEditResolutionZ.StyleController = this.layoutControlStep2;
            this.buttonEditResolutionZ.TabIndex = 15;
            // 
            // buttonEditResolutionY
            // 
            this.buttonEditResolutionY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buttonEditResolutionY.Location = new System.Drawing.Point(369, 544);
            this.buttonEditResolutionY.Name = "buttonEditResolutionY";
            this.buttonEditResolutionY.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.buttonEditResolutionY.Properties.MaskSettings.Set("mask", "n6");
            this.buttonEditResolutionY.Properties.ReadOnly = true;
            this.buttonEditResolutionY.Size = new System.Drawing.Size(265, 20);
            this.buttonEditResolutionY.StyleController = this.layoutControlStep2;
            this.buttonEditResolutionY.TabIndex = 14;
            // 
            // buttonEditResolutionX
            // 
            this.buttonEditResolutionX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buttonEditResolutionX.Location = new System.Drawing.Point(124, 544);
            this.buttonEditResolutionX.Name = "buttonEditResolutionX";
            this.buttonEditResolutionX.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.buttonEditResolutionX.Properties.MaskSettings.Set("mask", "n6");
            this.buttonEditResolutionX.Properties.ReadOnly = true;
            this.buttonEditResolutionX.Size = new System.Drawing.Size(241, 20);
            this.buttonEditResolutionX.StyleController = this.layoutControlStep2;
            this.buttonEditResolutionX.TabIndex = 13;
            // 
            // labelResolution
            // 
            this.labelResolution.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelResolution.Location = new System.Drawing.Point(24, 544);
            this.labelResolution.Name = "labelResolution";
            this.labelResolution.Size = new System.Drawing.Size(96, 20);
            this.labelResolution.StyleController = this.layoutControlStep2;
            this.labelResolution.TabIndex = 12;
            this.labelResolution.Text = "Axis resolution";
            // 
            // labelResolutionMMStep
            // 
            this.labelResolutionMMStep.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelResolutionMMStep.Location = new System.Drawing.Point(1180, 544);
            this.labelResolutionMMStep.Name = "labelResolutionMMStep";
            this.labelResolutionMMStep.Size = new System.Drawing.Size(538, 20);
            this.labelResolutionMMStep.StyleController = this.layoutControlStep2;
            this.labelResolutionMMStep.TabIndex = 16;
            this.labelResolutionMMStep.Text = "mm/Step";
            // 
            // calcEditWayTurnZ
            // 
            this.calcEditWayTurnZ.Location = new System.Drawing.Point(638, 520);
            this.calcEditWayTurnZ.Name = "calcEditWayTurnZ";
            this.calcEditWayTurnZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditWayTurnZ.Properties.MaskSettings.Set("mask", "n6");
            this.calcEditWayTurnZ.Size = new System.Drawing.Size(538, 20);
            this.calcEditWayTurnZ.StyleController = this.layoutControlStep2;
            this.calcEditWayTurnZ.TabIndex = 10;
            // 
            // calcEditWayTurnY
            // 
            this.calcEditWayTurnY.Location = new System.Drawing.Point(369, 520);
            this.calcEditWayTurnY.Name = "calcEditWayTurnY";
            this.calcEditWayTurnY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditWayTurnY.Properties.MaskSettings.Set("mask", "n6");
            this.calcEditWayTurnY.Size = new System.Drawing.Size(265, 20);
            this.calcEditWayTurnY.StyleController = this.layoutControlStep2;
            this.calcEditWayTurnY.TabIndex = 9;
            // 
            // calcEditStepsTurnX
            // 
            this.calcEditStepsTurnX.Location = new System.Drawing.Point(124, 496);
            this.calcEditStepsTurnX.Name = "calcEditStepsTurnX";
            this.calcEditStepsTurnX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditStepsTurnX.Properties.MaskSettings.Set("mask", "d");
            this.calcEditStepsTurnX.Size = new System.Drawing.Size(241, 20);
            this.calcEditStepsTurnX.StyleController = this.layoutControlStep2;
            this.calcEditStepsTurnX.TabIndex = 4;
            // 
            // calcEditWayTurnX
            // 
            this.calcEditWayTurnX.Location = new System.Drawing.Point(124, 520);
            this.calcEditWayTurnX.Name = "calcEditWayTurnX";
            this.calcEditWayTurnX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditWayTurnX.Properties.MaskSettings.Set("mask", "n6");
            this.calcEditWayTurnX.Size = new System.Drawing.Size(241, 20);
            this.calcEditWayTurnX.StyleController = this.layoutControlStep2;
            this.calcEditWayTurnX.TabIndex = 8;
            // 
            // calcEditStepsTurnZ
            // 
            this.calcEditStepsTurnZ.Location = new System.Drawing.Point(638, 496);
            this.calcEditStepsTurnZ.Name = "calcEditStepsTurnZ";
            this.calcEditStepsTurnZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditStepsTurnZ.Properties.MaskSettings.Set("mask", "d");
            this.calcEditStepsTurnZ.Size = new System.Drawing.Size(538, 20);
            this.calcEditStepsTurnZ.StyleController = this.layoutControlStep2;
            this.calcEditStepsTurnZ.TabIndex = 6;
            // 
            // labelWayTurn
            // 
            this.labelWayTurn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelWayTurn.Location = new System.Drawing.Point(24, 520);
            this.labelWayTurn.Name = "labelWayTurn";
            this.labelWayTurn.Size = new System.Drawing.Size(96, 13);
            this.labelWayTurn.StyleController = this.layoutControlStep2;
            this.labelWayTurn.TabIndex = 7;
            this.labelWayTurn.Text = "Distance/Revolution";
            // 
            // labelStepsTurn
            // 
            this.labelStepsTurn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStepsTurn.Location = new System.Drawing.Point(24, 503);
            this.labelStepsTurn.Name = "labelStepsTurn";
            this.labelStepsTurn.Size = new System.Drawing.Size(77, 13);
            this.labelStepsTurn.StyleController = this.layoutControlStep2;
            this.labelStepsTurn.TabIndex = 3;
            this.labelStepsTurn.Text = "Step/Revolution";
            // 
            // labelX
            // 
            this.labelX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelX.Location = new System.Drawing.Point(124, 463);
            this.labelX.Name = "labelX";
            this.labelX.Size = new System.Drawing.Size(241, 29);
            this.labelX.StyleController = this.layoutControlStep2;
            this.labelX.TabIndex = 0;
            this.labelX.Text = "X Axis";
            // 
            // calcEditStepsTurnY
            // 
            this.calcEditStepsTurnY.Location = new System.Drawing.Point(369, 496);
            this.calcEditStepsTurnY.Name = "calcEditStepsTurnY";
            this.calcEditStepsTurnY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditStepsTurnY.Properties.MaskSettings.Set("mask", "d");
            this.calcEditStepsTurnY.Size = new System.Drawing.Size(265, 20);
            this.calcEditStepsTurnY.StyleController = this.layoutControlStep2;
            this.calcEditStepsTurnY.TabIndex = 5;
            // 
            // labelWayTurnMMU
            // 
            this.labelWayTurnMMU.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelWayTurnMMU.Location = new System.Drawing.Point(1180, 520);
            this.labelWayTurnMMU.Name = "labelWayTurnMMU";
            this.labelWayTurnMMU.Size = new System.Drawing.Size(538, 20);
            this.labelWayTurnMMU.StyleController = this.layoutControlStep2;
            this.labelWayTurnMMU.TabIndex = 11;
            this.labelWayTurnMMU.Text = "mm/R";
            // 
            // labelY
            // 
            this.labelY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelY.Location = new System.Drawing.Point(369, 463);
            this.labelY.Name = "labelY";
            this.labelY.Size = new System.Drawing.Size(265, 29);
            this.labelY.StyleController = this.layoutControlStep2;
            this.labelY.TabIndex = 1;
            this.labelY.Text = "Y Axis";
            // 
            // labelZ
            // 
            this.labelZ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelZ.Location = new System.Drawing.Point(638, 463);
            this.labelZ.Name = "labelZ";
            this.labelZ.Size = new System.Drawing.Size(538, 29);
            this.labelZ.StyleController = this.layoutControlStep2;
            this.labelZ.TabIndex = 2;
            this.labelZ.Text = "Z Axis";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem7,
            this.layoutControlGroupResolutionGroup,
            this.layoutControlItemTextStep2,
            this.layoutControlItemInfoStep2,
            this.layoutControlItemPicture2,
            this.emptySpaceItem4});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1742, 600);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 57);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(1722, 14);
            // 
            // layoutControlGroupResolutionGroup
            // 
            this.layoutControlGroupResolutionGroup.CustomizationFormText = "[Resolution Group]";
            this.layoutControlGroupResolutionGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.layoutControlItemXAxis,
            this.layoutControlItemYAxis,
            this.layoutControlItemZAxis,
            this.layoutControlItemStepRevolution,
            this.layoutControlItemStepsTurnX,
            this.emptySpaceItem6,
            this.layoutControlItemStepsTurnY,
            this.layoutControlItemStepTurnZ,
            this.layoutControlItemDistanceRevolution,
            this.layoutControlItemWayTurnX,
            this.layoutControlItemWayTurnY,
            this.layoutControlItemWayTurnZ,
            this.layoutControlItemAxisResolution,
            this.layoutControlItemResolutionX,
            this.layoutControlItemResolutionY,
            this.layoutControlItemResolutionZ,
            this.emptySpaceItem9,
            this.layoutControlItemMMStep,
            this.layoutControlItemMMR});
            this.layoutControlGroupResolutionGroup.Location = new System.Drawing.Point(0, 418);
            this.layoutControlGroupResolutionGroup.Name = "layoutControlGroupResolutionGroup";
            this.layoutControlGroupResolutionGroup.Size = new System.Drawing.Size(1722, 162);
            this.layoutControlGroupResolutionGroup.Text = "Resolution";

            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(100, 40);
            // 
            // layoutControlItemXAxis
            // 
            this.layoutControlItemXAxis.Control = this.labelX;
            this.layoutControlItemXAxis.CustomizationFormText = "[X]";
            this.layoutControlItemXAxis.Location = new System.Drawing.Point(100, 0);
            this.layoutControlItemXAxis.MinSize = new System.Drawing.Size(44, 17);
            this.layoutControlItemXAxis.Name = "layoutControlItemXAxis";
            this.layoutControlItemXAxis.Size = new System.Drawing.Size(245, 33);
            this.layoutControlItemXAxis.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemXAxis.Text = "X Axis";
            this.layoutControlItemXAxis.TextVisible = false;
            // 
            // layoutControlItemYAxis
            // 
            this.layoutControlItemYAxis.Control = this.labelY;
            this.layoutControlItemYAxis.CustomizationFormText = "[Y]";
            this.layoutControlItemYAxis.Location = new System.Drawing.Point(345, 0);
            this.layoutControlItemYAxis.MinSize = new System.Drawing.Size(44, 17);
            this.layoutControlItemYAxis.Name = "layoutControlItemYAxis";
            this.layoutControlItemYAxis.Size = new System.Drawing.Size(269, 33);
            this.layoutControlItemYAxis.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemYAxis.Text = "Y Axis";
            this.layoutControlItemYAxis.TextVisible = false;
            // 
            // layoutControlItemZAxis
            // 
            this.layoutControlItemZAxis.Control = this.labelZ;
            this.layoutControlItemZAxis.CustomizationFormText = "[Z]";
            this.layoutControlItemZAxis.Location = new System.Drawing.Point(614, 0);
            this.layoutControlItemZAxis.MinSize = new System.Drawing.Size(44, 17);
            this.layoutControlItemZAxis.Name = "layoutControlItemZAxis";
            this.layoutControlItemZAxis.Size = new System.Drawing.Size(542, 33);
            this.layoutControlItemZAxis.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemZAxis.Text = "Z axis";
            this.layoutControlItemZAxis.TextVisible = false;
            // 
            // layoutControlItemStepRevolution
            // 
            this.layoutControlItemStepRevolution.Control = this.labelStepsTurn;
            this.layoutControlItemStepRevolution.CustomizationFormText = "[Step/Revolution]";
            this.layoutControlItemStepRevolution.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemStepRevolution.Name = "layoutControlItemStepRevolution";
            this.layoutControlItemStepRevolution.Size = new System.Drawing.Size(100, 17);
            this.layoutControlItemStepRevolution.Text = "Step/Revolution";
            this.layoutControlItemStepRevolution.TextVisible = false;
            // 
            // layoutControlItemStepsTurnX
            // 
            this.layoutControlItemStepsTurnX.Control = this.calcEditStepsTurnX;
            this.layoutControlItemStepsTurnX.CustomizationFormText = "[Step/Revolution X]";
            this.layoutControlItemStepsTurnX.Location = new System.Drawing.Point(100, 33);
            this.layoutControlItemStepsTurnX.Name = "layoutControlItemStepsTurnX";
            this.layoutControlItemStepsTurnX.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItemStepsTurnX.Text = "Step/Revolution X";
            this.layoutControlItemStepsTurnX.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(1156, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(542, 57);
            // 
            // layoutControlItemStepsTurnY
            // 
            this.layoutControlItemStepsTurnY.Control = this.calcEditStepsTurnY;
            this.layoutControlItemStepsTurnY.CustomizationFormText = "[Step/Revolution Y]";
            this.layoutControlItemStepsTurnY.Location = new System.Drawing.Point(345, 33);
            this.layoutControlItemStepsTurnY.Name = "layoutControlItemStepsTurnY";
            this.layoutControlItemStepsTurnY.Size = new System.Drawing.Size(269, 24);
            this.layoutControlItemStepsTurnY.Text = "Step/Revolution Y";
            this.layoutControlItemStepsTurnY.TextVisible = false;
            // 
            // layoutControlItemStepTurnZ
            // 
            this.layoutControlItemStepTurnZ.Control = this.calcEditStepsTurnZ;
            this.layoutControlItemStepTurnZ.CustomizationFormText = "[Step/Revolution Z]";
            this.layoutControlItemStepTurnZ.Location = new System.Drawing.Point(614, 33);
            this.layoutControlItemStepTurnZ.Name = "layoutControlItemStepTurnZ";
            this.layoutControlItemStepTurnZ.Size = new System.Drawing.Size(542, 24);
            this.layoutControlItemStepTurnZ.Text = "Step/Revolution Z";
            this.layoutControlItemStepTurnZ.TextVisible = false;
            // 
            // layoutControlItemDistanceRevolution
            // 
            this.layoutControlItemDistanceRevolution.Control = this.labelWayTurn;
            this.layoutControlItemDistanceRevolution.CustomizationFormText = "[Distance/Revolution]";
            this.layoutControlItemDistanceRevolution.Location = new System.Drawing.Point(0, 57);
            this.layoutControlItemDistanceRevolution.Name = "layoutControlItemDistanceRevolution";
            this.layoutControlItemDistanceRevolution.Size = new System.Drawing.Size(100, 24);
            this.layoutControlItemDistanceRevolution.Text = "Distance/Revolution";
            this.layoutControlItemDistanceRevolution.TextVisible = false;
            // 
            // layoutControlItemWayTurnX
            // 
            this.layoutControlItemWayTurnX.Control = this.calcEditWayTurnX;
            this.layoutControlItemWayTurnX.CustomizationFormText = "[Distance/Revolution X]";
            this.layoutControlItemWayTurnX.Location = new System.Drawing.Point(100, 57);
            this.layoutControlItemWayTurnX.Name = "layoutControlItemWayTurnX";
            this.layoutControlItemWayTurnX.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItemWayTurnX.Text = "Distance/Revolution";
            this.layoutControlItemWayTurnX.TextVisible = false;
            // 
            // layoutControlItemWayTurnY
            // 
            this.layoutControlItemWayTurnY.Control = this.calcEditWayTurnY;
            this.layoutControlItemWayTurnY.CustomizationFormText = "[Distance/Revolution Y]";
            this.layoutControlItemWayTurnY.Location = new System.Drawing.Point(345, 57);
            this.layoutControlItemWayTurnY.Name = "layoutControlItemWayTurnY";
            this.layoutControlItemWayTurnY.Size = new System.Drawing.Size(269, 24);
            this.layoutControlItemWayTurnY.Text = "Distance/Revolution Y";
            this.layoutControlItemWayTurnY.TextVisible = false;
            // 
            // layoutControlItemWayTurnZ
            // 
            this.layoutControlItemWayTurnZ.Control = this.calcEditWayTurnZ;
            this.layoutControlItemWayTurnZ.CustomizationFormText = "[Distance/Revolution Z]";
            this.layoutControlItemWayTurnZ.Location = new System.Drawing.Point(614, 57);
            this.layoutControlItemWayTurnZ.Name = "layoutControlItemWayTurnZ";
            this.layoutControlItemWayTurnZ.Size = new System.Drawing.Size(542, 24);
            this.layoutControlItemWayTurnZ.Text = "Distance/Revolution Z";
            this.layoutControlItemWayTurnZ.TextVisible = false;
            // 
            // layoutControlItemAxisResolution
            // 
            this.layoutControlItemAxisResolution.Control = this.labelResolution;
            this.layoutControlItemAxisResolution.CustomizationFormText = "[Axis Resolution]";
            this.layoutControlItemAxisResolution.Location = new System.Drawing.Point(0, 81);
            this.layoutControlItemAxisResolution.MinSize = new System.Drawing.Size(71, 17);
            this.layoutControlItemAxisResolution.Name = "layoutControlItemAxisResolution";
            this.layoutControlItemAxisResolution.Size = new System.Drawing.Size(100, 24);
            this.layoutControlItemAxisResolution.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAxisResolution.Text = "Axis resolution";
            this.layoutControlItemAxisResolution.TextVisible = false;
            // 
            // layoutControlItemResolutionX
            // 
            this.layoutControlItemResolutionX.Control = this.buttonEditResolutionX;
            this.layoutControlItemResolutionX.CustomizationFormText = "[Resolution X]";
            this.layoutControlItemResolutionX.Location = new System.Drawing.Point(100, 81);
            this.layoutControlItemResolutionX.Name = "layoutControlItemResolutionX";
            this.layoutControlItemResolutionX.Size = new System.Drawing.Size(245, 24);
            this.layoutControlItemResolutionX.Text = "Resolution X";
            this.layoutControlItemResolutionX.TextVisible = false;
            // 
            // layoutControlItemResolutionY
            // 
            this.layoutControlItemResolutionY.Control = this.buttonEditResolutionY;
            this.layoutControlItemResolutionY.CustomizationFormText = "[Resolution Y]";
            this.layoutControlItemResolutionY.Location = new System.Drawing.Point(345, 81);
            this.layoutControlItemResolutionY.Name = "layoutControlItemResolutionY";
            this.layoutControlItemResolutionY.Size = new System.Drawing.Size(269, 24);
            this.layoutControlItemResolutionY.Text = "Resolution Y";
            this.layoutControlItemResolutionY.TextVisible = false;
            // 
            // layoutControlItemResolutionZ
            // 
            this.layoutControlItemResolutionZ.Control = this.buttonEditResolutionZ;
            this.layoutControlItemResolutionZ.CustomizationFormText = "[Resolution Z]";
            this.layoutControlItemResolutionZ.Location = new System.Drawing.Point(614, 81);
            this.layoutControlItemResolutionZ.Name = "layoutControlItemResolutionZ";
            this.layoutControlItemResolutionZ.Size = new System.Drawing.Size(542, 24);
            this.layoutControlItemResolutionZ.Text = "Resolution Z";
            this.layoutControlItemResolutionZ.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 105);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(1698, 12);
            // 
            // layoutControlItemMMStep
            // 
            this.layoutControlItemMMStep.Control = this.labelResolutionMMStep;
            this.layoutControlItemMMStep.CustomizationFormText = "[MM/Step]";
            this.layoutControlItemMMStep.Location = new System.Drawing.Point(1156, 81);
            this.layoutControlItemMMStep.MinSize = new System.Drawing.Size(47, 17);
            this.layoutControlItemMMStep.Name = "layoutControlItemMMStep";
            this.layoutControlItemMMStep.Size = new System.Drawing.Size(542, 24);
            this.layoutControlItemMMStep.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemMMStep.Text = "mm/Step";
            this.layoutControlItemMMStep.TextVisible = false;
            // 
            // layoutControlItemMMR
            // 
            this.layoutControlItemMMR.Control = this.labelWayTurnMMU;
            this.layoutControlItemMMR.CustomizationFormText = "[MM/R]";
            this.layoutControlItemMMR.Location = new System.Drawing.Point(1156, 57);
            this.layoutControlItemMMR.MinSize = new System.Drawing.Size(75, 17);
            this.layoutControlItemMMR.Name = "layoutControlItemMMR";
            this.layoutControlItemMMR.Size = new System.Drawing.Size(542, 24);
            this.layoutControlItemMMR.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemMMR.Text = "mm/r";
            this.layoutControlItemMMR.TextVisible = false;
            // 
            // layoutControlItemTextStep2
            // 
            this.layoutControlItemTextStep2.Control = this.labelControlTextStep2;
            this.layoutControlItemTextStep2.CustomizationFormText = "[Text]";
            this.layoutControlItemTextStep2.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemTextStep2.Name = "layoutControlItemTextStep2";
            this.layoutControlItemTextStep2.Size = new System.Drawing.Size(1722, 17);
            this.layoutControlItemTextStep2.Text = "Text";
            this.layoutControlItemTextStep2.TextVisible = false;
            // 
            // layoutControlItemInfoStep2
            // 
            this.layoutControlItemInfoStep2.Control = this.labelControlInfo3;
            this.layoutControlItemInfoStep2.CustomizationFormText = "[Symbol Info Text]";
            this.layoutControlItemInfoStep2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInfoStep2.Name = "layoutControlItemInfoStep2";
            this.layoutControlItemInfoStep2.Size = new System.Drawing.Size(1722, 40);
            this.layoutControlItemInfoStep2.Text = "Symbol text";
            this.layoutControlItemInfoStep2.TextVisible = false;
            // 
            // layoutControlItemPicture2
            // 
            this.layoutControlItemPicture2.Control = this.panelControlPicture2;
            this.layoutControlItemPicture2.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture2.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItemPicture2.Name = "layoutControlItemPicture2";
            this.layoutControlItemPicture2.Size = new System.Drawing.Size(860, 347);
            this.layoutControlItemPicture2.Text = "Picture";
            this.layoutControlItemPicture2.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(860, 71);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(862, 347);
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControl4.ContentImage")));
            this.panelControl4.Location = new System.Drawing.Point(12, 52);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(533, 553);
            this.panelControl4.TabIndex = 34;
            // 
            // checkBoxZDriveDirectionInvert
            // 
            this.checkBoxZDriveDirectionInvert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxZDriveDirectionInvert.Location = new System.Drawing.Point(561, 553);
            this.checkBoxZDriveDirectionInvert.Name = "checkBoxZDriveDirectionInvert";
            this.checkBoxZDriveDirectionInvert.Properties.Caption = "Z";
            this.checkBoxZDriveDirectionInvert.Size = new System.Drawing.Size(765, 20);
            this.checkBoxZDriveDirectionInvert.StyleController = this.layoutControlStep4;
            this.checkBoxZDriveDirectionInvert.TabIndex = 2;
            this.checkBoxZDriveDirectionInvert.CheckedChanged += new System.EventHandler(this.checkBoxZDriveDirectionInvert_CheckedChanged);
            // 
            // layoutControlStep4
            // 
            this.layoutControlStep4.Controls.Add(this.labelControlInfoStep4);
            this.layoutControlStep4.Controls.Add(this.checkBoxZDriveDirectionInvert);
            this.layoutControlStep4.Controls.Add(this.checkBoxYDriveDirectionInvert);
            this.layoutControlStep4.Controls.Add(this.checkBoxXDriveDirectionInvert);
            this.layoutControlStep4.Controls.Add(this.moveControlRefDirection);
            this.layoutControlStep4.Controls.Add(this.panelControl4);
            this.layoutControlStep4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlStep4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlStep4.Name = "layoutControlStep4";
            this.layoutControlStep4.Root = this.layoutControlGroup5;
            this.layoutControlStep4.Size = new System.Drawing.Size(1350, 617);
            this.layoutControlStep4.TabIndex = 37;
            this.layoutControlStep4.Text = "layoutControl1";
            // 
            // labelControlInfoStep4
            // 
            this.labelControlInfoStep4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfoStep4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfoStep4.ImageOptions.SvgImage")));
            this.labelControlInfoStep4.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfoStep4.Location = new System.Drawing.Point(12, 12);
            this.labelControlInfoStep4.Name = "labelControlInfoStep4";
            this.labelControlInfoStep4.Size = new System.Drawing.Size(752, 36);
            this.labelControlInfoStep4.StyleController = this.layoutControlStep4;
            this.labelControlInfoStep4.TabIndex = 53;
            this.labelControlInfoStep4.Text = "Check the move-direction by moving along the axis one by one. If the move along an" +
        " axis is in wrong direction it must be inverted in the field „Input“.";
            // 
            // checkBoxYDriveDirectionInvert
            // 
            this.checkBoxYDriveDirectionInvert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxYDriveDirectionInvert.Location = new System.Drawing.Point(561, 529);
            this.checkBoxYDriveDirectionInvert.Name = "checkBoxYDriveDirectionInvert";
            this.checkBoxYDriveDirectionInvert.Properties.Caption = "Y";
            this.checkBoxYDriveDirectionInvert.Size = new System.Drawing.Size(765, 20);
            this.checkBoxYDriveDirectionInvert.StyleController = this.layoutControlStep4;
            this.checkBoxYDriveDirectionInvert.TabIndex = 1;
            this.checkBoxYDriveDirectionInvert.CheckedChanged += new System.EventHandler(this.checkBoxYDriveDirectionInvert_CheckedChanged);
            // 
            // checkBoxXDriveDirectionInvert
            // 
            this.checkBoxXDriveDirectionInvert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxXDriveDirectionInvert.Location = new System.Drawing.Point(561, 505);
            this.checkBoxXDriveDirectionInvert.Name = "checkBoxXDriveDirectionInvert";
            this.checkBoxXDriveDirectionInvert.Properties.Caption = "X";
            this.checkBoxXDriveDirectionInvert.Size = new System.Drawing.Size(765, 20);
            this.checkBoxXDriveDirectionInvert.StyleController = this.layoutControlStep4;
            this.checkBoxXDriveDirectionInvert.TabIndex = 0;
            this.checkBoxXDriveDirectionInvert.CheckedChanged += new System.EventHandler(this.checkBoxXDriveDirectionInvert_CheckedChanged);
            // 
            // moveControlRefDirection
            // 
            this.moveControlRefDirection.Location = new System.Drawing.Point(549, 52);
            this.moveControlRefDirection.Name = "moveControlRefDirection";
            this.moveControlRefDirection.Size = new System.Drawing.Size(789, 416);
            this.moveControlRefDirection.SpeedXY = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.moveControlRefDirection.SpeedZ = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.moveControlRefDirection.TabIndex = 29;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "[Group]";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPicture4,
            this.layoutControlItemMaanualMoveControl,
            this.layoutControlGroupMoveDirectionInvert,
            this.layoutControlItemInfoStep4});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1350, 617);
            this.layoutControlGroup5.Text = "Group";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItemPicture4
            // 
            this.layoutControlItemPicture4.Control = this.panelControl4;
            this.layoutControlItemPicture4.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture4.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemPicture4.Name = "layoutControlItemPicture4";
            this.layoutControlItemPicture4.Size = new System.Drawing.Size(537, 557);
            this.layoutControlItemPicture4.Text = "Picture";
            this.layoutControlItemPicture4.TextVisible = false;
            // 
            // layoutControlItemMaanualMoveControl
            // 
            this.layoutControlItemMaanualMoveControl.Control = this.moveControlRefDirection;
            this.layoutControlItemMaanualMoveControl.CustomizationFormText = "[Manual Move Control]";
            this.layoutControlItemMaanualMoveControl.Location = new System.Drawing.Point(537, 40);
            this.layoutControlItemMaanualMoveControl.Name = "layoutControlItemMaanualMoveControl";
            this.layoutControlItemMaanualMoveControl.Size = new System.Drawing.Size(793, 420);
            this.layoutControlItemMaanualMoveControl.Text = "Manual Move";
            this.layoutControlItemMaanualMoveControl.TextVisible = false;
            // 
            // layoutControlGroupMoveDirectionInvert
            // 
            this.layoutControlGroupMoveDirectionInvert.CustomizationFormText = "[Move Direction Invert Group]";
            this.layoutControlGroupMoveDirectionInvert.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem8,
            this.layoutControlItemMoveDirectionInvertX,
            this.layoutControlItemMoveDirectionInvertY,
            this.layoutControlItemMoveDirectionInvertZ});
            this.layoutControlGroupMoveDirectionInvert.Location = new System.Drawing.Point(537, 460);
            this.layoutControlGroupMoveDirectionInvert.Name = "layoutControlGroupMoveDirectionInvert";
            this.layoutControlGroupMoveDirectionInvert.Size = new System.Drawing.Size(793, 137);
            this.layoutControlGroupMoveDirectionInvert.Text = "Move direction invert";
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(769, 20);
            // 
            // layoutControlItemMoveDirectionInvertX
            // 
            this.layoutControlItemMoveDirectionInvertX.Control = this.checkBoxXDriveDirectionInvert;
            this.layoutControlItemMoveDirectionInvertX.CustomizationFormText = "[Move Direction Invert X]";
            this.layoutControlItemMoveDirectionInvertX.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMoveDirectionInvertX.Name = "layoutControlItemMoveDirectionInvertX";
            this.layoutControlItemMoveDirectionInvertX.Size = new System.Drawing.Size(769, 24);
            this.layoutControlItemMoveDirectionInvertX.Text = "Move direction invert X";
            this.layoutControlItemMoveDirectionInvertX.TextVisible = false;
            // 
            // layoutControlItemMoveDirectionInvertY
            // 
            this.layoutControlItemMoveDirectionInvertY.Control = this.checkBoxYDriveDirectionInvert;
            this.layoutControlItemMoveDirectionInvertY.CustomizationFormText = "[Move Direction Invert Y]";
            this.layoutControlItemMoveDirectionInvertY.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemMoveDirectionInvertY.Name = "layoutControlItemMoveDirectionInvertY";
            this.layoutControlItemMoveDirectionInvertY.Size = new System.Drawing.Size(769, 24);
            this.layoutControlItemMoveDirectionInvertY.Text = "Move direction invert Y";
            this.layoutControlItemMoveDirectionInvertY.TextVisible = false;
            // 
            // layoutControlItemMoveDirectionInvertZ
            // 
            this.layoutControlItemMoveDirectionInvertZ.Control = this.checkBoxZDriveDirectionInvert;
            this.layoutControlItemMoveDirectionInvertZ.CustomizationFormText = "[Move Direction Invert Z]";
            this.layoutControlItemMoveDirectionInvertZ.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemMoveDirectionInvertZ.Name = "layoutControlItemMoveDirectionInvertZ";
            this.layoutControlItemMoveDirectionInvertZ.Size = new System.Drawing.Size(769, 24);
            this.layoutControlItemMoveDirectionInvertZ.Text = "Move direction invert Z";
            this.layoutControlItemMoveDirectionInvertZ.TextVisible = false;
            // 
            // layoutControlItemInfoStep4
            // 
            this.layoutControlItemInfoStep4.Control = this.labelControlInfoStep4;
            this.layoutControlItemInfoStep4.CustomizationFormText = "[Symbol Info Text]";
            this.layoutControlItemInfoStep4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInfoStep4.Name = "layoutControlItemInfoStep4";
            this.layoutControlItemInfoStep4.Size = new System.Drawing.Size(1330, 40);
            this.layoutControlItemInfoStep4.Text = "Symbol text";
            this.layoutControlItemInfoStep4.TextVisible = false;
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControl5.ContentImage")));
            this.panelControl5.Location = new System.Drawing.Point(12, 52);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(588, 553);
            this.panelControl5.TabIndex = 35;
            //
            // moveControlForAxis
            // 
            this.moveControlForAxis.Location = new System.Drawing.Point(604, 52);
            this.moveControlForAxis.Name = "moveControlForAxis";
            this.moveControlForAxis.Size = new System.Drawing.Size(734, 378);
            this.moveControlForAxis.SpeedXY = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.moveControlForAxis.SpeedZ = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.moveControlForAxis.TabIndex = 0;
            // 
            // panelControl9
            // 
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControl9.ContentImage")));
            this.panelControl9.Location = new System.Drawing.Point(12, 52);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(456, 553);
            this.panelControl9.TabIndex = 36;
            // 
            // inputCon2Control
            // 
            this.inputCon2Control.In1Text = "";
            this.inputCon2Control.In2Text = "";
            this.inputCon2Control.In3Text = "";
            this.inputCon2Control.In4Text = "";
            this.inputCon2Control.In5Text = "";
            this.inputCon2Control.In6Text = "";
            this.inputCon2Control.In7Text = "";
            this.inputCon2Control.In8Text = "";
            this.inputCon2Control.Location = new System.Drawing.Point(472, 52);
            this.inputCon2Control.Name = "inputCon2Control";
            this.inputCon2Control.Size = new System.Drawing.Size(866, 436);
            this.inputCon2Control.TabIndex = 21;
            // 
            // label8
            // 
            this.label8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.label8.Appearance.Options.UseBackColor = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(179, 359);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(267, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "All reference switches may have the same input values.";
            // 
            // label7
            // 
            this.label7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.label7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.Appearance.Options.UseBackColor = true;
            this.label7.Appearance.Options.UseFont = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(116, 359);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Attention!";
            // 
            // comboBoxPinNumberY
            // 
            this.comboBoxPinNumberY.Location = new System.Drawing.Point(502, 549);
            this.comboBoxPinNumberY.Name = "comboBoxPinNumberY";
            this.comboBoxPinNumberY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxPinNumberY.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "6",
            "7",
            "8"});
            this.comboBoxPinNumberY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxPinNumberY.Size = new System.Drawing.Size(824, 20);
            this.comboBoxPinNumberY.StyleController = this.layoutControlStep6;
            this.comboBoxPinNumberY.TabIndex = 3;
            // 
            // layoutControlStep6
            // 
            this.layoutControlStep6.Controls.Add(this.labelControlInfoStep6);
            this.layoutControlStep6.Controls.Add(this.comboBoxPinNumberZ);
            this.layoutControlStep6.Controls.Add(this.comboBoxPinNumberY);
            this.layoutControlStep6.Controls.Add(this.comboBoxPinNumberX);
            this.layoutControlStep6.Controls.Add(this.inputCon2Control);
            this.layoutControlStep6.Controls.Add(this.panelControl9);
            this.layoutControlStep6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlStep6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlStep6.Name = "layoutControlStep6";
            this.layoutControlStep6.Root = this.layoutControlGroup7;
            this.layoutControlStep6.Size = new System.Drawing.Size(1350, 617);
            this.layoutControlStep6.TabIndex = 41;
            this.layoutControlStep6.Text = "layoutControl1";
        }
    }

    #endregion
}
