namespace De.Selmerex.NorraRia.Dialog.Scan
{
    partial class CalibrationMillingControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalibrationMillingControl));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.radioGroupSpeedUnit = new DevExpress.XtraEditors.RadioGroup();
            this.spinEditMillingSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlSpindleSpeddUnit = new DevExpress.XtraEditors.LabelControl();
            this.spinEditSpindleSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlSpindleSpeedMS = new DevExpress.XtraEditors.LabelControl();
            this.spinEditSpindleRunUpTime = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonPause = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemStop = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSpindleTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSpiindleTimeMS = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSpindleSpeedUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSpindleSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMillingSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSpeedUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSpeedUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMillingSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpindleSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpindleRunUpTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpindleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpiindleTimeMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpindleSpeedUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpindleSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMillingSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.radioGroupSpeedUnit);
            this.layoutControl.Controls.Add(this.spinEditMillingSpeed);
            this.layoutControl.Controls.Add(this.labelControlSpindleSpeddUnit);
            this.layoutControl.Controls.Add(this.spinEditSpindleSpeed);
            this.layoutControl.Controls.Add(this.labelControlSpindleSpeedMS);
            this.layoutControl.Controls.Add(this.spinEditSpindleRunUpTime);
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.simpleButtonPause);
            this.layoutControl.Controls.Add(this.simpleButtonAbort);
            this.layoutControl.Controls.Add(this.simpleButtonStart);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1017, 166, 650, 400);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(812, 410);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // radioGroupSpeedUnit
            // 
            this.radioGroupSpeedUnit.AutoSizeInLayoutControl = true;
            this.radioGroupSpeedUnit.Location = new System.Drawing.Point(654, 70);
            this.radioGroupSpeedUnit.Name = "radioGroupSpeedUnit";
            this.radioGroupSpeedUnit.Properties.Columns = 1;
            this.radioGroupSpeedUnit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "mm/min"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "mm/sec")});
            this.radioGroupSpeedUnit.Size = new System.Drawing.Size(146, 40);
            this.radioGroupSpeedUnit.StyleController = this.layoutControl;
            this.radioGroupSpeedUnit.TabIndex = 25;
            this.radioGroupSpeedUnit.SelectedIndexChanged += new System.EventHandler(this.radioGroupSpeedUnit_SelectedIndexChanged);
            // 
            // spinEditMillingSpeed
            // 
            this.spinEditMillingSpeed.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditMillingSpeed.Location = new System.Drawing.Point(106, 70);
            this.spinEditMillingSpeed.Name = "spinEditMillingSpeed";
            this.spinEditMillingSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMillingSpeed.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditMillingSpeed.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditMillingSpeed.Size = new System.Drawing.Size(544, 20);
            this.spinEditMillingSpeed.StyleController = this.layoutControl;
            this.spinEditMillingSpeed.TabIndex = 23;
            // 
            // labelControlSpindleSpeddUnit
            // 
            this.labelControlSpindleSpeddUnit.Location = new System.Drawing.Point(771, 46);
            this.labelControlSpindleSpeddUnit.Name = "labelControlSpindleSpeddUnit";
            this.labelControlSpindleSpeddUnit.Size = new System.Drawing.Size(29, 13);
            this.labelControlSpindleSpeddUnit.StyleController = this.layoutControl;
            this.labelControlSpindleSpeddUnit.TabIndex = 22;
            this.labelControlSpindleSpeddUnit.Text = "R/min";
            // 
            // spinEditSpindleSpeed
            // 
            this.spinEditSpindleSpeed.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSpindleSpeed.Location = new System.Drawing.Point(106, 46);
            this.spinEditSpindleSpeed.Name = "spinEditSpindleSpeed";
            this.spinEditSpindleSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSpindleSpeed.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditSpindleSpeed.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditSpindleSpeed.Size = new System.Drawing.Size(661, 20);
            this.spinEditSpindleSpeed.StyleController = this.layoutControl;
            this.spinEditSpindleSpeed.TabIndex = 21;
            // 
            // labelControlSpindleSpeedMS
            // 
            this.labelControlSpindleSpeedMS.Location = new System.Drawing.Point(787, 22);
            this.labelControlSpindleSpeedMS.Name = "labelControlSpindleSpeedMS";
            this.labelControlSpindleSpeedMS.Size = new System.Drawing.Size(13, 13);
            this.labelControlSpindleSpeedMS.StyleController = this.layoutControl;
            this.labelControlSpindleSpeedMS.TabIndex = 20;
            this.labelControlSpindleSpeedMS.Text = "ms";
            // 
            // spinEditSpindleRunUpTime
            // 
            this.spinEditSpindleRunUpTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSpindleRunUpTime.Location = new System.Drawing.Point(106, 22);
            this.spinEditSpindleRunUpTime.Name = "spinEditSpindleRunUpTime";
            this.spinEditSpindleRunUpTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSpindleRunUpTime.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditSpindleRunUpTime.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditSpindleRunUpTime.Size = new System.Drawing.Size(677, 20);
            this.spinEditSpindleRunUpTime.StyleController = this.layoutControl;
            this.spinEditSpindleRunUpTime.TabIndex = 3;
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlInfo.Location = new System.Drawing.Point(12, 237);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(788, 13);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 19;
            this.labelControlInfo.Text = "Please click on \"Start\" to start the milling process.";
            // 
            // simpleButtonPause
            // 
            this.simpleButtonPause.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonPause.ImageOptions.SvgImage")));
            this.simpleButtonPause.ImageOptions.SvgImageSize = new System.Drawing.Size(64, 64);
            this.simpleButtonPause.Location = new System.Drawing.Point(427, 254);
            this.simpleButtonPause.Name = "simpleButtonPause";
            this.simpleButtonPause.Size = new System.Drawing.Size(373, 70);
            this.simpleButtonPause.StyleController = this.layoutControl;
            this.simpleButtonPause.TabIndex = 17;
            this.simpleButtonPause.Text = "Stop";
            this.simpleButtonPause.Click += new System.EventHandler(this.simpleButtonPause_Click);
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAbort.ImageOptions.SvgImage")));
            this.simpleButtonAbort.ImageOptions.SvgImageSize = new System.Drawing.Size(64, 64);
            this.simpleButtonAbort.Location = new System.Drawing.Point(12, 328);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(788, 70);
            this.simpleButtonAbort.StyleController = this.layoutControl;
            this.simpleButtonAbort.TabIndex = 16;
            this.simpleButtonAbort.Text = "Abort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
            // 
            // simpleButtonStart
            // 
            this.simpleButtonStart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonStart.ImageOptions.SvgImage")));
            this.simpleButtonStart.ImageOptions.SvgImageSize = new System.Drawing.Size(64, 64);
            this.simpleButtonStart.Location = new System.Drawing.Point(12, 254);
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Size = new System.Drawing.Size(411, 70);
            this.simpleButtonStart.StyleController = this.layoutControl;
            this.simpleButtonStart.TabIndex = 15;
            this.simpleButtonStart.Text = "Start";
            this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemStart,
            this.layoutControlItemAbort,
            this.emptySpaceItem2,
            this.layoutControlItemStop,
            this.layoutControlItemSpindleTime,
            this.layoutControlItemSpiindleTimeMS,
            this.layoutControlItemSpindleSpeedUnit,
            this.layoutControlItemSpindleSpeed,
            this.layoutControlItemMillingSpeed,
            this.layoutControlItemSpeedUnit,
            this.layoutControlItemInfo,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(812, 410);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemStart
            // 
            this.layoutControlItemStart.Control = this.simpleButtonStart;
            this.layoutControlItemStart.CustomizationFormText = "[Start Button]";
            this.layoutControlItemStart.Location = new System.Drawing.Point(0, 242);
            this.layoutControlItemStart.Name = "layoutControlItemStart";
            this.layoutControlItemStart.Size = new System.Drawing.Size(415, 74);
            this.layoutControlItemStart.Text = "Start button";
            this.layoutControlItemStart.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStart.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.simpleButtonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(0, 316);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(792, 74);
            this.layoutControlItemAbort.Text = "Abort button";
            this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(792, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemStop
            // 
            this.layoutControlItemStop.Control = this.simpleButtonPause;
            this.layoutControlItemStop.CustomizationFormText = "[Stop Button]";
            this.layoutControlItemStop.Location = new System.Drawing.Point(415, 242);
            this.layoutControlItemStop.Name = "layoutControlItemStop";
            this.layoutControlItemStop.Size = new System.Drawing.Size(377, 74);
            this.layoutControlItemStop.Text = "Stop button";
            this.layoutControlItemStop.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStop.TextVisible = false;
            // 
            // layoutControlItemSpindleTime
            // 
            this.layoutControlItemSpindleTime.Control = this.spinEditSpindleRunUpTime;
            this.layoutControlItemSpindleTime.CustomizationFormText = "[Spindle Run-Up Time]";
            this.layoutControlItemSpindleTime.Location = new System.Drawing.Point(0, 10);
            this.layoutControlItemSpindleTime.Name = "layoutControlItemSpindleTime";
            this.layoutControlItemSpindleTime.Size = new System.Drawing.Size(775, 24);
            this.layoutControlItemSpindleTime.Text = "Spindle run-up time";
            this.layoutControlItemSpindleTime.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemSpiindleTimeMS
            // 
            this.layoutControlItemSpiindleTimeMS.Control = this.labelControlSpindleSpeedMS;
            this.layoutControlItemSpiindleTimeMS.CustomizationFormText = "[Spindle Run-Up Time In Milliseconds]";
            this.layoutControlItemSpiindleTimeMS.Location = new System.Drawing.Point(775, 10);
            this.layoutControlItemSpiindleTimeMS.Name = "layoutControlItemSpiindleTimeMS";
            this.layoutControlItemSpiindleTimeMS.Size = new System.Drawing.Size(17, 24);
            this.layoutControlItemSpiindleTimeMS.Text = "ms";
            this.layoutControlItemSpiindleTimeMS.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSpiindleTimeMS.TextVisible = false;
            // 
            // layoutControlItemSpindleSpeedUnit
            // 
            this.layoutControlItemSpindleSpeedUnit.Control = this.labelControlSpindleSpeddUnit;
            this.layoutControlItemSpindleSpeedUnit.CustomizationFormText = "[Unit Of Spindle Speed]";
            this.layoutControlItemSpindleSpeedUnit.Location = new System.Drawing.Point(759, 34);
            this.layoutControlItemSpindleSpeedUnit.Name = "layoutControlItemSpindleSpeedUnit";
            this.layoutControlItemSpindleSpeedUnit.Size = new System.Drawing.Size(33, 24);
            this.layoutControlItemSpindleSpeedUnit.Text = "Unit of spindle speed";
            this.layoutControlItemSpindleSpeedUnit.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSpindleSpeedUnit.TextVisible = false;
            // 
            // layoutControlItemSpindleSpeed
            // 
            this.layoutControlItemSpindleSpeed.Control = this.spinEditSpindleSpeed;
            this.layoutControlItemSpindleSpeed.CustomizationFormText = "[Spindle Speed]";
            this.layoutControlItemSpindleSpeed.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemSpindleSpeed.Name = "layoutControlItemSpindleSpeed";
            this.layoutControlItemSpindleSpeed.Size = new System.Drawing.Size(759, 24);
            this.layoutControlItemSpindleSpeed.Text = "Spindle speed";
            this.layoutControlItemSpindleSpeed.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemMillingSpeed
            // 
            this.layoutControlItemMillingSpeed.Control = this.spinEditMillingSpeed;
            this.layoutControlItemMillingSpeed.CustomizationFormText = "[Milling Speed]";
            this.layoutControlItemMillingSpeed.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItemMillingSpeed.Name = "layoutControlItemMillingSpeed";
            this.layoutControlItemMillingSpeed.Size = new System.Drawing.Size(642, 44);
            this.layoutControlItemMillingSpeed.Text = "Milling speed";
            this.layoutControlItemMillingSpeed.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItemSpeedUnit
            // 
            this.layoutControlItemSpeedUnit.Control = this.radioGroupSpeedUnit;
            this.layoutControlItemSpeedUnit.CustomizationFormText = "[Speed Unit]";
            this.layoutControlItemSpeedUnit.Location = new System.Drawing.Point(642, 58);
            this.layoutControlItemSpeedUnit.Name = "layoutControlItemSpeedUnit";
            this.layoutControlItemSpeedUnit.Size = new System.Drawing.Size(150, 44);
            this.layoutControlItemSpeedUnit.Text = "Speed unit";
            this.layoutControlItemSpeedUnit.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSpeedUnit.TextVisible = false;
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.Control = this.labelControlInfo;
            this.layoutControlItemInfo.CustomizationFormText = "[Infotext]";
            this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 225);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(792, 17);
            this.layoutControlItemInfo.Text = "Infotext";
            this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 102);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(792, 123);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CalibrationMillingControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "CalibrationMillingControl";
            this.Size = new System.Drawing.Size(812, 410);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSpeedUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMillingSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpindleSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpindleRunUpTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpindleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpiindleTimeMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpindleSpeedUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpindleSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMillingSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPause;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStop;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SpinEdit spinEditSpindleRunUpTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpindleTime;
        private DevExpress.XtraEditors.LabelControl labelControlSpindleSpeedMS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpiindleTimeMS;
        private DevExpress.XtraEditors.SpinEdit spinEditSpindleSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpindleSpeed;
        private DevExpress.XtraEditors.SpinEdit spinEditMillingSpeed;
        private DevExpress.XtraEditors.LabelControl labelControlSpindleSpeddUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMillingSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpindleSpeedUnit;
        private DevExpress.XtraEditors.RadioGroup radioGroupSpeedUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeedUnit;
    }
}
