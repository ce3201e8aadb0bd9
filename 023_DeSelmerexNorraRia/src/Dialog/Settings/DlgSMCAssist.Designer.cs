#pragma warning disable IDE1006

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    using System.Windows.Forms;

    partial class DlgSMCAssist
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSMCAssist));
            labelControlInfoStep6.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControlInfoStep6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfoStep6.ImageOptions.SvgImage")));
            labelControlInfoStep6.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            labelControlInfoStep6.Location = new System.Drawing.Point(12, 12);
            labelControlInfoStep6.Name = "labelControlInfoStep6";
            labelControlInfoStep6.Size = new System.Drawing.Size(929, 36);
            labelControlInfoStep6.StyleController = layoutControlStep6;
            labelControlInfoStep6.TabIndex = 55;
            labelControlInfoStep6.Text = "Manually pres the reference switch, for example in respect of axis X. Status of the input in “Auxiliary tools” will change. Enter this value for axis X in field „Input“. Repeat for axis Y and Z.";
            
            //
            // comboBoxPinNumberZ
            // 
            this.comboBoxPinNumberZ.Location = new System.Drawing.Point(502, 573);
            this.comboBoxPinNumberZ.Name = "comboBoxPinNumberZ";
            this.comboBoxPinNumberZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxPinNumberZ.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "6",
            "7",
            "8"});
            this.comboBoxPinNumberZ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxPinNumberZ.Size = new System.Drawing.Size(824, 20);
            this.comboBoxPinNumberZ.StyleController = this.layoutControlStep6;
            this.comboBoxPinNumberZ.TabIndex = 5;
            //
            // comboBoxPinNumberX
            // 
            this.comboBoxPinNumberX.Location = new System.Drawing.Point(502, 525);
            this.comboBoxPinNumberX.Name = "comboBoxPinNumberX";
            this.comboBoxPinNumberX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxPinNumberX.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "6",
            "7",
            "8"});
            this.comboBoxPinNumberX.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxPinNumberX.Size = new System.Drawing.Size(824, 20);
            this.comboBoxPinNumberX.StyleController = this.layoutControlStep6;
            this.comboBoxPinNumberX.TabIndex = 1;
            //
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPicture6,
            this.layoutControlItemInput2Control,
            this.layoutControlGroup8,
            this.layoutControlItemInfoStep6});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(1350, 617);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItemPicture6
            // 
            this.layoutControlItemPicture6.Control = this.panelControl9;
            this.layoutControlItemPicture6.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture6.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemPicture6.Name = "layoutControlItemPicture6";
            this.layoutControlItemPicture6.Size = new System.Drawing.Size(460, 557);
            this.layoutControlItemPicture6.Text = "Picture";
            this.layoutControlItemPicture6.TextVisible = false;
            //
            // layoutControlItemInput2Control
            // 
            this.layoutControlItemInput2Control.Control = this.inputCon2Control;
            this.layoutControlItemInput2Control.CustomizationFormText = "[Input 2 Control]";
            this.layoutControlItemInput2Control.Location = new System.Drawing.Point(460, 40);
            this.layoutControlItemInput2Control.Name = "layoutControlItemInput2Control";
            this.layoutControlItemInput2Control.Size = new System.Drawing.Size(870, 440);
            this.layoutControlItemInput2Control.Text = "Input 2 Control";
            this.layoutControlItemInput2Control.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "[Inputs For Reference Move]";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPinNumberX,
            this.layoutControlItemPinNumberY,
            this.layoutControlItemPinNumberZ});
            this.layoutControlGroup8.Location = new System.Drawing.Point(460, 480);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(870, 117);
            this.layoutControlGroup8.Text = "Inputs for reference move";
            //
            // layoutControlItemPinNumberX
            // 
            this.layoutControlItemPinNumberX.Control = this.comboBoxPinNumberX;
            this.layoutControlItemPinNumberX.CustomizationFormText = "[X Input]";
            this.layoutControlItemPinNumberX.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPinNumberX.Name = "layoutControlItemPinNumberX";
            this.layoutControlItemPinNumberX.Size = new System.Drawing.Size(846, 24);
            this.layoutControlItemPinNumberX.Text = "X";
            this.layoutControlItemPinNumberX.TextSize = new System.Drawing.Size(6, 13);
            //
            // layoutControlItemPinNumberY
            // 
            this.layoutControlItemPinNumberY.Control = this.comboBoxPinNumberY;
            this.layoutControlItemPinNumberY.CustomizationFormText = "[Y Input]";
            this.layoutControlItemPinNumberY.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemPinNumberY.Name = "layoutControlItemPinNumberY";
            this.layoutControlItemPinNumberY.Size = new System.Drawing.Size(846, 24);
            this.layoutControlItemPinNumberY.Text = "Y";
            this.layoutControlItemPinNumberY.TextSize = new System.Drawing.Size(6, 13);
            //
            // layoutControlItemPinNumberZ
            // 
            this.layoutControlItemPinNumberZ.Control = this.comboBoxPinNumberZ;
            this.layoutControlItemPinNumberZ.CustomizationFormText = "[Z Input]";
            this.layoutControlItemPinNumberZ.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemPinNumberZ.Name = "layoutControlItemPinNumberZ";
            this.layoutControlItemPinNumberZ.Size = new System.Drawing.Size(846, 24);
            this.layoutControlItemPinNumberZ.Text = "Z";
            this.layoutControlItemPinNumberZ.TextSize = new System.Drawing.Size(6, 13);
            // 
            // layoutControlItemInfoStep6
            // 
            this.layoutControlItemInfoStep6.Control = this.labelControlInfoStep6;
            this.layoutControlItemInfoStep6.CustomizationFormText = "[Symbol Info Text]";
            this.layoutControlItemInfoStep6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInfoStep6.Name = "layoutControlItemInfoStep6";
            this.layoutControlItemInfoStep6.Size = new System.Drawing.Size(1330, 40);
            this.layoutControlItemInfoStep6.Text = "Symbol text";
            this.layoutControlItemInfoStep6.TextVisible = false;
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControl6.ContentImage")));
            this.panelControl6.Location = new System.Drawing.Point(12, 69);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(435, 519);
            this.panelControl6.TabIndex = 42;
            // 
            // labelTextStep7
            // 
            this.labelTextStep7.AllowHtmlString = true;
            this.labelTextStep7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelTextStep7.Appearance.Options.UseBackColor = true;
            this.labelTextStep7.ImeMode = ImeMode.NoControl;
            this.labelTextStep7.Location = new System.Drawing.Point(12, 52);
            this.labelTextStep7.Name = "labelTextStep7";
            this.labelTextStep7.Size = new System.Drawing.Size(1527, 13);
            this.labelTextStep7.StyleController = layoutControlStep7;
            this.labelTextStep7.TabIndex = 39;
            this.labelTextStep7.Text = resources.GetString("labelTextStep7.Text");
            // 
            // layoutControlStep7
            // 
            this.layoutControlStep7.Controls.Add(this.labelControlInfoStep7);
            this.layoutControlStep7.Controls.Add(this.radioGroupSpeedType);
            this.layoutControlStep7.Controls.Add(this.labelTextStep7);
            this.layoutControlStep7.Controls.Add(this.labelRefMM2);
            this.layoutControlStep7.Controls.Add(this.zoomTrackBarControlReferenceAcceleration);
            this.layoutControlStep7.Controls.Add(this.panelControl6);
            this.layoutControlStep7.Controls.Add(this.floatingUpDownMaxSpeedZ);
            this.layoutControlStep7.Controls.Add(this.moveControlSpeed);
            this.layoutControlStep7.Controls.Add(this.floatingUpDownMaxSpeedXY);
            this.layoutControlStep7.Controls.Add(this.labelRefMM1);
            this.layoutControlStep7.Controls.Add(this.labelMaxMM1);
            this.layoutControlStep7.Controls.Add(this.floatingUpDownRefSpeedZ);
            this.layoutControlStep7.Controls.Add(this.labelMaxMM2);
            this.layoutControlStep7.Controls.Add(this.floatingUpDownRefSpeedXY);
            this.layoutControlStep7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlStep7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlStep7.Name = "layoutControlStep7";
            this.layoutControlStep7.Root = this.layoutControlGroup9;
            this.layoutControlStep7.Size = new System.Drawing.Size(1350, 617);
            this.layoutControlStep7.TabIndex = 45;
            this.layoutControlStep7.Text = "layoutControl1";
            // 
            // labelControlInfoStep7
            // 
            this.labelControlInfoStep7.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfoStep7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfoStep7.ImageOptions.SvgImage")));
            this.labelControlInfoStep7.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfoStep7.Location = new System.Drawing.Point(12, 12);
            this.labelControlInfoStep7.Name = "labelControlInfoStep7";
            this.labelControlInfoStep7.Size = new System.Drawing.Size(757, 36);
            this.labelControlInfoStep7.StyleController = layoutControlStep7;
            this.labelControlInfoStep7.TabIndex = 56;
            this.labelControlInfoStep7.Text = "Choose between idle speed and reference speed in „Input“, enter the desired speed" +
    " and acceleration. Test in „Auxiliary tools“ with „Manual advance“.";
            //
            // radioGroupSpeedType
            // 
            this.radioGroupSpeedType.AutoSizeInLayoutControl = true;
            this.radioGroupSpeedType.Location = new System.Drawing.Point(593, 351);
            this.radioGroupSpeedType.Name = "radioGroupSpeedType";
            this.radioGroupSpeedType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Maximum speed"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Reference speed")});
            this.radioGroupSpeedType.Size = new System.Drawing.Size(946, 34);
            this.radioGroupSpeedType.StyleController = this.layoutControlStep7;
            this.radioGroupSpeedType.TabIndex = 4;
            //
            // labelRefMM2
            // 
            this.labelRefMM2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelRefMM2.Location = new System.Drawing.Point(1491, 446);
            this.labelRefMM2.Name = "labelRefMM2";
            this.labelRefMM2.Size = new System.Drawing.Size(36, 13);
            this.labelRefMM2.StyleController = this.layoutControlStep7;
            this.labelRefMM2.TabIndex = 15;
            this.labelRefMM2.Text = "mm/sec";
            //
            // zoomTrackBarControlReferenceAcceleration
            // 
            this.zoomTrackBarControlReferenceAcceleration.EditValue = 1;
            this.zoomTrackBarControlReferenceAcceleration.Location = new System.Drawing.Point(605, 470);
            this.zoomTrackBarControlReferenceAcceleration.Name = "zoomTrackBarControlReferenceAcceleration";
            this.zoomTrackBarControlReferenceAcceleration.Properties.LargeChange = 4;
            this.zoomTrackBarControlReferenceAcceleration.Properties.Maximum = 250;
            this.zoomTrackBarControlReferenceAcceleration.Properties.Middle = 125;
            this.zoomTrackBarControlReferenceAcceleration.Properties.Minimum = 1;
            this.zoomTrackBarControlReferenceAcceleration.Properties.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            this.zoomTrackBarControlReferenceAcceleration.Size = new System.Drawing.Size(922, 16);
            this.zoomTrackBarControlReferenceAcceleration.StyleController = this.layoutControlStep7;
            this.zoomTrackBarControlReferenceAcceleration.TabIndex = 5;
            this.zoomTrackBarControlReferenceAcceleration.Value = 1;
            this.zoomTrackBarControlReferenceAcceleration.EditValueChanged += new System.EventHandler(this.zoomTrackBarControlReferenceAcceleration_EditValueChanged);
            //
            // floatingUpDownMaxSpeedZ
            // 
            this.floatingUpDownMaxSpeedZ.EditValue = ((object)(0m));
            this.floatingUpDownMaxSpeedZ.Location = new System.Drawing.Point(605, 556);
            this.floatingUpDownMaxSpeedZ.Name = "floatingUpDownMaxSpeedZ";
            this.floatingUpDownMaxSpeedZ.Size = new System.Drawing.Size(882, 20);
            this.floatingUpDownMaxSpeedZ.StyleController = this.layoutControlStep7;
            this.floatingUpDownMaxSpeedZ.TabIndex = 5;
            //
            // moveControlSpeed
            // 
            this.moveControlSpeed.Location = new System.Drawing.Point(451, 69);
            this.moveControlSpeed.Name = "moveControlSpeed";
            this.moveControlSpeed.Size = new System.Drawing.Size(1088, 278);
            this.moveControlSpeed.SpeedXY = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.moveControlSpeed.SpeedZ = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.moveControlSpeed.TabIndex = 37;
            //
            // floatingUpDownMaxSpeedXY
            // 
            this.floatingUpDownMaxSpeedXY.EditValue = ((object)(0m));
            this.floatingUpDownMaxSpeedXY.Location = new System.Drawing.Point(605, 532);
            this.floatingUpDownMaxSpeedXY.Name = "floatingUpDownMaxSpeedXY";
            this.floatingUpDownMaxSpeedXY.Size = new System.Drawing.Size(882, 20);
            this.floatingUpDownMaxSpeedXY.StyleController = this.layoutControlStep7;
            this.floatingUpDownMaxSpeedXY.TabIndex = 2;
            //
            // labelRefMM1
            // 
            this.labelRefMM1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelRefMM1.Location = new System.Drawing.Point(1491, 422);
            this.labelRefMM1.Name = "labelRefMM1";
            this.labelRefMM1.Size = new System.Drawing.Size(36, 13);
            this.labelRefMM1.StyleController = this.layoutControlStep7;
            this.labelRefMM1.TabIndex = 12;
            this.labelRefMM1.Text = "mm/sec";
            // 
            // labelMaxMM1
            // 
            this.labelMaxMM1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMaxMM1.Location = new System.Drawing.Point(1491, 532);
            this.labelMaxMM1.Name = "labelMaxMM1";
            this.labelMaxMM1.Size = new System.Drawing.Size(36, 13);
            this.labelMaxMM1.StyleController = this.layoutControlStep7;
            this.labelMaxMM1.TabIndex = 3;
            this.labelMaxMM1.Text = "mm/sec";
            //
            // floatingUpDownRefSpeedZ
            // 
            this.floatingUpDownRefSpeedZ.EditValue = ((object)(0m));
            this.floatingUpDownRefSpeedZ.Location = new System.Drawing.Point(605, 446);
            this.floatingUpDownRefSpeedZ.Name = "floatingUpDownRefSpeedZ";
            this.floatingUpDownRefSpeedZ.Size = new System.Drawing.Size(882, 20);
            this.floatingUpDownRefSpeedZ.StyleController = this.layoutControlStep7;
            this.floatingUpDownRefSpeedZ.TabIndex = 14;
            //
            // labelMaxMM2
            // 
            this.labelMaxMM2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMaxMM2.Location = new System.Drawing.Point(1491, 556);
            this.labelMaxMM2.Name = "labelMaxMM2";
            this.labelMaxMM2.Size = new System.Drawing.Size(36, 13);
            this.labelMaxMM2.StyleController = this.layoutControlStep7;
            this.labelMaxMM2.TabIndex = 6;
            this.labelMaxMM2.Text = "mm/sec";
            //
            // floatingUpDownRefSpeedXY
            // 
            this.floatingUpDownRefSpeedXY.EditValue = ((object)(0m));
            this.floatingUpDownRefSpeedXY.Location = new System.Drawing.Point(605, 422);
            this.floatingUpDownRefSpeedXY.Name = "floatingUpDownRefSpeedXY";
            this.floatingUpDownRefSpeedXY.Size = new System.Drawing.Size(882, 20);
            this.floatingUpDownRefSpeedXY.StyleController = this.layoutControlStep7;
            this.floatingUpDownRefSpeedXY.TabIndex = 11;
            //
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInfoStep7,
            this.layoutControlItemTextStep7,
            this.layoutControlGroupMaximumSpeed,
            this.layoutControlGroupReferenceSpeed,
            this.layoutControlItemPicture7,
            this.layoutControlItemManualMoveControl3,
            this.layoutControlItemSpeedType});
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(1551, 600);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItemInfoStep7
            // 
            this.layoutControlItemInfoStep7.Control = this.labelControlInfoStep7;
            this.layoutControlItemInfoStep7.CustomizationFormText = "[Symbol Info Text]";
            this.layoutControlItemInfoStep7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInfoStep7.Name = "layoutControlItemInfoStep7";
            this.layoutControlItemInfoStep7.Size = new System.Drawing.Size(1531, 40);
            this.layoutControlItemInfoStep7.Text = "Symbol text";
            this.layoutControlItemInfoStep7.TextVisible = false;
            // 
            // layoutControlItemTextStep7
            // 
            this.layoutControlItemTextStep7.Control = this.labelTextStep7;
            this.layoutControlItemTextStep7.CustomizationFormText = "[Text]";
            this.layoutControlItemTextStep7.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemTextStep7.Name = "layoutControlItemTextStep7";
            this.layoutControlItemTextStep7.Size = new System.Drawing.Size(1531, 17);
            this.layoutControlItemTextStep7.Text = "Text";
            this.layoutControlItemTextStep7.TextVisible = false;
            //
            // layoutControlGroupMaximumSpeed
            // 
            this.layoutControlGroupMaximumSpeed.CustomizationFormText = "[Maximum Speed Group]";
            this.layoutControlGroupMaximumSpeed.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMaxSpeedXY,
            this.layoutControlItemMaxSpeedXYMMSec,
            this.layoutControlItemMaxSpeedZ,
            this.layoutControlItemMaxSpeedZMMSec});
            this.layoutControlGroupMaximumSpeed.Location = new System.Drawing.Point(439, 487);
            this.layoutControlGroupMaximumSpeed.MoveFocusDirection = DevExpress.XtraLayout.MoveFocusDirectionGroup.AcrossThenDown;
            this.layoutControlGroupMaximumSpeed.Name = "layoutControlGroupMaximumSpeed";
            this.layoutControlGroupMaximumSpeed.Size = new System.Drawing.Size(1092, 93);
            this.layoutControlGroupMaximumSpeed.Text = "Maximum speed";
            //
            // layoutControlItemMaxSpeedXY
            // 
            this.layoutControlItemMaxSpeedXY.Control = this.floatingUpDownMaxSpeedXY;
            this.layoutControlItemMaxSpeedXY.CustomizationFormText = "[Maximum Speed XY]";
            this.layoutControlItemMaxSpeedXY.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMaxSpeedXY.Name = "layoutControlItemMaxSpeedXY";
            this.layoutControlItemMaxSpeedXY.Size = new System.Drawing.Size(1028, 24);
            this.layoutControlItemMaxSpeedXY.Text = "XY";
            this.layoutControlItemMaxSpeedXY.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItemMaxSpeedXYMMSec
            // 
            this.layoutControlItemMaxSpeedXYMMSec.Control = this.labelMaxMM1;
            this.layoutControlItemMaxSpeedXYMMSec.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMaxSpeedXYMMSec.Location = new System.Drawing.Point(1028, 0);
            this.layoutControlItemMaxSpeedXYMMSec.Name = "layoutControlItemMaxSpeedXYMMSec";
            this.layoutControlItemMaxSpeedXYMMSec.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMaxSpeedXYMMSec.Text = "mm/sec";
            this.layoutControlItemMaxSpeedXYMMSec.TextVisible = false;
            // 
            // layoutControlItemMaxSpeedZ
            // 
            this.layoutControlItemMaxSpeedZ.Control = this.floatingUpDownMaxSpeedZ;
            this.layoutControlItemMaxSpeedZ.CustomizationFormText = "[Maximum Speed Z]";
            this.layoutControlItemMaxSpeedZ.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemMaxSpeedZ.Name = "layoutControlItemMaxSpeedZ";
            this.layoutControlItemMaxSpeedZ.Size = new System.Drawing.Size(1028, 24);
            this.layoutControlItemMaxSpeedZ.Text = "Z";
            this.layoutControlItemMaxSpeedZ.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItemMaxSpeedZMMSec
            // 
            this.layoutControlItemMaxSpeedZMMSec.Control = this.labelMaxMM2;
            this.layoutControlItemMaxSpeedZMMSec.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemMaxSpeedZMMSec.Location = new System.Drawing.Point(1028, 24);
            this.layoutControlItemMaxSpeedZMMSec.Name = "layoutControlItemMaxSpeedZMMSec";
            this.layoutControlItemMaxSpeedZMMSec.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemMaxSpeedZMMSec.Text = "mm/sec";
            this.layoutControlItemMaxSpeedZMMSec.TextVisible = false;
            //
            // layoutControlGroupReferenceSpeed
            // 
            this.layoutControlGroupReferenceSpeed.CustomizationFormText = "[Reference Speed Group]";
            this.layoutControlGroupReferenceSpeed.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRefSpeedXY,
            this.layoutControlItemReferenceXYSpeedMMSec,
            this.layoutControlItemRefSpeedZ,
            this.layoutControlItemReferenceZSpeedMMSec,
            this.layoutControlItemAcceleration});
            this.layoutControlGroupReferenceSpeed.Location = new System.Drawing.Point(439, 377);
            this.layoutControlGroupReferenceSpeed.Name = "layoutControlGroupReferenceSpeed";
            this.layoutControlGroupReferenceSpeed.Size = new System.Drawing.Size(1092, 110);
            this.layoutControlGroupReferenceSpeed.Text = "Reference speed";
            //
            // layoutControlItemRefSpeedXY
            // 
            this.layoutControlItemRefSpeedXY.Control = this.floatingUpDownRefSpeedXY;
            this.layoutControlItemRefSpeedXY.CustomizationFormText = "[Reference Speed XY]";
            this.layoutControlItemRefSpeedXY.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRefSpeedXY.Name = "layoutControlItemRefSpeedXY";
            this.layoutControlItemRefSpeedXY.Size = new System.Drawing.Size(1028, 24);
            this.layoutControlItemRefSpeedXY.Text = "XY";
            this.layoutControlItemRefSpeedXY.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItemReferenceXYSpeedMMSec
            // 
            this.layoutControlItemReferenceXYSpeedMMSec.Control = this.labelRefMM1;
            this.layoutControlItemReferenceXYSpeedMMSec.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemReferenceXYSpeedMMSec.Location = new System.Drawing.Point(1028, 0);
            this.layoutControlItemReferenceXYSpeedMMSec.Name = "layoutControlItemReferenceXYSpeedMMSec";
            this.layoutControlItemReferenceXYSpeedMMSec.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemReferenceXYSpeedMMSec.Text = "mm/sec";
            this.layoutControlItemReferenceXYSpeedMMSec.TextVisible = false;
            // 
            // layoutControlItemRefSpeedZ
            // 
            this.layoutControlItemRefSpeedZ.Control = this.floatingUpDownRefSpeedZ;
            this.layoutControlItemRefSpeedZ.CustomizationFormText = "[Reference Speed Z]";
            this.layoutControlItemRefSpeedZ.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemRefSpeedZ.Name = "layoutControlItemRefSpeedZ";
            this.layoutControlItemRefSpeedZ.Size = new System.Drawing.Size(1028, 24);
            this.layoutControlItemRefSpeedZ.Text = "Z";
            this.layoutControlItemRefSpeedZ.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutControlItemReferenceZSpeedMMSec
            // 
            this.layoutControlItemReferenceZSpeedMMSec.Control = this.labelRefMM2;
            this.layoutControlItemReferenceZSpeedMMSec.CustomizationFormText = "[MM/Sec]";
            this.layoutControlItemReferenceZSpeedMMSec.Location = new System.Drawing.Point(1028, 24);
            this.layoutControlItemReferenceZSpeedMMSec.Name = "layoutControlItemReferenceZSpeedMMSec";
            this.layoutControlItemReferenceZSpeedMMSec.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItemReferenceZSpeedMMSec.Text = "mm/sec";
            this.layoutControlItemReferenceZSpeedMMSec.TextVisible = false;
            //
            // layoutControlItemAcceleration
            // 
            this.layoutControlItemAcceleration.Control = this.zoomTrackBarControlReferenceAcceleration;
            this.layoutControlItemAcceleration.CustomizationFormText = "[Reference Acceleration]";
            this.layoutControlItemAcceleration.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemAcceleration.Name = "layoutControlItemAcceleration";
            this.layoutControlItemAcceleration.Size = new System.Drawing.Size(1068, 17);
            this.layoutControlItemAcceleration.Text = "Acceleration (slow/speedy)";
            this.layoutControlItemAcceleration.TextSize = new System.Drawing.Size(130, 13);
            //
            // layoutControlItemPicture7
            // 
            this.layoutControlItemPicture7.Control = this.panelControl6;
            this.layoutControlItemPicture7.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture7.Location = new System.Drawing.Point(0, 57);
            this.layoutControlItemPicture7.Name = "layoutControlItemPicture7";
            this.layoutControlItemPicture7.Size = new System.Drawing.Size(439, 523);
            this.layoutControlItemPicture7.Text = "Picture";
            this.layoutControlItemPicture7.TextVisible = false;
            // 
            // layoutControlItemManualMoveControl3
            //
            this.layoutControlItemManualMoveControl3.Control = this.moveControlSpeed;
            this.layoutControlItemManualMoveControl3.CustomizationFormText = "[Manual Move Control]";
            this.layoutControlItemManualMoveControl3.Location = new System.Drawing.Point(439, 57);
            this.layoutControlItemManualMoveControl3.Name = "layoutControlItemManualMoveControl3";
            this.layoutControlItemManualMoveControl3.Size = new System.Drawing.Size(1092, 282);
            this.layoutControlItemManualMoveControl3.Text = "Manual Move";
            this.layoutControlItemManualMoveControl3.TextVisible = false;
            // 
            // layoutControlItemSpeedType
            // 
            this.layoutControlItemSpeedType.Control = this.radioGroupSpeedType;
            this.layoutControlItemSpeedType.CustomizationFormText = "[Select Speed Type]";
            this.layoutControlItemSpeedType.Location = new System.Drawing.Point(439, 339);
            this.layoutControlItemSpeedType.Name = "layoutControlItemSpeedType";
            this.layoutControlItemSpeedType.Size = new System.Drawing.Size(1092, 38);
            this.layoutControlItemSpeedType.Text = "Speed Type";
            this.layoutControlItemSpeedType.TextSize = new System.Drawing.Size(130, 13);
            // 
            // panelControl7
            // 
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControl7.ContentImage")));
            this.panelControl7.Location = new System.Drawing.Point(339, 69);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(883, 519);
            this.panelControl7.TabIndex = 35;
            // 
            // labelInfo8
            // 
            this.labelInfo8.AllowHtmlString = true;
            this.labelInfo8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelInfo8.Appearance.Options.UseBackColor = true;
            this.labelInfo8.ImeMode = ImeMode.NoControl;
            this.labelInfo8.Location = new System.Drawing.Point(12, 52);
            this.labelInfo8.Name = "labelInfo8";
            this.labelInfo8.Size = new System.Drawing.Size(944, 13);
            this.labelInfo8.StyleController = layoutControlStep8;
            this.labelInfo8.TabIndex = 9;
            this.labelInfo8.Text = "<b>Attention!</b> If the CNC machine does not move in the direction of the refere" +
    "nce switches, the move must be aborted and the direction of the reference move i" +
    "n „Input“ must be changed (inverted).";
            // 
            // layoutControlStep8
            // 
            this.layoutControlStep8.Controls.Add(this.labelControlInfoStep8);
            this.layoutControlStep8.Controls.Add(this.labelInfo8);
            this.layoutControlStep8.Controls.Add(this.checkBoxZReferenceDriveDirectionInvert);
            this.layoutControlStep8.Controls.Add(this.checkBoxYReferenceDriveDirectionInvert);
            this.layoutControlStep8.Controls.Add(this.checkBoxXReferenceDriveDirectionInvert);
            this.layoutControlStep8.Controls.Add(this.buttonRefAbort);
            this.layoutControlStep8.Controls.Add(this.buttonRefStartZ);
            this.layoutControlStep8.Controls.Add(this.panelControl7);
            this.layoutControlStep8.Controls.Add(this.buttonRefStartY);
            this.layoutControlStep8.Controls.Add(this.buttonRefStartX);
            this.layoutControlStep8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlStep8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlStep8.Name = "layoutControlStep8";
            this.layoutControlStep8.Root = this.layoutControlGroup10;
            this.layoutControlStep8.Size = new System.Drawing.Size(1350, 617);
            this.layoutControlStep8.TabIndex = 47;
            this.layoutControlStep8.Text = "layoutControl1";
            //
            // labelControlInfoStep8
            //
            this.labelControlInfoStep8.AllowHtmlString = true;
            this.labelControlInfoStep8.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfoStep8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfoStep8.ImageOptions.SvgImage")));
            this.labelControlInfoStep8.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfoStep8.Location = new System.Drawing.Point(12, 12);
            this.labelControlInfoStep8.Name = "labelControlInfoStep8";
            this.labelControlInfoStep8.Size = new System.Drawing.Size(1778, 36);
            this.labelControlInfoStep8.StyleController = layoutControlStep8;
            this.labelControlInfoStep8.TabIndex = 57;
            this.labelControlInfoStep8.Text = resources.GetString("labelControlInfoStep8.Text");
            //
            // checkBoxZReferenceDriveDirectionInvert
            // 
            this.checkBoxZReferenceDriveDirectionInvert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxZReferenceDriveDirectionInvert.Location = new System.Drawing.Point(24, 268);
            this.checkBoxZReferenceDriveDirectionInvert.Name = "checkBoxZReferenceDriveDirectionInvert";
            this.checkBoxZReferenceDriveDirectionInvert.Properties.Caption = "Z";
            this.checkBoxZReferenceDriveDirectionInvert.Size = new System.Drawing.Size(299, 20);
            this.checkBoxZReferenceDriveDirectionInvert.StyleController = this.layoutControlStep8;
            this.checkBoxZReferenceDriveDirectionInvert.TabIndex = 3;
            this.checkBoxZReferenceDriveDirectionInvert.CheckedChanged += new System.EventHandler(this.checkBoxZReferenceDriveDirectionInvert_CheckedChanged);
            //
            // checkBoxYReferenceDriveDirectionInvert
            // 
            this.checkBoxYReferenceDriveDirectionInvert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxYReferenceDriveDirectionInvert.Location = new System.Drawing.Point(24, 244);
            this.checkBoxYReferenceDriveDirectionInvert.Name = "checkBoxYReferenceDriveDirectionInvert";
            this.checkBoxYReferenceDriveDirectionInvert.Properties.Caption = "Y";
            this.checkBoxYReferenceDriveDirectionInvert.Size = new System.Drawing.Size(299, 20);
            this.checkBoxYReferenceDriveDirectionInvert.StyleController = this.layoutControlStep8;
            this.checkBoxYReferenceDriveDirectionInvert.TabIndex = 2;
            this.checkBoxYReferenceDriveDirectionInvert.CheckedChanged += new System.EventHandler(this.checkBoxYReferenceDriveDirectionInvert_CheckedChanged);
            //
            // checkBoxXReferenceDriveDirectionInvert
            // 
            this.checkBoxXReferenceDriveDirectionInvert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxXReferenceDriveDirectionInvert.Location = new System.Drawing.Point(24, 220);
            this.checkBoxXReferenceDriveDirectionInvert.Name = "checkBoxXReferenceDriveDirectionInvert";
            this.checkBoxXReferenceDriveDirectionInvert.Properties.Caption = "X";
            this.checkBoxXReferenceDriveDirectionInvert.Size = new System.Drawing.Size(299, 20);
            this.checkBoxXReferenceDriveDirectionInvert.StyleController = this.layoutControlStep8;
            this.checkBoxXReferenceDriveDirectionInvert.TabIndex = 1;
            this.checkBoxXReferenceDriveDirectionInvert.CheckedChanged += new System.EventHandler(this.checkBoxXReferenceDriveDirectionInvert_CheckedChanged);
            //
            // buttonRefAbort
            // 
            this.buttonRefAbort.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonRefAbort.ImageOptions.SvgImage")));
            this.buttonRefAbort.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            buttonRefAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonRefAbort.Location = new System.Drawing.Point(12, 147);
            buttonRefAbort.Name = "buttonRefAbort";
            buttonRefAbort.Size = new System.Drawing.Size(323, 36);
            buttonRefAbort.StyleController = this.layoutControlStep8;
            buttonRefAbort.TabIndex = 7;
            buttonRefAbort.Text = "Abort";
            buttonRefAbort.Click += new System.EventHandler(this.buttonRefAbort_Click);
            //
            // buttonRefStartZ
            // 
            buttonRefStartZ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonRefStartZ.Location = new System.Drawing.Point(12, 121);
            buttonRefStartZ.Name = "buttonRefStartZ";
            buttonRefStartZ.Size = new System.Drawing.Size(323, 22);
            buttonRefStartZ.StyleController = this.layoutControlStep8;
            buttonRefStartZ.TabIndex = 6;
            buttonRefStartZ.Text = "Reference move in Z";
            buttonRefStartZ.Click += new System.EventHandler(this.buttonRefStartZ_Click);
            //
            // buttonRefStartY
            // 
            buttonRefStartY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonRefStartY.Location = new System.Drawing.Point(12, 95);
            buttonRefStartY.Name = "buttonRefStartY";
            buttonRefStartY.Size = new System.Drawing.Size(323, 22);
            buttonRefStartY.StyleController = this.layoutControlStep8;
            buttonRefStartY.TabIndex = 5;
            buttonRefStartY.Text = "Reference move in Y";
            buttonRefStartY.Click += new System.EventHandler(this.buttonRefStartY_Click);
            //
            // buttonRefStartX
            // 
            buttonRefStartX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonRefStartX.Location = new System.Drawing.Point(12, 69);
            buttonRefStartX.Name = "buttonRefStartX";
            buttonRefStartX.Size = new System.Drawing.Size(323, 22);
            buttonRefStartX.StyleController = this.layoutControlStep8;
            buttonRefStartX.TabIndex = 4;
            buttonRefStartX.Text = "Reference move in X";
            buttonRefStartX.Click += new System.EventHandler(this.buttonRefStartX_Click);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem12,
            this.layoutControlItemPicture8,
            this.layoutControlItemTextStep8,
            this.layoutControlItemInfoStep8,
            this.layoutControlItemReferenceMoveButtonX,
            this.layoutControlItemReferenceMoveYButton,
            this.layoutControlItemReferenceMoveZ,
            this.layoutControlItemAbortButton,
            this.layoutControlGroupReferenceMoveGroup});
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(1802, 600);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.Location = new System.Drawing.Point(1214, 57);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(568, 523);
            //
            // layoutControlItemPicture8
            // 
            this.layoutControlItemPicture8.Control = this.panelControl7;
            this.layoutControlItemPicture8.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture8.Location = new System.Drawing.Point(327, 57);
            this.layoutControlItemPicture8.MinSize = new System.Drawing.Size(5, 5);
            this.layoutControlItemPicture8.Name = "layoutControlItemPicture8";
            this.layoutControlItemPicture8.Size = new System.Drawing.Size(887, 523);
            this.layoutControlItemPicture8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPicture8.Text = "Picture";
            this.layoutControlItemPicture8.TextVisible = false;
            // 
            // layoutControlItemTextStep8
            // 
            this.layoutControlItemTextStep8.Control = this.labelInfo8;
            this.layoutControlItemTextStep8.CustomizationFormText = "[Text]";
            this.layoutControlItemTextStep8.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemTextStep8.Name = "layoutControlItemTextStep8";
            this.layoutControlItemTextStep8.Size = new System.Drawing.Size(1782, 17);
            this.layoutControlItemTextStep8.Text = "Text";
            this.layoutControlItemTextStep8.TextVisible = false;
            // 
            // layoutControlItemInfoStep8
            // 
            this.layoutControlItemInfoStep8.Control = this.labelControlInfoStep8;
            this.layoutControlItemInfoStep8.CustomizationFormText = "[Symbol Info Text]";
            this.layoutControlItemInfoStep8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInfoStep8.Name = "layoutControlItemInfoStep8";
            this.layoutControlItemInfoStep8.Size = new System.Drawing.Size(1782, 40);
            this.layoutControlItemInfoStep8.Text = "Symbol text";
            this.layoutControlItemInfoStep8.TextVisible = false;
            //
            // layoutControlItemReferenceMoveButtonX
            // 
            this.layoutControlItemReferenceMoveButtonX.Control = this.buttonRefStartX;
            this.layoutControlItemReferenceMoveButtonX.CustomizationFormText = "[Reference Move X - Button]";
            this.layoutControlItemReferenceMoveButtonX.Location = new System.Drawing.Point(0, 57);
            this.layoutControlItemReferenceMoveButtonX.Name = "layoutControlItemReferenceMoveButtonX";
            this.layoutControlItemReferenceMoveButtonX.Size = new System.Drawing.Size(327, 26);
            this.layoutControlItemReferenceMoveButtonX.Text = "Reference move X";
            this.layoutControlItemReferenceMoveButtonX.TextVisible = false;
            //
            // layoutControlItemReferenceMoveYButton
            // 
            this.layoutControlItemReferenceMoveYButton.Control = this.buttonRefStartY;
            this.layoutControlItemReferenceMoveYButton.CustomizationFormText = "[Reference Move Y - Button]";
            this.layoutControlItemReferenceMoveYButton.Location = new System.Drawing.Point(0, 83);
            this.layoutControlItemReferenceMoveYButton.Name = "layoutControlItemReferenceMoveYButton";
            this.layoutControlItemReferenceMoveYButton.Size = new System.Drawing.Size(327, 26);
            this.layoutControlItemReferenceMoveYButton.Text = "Reference move Y";
            this.layoutControlItemReferenceMoveYButton.TextVisible = false;
            //
            // layoutControlItemReferenceMoveZ
            // 
            this.layoutControlItemReferenceMoveZ.Control = this.buttonRefStartZ;
            this.layoutControlItemReferenceMoveZ.CustomizationFormText = "[Reference Move Z - Button]";
            this.layoutControlItemReferenceMoveZ.Location = new System.Drawing.Point(0, 109);
            this.layoutControlItemReferenceMoveZ.Name = "layoutControlItemReferenceMoveZ";
            this.layoutControlItemReferenceMoveZ.Size = new System.Drawing.Size(327, 26);
            this.layoutControlItemReferenceMoveZ.Text = "Reference move Z";
            this.layoutControlItemReferenceMoveZ.TextVisible = false;
            //
            // layoutControlItemAbortButton
            // 
            this.layoutControlItemAbortButton.Control = this.buttonRefAbort;
            this.layoutControlItemAbortButton.CustomizationFormText = "[Abort - Button]";
            this.layoutControlItemAbortButton.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItemAbortButton.Name = "layoutControlItemAbortButton";
            this.layoutControlItemAbortButton.Size = new System.Drawing.Size(327, 40);
            this.layoutControlItemAbortButton.Text = "Abort";
            this.layoutControlItemAbortButton.TextVisible = false;
            //
            // layoutControlGroupReferenceMoveGroup
            // 
            this.layoutControlGroupReferenceMoveGroup.CustomizationFormText = "[Reference Move Direction Group]";
            this.layoutControlGroupReferenceMoveGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemReferenceMoveDirectionX,
            this.layoutControlItemReferenceMoveDirectionY,
            this.layoutControlItemReferenceMoveDirectionZ});
            this.layoutControlGroupReferenceMoveGroup.Location = new System.Drawing.Point(0, 175);
            this.layoutControlGroupReferenceMoveGroup.Name = "layoutControlGroupReferenceMoveGroup";
            this.layoutControlGroupReferenceMoveGroup.Size = new System.Drawing.Size(327, 405);
            this.layoutControlGroupReferenceMoveGroup.Text = "Reference move direction";
            //
            // layoutControlItemReferenceMoveDirectionX
            // 
            this.layoutControlItemReferenceMoveDirectionX.Control = this.checkBoxXReferenceDriveDirectionInvert;
            this.layoutControlItemReferenceMoveDirectionX.CustomizationFormText = "[Reference Move Direction X]";
            this.layoutControlItemReferenceMoveDirectionX.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemReferenceMoveDirectionX.Name = "layoutControlItemReferenceMoveDirectionX";
            this.layoutControlItemReferenceMoveDirectionX.Size = new System.Drawing.Size(303, 24);
            this.layoutControlItemReferenceMoveDirectionX.Text = "Reference move direction X";
            this.layoutControlItemReferenceMoveDirectionX.TextVisible = false;
            //
            // layoutControlItemReferenceMoveDirectionY
            // 
            this.layoutControlItemReferenceMoveDirectionY.Control = this.checkBoxYReferenceDriveDirectionInvert;
            this.layoutControlItemReferenceMoveDirectionY.CustomizationFormText = "[Reference Move Direction Y]";
            this.layoutControlItemReferenceMoveDirectionY.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemReferenceMoveDirectionY.Name = "layoutControlItemReferenceMoveDirectionY";
            this.layoutControlItemReferenceMoveDirectionY.Size = new System.Drawing.Size(303, 24);
            this.layoutControlItemReferenceMoveDirectionY.Text = "Reference move direction Y";
            this.layoutControlItemReferenceMoveDirectionY.TextVisible = false;
            //
            // layoutControlItemReferenceMoveDirectionZ
            // 
            this.layoutControlItemReferenceMoveDirectionZ.Control = this.checkBoxZReferenceDriveDirectionInvert;
            this.layoutControlItemReferenceMoveDirectionZ.CustomizationFormText = "[Reference Move Direction Z]";
            this.layoutControlItemReferenceMoveDirectionZ.Location = new System.Drawing.Point(0, 48);
        }

    }
}
