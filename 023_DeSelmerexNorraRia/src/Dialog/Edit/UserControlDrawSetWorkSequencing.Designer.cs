namespace De.Selmerex.NorraRia.Dialog.Edit
{
  partial class UserControlDrawSetWorkSequencing
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose( bool disposing )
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDrawSetWorkSequencing));
      this.comboBoxEditToolNumber = new DevExpress.XtraEditors.ComboBoxEdit();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.checkEditViewIdleMove = new DevExpress.XtraEditors.CheckEdit();
      this.labelControlName = new DevExpress.XtraEditors.LabelControl();
      this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
      this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
      this.buttonStart = new DevExpress.XtraEditors.SimpleButton();
      this.colorEditInActivColors = new DevExpress.XtraEditors.ColorEdit();
      this.spinEditInActiveVectorsWidth = new DevExpress.XtraEditors.SpinEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemToolNumber = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemStart = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
      this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
      this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
      this.layoutControlItemInactiveVectors = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemIdleMove = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemInActiveVectorsWidth = new DevExpress.XtraLayout.LayoutControlItem();
      this.timer = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditToolNumber.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditViewIdleMove.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.colorEditInActivColors.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditInActiveVectorsWidth.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolNumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInactiveVectors)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIdleMove)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInActiveVectorsWidth)).BeginInit();
      this.SuspendLayout();
      // 
      // comboBoxEditToolNumber
      // 
      this.comboBoxEditToolNumber.Location = new System.Drawing.Point(152, 70);
      this.comboBoxEditToolNumber.Name = "comboBoxEditToolNumber";
      this.comboBoxEditToolNumber.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      this.comboBoxEditToolNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditToolNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditToolNumber.Size = new System.Drawing.Size(2423, 20);
      this.comboBoxEditToolNumber.StyleController = this.layoutControl;
      this.comboBoxEditToolNumber.TabIndex = 6;
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.checkEditViewIdleMove);
      this.layoutControl.Controls.Add(this.labelControlName);
      this.layoutControl.Controls.Add(this.labelControlInfo);
      this.layoutControl.Controls.Add(this.comboBoxEditToolNumber);
      this.layoutControl.Controls.Add(this.buttonAbort);
      this.layoutControl.Controls.Add(this.buttonStart);
      this.layoutControl.Controls.Add(this.colorEditInActivColors);
      this.layoutControl.Controls.Add(this.spinEditInActiveVectorsWidth);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(884, 196, 650, 400);
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(2587, 1271);
      this.layoutControl.TabIndex = 67;
      this.layoutControl.Text = "layoutControl1";
      // 
      // checkEditViewIdleMove
      // 
      this.checkEditViewIdleMove.Location = new System.Drawing.Point(12, 142);
      this.checkEditViewIdleMove.Name = "checkEditViewIdleMove";
      this.checkEditViewIdleMove.Properties.Caption = "View idle move";
      this.checkEditViewIdleMove.Size = new System.Drawing.Size(2563, 19);
      this.checkEditViewIdleMove.StyleController = this.layoutControl;
      this.checkEditViewIdleMove.TabIndex = 94;
      this.checkEditViewIdleMove.CheckedChanged += new System.EventHandler(this.checkEditViewIdleMove_CheckedChanged);
      // 
      // labelControlName
      // 
      this.labelControlName.AllowHtmlString = true;
      this.labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.labelControlName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlName.ImageOptions.SvgImage")));
      this.labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
      this.labelControlName.Location = new System.Drawing.Point(12, 12);
      this.labelControlName.Name = "labelControlName";
      this.labelControlName.Size = new System.Drawing.Size(173, 52);
      this.labelControlName.StyleController = this.layoutControl;
      this.labelControlName.TabIndex = 93;
      this.labelControlName.Text = "<b>Sequence of process";
      // 
      // labelControlInfo
      // 
      this.labelControlInfo.AllowHtmlString = true;
      this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
      this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
      this.labelControlInfo.Location = new System.Drawing.Point(12, 193);
      this.labelControlInfo.Name = "labelControlInfo";
      this.labelControlInfo.Size = new System.Drawing.Size(709, 36);
      this.labelControlInfo.StyleController = this.layoutControl;
      this.labelControlInfo.TabIndex = 23;
      this.labelControlInfo.Text = "<b>The click on the 'Start' set drawing into grey. You click the grey elements in the order in which you would milling them.";
      // 
      // buttonAbort
      // 
      this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
      this.buttonAbort.Location = new System.Drawing.Point(447, 165);
      this.buttonAbort.Name = "buttonAbort";
      this.buttonAbort.Size = new System.Drawing.Size(2128, 22);
      this.buttonAbort.StyleController = this.layoutControl;
      this.buttonAbort.TabIndex = 1;
      this.buttonAbort.Text = "Abort";
      this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
      // 
      // buttonStart
      // 
      this.buttonStart.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonStart.Location = new System.Drawing.Point(12, 165);
      this.buttonStart.Name = "buttonStart";
      this.buttonStart.Size = new System.Drawing.Size(431, 22);
      this.buttonStart.StyleController = this.layoutControl;
      this.buttonStart.TabIndex = 2;
      this.buttonStart.Text = "Start";
      this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
      // 
      // colorEditInActivColors
      // 
      this.colorEditInActivColors.EditValue = System.Drawing.Color.White;
      this.colorEditInActivColors.Location = new System.Drawing.Point(152, 94);
      this.colorEditInActivColors.Name = "colorEditInActivColors";
      this.colorEditInActivColors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.colorEditInActivColors.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
      this.colorEditInActivColors.Size = new System.Drawing.Size(2423, 20);
      this.colorEditInActivColors.StyleController = this.layoutControl;
      this.colorEditInActivColors.TabIndex = 10;
      // 
      // spinEditInActiveVectorsWidth
      // 
      this.spinEditInActiveVectorsWidth.EditValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
      this.spinEditInActiveVectorsWidth.Location = new System.Drawing.Point(152, 118);
      this.spinEditInActiveVectorsWidth.Name = "spinEditInActiveVectorsWidth";
      this.spinEditInActiveVectorsWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinEditInActiveVectorsWidth.Properties.MaskSettings.Set("mask", "n0");
      this.spinEditInActiveVectorsWidth.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.spinEditInActiveVectorsWidth.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinEditInActiveVectorsWidth.Size = new System.Drawing.Size(2423, 20);
      this.spinEditInActiveVectorsWidth.StyleController = this.layoutControl;
      this.spinEditInActiveVectorsWidth.TabIndex = 16;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemToolNumber,
            this.layoutControlItemStart,
            this.layoutControlItemAbort,
            this.layoutControlItemInfo,
            this.emptySpaceItem2,
            this.layoutControlItemName,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.layoutControlItemInactiveVectors,
            this.layoutControlItemIdleMove,
            this.layoutControlItemInActiveVectorsWidth});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(2587, 1271);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemToolNumber
      // 
      this.layoutControlItemToolNumber.Control = this.comboBoxEditToolNumber;
      this.layoutControlItemToolNumber.CustomizationFormText = "[Sequence Of Process For Tool]";
      this.layoutControlItemToolNumber.Location = new System.Drawing.Point(0, 58);
      this.layoutControlItemToolNumber.Name = "layoutControlItemToolNumber";
      this.layoutControlItemToolNumber.Size = new System.Drawing.Size(2567, 24);
      this.layoutControlItemToolNumber.Text = "Sequence of process for tool";
      this.layoutControlItemToolNumber.TextSize = new System.Drawing.Size(136, 13);
      // 
      // layoutControlItemStart
      // 
      this.layoutControlItemStart.Control = this.buttonStart;
      this.layoutControlItemStart.CustomizationFormText = "[Start Button]";
      this.layoutControlItemStart.Location = new System.Drawing.Point(0, 153);
      this.layoutControlItemStart.Name = "layoutControlItemStart";
      this.layoutControlItemStart.Size = new System.Drawing.Size(435, 26);
      this.layoutControlItemStart.Text = "Start";
      this.layoutControlItemStart.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemStart.TextVisible = false;
      // 
      // layoutControlItemAbort
      // 
      this.layoutControlItemAbort.Control = this.buttonAbort;
      this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
      this.layoutControlItemAbort.Location = new System.Drawing.Point(435, 153);
      this.layoutControlItemAbort.Name = "layoutControlItemAbort";
      this.layoutControlItemAbort.Size = new System.Drawing.Size(2132, 26);
      this.layoutControlItemAbort.Text = "Abort";
      this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAbort.TextVisible = false;
      // 
      // layoutControlItemInfo
      // 
      this.layoutControlItemInfo.Control = this.labelControlInfo;
      this.layoutControlItemInfo.CustomizationFormText = "[Info Symbol Text]";
      this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 181);
      this.layoutControlItemInfo.Name = "layoutControlItemInfo";
      this.layoutControlItemInfo.Size = new System.Drawing.Size(2567, 40);
      this.layoutControlItemInfo.Text = "Info text";
      this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemInfo.TextVisible = false;
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.Location = new System.Drawing.Point(0, 221);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(2567, 1030);
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItemName
      // 
      this.layoutControlItemName.Control = this.labelControlName;
      this.layoutControlItemName.CustomizationFormText = "[Sequence Of Process]";
      this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemName.Name = "layoutControlItemName";
      this.layoutControlItemName.Size = new System.Drawing.Size(2567, 56);
      this.layoutControlItemName.Text = "Name";
      this.layoutControlItemName.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemName.TextVisible = false;
      // 
      // simpleSeparator1
      // 
      this.simpleSeparator1.AllowHotTrack = false;
      this.simpleSeparator1.Location = new System.Drawing.Point(0, 56);
      this.simpleSeparator1.Name = "simpleSeparator1";
      this.simpleSeparator1.Size = new System.Drawing.Size(2567, 2);
      // 
      // simpleSeparator2
      // 
      this.simpleSeparator2.AllowHotTrack = false;
      this.simpleSeparator2.Location = new System.Drawing.Point(0, 179);
      this.simpleSeparator2.Name = "simpleSeparator2";
      this.simpleSeparator2.Size = new System.Drawing.Size(2567, 2);
      // 
      // layoutControlItemInactiveVectors
      // 
      this.layoutControlItemInactiveVectors.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemInactiveVectors.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItemInactiveVectors.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemInactiveVectors.AppearanceItemCaptionDisabled.Options.UseFont = true;
      this.layoutControlItemInactiveVectors.Control = this.colorEditInActivColors;
      this.layoutControlItemInactiveVectors.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemInactiveVectors.CustomizationFormText = "[Inactive Vectors]";
      this.layoutControlItemInactiveVectors.Location = new System.Drawing.Point(0, 82);
      this.layoutControlItemInactiveVectors.Name = "layoutControlItemInactiveVectors";
      this.layoutControlItemInactiveVectors.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemInactiveVectors.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemInactiveVectors.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemInactiveVectors.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemInactiveVectors.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemInactiveVectors.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemInactiveVectors.Size = new System.Drawing.Size(2567, 24);
      this.layoutControlItemInactiveVectors.Text = "Inactive vectors";
      this.layoutControlItemInactiveVectors.TextSize = new System.Drawing.Size(136, 13);
      // 
      // layoutControlItemIdleMove
      // 
      this.layoutControlItemIdleMove.Control = this.checkEditViewIdleMove;
      this.layoutControlItemIdleMove.CustomizationFormText = "[View Idle Move]";
      this.layoutControlItemIdleMove.Location = new System.Drawing.Point(0, 130);
      this.layoutControlItemIdleMove.Name = "layoutControlItemIdleMove";
      this.layoutControlItemIdleMove.Size = new System.Drawing.Size(2567, 23);
      this.layoutControlItemIdleMove.Text = "View idle move";
      this.layoutControlItemIdleMove.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemIdleMove.TextVisible = false;
      // 
      // layoutControlItemInActiveVectorsWidth
      // 
      this.layoutControlItemInActiveVectorsWidth.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemInActiveVectorsWidth.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItemInActiveVectorsWidth.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemInActiveVectorsWidth.AppearanceItemCaptionDisabled.Options.UseFont = true;
      this.layoutControlItemInActiveVectorsWidth.Control = this.spinEditInActiveVectorsWidth;
      this.layoutControlItemInActiveVectorsWidth.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemInActiveVectorsWidth.CustomizationFormText = "[Inactive Vectors Width]";
      this.layoutControlItemInActiveVectorsWidth.Location = new System.Drawing.Point(0, 106);
      this.layoutControlItemInActiveVectorsWidth.Name = "layoutControlItemInActiveVectorsWidth";
      this.layoutControlItemInActiveVectorsWidth.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemInActiveVectorsWidth.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemInActiveVectorsWidth.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemInActiveVectorsWidth.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemInActiveVectorsWidth.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemInActiveVectorsWidth.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemInActiveVectorsWidth.Size = new System.Drawing.Size(2567, 24);
      this.layoutControlItemInActiveVectorsWidth.Text = "Inactive vectors width";
      this.layoutControlItemInActiveVectorsWidth.TextSize = new System.Drawing.Size(136, 13);
      // 
      // timer
      // 
      this.timer.Tick += new System.EventHandler(this.timer_Tick);
      // 
      // UserControlDrawSetWorkSequencing
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.layoutControl);
      this.Name = "UserControlDrawSetWorkSequencing";
      this.Size = new System.Drawing.Size(2587, 1271);
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditToolNumber.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkEditViewIdleMove.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.colorEditInActivColors.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditInActiveVectorsWidth.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolNumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInactiveVectors)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIdleMove)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInActiveVectorsWidth)).EndInit();
      this.ResumeLayout(false);
    }

    private DevExpress.XtraEditors.SimpleButton buttonAbort;
    private DevExpress.XtraEditors.SimpleButton buttonStart;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditToolNumber;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolNumber;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
    private DevExpress.XtraEditors.LabelControl labelControlInfo;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraEditors.LabelControl labelControlName;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
    private System.Windows.Forms.Timer timer;
    private DevExpress.XtraEditors.ColorEdit colorEditInActivColors;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInactiveVectors;
    private DevExpress.XtraEditors.CheckEdit checkEditViewIdleMove;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIdleMove;
    private DevExpress.XtraEditors.SpinEdit spinEditInActiveVectorsWidth;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInActiveVectorsWidth;
  }
}
