namespace De.Selmerex.NorraRia.Dialog.Settings.Tools
{
    partial class DlgSpindleWarm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSpindleWarm));
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlTotalTime = new DevExpress.XtraEditors.LabelControl();
            this.checkEditCloseDialogAtTheEnd = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.checkEditMovePark = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonStop = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.treeListSpindleSpeed = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnSpeed = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCalcEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.treeListColumnTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gaugeControl2 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge14 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.imageIndicatorComponent1 = new DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent();
            this.labelComponent1 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleRangeBarComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.arcScaleComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSpeedGauge = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSpindleSpeedList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStop = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTotalWarmupTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCloseDialogAtTheEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMovePark = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDeleteSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTotalTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControlLicenseInfo = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItemLicenseInfo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCloseDialogAtTheEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMovePark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSpindleSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageIndicatorComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedGauge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpindleSpeedList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotalWarmupTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCloseDialogAtTheEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMovePark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicenseInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonClose.Location = new System.Drawing.Point(579, 396);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Size = new System.Drawing.Size(423, 22);
            this.simpleButtonClose.StyleController = this.layoutControl;
            this.simpleButtonClose.TabIndex = 22;
            this.simpleButtonClose.Text = "Close";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlLicenseInfo);
            this.layoutControl.Controls.Add(this.labelControlTotalTime);
            this.layoutControl.Controls.Add(this.checkEditCloseDialogAtTheEnd);
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.checkEditMovePark);
            this.layoutControl.Controls.Add(this.simpleButtonStop);
            this.layoutControl.Controls.Add(this.simpleButtonDelete);
            this.layoutControl.Controls.Add(this.simpleButtonStart);
            this.layoutControl.Controls.Add(this.treeListSpindleSpeed);
            this.layoutControl.Controls.Add(this.simpleButtonAdd);
            this.layoutControl.Controls.Add(this.gaugeControl2);
            this.layoutControl.Controls.Add(this.simpleButtonClose);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(1014, 430);
            this.layoutControl.TabIndex = 25;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlTotalTime
            // 
            this.labelControlTotalTime.Location = new System.Drawing.Point(792, 283);
            this.labelControlTotalTime.Name = "labelControlTotalTime";
            this.labelControlTotalTime.Size = new System.Drawing.Size(210, 61);
            this.labelControlTotalTime.StyleController = this.layoutControl;
            this.labelControlTotalTime.TabIndex = 31;
            this.labelControlTotalTime.Text = "00:00:00";
            // 
            // checkEditCloseDialogAtTheEnd
            // 
            this.checkEditCloseDialogAtTheEnd.Location = new System.Drawing.Point(579, 372);
            this.checkEditCloseDialogAtTheEnd.Name = "checkEditCloseDialogAtTheEnd";
            this.checkEditCloseDialogAtTheEnd.Properties.Caption = "Close dialog at the end";
            this.checkEditCloseDialogAtTheEnd.Size = new System.Drawing.Size(423, 20);
            this.checkEditCloseDialogAtTheEnd.StyleController = this.layoutControl;
            this.checkEditCloseDialogAtTheEnd.TabIndex = 30;
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.labelControlInfo.Location = new System.Drawing.Point(579, 283);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(209, 61);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 29;
            this.labelControlInfo.Text = "Total warmup time";
            // 
            // checkEditMovePark
            // 
            this.checkEditMovePark.Location = new System.Drawing.Point(579, 348);
            this.checkEditMovePark.Name = "checkEditMovePark";
            this.checkEditMovePark.Properties.Caption = "Move to the park position first";
            this.checkEditMovePark.Size = new System.Drawing.Size(423, 20);
            this.checkEditMovePark.StyleController = this.layoutControl;
            this.checkEditMovePark.TabIndex = 28;
            // 
            // simpleButtonStop
            // 
            this.simpleButtonStop.Location = new System.Drawing.Point(295, 396);
            this.simpleButtonStop.Name = "simpleButtonStop";
            this.simpleButtonStop.Size = new System.Drawing.Size(280, 22);
            this.simpleButtonStop.StyleController = this.layoutControl;
            this.simpleButtonStop.TabIndex = 27;
            this.simpleButtonStop.Text = "Stop";
            this.simpleButtonStop.Click += new System.EventHandler(this.simpleButtonStop_Click);
            // 
            // simpleButtonDelete
            // 
            this.simpleButtonDelete.Location = new System.Drawing.Point(792, 257);
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Size = new System.Drawing.Size(210, 22);
            this.simpleButtonDelete.StyleController = this.layoutControl;
            this.simpleButtonDelete.TabIndex = 27;
            this.simpleButtonDelete.Text = "Delete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // simpleButtonStart
            // 
            this.simpleButtonStart.Location = new System.Drawing.Point(12, 396);
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Size = new System.Drawing.Size(279, 22);
            this.simpleButtonStart.StyleController = this.layoutControl;
            this.simpleButtonStart.TabIndex = 26;
            this.simpleButtonStart.Text = "Start";
            this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
            // 
            // treeListSpindleSpeed
            // 
            this.treeListSpindleSpeed.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnSpeed,
            this.treeListColumnTime});
            this.treeListSpindleSpeed.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListSpindleSpeed.Location = new System.Drawing.Point(579, 52);
            this.treeListSpindleSpeed.Name = "treeListSpindleSpeed";
            this.treeListSpindleSpeed.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit});
            this.treeListSpindleSpeed.Size = new System.Drawing.Size(423, 201);
            this.treeListSpindleSpeed.TabIndex = 26;
            // 
            // treeListColumnSpeed
            // 
            this.treeListColumnSpeed.Caption = "Speed";
            this.treeListColumnSpeed.ColumnEdit = this.repositoryItemCalcEdit;
            this.treeListColumnSpeed.FieldName = "Speed";
            this.treeListColumnSpeed.Name = "treeListColumnSpeed";
            this.treeListColumnSpeed.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnSpeed.OptionsColumn.AllowSort = false;
            this.treeListColumnSpeed.Visible = true;
            this.treeListColumnSpeed.VisibleIndex = 0;
            this.treeListColumnSpeed.Width = 107;
            // 
            // repositoryItemCalcEdit
            // 
            this.repositoryItemCalcEdit.AutoHeight = false;
            this.repositoryItemCalcEdit.MaskSettings.Set("mask", "n0");
            this.repositoryItemCalcEdit.Name = "repositoryItemCalcEdit";
            // 
            // treeListColumnTime
            // 
            this.treeListColumnTime.Caption = "Time in seconds";
            this.treeListColumnTime.ColumnEdit = this.repositoryItemCalcEdit;
            this.treeListColumnTime.FieldName = "Time";
            this.treeListColumnTime.Name = "treeListColumnTime";
            this.treeListColumnTime.OptionsColumn.AllowMove = false;
            this.treeListColumnTime.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnTime.OptionsColumn.AllowSort = false;
            this.treeListColumnTime.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnTime.Visible = true;
            this.treeListColumnTime.VisibleIndex = 1;
            this.treeListColumnTime.Width = 124;
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Location = new System.Drawing.Point(579, 257);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(209, 22);
            this.simpleButtonAdd.StyleController = this.layoutControl;
            this.simpleButtonAdd.TabIndex = 26;
            this.simpleButtonAdd.Text = "Add";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // gaugeControl2
            // 
            this.gaugeControl2.ColorScheme.Color = System.Drawing.Color.FromArgb(255, 128, 0);
            this.gaugeControl2.ColorScheme.TargetElements = ((DevExpress.XtraGauges.Core.Base.TargetElement)(((DevExpress.XtraGauges.Core.Base.TargetElement.ImageIndicator | DevExpress.XtraGauges.Core.Base.TargetElement.Label) | DevExpress.XtraGauges.Core.Base.TargetElement.RangeBar)));
            this.gaugeControl2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge14});
            this.gaugeControl2.Location = new System.Drawing.Point(12, 52);
            this.gaugeControl2.Name = "gaugeControl2";
            this.gaugeControl2.Size = new System.Drawing.Size(563, 340);
            this.gaugeControl2.TabIndex = 26;
            this.gaugeControl2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeControl2_MouseDown);
            this.gaugeControl2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gaugeControl2_MouseMove);
            // 
            // circularGauge14
            // 
            this.circularGauge14.Bounds = new System.Drawing.Rectangle(6, 6, 551, 328);
            this.circularGauge14.Images.AddRange(new DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent[] {
            this.imageIndicatorComponent1});
            this.circularGauge14.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent1});
            this.circularGauge14.Name = "circularGauge14";
            this.circularGauge14.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent[] {
            this.arcScaleRangeBarComponent1});
            this.circularGauge14.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent2});
            // 
            // imageIndicatorComponent1
            // 
            this.imageIndicatorComponent1.Image = ((System.Drawing.Image)(resources.GetObject("imageIndicatorComponent1.Image")));
            this.imageIndicatorComponent1.Name = "circularGauge1_ImageIndicator1";
            this.imageIndicatorComponent1.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(123F, 125F);
            this.imageIndicatorComponent1.ZOrder = -1001;
            // 
            // labelComponent1
            // 
            this.labelComponent1.AppearanceText.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelComponent1.Name = "circularGauge3_Label1";
            this.labelComponent1.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(250F, 93F);
            this.labelComponent1.Size = new System.Drawing.SizeF(200F, 40F);
            this.labelComponent1.Text = "95";
            this.labelComponent1.ZOrder = -1001;
            // 
            // arcScaleRangeBarComponent1
            // 
            this.arcScaleRangeBarComponent1.ArcScale = this.arcScaleComponent2;
            this.arcScaleRangeBarComponent1.Name = "circularGauge3_RangeBar2";
            this.arcScaleRangeBarComponent1.RoundedCaps = true;
            this.arcScaleRangeBarComponent1.ShowBackground = true;
            this.arcScaleRangeBarComponent1.StartOffset = 79F;
            this.arcScaleRangeBarComponent1.ZOrder = -10;
            // 
            // arcScaleComponent2
            // 
            this.arcScaleComponent2.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent2.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent2.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent2.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent2.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.arcScaleComponent2.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#484E5A");
            this.arcScaleComponent2.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.arcScaleComponent2.EndAngle = -45F;
            this.arcScaleComponent2.MajorTickCount = 0;
            this.arcScaleComponent2.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponent2.MajorTickmark.ShapeOffset = -14F;
            this.arcScaleComponent2.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Circular_Style28_1;
            this.arcScaleComponent2.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.LeftToRight;
            this.arcScaleComponent2.MaxValue = 50000F;
            this.arcScaleComponent2.MinorTickCount = 0;
            this.arcScaleComponent2.MinorTickmark.ShapeOffset = -7F;
            this.arcScaleComponent2.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Circular_Style28_2;
            this.arcScaleComponent2.Name = "scale1";
            this.arcScaleComponent2.StartAngle = -270F;
            this.arcScaleComponent2.Value = 400F;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSpeedGauge,
            this.layoutControlItemSpindleSpeedList,
            this.layoutControlItemStart,
            this.layoutControlItemStop,
            this.layoutControlItemTotalWarmupTime,
            this.layoutControlItemOK,
            this.layoutControlItemMovePark,
            this.layoutControlItemAddSpeed,
            this.layoutControlItemDeleteSpeed,
            this.layoutControlItemTotalTime,
            this.layoutControlItemLicenseInfo,
            this.layoutControlItemCloseDialogAtTheEnd});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1014, 430);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemSpeedGauge
            // 
            this.layoutControlItemSpeedGauge.Control = this.gaugeControl2;
            this.layoutControlItemSpeedGauge.CustomizationFormText = "[Spindle Speed Control]";
            this.layoutControlItemSpeedGauge.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemSpeedGauge.Name = "layoutControlItemSpeedGauge";
            this.layoutControlItemSpeedGauge.Size = new System.Drawing.Size(567, 344);
            this.layoutControlItemSpeedGauge.Text = "Spindle speed";
            this.layoutControlItemSpeedGauge.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSpeedGauge.TextVisible = false;
            // 
            // layoutControlItemSpindleSpeedList
            // 
            this.layoutControlItemSpindleSpeedList.Control = this.treeListSpindleSpeed;
            this.layoutControlItemSpindleSpeedList.CustomizationFormText = "[Spindle Speed List]";
            this.layoutControlItemSpindleSpeedList.Location = new System.Drawing.Point(567, 40);
            this.layoutControlItemSpindleSpeedList.Name = "layoutControlItemSpindleSpeedList";
            this.layoutControlItemSpindleSpeedList.Size = new System.Drawing.Size(427, 205);
            this.layoutControlItemSpindleSpeedList.Text = "Spindle speed list";
            this.layoutControlItemSpindleSpeedList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSpindleSpeedList.TextVisible = false;
            // 
            // layoutControlItemStart
            // 
            this.layoutControlItemStart.Control = this.simpleButtonStart;
            this.layoutControlItemStart.CustomizationFormText = "[Start Button]";
            this.layoutControlItemStart.Location = new System.Drawing.Point(0, 384);
            this.layoutControlItemStart.Name = "layoutControlItemStart";
            this.layoutControlItemStart.Size = new System.Drawing.Size(283, 26);
            this.layoutControlItemStart.Text = "Start";
            this.layoutControlItemStart.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStart.TextVisible = false;
            // 
            // layoutControlItemStop
            // 
            this.layoutControlItemStop.Control = this.simpleButtonStop;
            this.layoutControlItemStop.CustomizationFormText = "[Stop Button]";
            this.layoutControlItemStop.Location = new System.Drawing.Point(283, 384);
            this.layoutControlItemStop.Name = "layoutControlItemStop";
            this.layoutControlItemStop.Size = new System.Drawing.Size(284, 26);
            this.layoutControlItemStop.Text = "Stop";
            this.layoutControlItemStop.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStop.TextVisible = false;
            // 
            // layoutControlItemTotalWarmupTime
            // 
            this.layoutControlItemTotalWarmupTime.Control = this.labelControlInfo;
            this.layoutControlItemTotalWarmupTime.CustomizationFormText = "[Total warmup time]";
            this.layoutControlItemTotalWarmupTime.Location = new System.Drawing.Point(567, 271);
            this.layoutControlItemTotalWarmupTime.MinSize = new System.Drawing.Size(65, 17);
            this.layoutControlItemTotalWarmupTime.Name = "layoutControlItemTotalWarmupTime";
            this.layoutControlItemTotalWarmupTime.Size = new System.Drawing.Size(213, 65);
            this.layoutControlItemTotalWarmupTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTotalWarmupTime.Text = "Total warmup time";
            this.layoutControlItemTotalWarmupTime.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTotalWarmupTime.TextVisible = false;
            // 
            // layoutControlItemCloseDialogAtTheEnd
            // 
            this.layoutControlItemCloseDialogAtTheEnd.Control = this.checkEditCloseDialogAtTheEnd;
            this.layoutControlItemCloseDialogAtTheEnd.Location = new System.Drawing.Point(567, 360);
            this.layoutControlItemCloseDialogAtTheEnd.Name = "layoutControlItemCloseDialogAtTheEnd";
            this.layoutControlItemCloseDialogAtTheEnd.Size = new System.Drawing.Size(427, 24);
            this.layoutControlItemCloseDialogAtTheEnd.Text = "Close dialog at the end";
            this.layoutControlItemCloseDialogAtTheEnd.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCloseDialogAtTheEnd.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonClose;
            this.layoutControlItemOK.CustomizationFormText = "[Close Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(567, 384);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(427, 26);
            this.layoutControlItemOK.Text = "Close";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemMovePark
            // 
            this.layoutControlItemMovePark.Control = this.checkEditMovePark;
            this.layoutControlItemMovePark.CustomizationFormText = "[Move To Park Position]";
            this.layoutControlItemMovePark.Location = new System.Drawing.Point(567, 336);
            this.layoutControlItemMovePark.Name = "layoutControlItemMovePark";
            this.layoutControlItemMovePark.Size = new System.Drawing.Size(427, 24);
            this.layoutControlItemMovePark.Text = "Move to park position";
            this.layoutControlItemMovePark.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMovePark.TextVisible = false;
            // 
            // layoutControlItemAddSpeed
            // 
            this.layoutControlItemAddSpeed.Control = this.simpleButtonAdd;
            this.layoutControlItemAddSpeed.CustomizationFormText = "[Add Spindle Speed Button]";
            this.layoutControlItemAddSpeed.Location = new System.Drawing.Point(567, 245);
            this.layoutControlItemAddSpeed.Name = "layoutControlItemAddSpeed";
            this.layoutControlItemAddSpeed.Size = new System.Drawing.Size(213, 26);
            this.layoutControlItemAddSpeed.Text = "Add spindle speed";
            this.layoutControlItemAddSpeed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAddSpeed.TextVisible = false;
            // 
            // layoutControlItemDeleteSpeed
            // 
            this.layoutControlItemDeleteSpeed.Control = this.simpleButtonDelete;
            this.layoutControlItemDeleteSpeed.CustomizationFormText = "[Delete Spindle Speed Button]";
            this.layoutControlItemDeleteSpeed.Location = new System.Drawing.Point(780, 245);
            this.layoutControlItemDeleteSpeed.Name = "layoutControlItemDeleteSpeed";
            this.layoutControlItemDeleteSpeed.Size = new System.Drawing.Size(214, 26);
            this.layoutControlItemDeleteSpeed.Text = "Delete spindle speed";
            this.layoutControlItemDeleteSpeed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDeleteSpeed.TextVisible = false;
            // 
            // layoutControlItemTotalTime
            // 
            this.layoutControlItemTotalTime.Control = this.labelControlTotalTime;
            this.layoutControlItemTotalTime.CustomizationFormText = "[Total Time Value]";
            this.layoutControlItemTotalTime.Location = new System.Drawing.Point(780, 271);
            this.layoutControlItemTotalTime.MinSize = new System.Drawing.Size(65, 17);
            this.layoutControlItemTotalTime.Name = "layoutControlItemTotalTime";
            this.layoutControlItemTotalTime.Size = new System.Drawing.Size(214, 65);
            this.layoutControlItemTotalTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTotalTime.Text = "Total time";
            this.layoutControlItemTotalTime.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTotalTime.TextVisible = false;
            // 
            // labelControlLicenseInfo
            // 
            this.labelControlLicenseInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlLicenseInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlLicenseInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl1.ImageOptions.SvgImage")));
            this.labelControlLicenseInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlLicenseInfo.Location = new System.Drawing.Point(12, 12);
            this.labelControlLicenseInfo.Name = "labelControlLicenseInfo";
            this.labelControlLicenseInfo.Size = new System.Drawing.Size(990, 36);
            this.labelControlLicenseInfo.StyleController = this.layoutControl;
            this.labelControlLicenseInfo.TabIndex = 72;
            this.labelControlLicenseInfo.Text = "This feature is available from the Pro version. Update now to benefit from additional features. By doing so, you are supporting the further development of this software.";
            // 
            // layoutControlItemLicenseInfo
            // 
            this.layoutControlItemLicenseInfo.Control = this.labelControlLicenseInfo;
            this.layoutControlItemLicenseInfo.CustomizationFormText = "[License Info]";
            this.layoutControlItemLicenseInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLicenseInfo.Name = "layoutControlItemLicenseInfo";
            this.layoutControlItemLicenseInfo.Size = new System.Drawing.Size(994, 40);
            this.layoutControlItemLicenseInfo.Text = "License info";
            this.layoutControlItemLicenseInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLicenseInfo.TextVisible = false;
            // 
            // DlgSpindleWarm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1014, 430);
            this.Controls.Add(this.layoutControl);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSpindleWarm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Warm up spindle";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgSpindleWarm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCloseDialogAtTheEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMovePark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSpindleSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageIndicatorComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedGauge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpindleSpeedList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotalWarmupTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCloseDialogAtTheEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMovePark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLicenseInfo)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge14;
        private DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent imageIndicatorComponent1;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeedGauge;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStop;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
        private DevExpress.XtraTreeList.TreeList treeListSpindleSpeed;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSpeed;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnTime;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpindleSpeedList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeleteSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStop;
        private DevExpress.XtraEditors.CheckEdit checkEditMovePark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMovePark;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTotalWarmupTime;
        private DevExpress.XtraEditors.CheckEdit checkEditCloseDialogAtTheEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCloseDialogAtTheEnd;
        private DevExpress.XtraEditors.LabelControl labelControlTotalTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTotalTime;
        private DevExpress.XtraEditors.LabelControl labelControlLicenseInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLicenseInfo;
    }
}
