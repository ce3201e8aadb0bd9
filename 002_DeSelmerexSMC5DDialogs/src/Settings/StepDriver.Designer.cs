namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    partial class StepDriver
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StepDriver));
            this.comboBoxEditStepDrivers = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlVariable = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.spinEditFreq = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlHz = new DevExpress.XtraEditors.LabelControl();
            this.textBoxFreqL = new DevExpress.XtraEditors.TextEdit();
            this.checkEditTact = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditStepDirectionTimeDelay = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlUsec = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupDriverSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemStepDriver = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemDriverName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFrequency = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKhz = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFreqL = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTactInvert = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStepDirectionTimeDelay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUsec = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVariable = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStepDrivers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFreqL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStepDirectionTimeDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDriverSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDriverName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKhz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreqL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTactInvert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepDirectionTimeDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUsec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVariable)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEditStepDrivers
            // 
            resources.ApplyResources(this.comboBoxEditStepDrivers, "comboBoxEditStepDrivers");
            this.comboBoxEditStepDrivers.Name = "comboBoxEditStepDrivers";
            this.comboBoxEditStepDrivers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditStepDrivers.Properties.Buttons"))))});
            this.comboBoxEditStepDrivers.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditStepDrivers.StyleController = this.layoutControl;
            this.comboBoxEditStepDrivers.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditStepDrivers_SelectedIndexChanged);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlVariable);
            this.layoutControl.Controls.Add(this.comboBoxEditStepDrivers);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.spinEditFreq);
            this.layoutControl.Controls.Add(this.labelControlHz);
            this.layoutControl.Controls.Add(this.textBoxFreqL);
            this.layoutControl.Controls.Add(this.checkEditTact);
            this.layoutControl.Controls.Add(this.spinEditStepDirectionTimeDelay);
            this.layoutControl.Controls.Add(this.labelControlUsec);
            resources.ApplyResources(this.layoutControl, "layoutControl");
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(852, 323, 650, 400);
            this.layoutControl.Root = this.Root;
            // 
            // labelControlVariable
            // 
            resources.ApplyResources(this.labelControlVariable, "labelControlVariable");
            this.labelControlVariable.Name = "labelControlVariable";
            this.labelControlVariable.StyleController = this.layoutControl;
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.StyleController = this.layoutControl;
            // 
            // spinEditFreq
            // 
            resources.ApplyResources(this.spinEditFreq, "spinEditFreq");
            this.spinEditFreq.Name = "spinEditFreq";
            this.spinEditFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditFreq.Properties.MaskSettings.Set("mask", "f0");
            this.spinEditFreq.Properties.MaxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.spinEditFreq.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditFreq.StyleController = this.layoutControl;
            this.spinEditFreq.EditValueChanged += new System.EventHandler(this.spinEditFreq_EditValueChanged);
            // 
            // labelControlHz
            // 
            resources.ApplyResources(this.labelControlHz, "labelControlHz");
            this.labelControlHz.Name = "labelControlHz";
            this.labelControlHz.StyleController = this.layoutControl;
            // 
            // textBoxFreqL
            // 
            resources.ApplyResources(this.textBoxFreqL, "textBoxFreqL");
            this.textBoxFreqL.Name = "textBoxFreqL";
            this.textBoxFreqL.Properties.ReadOnly = true;
            this.textBoxFreqL.StyleController = this.layoutControl;
            // 
            // checkEditTact
            // 
            resources.ApplyResources(this.checkEditTact, "checkEditTact");
            this.checkEditTact.Name = "checkEditTact";
            this.checkEditTact.Properties.Caption = resources.GetString("checkEditTact.Properties.Caption");
            this.checkEditTact.StyleController = this.layoutControl;
            // 
            // spinEditStepDirectionTimeDelay
            // 
            resources.ApplyResources(this.spinEditStepDirectionTimeDelay, "spinEditStepDirectionTimeDelay");
            this.spinEditStepDirectionTimeDelay.Name = "spinEditStepDirectionTimeDelay";
            this.spinEditStepDirectionTimeDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStepDirectionTimeDelay.Properties.MaskSettings.Set("mask", "f0");
            this.spinEditStepDirectionTimeDelay.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditStepDirectionTimeDelay.StyleController = this.layoutControl;
            this.spinEditStepDirectionTimeDelay.EditValueChanged += new System.EventHandler(this.spinEditStepDirectionTimeDelay_EditValueChanged);
            // 
            // labelControlUsec
            // 
            resources.ApplyResources(this.labelControlUsec, "labelControlUsec");
            this.labelControlUsec.Name = "labelControlUsec";
            this.labelControlUsec.StyleController = this.layoutControl;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlGroupDriverSettings});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(948, 600);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 233);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(928, 347);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupDriverSettings
            // 
            this.layoutControlGroupDriverSettings.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupDriverSettings.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupDriverSettings.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.layoutControlGroupDriverSettings, "layoutControlGroupDriverSettings");
            this.layoutControlGroupDriverSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemStepDriver,
            this.emptySpaceItem3,
            this.layoutControlItemDriverName,
            this.layoutControlItemFrequency,
            this.layoutControlItemKhz,
            this.layoutControlItemFreqL,
            this.layoutControlItemTactInvert,
            this.layoutControlItemStepDirectionTimeDelay,
            this.layoutControlItemUsec,
            this.layoutControlItemVariable});
            this.layoutControlGroupDriverSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDriverSettings.Name = "layoutControlGroupDriverSettings";
            this.layoutControlGroupDriverSettings.Size = new System.Drawing.Size(928, 233);
            // 
            // layoutControlItemStepDriver
            // 
            this.layoutControlItemStepDriver.Control = this.comboBoxEditStepDrivers;
            resources.ApplyResources(this.layoutControlItemStepDriver, "layoutControlItemStepDriver");
            this.layoutControlItemStepDriver.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemStepDriver.Name = "layoutControlItemStepDriver";
            this.layoutControlItemStepDriver.Size = new System.Drawing.Size(904, 24);
            this.layoutControlItemStepDriver.TextSize = new System.Drawing.Size(119, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(810, 22);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(810, 22);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(904, 22);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemDriverName
            // 
            this.layoutControlItemDriverName.Control = this.textEditName;
            resources.ApplyResources(this.layoutControlItemDriverName, "layoutControlItemDriverName");
            this.layoutControlItemDriverName.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemDriverName.Name = "layoutControlItemDriverName";
            this.layoutControlItemDriverName.Size = new System.Drawing.Size(904, 24);
            this.layoutControlItemDriverName.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItemFrequency
            // 
            this.layoutControlItemFrequency.Control = this.spinEditFreq;
            resources.ApplyResources(this.layoutControlItemFrequency, "layoutControlItemFrequency");
            this.layoutControlItemFrequency.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItemFrequency.Name = "layoutControlItemFrequency";
            this.layoutControlItemFrequency.Size = new System.Drawing.Size(883, 24);
            this.layoutControlItemFrequency.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItemKhz
            // 
            this.layoutControlItemKhz.Control = this.labelControlHz;
            resources.ApplyResources(this.layoutControlItemKhz, "layoutControlItemKhz");
            this.layoutControlItemKhz.Location = new System.Drawing.Point(883, 70);
            this.layoutControlItemKhz.Name = "layoutControlItemKhz";
            this.layoutControlItemKhz.Size = new System.Drawing.Size(21, 24);
            this.layoutControlItemKhz.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKhz.TextVisible = false;
            // 
            // layoutControlItemFreqL
            // 
            this.layoutControlItemFreqL.Control = this.textBoxFreqL;
            resources.ApplyResources(this.layoutControlItemFreqL, "layoutControlItemFreqL");
            this.layoutControlItemFreqL.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItemFreqL.Name = "layoutControlItemFreqL";
            this.layoutControlItemFreqL.Size = new System.Drawing.Size(904, 24);
            this.layoutControlItemFreqL.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItemTactInvert
            // 
            this.layoutControlItemTactInvert.Control = this.checkEditTact;
            resources.ApplyResources(this.layoutControlItemTactInvert, "layoutControlItemTactInvert");
            this.layoutControlItemTactInvert.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItemTactInvert.Name = "layoutControlItemTactInvert";
            this.layoutControlItemTactInvert.Size = new System.Drawing.Size(904, 24);
            this.layoutControlItemTactInvert.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTactInvert.TextVisible = false;
            // 
            // layoutControlItemStepDirectionTimeDelay
            // 
            this.layoutControlItemStepDirectionTimeDelay.Control = this.spinEditStepDirectionTimeDelay;
            resources.ApplyResources(this.layoutControlItemStepDirectionTimeDelay, "layoutControlItemStepDirectionTimeDelay");
            this.layoutControlItemStepDirectionTimeDelay.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItemStepDirectionTimeDelay.Name = "layoutControlItemStepDirectionTimeDelay";
            this.layoutControlItemStepDirectionTimeDelay.Size = new System.Drawing.Size(878, 24);
            this.layoutControlItemStepDirectionTimeDelay.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItemUsec
            // 
            this.layoutControlItemUsec.Control = this.labelControlUsec;
            resources.ApplyResources(this.layoutControlItemUsec, "layoutControlItemUsec");
            this.layoutControlItemUsec.Location = new System.Drawing.Point(878, 142);
            this.layoutControlItemUsec.Name = "layoutControlItemUsec";
            this.layoutControlItemUsec.Size = new System.Drawing.Size(26, 24);
            this.layoutControlItemUsec.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUsec.TextVisible = false;
            // 
            // layoutControlItemVariable
            // 
            this.layoutControlItemVariable.Control = this.labelControlVariable;
            resources.ApplyResources(this.layoutControlItemVariable, "layoutControlItemVariable");
            this.layoutControlItemVariable.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItemVariable.Name = "layoutControlItemVariable";
            this.layoutControlItemVariable.Size = new System.Drawing.Size(904, 17);
            this.layoutControlItemVariable.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVariable.TextVisible = false;
            // 
            // StepDriver
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "StepDriver";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStepDrivers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFreqL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStepDirectionTimeDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDriverSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDriverName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKhz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreqL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTactInvert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepDirectionTimeDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUsec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVariable)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditStepDrivers;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.SpinEdit spinEditFreq;
        private DevExpress.XtraEditors.LabelControl labelControlHz;
        private DevExpress.XtraEditors.TextEdit textBoxFreqL;
        private DevExpress.XtraEditors.CheckEdit checkEditTact;
        private DevExpress.XtraEditors.SpinEdit spinEditStepDirectionTimeDelay;
        private DevExpress.XtraEditors.LabelControl labelControlUsec;
        private DevExpress.XtraEditors.LabelControl labelControlVariable;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDriverSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStepDriver;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDriverName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFrequency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKhz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFreqL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTactInvert;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStepDirectionTimeDelay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUsec;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVariable;
    }
}
