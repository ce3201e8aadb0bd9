namespace De.Selmerex.NorraRia.Dialog.Settings.Options
{
  partial class GeneralControl
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.textBoxBaseDirectory = new DevExpress.XtraEditors.TextEdit();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.checkedListBoxControlToolpalette = new DevExpress.XtraEditors.CheckedListBoxControl();
      this.checkEditDisableRelativeMoveAfterMove = new DevExpress.XtraEditors.CheckEdit();
      this.checkEditMouseWheelInvert = new DevExpress.XtraEditors.CheckEdit();
      this.colorEditBackgroundColor2DView = new DevExpress.XtraEditors.ColorEdit();
      this.colorEditColorMachineArea2DView = new DevExpress.XtraEditors.ColorEdit();
      this.checkEditUseStandardOpenFile = new DevExpress.XtraEditors.CheckEdit();
      this.comboBoxEditSkin = new DevExpress.XtraEditors.ComboBoxEdit();
      this.comboBoxEditStartSpeed = new DevExpress.XtraEditors.ComboBoxEdit();
      this.comboBoxEditPauseType = new DevExpress.XtraEditors.ComboBoxEdit();
      this.radioGroupSpeedSave = new DevExpress.XtraEditors.RadioGroup();
      this.radioGroupDecimal = new DevExpress.XtraEditors.RadioGroup();
      this.checkBoxSwitch = new DevExpress.XtraEditors.CheckEdit();
      this.checkBoxT0ParkpositionAndMeasure = new DevExpress.XtraEditors.CheckEdit();
      this.checkBoxMoveAfterZeroChange = new DevExpress.XtraEditors.CheckEdit();
      this.checkBoxResetFactor = new DevExpress.XtraEditors.CheckEdit();
      this.checkBoxReferenceAfterStart = new DevExpress.XtraEditors.CheckEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemSkin = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemWorkDirectory = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemWorkDirectoryUse = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemDecimalNumbers = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAfterChangeZeroPointMoveDrawing = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemWhenProgramStartsSuggestReference = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemWhenOpeningFileResetScaling = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMoveParkPositionTool0StartToolMeasurement = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemPauseType = new DevExpress.XtraLayout.LayoutControlItem();
      this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
      this.layoutControlGroupSpeed = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemSaveSpeed = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemStartSpeed = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemUseStandardOpenFile = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemColorMachineArea2DView = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemBackgroundColor2dView = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMouseWheelInvert = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemRelativeMoveSwitchOff = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemToolpalette = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroupToolproperty = new DevExpress.XtraLayout.LayoutControlGroup();
      this.searchControl = new DevExpress.XtraEditors.SearchControl();
      this.layoutControlItemSearchToolFunction = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxBaseDirectory.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlToolpalette)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditDisableRelativeMoveAfterMove.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditMouseWheelInvert.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.colorEditBackgroundColor2DView.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.colorEditColorMachineArea2DView.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditUseStandardOpenFile.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSkin.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStartSpeed.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPauseType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupSpeedSave.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupDecimal.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxSwitch.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxT0ParkpositionAndMeasure.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxMoveAfterZeroChange.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxResetFactor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxReferenceAfterStart.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSkin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorkDirectory)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorkDirectoryUse)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDecimalNumbers)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAfterChangeZeroPointMoveDrawing)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWhenProgramStartsSuggestReference)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWhenOpeningFileResetScaling)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoveParkPositionTool0StartToolMeasurement)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPauseType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSpeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSaveSpeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartSpeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseStandardOpenFile)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemColorMachineArea2DView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBackgroundColor2dView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMouseWheelInvert)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelativeMoveSwitchOff)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolpalette)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupToolproperty)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearchToolFunction)).BeginInit();
      this.SuspendLayout();
      // 
      // textBoxBaseDirectory
      // 
      this.textBoxBaseDirectory.Location = new System.Drawing.Point(172, 114);
      this.textBoxBaseDirectory.Name = "textBoxBaseDirectory";
      this.textBoxBaseDirectory.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
      this.textBoxBaseDirectory.Size = new System.Drawing.Size(243, 20);
      this.textBoxBaseDirectory.StyleController = this.layoutControl;
      this.textBoxBaseDirectory.TabIndex = 0;
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.searchControl);
      this.layoutControl.Controls.Add(this.checkedListBoxControlToolpalette);
      this.layoutControl.Controls.Add(this.checkEditDisableRelativeMoveAfterMove);
      this.layoutControl.Controls.Add(this.checkEditMouseWheelInvert);
      this.layoutControl.Controls.Add(this.colorEditBackgroundColor2DView);
      this.layoutControl.Controls.Add(this.colorEditColorMachineArea2DView);
      this.layoutControl.Controls.Add(this.checkEditUseStandardOpenFile);
      this.layoutControl.Controls.Add(this.comboBoxEditSkin);
      this.layoutControl.Controls.Add(this.comboBoxEditStartSpeed);
      this.layoutControl.Controls.Add(this.comboBoxEditPauseType);
      this.layoutControl.Controls.Add(this.radioGroupSpeedSave);
      this.layoutControl.Controls.Add(this.radioGroupDecimal);
      this.layoutControl.Controls.Add(this.textBoxBaseDirectory);
      this.layoutControl.Controls.Add(this.checkBoxSwitch);
      this.layoutControl.Controls.Add(this.checkBoxT0ParkpositionAndMeasure);
      this.layoutControl.Controls.Add(this.checkBoxMoveAfterZeroChange);
      this.layoutControl.Controls.Add(this.checkBoxResetFactor);
      this.layoutControl.Controls.Add(this.checkBoxReferenceAfterStart);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(835, 615);
      this.layoutControl.TabIndex = 24;
      this.layoutControl.Text = "layoutControl1";
      // 
      // checkedListBoxControlToolpalette
      // 
      this.checkedListBoxControlToolpalette.CheckOnClick = true;
      this.checkedListBoxControlToolpalette.Location = new System.Drawing.Point(24, 185);
      this.checkedListBoxControlToolpalette.Name = "checkedListBoxControlToolpalette";
      this.checkedListBoxControlToolpalette.Size = new System.Drawing.Size(787, 39);
      this.checkedListBoxControlToolpalette.StyleController = this.layoutControl;
      this.checkedListBoxControlToolpalette.TabIndex = 52;
      // 
      // checkEditDisableRelativeMoveAfterMove
      // 
      this.checkEditDisableRelativeMoveAfterMove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.checkEditDisableRelativeMoveAfterMove.Location = new System.Drawing.Point(24, 257);
      this.checkEditDisableRelativeMoveAfterMove.Name = "checkEditDisableRelativeMoveAfterMove";
      this.checkEditDisableRelativeMoveAfterMove.Properties.Caption = "The switch for 'Relative Drive' in the 'Manual Move' dialog will be turned off after completion.";
      this.checkEditDisableRelativeMoveAfterMove.Size = new System.Drawing.Size(787, 19);
      this.checkEditDisableRelativeMoveAfterMove.StyleController = this.layoutControl;
      this.checkEditDisableRelativeMoveAfterMove.TabIndex = 51;
      // 
      // checkEditMouseWheelInvert
      // 
      this.checkEditMouseWheelInvert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.checkEditMouseWheelInvert.Location = new System.Drawing.Point(24, 372);
      this.checkEditMouseWheelInvert.Name = "checkEditMouseWheelInvert";
      this.checkEditMouseWheelInvert.Properties.Caption = "Reverse zoom direction in 2D view";
      this.checkEditMouseWheelInvert.Size = new System.Drawing.Size(787, 19);
      this.checkEditMouseWheelInvert.StyleController = this.layoutControl;
      this.checkEditMouseWheelInvert.TabIndex = 50;
      // 
      // colorEditBackgroundColor2DView
      // 
      this.colorEditBackgroundColor2DView.EditValue = System.Drawing.Color.Empty;
      this.colorEditBackgroundColor2DView.Location = new System.Drawing.Point(172, 90);
      this.colorEditBackgroundColor2DView.Name = "colorEditBackgroundColor2DView";
      this.colorEditBackgroundColor2DView.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.colorEditBackgroundColor2DView.Size = new System.Drawing.Size(639, 20);
      this.colorEditBackgroundColor2DView.StyleController = this.layoutControl;
      this.colorEditBackgroundColor2DView.TabIndex = 49;
      // 
      // colorEditColorMachineArea2DView
      // 
      this.colorEditColorMachineArea2DView.EditValue = System.Drawing.Color.Empty;
      this.colorEditColorMachineArea2DView.Location = new System.Drawing.Point(172, 66);
      this.colorEditColorMachineArea2DView.Name = "colorEditColorMachineArea2DView";
      this.colorEditColorMachineArea2DView.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.colorEditColorMachineArea2DView.Size = new System.Drawing.Size(639, 20);
      this.colorEditColorMachineArea2DView.StyleController = this.layoutControl;
      this.colorEditColorMachineArea2DView.TabIndex = 48;
      // 
      // checkEditUseStandardOpenFile
      // 
      this.checkEditUseStandardOpenFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.checkEditUseStandardOpenFile.Location = new System.Drawing.Point(24, 138);
      this.checkEditUseStandardOpenFile.Name = "checkEditUseStandardOpenFile";
      this.checkEditUseStandardOpenFile.Properties.Caption = "Use standrad open file dialog";
      this.checkEditUseStandardOpenFile.Size = new System.Drawing.Size(787, 19);
      this.checkEditUseStandardOpenFile.StyleController = this.layoutControl;
      this.checkEditUseStandardOpenFile.TabIndex = 47;
      // 
      // comboBoxEditSkin
      // 
      this.comboBoxEditSkin.EditValue = "";
      this.comboBoxEditSkin.Location = new System.Drawing.Point(172, 42);
      this.comboBoxEditSkin.Name = "comboBoxEditSkin";
      this.comboBoxEditSkin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.comboBoxEditSkin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditSkin.Properties.Items.AddRange(new object[] {
            "Standard",
            "Blue",
            "Black",
            "White",
            "Studio"});
      this.comboBoxEditSkin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditSkin.Size = new System.Drawing.Size(639, 20);
      this.comboBoxEditSkin.StyleController = this.layoutControl;
      this.comboBoxEditSkin.TabIndex = 46;
      this.comboBoxEditSkin.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditSkin_SelectedIndexChanged);
      // 
      // comboBoxEditStartSpeed
      // 
      this.comboBoxEditStartSpeed.EditValue = "restarting program";
      this.comboBoxEditStartSpeed.Location = new System.Drawing.Point(36, 559);
      this.comboBoxEditStartSpeed.Name = "comboBoxEditStartSpeed";
      this.comboBoxEditStartSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditStartSpeed.Properties.Items.AddRange(new object[] {
            "end of work or pause",
            "open new file",
            "restarting program"});
      this.comboBoxEditStartSpeed.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
      this.comboBoxEditStartSpeed.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditStartSpeed.Size = new System.Drawing.Size(763, 20);
      this.comboBoxEditStartSpeed.StyleController = this.layoutControl;
      this.comboBoxEditStartSpeed.TabIndex = 35;
      // 
      // comboBoxEditPauseType
      // 
      this.comboBoxEditPauseType.Location = new System.Drawing.Point(172, 395);
      this.comboBoxEditPauseType.Name = "comboBoxEditPauseType";
      this.comboBoxEditPauseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditPauseType.Properties.Items.AddRange(new object[] {
            "Default (letzten Vektor wiederholen)",
            "Exakte Pause setzen (für Plasma-Laser)",
            "Pause fortsetzen ab G00"});
      this.comboBoxEditPauseType.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
      this.comboBoxEditPauseType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditPauseType.Size = new System.Drawing.Size(639, 20);
      this.comboBoxEditPauseType.StyleController = this.layoutControl;
      this.comboBoxEditPauseType.TabIndex = 45;
      // 
      // radioGroupSpeedSave
      // 
      this.radioGroupSpeedSave.Location = new System.Drawing.Point(36, 453);
      this.radioGroupSpeedSave.Name = "radioGroupSpeedSave";
      this.radioGroupSpeedSave.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Reset work speed (100%) if:"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Keep set work speed")});
      this.radioGroupSpeedSave.Size = new System.Drawing.Size(763, 102);
      this.radioGroupSpeedSave.StyleController = this.layoutControl;
      this.radioGroupSpeedSave.TabIndex = 36;
      this.radioGroupSpeedSave.SelectedIndexChanged += new System.EventHandler(this.radioGroupSpeedSave_SelectedIndexChanged);
      // 
      // radioGroupDecimal
      // 
      this.radioGroupDecimal.AutoSizeInLayoutControl = true;
      this.radioGroupDecimal.Location = new System.Drawing.Point(172, 228);
      this.radioGroupDecimal.Name = "radioGroupDecimal";
      this.radioGroupDecimal.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "specific for a given language"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "with point '.'")});
      this.radioGroupDecimal.Size = new System.Drawing.Size(639, 25);
      this.radioGroupDecimal.StyleController = this.layoutControl;
      this.radioGroupDecimal.TabIndex = 32;
      // 
      // checkBoxSwitch
      // 
      this.checkBoxSwitch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.checkBoxSwitch.Location = new System.Drawing.Point(419, 114);
      this.checkBoxSwitch.Name = "checkBoxSwitch";
      this.checkBoxSwitch.Properties.Caption = "use";
      this.checkBoxSwitch.Size = new System.Drawing.Size(392, 19);
      this.checkBoxSwitch.StyleController = this.layoutControl;
      this.checkBoxSwitch.TabIndex = 2;
      // 
      // checkBoxT0ParkpositionAndMeasure
      // 
      this.checkBoxT0ParkpositionAndMeasure.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.checkBoxT0ParkpositionAndMeasure.Location = new System.Drawing.Point(24, 349);
      this.checkBoxT0ParkpositionAndMeasure.Name = "checkBoxT0ParkpositionAndMeasure";
      this.checkBoxT0ParkpositionAndMeasure.Properties.Caption = "Move the park position for tool T0 and start the tool measurement.";
      this.checkBoxT0ParkpositionAndMeasure.Size = new System.Drawing.Size(787, 19);
      this.checkBoxT0ParkpositionAndMeasure.StyleController = this.layoutControl;
      this.checkBoxT0ParkpositionAndMeasure.TabIndex = 29;
      // 
      // checkBoxMoveAfterZeroChange
      // 
      this.checkBoxMoveAfterZeroChange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.checkBoxMoveAfterZeroChange.Location = new System.Drawing.Point(24, 280);
      this.checkBoxMoveAfterZeroChange.Name = "checkBoxMoveAfterZeroChange";
      this.checkBoxMoveAfterZeroChange.Properties.Caption = "After change of zero point, move the drawing together with the material.";
      this.checkBoxMoveAfterZeroChange.Size = new System.Drawing.Size(787, 19);
      this.checkBoxMoveAfterZeroChange.StyleController = this.layoutControl;
      this.checkBoxMoveAfterZeroChange.TabIndex = 12;
      // 
      // checkBoxResetFactor
      // 
      this.checkBoxResetFactor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.checkBoxResetFactor.Location = new System.Drawing.Point(24, 326);
      this.checkBoxResetFactor.Name = "checkBoxResetFactor";
      this.checkBoxResetFactor.Properties.Caption = "When opening the file, reset the scaling.";
      this.checkBoxResetFactor.Size = new System.Drawing.Size(787, 19);
      this.checkBoxResetFactor.StyleController = this.layoutControl;
      this.checkBoxResetFactor.TabIndex = 28;
      // 
      // checkBoxReferenceAfterStart
      // 
      this.checkBoxReferenceAfterStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.checkBoxReferenceAfterStart.Location = new System.Drawing.Point(24, 303);
      this.checkBoxReferenceAfterStart.Name = "checkBoxReferenceAfterStart";
      this.checkBoxReferenceAfterStart.Properties.Caption = "When the program starts, suggest a reference move.";
      this.checkBoxReferenceAfterStart.Size = new System.Drawing.Size(787, 19);
      this.checkBoxReferenceAfterStart.StyleController = this.layoutControl;
      this.checkBoxReferenceAfterStart.TabIndex = 13;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGeneral});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(835, 615);
      this.Root.TextVisible = false;
      // 
      // layoutControlGroupGeneral
      // 
      this.layoutControlGroupGeneral.CustomizationFormText = "[General Group]";
      this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSkin,
            this.layoutControlItemWorkDirectory,
            this.layoutControlItemWorkDirectoryUse,
            this.layoutControlItemDecimalNumbers,
            this.layoutControlItemAfterChangeZeroPointMoveDrawing,
            this.layoutControlItemWhenProgramStartsSuggestReference,
            this.layoutControlItemWhenOpeningFileResetScaling,
            this.layoutControlItemMoveParkPositionTool0StartToolMeasurement,
            this.layoutControlItemPauseType,
            this.tabbedControlGroup1,
            this.layoutControlItemUseStandardOpenFile,
            this.layoutControlItemColorMachineArea2DView,
            this.layoutControlItemBackgroundColor2dView,
            this.layoutControlItemMouseWheelInvert,
            this.layoutControlItemRelativeMoveSwitchOff,
            this.layoutControlItemToolpalette,
            this.layoutControlItemSearchToolFunction});
      this.layoutControlGroupGeneral.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroupGeneral.Name = "layoutControlGroupGeneral";
      this.layoutControlGroupGeneral.Size = new System.Drawing.Size(815, 595);
      this.layoutControlGroupGeneral.Text = "General";
      // 
      // layoutControlItemSkin
      // 
      this.layoutControlItemSkin.Control = this.comboBoxEditSkin;
      this.layoutControlItemSkin.CustomizationFormText = "[Skin Selection]";
      this.layoutControlItemSkin.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemSkin.Name = "layoutControlItemSkin";
      this.layoutControlItemSkin.Size = new System.Drawing.Size(791, 24);
      this.layoutControlItemSkin.Text = "Skin";
      this.layoutControlItemSkin.TextSize = new System.Drawing.Size(144, 13);
      // 
      // layoutControlItemWorkDirectory
      // 
      this.layoutControlItemWorkDirectory.Control = this.textBoxBaseDirectory;
      this.layoutControlItemWorkDirectory.CustomizationFormText = "[Work Directory]";
      this.layoutControlItemWorkDirectory.Location = new System.Drawing.Point(0, 72);
      this.layoutControlItemWorkDirectory.Name = "layoutControlItemWorkDirectory";
      this.layoutControlItemWorkDirectory.Size = new System.Drawing.Size(395, 24);
      this.layoutControlItemWorkDirectory.Text = "Work directory";
      this.layoutControlItemWorkDirectory.TextSize = new System.Drawing.Size(144, 13);
      // 
      // layoutControlItemWorkDirectoryUse
      // 
      this.layoutControlItemWorkDirectoryUse.Control = this.checkBoxSwitch;
      this.layoutControlItemWorkDirectoryUse.CustomizationFormText = "[Work Directory Use ON/OFF]";
      this.layoutControlItemWorkDirectoryUse.Location = new System.Drawing.Point(395, 72);
      this.layoutControlItemWorkDirectoryUse.Name = "layoutControlItemWorkDirectoryUse";
      this.layoutControlItemWorkDirectoryUse.Size = new System.Drawing.Size(396, 24);
      this.layoutControlItemWorkDirectoryUse.Text = "work directory use";
      this.layoutControlItemWorkDirectoryUse.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemWorkDirectoryUse.TextVisible = false;
      // 
      // layoutControlItemDecimalNumbers
      // 
      this.layoutControlItemDecimalNumbers.Control = this.radioGroupDecimal;
      this.layoutControlItemDecimalNumbers.CustomizationFormText = "[Decimal Numbers]";
      this.layoutControlItemDecimalNumbers.Location = new System.Drawing.Point(0, 186);
      this.layoutControlItemDecimalNumbers.Name = "layoutControlItemDecimalNumbers";
      this.layoutControlItemDecimalNumbers.Size = new System.Drawing.Size(791, 29);
      this.layoutControlItemDecimalNumbers.Text = "Decimal numbers";
      this.layoutControlItemDecimalNumbers.TextSize = new System.Drawing.Size(144, 13);
      // 
      // layoutControlItemAfterChangeZeroPointMoveDrawing
      // 
      this.layoutControlItemAfterChangeZeroPointMoveDrawing.Control = this.checkBoxMoveAfterZeroChange;
      this.layoutControlItemAfterChangeZeroPointMoveDrawing.CustomizationFormText = "[After Change Of Zero Point, Move The Drawing Together With The Material]";
      this.layoutControlItemAfterChangeZeroPointMoveDrawing.Location = new System.Drawing.Point(0, 238);
      this.layoutControlItemAfterChangeZeroPointMoveDrawing.Name = "layoutControlItemAfterChangeZeroPointMoveDrawing";
      this.layoutControlItemAfterChangeZeroPointMoveDrawing.Size = new System.Drawing.Size(791, 23);
      this.layoutControlItemAfterChangeZeroPointMoveDrawing.Text = "After change of zero point, move the drawing together with the material.";
      this.layoutControlItemAfterChangeZeroPointMoveDrawing.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAfterChangeZeroPointMoveDrawing.TextVisible = false;
      // 
      // layoutControlItemWhenProgramStartsSuggestReference
      // 
      this.layoutControlItemWhenProgramStartsSuggestReference.Control = this.checkBoxReferenceAfterStart;
      this.layoutControlItemWhenProgramStartsSuggestReference.CustomizationFormText = "[When The Program Starts, Suggest A Reference Move]";
      this.layoutControlItemWhenProgramStartsSuggestReference.Location = new System.Drawing.Point(0, 261);
      this.layoutControlItemWhenProgramStartsSuggestReference.Name = "layoutControlItemWhenProgramStartsSuggestReference";
      this.layoutControlItemWhenProgramStartsSuggestReference.Size = new System.Drawing.Size(791, 23);
      this.layoutControlItemWhenProgramStartsSuggestReference.Text = "When the program starts, suggest a reference move.";
      this.layoutControlItemWhenProgramStartsSuggestReference.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemWhenProgramStartsSuggestReference.TextVisible = false;
      // 
      // layoutControlItemWhenOpeningFileResetScaling
      // 
      this.layoutControlItemWhenOpeningFileResetScaling.Control = this.checkBoxResetFactor;
      this.layoutControlItemWhenOpeningFileResetScaling.CustomizationFormText = "[When Opening The File, Reset The Scaling]";
      this.layoutControlItemWhenOpeningFileResetScaling.Location = new System.Drawing.Point(0, 284);
      this.layoutControlItemWhenOpeningFileResetScaling.Name = "layoutControlItemWhenOpeningFileResetScaling";
      this.layoutControlItemWhenOpeningFileResetScaling.Size = new System.Drawing.Size(791, 23);
      this.layoutControlItemWhenOpeningFileResetScaling.Text = "When opening the file, reset the scaling.";
      this.layoutControlItemWhenOpeningFileResetScaling.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemWhenOpeningFileResetScaling.TextVisible = false;
      // 
      // layoutControlItemMoveParkPositionTool0StartToolMeasurement
      // 
      this.layoutControlItemMoveParkPositionTool0StartToolMeasurement.Control = this.checkBoxT0ParkpositionAndMeasure;
      this.layoutControlItemMoveParkPositionTool0StartToolMeasurement.CustomizationFormText = "[Move The Park Position For Tool T0 And Start The Tool Measurement]";
      this.layoutControlItemMoveParkPositionTool0StartToolMeasurement.Location = new System.Drawing.Point(0, 307);
      this.layoutControlItemMoveParkPositionTool0StartToolMeasurement.Name = "layoutControlItemMoveParkPositionTool0StartToolMeasurement";
      this.layoutControlItemMoveParkPositionTool0StartToolMeasurement.Size = new System.Drawing.Size(791, 23);
      this.layoutControlItemMoveParkPositionTool0StartToolMeasurement.Text = "Move the park position for tool T0 and start the tool measurement.";
      this.layoutControlItemMoveParkPositionTool0StartToolMeasurement.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemMoveParkPositionTool0StartToolMeasurement.TextVisible = false;
      // 
      // layoutControlItemPauseType
      // 
      this.layoutControlItemPauseType.Control = this.comboBoxEditPauseType;
      this.layoutControlItemPauseType.CustomizationFormText = "[Type Of Pause]";
      this.layoutControlItemPauseType.Location = new System.Drawing.Point(0, 353);
      this.layoutControlItemPauseType.Name = "layoutControlItemPauseType";
      this.layoutControlItemPauseType.Size = new System.Drawing.Size(791, 24);
      this.layoutControlItemPauseType.Text = "Type of pause";
      this.layoutControlItemPauseType.TextSize = new System.Drawing.Size(144, 13);
      // 
      // tabbedControlGroup1
      // 
      this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 377);
      this.tabbedControlGroup1.Name = "tabbedControlGroup1";
      this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupSpeed;
      this.tabbedControlGroup1.Size = new System.Drawing.Size(791, 176);
      this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupSpeed});
      // 
      // layoutControlGroupSpeed
      // 
      this.layoutControlGroupSpeed.CustomizationFormText = "[Speed Area]";
      this.layoutControlGroupSpeed.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSaveSpeed,
            this.layoutControlItemStartSpeed});
      this.layoutControlGroupSpeed.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroupSpeed.Name = "layoutControlGroupSpeed";
      this.layoutControlGroupSpeed.Size = new System.Drawing.Size(767, 130);
      this.layoutControlGroupSpeed.Text = "Speed";
      // 
      // layoutControlItemSaveSpeed
      // 
      this.layoutControlItemSaveSpeed.Control = this.radioGroupSpeedSave;
      this.layoutControlItemSaveSpeed.CustomizationFormText = "[Speed Actions]";
      this.layoutControlItemSaveSpeed.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemSaveSpeed.Name = "layoutControlItemSaveSpeed";
      this.layoutControlItemSaveSpeed.Size = new System.Drawing.Size(767, 106);
      this.layoutControlItemSaveSpeed.Text = "Speed";
      this.layoutControlItemSaveSpeed.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemSaveSpeed.TextVisible = false;
      // 
      // layoutControlItemStartSpeed
      // 
      this.layoutControlItemStartSpeed.Control = this.comboBoxEditStartSpeed;
      this.layoutControlItemStartSpeed.CustomizationFormText = "[Change Speed After]";
      this.layoutControlItemStartSpeed.Location = new System.Drawing.Point(0, 106);
      this.layoutControlItemStartSpeed.Name = "layoutControlItemStartSpeed";
      this.layoutControlItemStartSpeed.Size = new System.Drawing.Size(767, 24);
      this.layoutControlItemStartSpeed.Text = "Change speed after";
      this.layoutControlItemStartSpeed.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemStartSpeed.TextVisible = false;
      // 
      // layoutControlItemUseStandardOpenFile
      // 
      this.layoutControlItemUseStandardOpenFile.Control = this.checkEditUseStandardOpenFile;
      this.layoutControlItemUseStandardOpenFile.CustomizationFormText = "[Use Standard Open File Dialog]";
      this.layoutControlItemUseStandardOpenFile.Location = new System.Drawing.Point(0, 96);
      this.layoutControlItemUseStandardOpenFile.Name = "layoutControlItemUseStandardOpenFile";
      this.layoutControlItemUseStandardOpenFile.Size = new System.Drawing.Size(791, 23);
      this.layoutControlItemUseStandardOpenFile.Text = "Use standard open file dialog";
      this.layoutControlItemUseStandardOpenFile.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemUseStandardOpenFile.TextVisible = false;
      // 
      // layoutControlItemColorMachineArea2DView
      // 
      this.layoutControlItemColorMachineArea2DView.Control = this.colorEditColorMachineArea2DView;
      this.layoutControlItemColorMachineArea2DView.CustomizationFormText = "[Color Of Machine Area Of 2D View]";
      this.layoutControlItemColorMachineArea2DView.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemColorMachineArea2DView.Name = "layoutControlItemColorMachineArea2DView";
      this.layoutControlItemColorMachineArea2DView.Size = new System.Drawing.Size(791, 24);
      this.layoutControlItemColorMachineArea2DView.Text = "Machine area color in 2D view";
      this.layoutControlItemColorMachineArea2DView.TextSize = new System.Drawing.Size(144, 13);
      // 
      // layoutControlItemBackgroundColor2dView
      // 
      this.layoutControlItemBackgroundColor2dView.Control = this.colorEditBackgroundColor2DView;
      this.layoutControlItemBackgroundColor2dView.CustomizationFormText = "[Color Of Background Of 2D View]";
      this.layoutControlItemBackgroundColor2dView.Location = new System.Drawing.Point(0, 48);
      this.layoutControlItemBackgroundColor2dView.Name = "layoutControlItemBackgroundColor2dView";
      this.layoutControlItemBackgroundColor2dView.Size = new System.Drawing.Size(791, 24);
      this.layoutControlItemBackgroundColor2dView.Text = "Background color in 2D view";
      this.layoutControlItemBackgroundColor2dView.TextSize = new System.Drawing.Size(144, 13);
      // 
      // layoutControlItemMouseWheelInvert
      // 
      this.layoutControlItemMouseWheelInvert.Control = this.checkEditMouseWheelInvert;
      this.layoutControlItemMouseWheelInvert.CustomizationFormText = "[Mouse Wheel Invert - 2D View]";
      this.layoutControlItemMouseWheelInvert.Location = new System.Drawing.Point(0, 330);
      this.layoutControlItemMouseWheelInvert.Name = "layoutControlItemMouseWheelInvert";
      this.layoutControlItemMouseWheelInvert.Size = new System.Drawing.Size(791, 23);
      this.layoutControlItemMouseWheelInvert.Text = "Mouse wheel invert";
      this.layoutControlItemMouseWheelInvert.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemMouseWheelInvert.TextVisible = false;
      // 
      // layoutControlItemRelativeMoveSwitchOff
      // 
      this.layoutControlItemRelativeMoveSwitchOff.Control = this.checkEditDisableRelativeMoveAfterMove;
      this.layoutControlItemRelativeMoveSwitchOff.CustomizationFormText = "[The Switch For 'Relative Move' In The 'Manual Move' Dialog Will Be Turned Off After Completion]";
      this.layoutControlItemRelativeMoveSwitchOff.Location = new System.Drawing.Point(0, 215);
      this.layoutControlItemRelativeMoveSwitchOff.Name = "layoutControlItemRelativeMoveSwitchOff";
      this.layoutControlItemRelativeMoveSwitchOff.Size = new System.Drawing.Size(791, 23);
      this.layoutControlItemRelativeMoveSwitchOff.Text = "The switch for 'Relative Move' in the 'Manual Move' dialog will be turned off after completion.";
      this.layoutControlItemRelativeMoveSwitchOff.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemRelativeMoveSwitchOff.TextVisible = false;
      // 
      // layoutControlItemToolpalette
      // 
      this.layoutControlItemToolpalette.Control = this.checkedListBoxControlToolpalette;
      this.layoutControlItemToolpalette.CustomizationFormText = "[Tool Palette]";
      this.layoutControlItemToolpalette.Location = new System.Drawing.Point(0, 143);
      this.layoutControlItemToolpalette.Name = "layoutControlItemToolpalette";
      this.layoutControlItemToolpalette.Size = new System.Drawing.Size(791, 43);
      this.layoutControlItemToolpalette.Text = "Tool palette";
      this.layoutControlItemToolpalette.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemToolpalette.TextVisible = false;
      // 
      // layoutControlGroupToolproperty
      // 
      this.layoutControlGroupToolproperty.Location = new System.Drawing.Point(0, 119);
      this.layoutControlGroupToolproperty.Name = "layoutControlGroupToolproperty";
      this.layoutControlGroupToolproperty.Size = new System.Drawing.Size(791, 134);
      // 
      // searchControl
      // 
      this.searchControl.Location = new System.Drawing.Point(172, 161);
      this.searchControl.Name = "searchControl";
      this.searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
      this.searchControl.Size = new System.Drawing.Size(639, 20);
      this.searchControl.StyleController = this.layoutControl;
      this.searchControl.TabIndex = 53;
      // 
      // layoutControlItemSearchToolFunction
      // 
      this.layoutControlItemSearchToolFunction.Control = this.searchControl;
      this.layoutControlItemSearchToolFunction.CustomizationFormText = "[Search Tool Function]";
      this.layoutControlItemSearchToolFunction.Location = new System.Drawing.Point(0, 119);
      this.layoutControlItemSearchToolFunction.Name = "layoutControlItemSearchToolFunction";
      this.layoutControlItemSearchToolFunction.Size = new System.Drawing.Size(791, 24);
      this.layoutControlItemSearchToolFunction.Text = "Search tool function";
      this.layoutControlItemSearchToolFunction.TextSize = new System.Drawing.Size(144, 13);
      // 
      // GeneralControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.layoutControl);
      this.Location = new System.Drawing.Point(141, 2);
      this.Name = "GeneralControl";
      this.Size = new System.Drawing.Size(835, 615);
      ((System.ComponentModel.ISupportInitialize)(this.textBoxBaseDirectory.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlToolpalette)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditDisableRelativeMoveAfterMove.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditMouseWheelInvert.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.colorEditBackgroundColor2DView.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.colorEditColorMachineArea2DView.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditUseStandardOpenFile.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSkin.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStartSpeed.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPauseType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupSpeedSave.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupDecimal.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxSwitch.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxT0ParkpositionAndMeasure.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxMoveAfterZeroChange.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxResetFactor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxReferenceAfterStart.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSkin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorkDirectory)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorkDirectoryUse)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDecimalNumbers)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAfterChangeZeroPointMoveDrawing)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWhenProgramStartsSuggestReference)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWhenOpeningFileResetScaling)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoveParkPositionTool0StartToolMeasurement)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPauseType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSpeed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSaveSpeed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartSpeed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseStandardOpenFile)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemColorMachineArea2DView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBackgroundColor2dView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMouseWheelInvert)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelativeMoveSwitchOff)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolpalette)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupToolproperty)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearchToolFunction)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.TextEdit textBoxBaseDirectory;
    private DevExpress.XtraEditors.CheckEdit checkBoxSwitch;
    private DevExpress.XtraEditors.CheckEdit checkBoxMoveAfterZeroChange;
    private DevExpress.XtraEditors.CheckEdit checkBoxReferenceAfterStart;
    private DevExpress.XtraEditors.CheckEdit checkBoxResetFactor;
    private DevExpress.XtraEditors.CheckEdit checkBoxT0ParkpositionAndMeasure;
    private DevExpress.XtraEditors.RadioGroup radioGroupDecimal;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditStartSpeed;
    private DevExpress.XtraEditors.RadioGroup radioGroupSpeedSave;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPauseType;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWorkDirectory;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWorkDirectoryUse;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDecimalNumbers;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAfterChangeZeroPointMoveDrawing;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWhenProgramStartsSuggestReference;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWhenOpeningFileResetScaling;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMoveParkPositionTool0StartToolMeasurement;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPauseType;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSkin;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSkin;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGeneral;
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSpeed;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSaveSpeed;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartSpeed;
    private DevExpress.XtraEditors.CheckEdit checkEditUseStandardOpenFile;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUseStandardOpenFile;
    private DevExpress.XtraEditors.ColorEdit colorEditColorMachineArea2DView;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemColorMachineArea2DView;
    private DevExpress.XtraEditors.ColorEdit colorEditBackgroundColor2DView;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBackgroundColor2dView;
    private DevExpress.XtraEditors.CheckEdit checkEditMouseWheelInvert;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMouseWheelInvert;
    private DevExpress.XtraEditors.CheckEdit checkEditDisableRelativeMoveAfterMove;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRelativeMoveSwitchOff;
    private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlToolpalette;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolpalette;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupToolproperty;
    private DevExpress.XtraEditors.SearchControl searchControl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSearchToolFunction;
  }
}
