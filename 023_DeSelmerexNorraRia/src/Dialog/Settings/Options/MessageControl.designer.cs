namespace De.Selmerex.NorraRia.Dialog.Settings.Options
{
	partial class MessageControl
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
			this.checkBoxSpindleOn = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.checkEditToolLengthMeasured = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditAllToolsMeasured = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditMeasureToolForNewZeroPoint = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditWorkpieceWarning = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditMeasureTool = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditFirstMoveDownAboutScan = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxDisableMessageBoxes = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxDrawingPosition = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxMaterialPosition = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxCheckM03 = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxClampingDevice = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxMessagebevorCloseSoftware = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxReferenceBevorProgrammEnd = new DevExpress.XtraEditors.CheckEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemMessage1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemMessage2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMessage3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMessage4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMessage5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMessage6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMessage7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMessage8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMessage9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMessage10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMessage11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMessage12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMessage13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMessage14 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupMessages = new DevExpress.XtraLayout.LayoutControlGroup();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxSpindleOn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditToolLengthMeasured.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAllToolsMeasured.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditMeasureToolForNewZeroPoint.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditWorkpieceWarning.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditMeasureTool.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditFirstMoveDownAboutScan.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDisableMessageBoxes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDrawingPosition.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxMaterialPosition.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxCheckM03.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxClampingDevice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxMessagebevorCloseSoftware.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxReferenceBevorProgrammEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMessages)).BeginInit();
			this.SuspendLayout();
			// 
			// checkBoxSpindleOn
			// 
			this.checkBoxSpindleOn.Location = new System.Drawing.Point(24, 189);
			this.checkBoxSpindleOn.Name = "checkBoxSpindleOn";
			this.checkBoxSpindleOn.Properties.Caption = "Warning! Spindle on?";
			this.checkBoxSpindleOn.Size = new System.Drawing.Size(652, 20);
			this.checkBoxSpindleOn.StyleController = this.layoutControl;
			this.checkBoxSpindleOn.TabIndex = 21;
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.checkEditToolLengthMeasured);
			this.layoutControl.Controls.Add(this.checkEditAllToolsMeasured);
			this.layoutControl.Controls.Add(this.checkEditMeasureToolForNewZeroPoint);
			this.layoutControl.Controls.Add(this.checkEditWorkpieceWarning);
			this.layoutControl.Controls.Add(this.checkEditMeasureTool);
			this.layoutControl.Controls.Add(this.checkEditFirstMoveDownAboutScan);
			this.layoutControl.Controls.Add(this.checkBoxDisableMessageBoxes);
			this.layoutControl.Controls.Add(this.checkBoxDrawingPosition);
			this.layoutControl.Controls.Add(this.checkBoxMaterialPosition);
			this.layoutControl.Controls.Add(this.checkBoxCheckM03);
			this.layoutControl.Controls.Add(this.checkBoxSpindleOn);
			this.layoutControl.Controls.Add(this.checkBoxClampingDevice);
			this.layoutControl.Controls.Add(this.checkBoxMessagebevorCloseSoftware);
			this.layoutControl.Controls.Add(this.checkBoxReferenceBevorProgrammEnd);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(700, 500);
			this.layoutControl.TabIndex = 16;
			this.layoutControl.Text = "layoutControl1";
			// 
			// checkEditToolLengthMeasured
			// 
			this.checkEditToolLengthMeasured.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkEditToolLengthMeasured.Location = new System.Drawing.Point(24, 357);
			this.checkEditToolLengthMeasured.Name = "checkEditToolLengthMeasured";
			this.checkEditToolLengthMeasured.Properties.Caption = "Measurement of the tool-length has been performed successfully!";
			this.checkEditToolLengthMeasured.Size = new System.Drawing.Size(652, 20);
			this.checkEditToolLengthMeasured.StyleController = this.layoutControl;
			this.checkEditToolLengthMeasured.TabIndex = 29;
			// 
			// checkEditAllToolsMeasured
			// 
			this.checkEditAllToolsMeasured.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkEditAllToolsMeasured.Location = new System.Drawing.Point(24, 333);
			this.checkEditAllToolsMeasured.Name = "checkEditAllToolsMeasured";
			this.checkEditAllToolsMeasured.Properties.Caption = "You use tool length from toolbox. Are all tools measured?";
			this.checkEditAllToolsMeasured.Size = new System.Drawing.Size(652, 20);
			this.checkEditAllToolsMeasured.StyleController = this.layoutControl;
			this.checkEditAllToolsMeasured.TabIndex = 28;
			// 
			// checkEditMeasureToolForNewZeroPoint
			// 
			this.checkEditMeasureToolForNewZeroPoint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkEditMeasureToolForNewZeroPoint.Location = new System.Drawing.Point(24, 309);
			this.checkEditMeasureToolForNewZeroPoint.Name = "checkEditMeasureToolForNewZeroPoint";
			this.checkEditMeasureToolForNewZeroPoint.Properties.Caption = "To save a new zero point, the tool length measurement must be performed. Measure" +
    " the tool length?";
			this.checkEditMeasureToolForNewZeroPoint.Size = new System.Drawing.Size(652, 20);
			this.checkEditMeasureToolForNewZeroPoint.StyleController = this.layoutControl;
			this.checkEditMeasureToolForNewZeroPoint.TabIndex = 26;
			// 
			// checkEditWorkpieceWarning
			// 
			this.checkEditWorkpieceWarning.Location = new System.Drawing.Point(24, 213);
			this.checkEditWorkpieceWarning.Name = "checkEditWorkpieceWarning";
			this.checkEditWorkpieceWarning.Properties.Caption = "Warning! Immersion depth exceeds workpiece height.";
			this.checkEditWorkpieceWarning.Size = new System.Drawing.Size(652, 20);
			this.checkEditWorkpieceWarning.StyleController = this.layoutControl;
			this.checkEditWorkpieceWarning.TabIndex = 27;
			// 
			// checkEditMeasureTool
			// 
			this.checkEditMeasureTool.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkEditMeasureTool.Location = new System.Drawing.Point(24, 285);
			this.checkEditMeasureTool.Name = "checkEditMeasureTool";
			this.checkEditMeasureTool.Properties.Caption = "\"Measure tool length?\" dialogue always show.";
			this.checkEditMeasureTool.Size = new System.Drawing.Size(652, 20);
			this.checkEditMeasureTool.StyleController = this.layoutControl;
			this.checkEditMeasureTool.TabIndex = 25;
			// 
			// checkEditFirstMoveDownAboutScan
			// 
			this.checkEditFirstMoveDownAboutScan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkEditFirstMoveDownAboutScan.Location = new System.Drawing.Point(24, 261);
			this.checkEditFirstMoveDownAboutScan.Name = "checkEditFirstMoveDownAboutScan";
			this.checkEditFirstMoveDownAboutScan.Properties.Caption = "The machine is standing over tool length sensor. The first move out of file will " +
    "be run in Z. Risk of the tool break!";
			this.checkEditFirstMoveDownAboutScan.Size = new System.Drawing.Size(652, 20);
			this.checkEditFirstMoveDownAboutScan.StyleController = this.layoutControl;
			this.checkEditFirstMoveDownAboutScan.TabIndex = 24;
			// 
			// checkBoxDisableMessageBoxes
			// 
			this.checkBoxDisableMessageBoxes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxDisableMessageBoxes.Location = new System.Drawing.Point(24, 237);
			this.checkBoxDisableMessageBoxes.Name = "checkBoxDisableMessageBoxes";
			this.checkBoxDisableMessageBoxes.Properties.Caption = "Pause, the machine has been stopped. Do you want to edit the pause?";
			this.checkBoxDisableMessageBoxes.Size = new System.Drawing.Size(652, 20);
			this.checkBoxDisableMessageBoxes.StyleController = this.layoutControl;
			this.checkBoxDisableMessageBoxes.TabIndex = 23;
			// 
			// checkBoxDrawingPosition
			// 
			this.checkBoxDrawingPosition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxDrawingPosition.Location = new System.Drawing.Point(24, 45);
			this.checkBoxDrawingPosition.Name = "checkBoxDrawingPosition";
			this.checkBoxDrawingPosition.Properties.Caption = "Check the position of drawing before milling.";
			this.checkBoxDrawingPosition.Size = new System.Drawing.Size(652, 20);
			this.checkBoxDrawingPosition.StyleController = this.layoutControl;
			this.checkBoxDrawingPosition.TabIndex = 13;
			// 
			// checkBoxMaterialPosition
			// 
			this.checkBoxMaterialPosition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxMaterialPosition.Location = new System.Drawing.Point(24, 69);
			this.checkBoxMaterialPosition.Name = "checkBoxMaterialPosition";
			this.checkBoxMaterialPosition.Properties.Caption = "Check the position of material before milling.";
			this.checkBoxMaterialPosition.Size = new System.Drawing.Size(652, 20);
			this.checkBoxMaterialPosition.StyleController = this.layoutControl;
			this.checkBoxMaterialPosition.TabIndex = 14;
			// 
			// checkBoxCheckM03
			// 
			this.checkBoxCheckM03.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxCheckM03.Location = new System.Drawing.Point(24, 93);
			this.checkBoxCheckM03.Name = "checkBoxCheckM03";
			this.checkBoxCheckM03.Properties.Caption = "Check the command \'M03\' before milling.";
			this.checkBoxCheckM03.Size = new System.Drawing.Size(652, 20);
			this.checkBoxCheckM03.StyleController = this.layoutControl;
			this.checkBoxCheckM03.TabIndex = 15;
			// 
			// checkBoxClampingDevice
			// 
			this.checkBoxClampingDevice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxClampingDevice.Location = new System.Drawing.Point(24, 117);
			this.checkBoxClampingDevice.Name = "checkBoxClampingDevice";
			this.checkBoxClampingDevice.Properties.Caption = "Warning! Open clamping device?";
			this.checkBoxClampingDevice.Size = new System.Drawing.Size(652, 20);
			this.checkBoxClampingDevice.StyleController = this.layoutControl;
			this.checkBoxClampingDevice.TabIndex = 17;
			// 
			// checkBoxMessagebevorCloseSoftware
			// 
			this.checkBoxMessagebevorCloseSoftware.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxMessagebevorCloseSoftware.Location = new System.Drawing.Point(24, 165);
			this.checkBoxMessagebevorCloseSoftware.Name = "checkBoxMessagebevorCloseSoftware";
			this.checkBoxMessagebevorCloseSoftware.Properties.Caption = "The program quit?";
			this.checkBoxMessagebevorCloseSoftware.Size = new System.Drawing.Size(652, 20);
			this.checkBoxMessagebevorCloseSoftware.StyleController = this.layoutControl;
			this.checkBoxMessagebevorCloseSoftware.TabIndex = 19;
			// 
			// checkBoxReferenceBevorProgrammEnd
			// 
			this.checkBoxReferenceBevorProgrammEnd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxReferenceBevorProgrammEnd.Location = new System.Drawing.Point(24, 141);
			this.checkBoxReferenceBevorProgrammEnd.Name = "checkBoxReferenceBevorProgrammEnd";
			this.checkBoxReferenceBevorProgrammEnd.Properties.Caption = "To propose the reference move before the program has been finished.";
			this.checkBoxReferenceBevorProgrammEnd.Size = new System.Drawing.Size(652, 20);
			this.checkBoxReferenceBevorProgrammEnd.StyleController = this.layoutControl;
			this.checkBoxReferenceBevorProgrammEnd.TabIndex = 18;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlGroupMessages});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(700, 500);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemMessage1
			// 
			this.layoutControlItemMessage1.Control = this.checkBoxDrawingPosition;
			this.layoutControlItemMessage1.CustomizationFormText = "[Check The Position Of Drawing Before Milling.]";
			this.layoutControlItemMessage1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemMessage1.Name = "layoutControlItemMessage1";
			this.layoutControlItemMessage1.Size = new System.Drawing.Size(656, 24);
			this.layoutControlItemMessage1.Text = "Message 1";
			this.layoutControlItemMessage1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMessage1.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 381);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(680, 99);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItemMessage2
			// 
			this.layoutControlItemMessage2.Control = this.checkBoxMaterialPosition;
			this.layoutControlItemMessage2.CustomizationFormText = "[Check The Position Of Material Before Milling.]";
			this.layoutControlItemMessage2.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemMessage2.Name = "layoutControlItemMessage2";
			this.layoutControlItemMessage2.Size = new System.Drawing.Size(656, 24);
			this.layoutControlItemMessage2.Text = "Message 2";
			this.layoutControlItemMessage2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMessage2.TextVisible = false;
			// 
			// layoutControlItemMessage3
			// 
			this.layoutControlItemMessage3.Control = this.checkBoxCheckM03;
			this.layoutControlItemMessage3.CustomizationFormText = "[Check The Command \'M03\' Before Milling.]";
			this.layoutControlItemMessage3.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItemMessage3.Name = "layoutControlItemMessage3";
			this.layoutControlItemMessage3.Size = new System.Drawing.Size(656, 24);
			this.layoutControlItemMessage3.Text = "Message 3";
			this.layoutControlItemMessage3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMessage3.TextVisible = false;
			// 
			// layoutControlItemMessage4
			// 
			this.layoutControlItemMessage4.Control = this.checkBoxClampingDevice;
			this.layoutControlItemMessage4.CustomizationFormText = "[Warning! Open clamping device?]";
			this.layoutControlItemMessage4.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItemMessage4.Name = "layoutControlItemMessage4";
			this.layoutControlItemMessage4.Size = new System.Drawing.Size(656, 24);
			this.layoutControlItemMessage4.Text = "Message 4";
			this.layoutControlItemMessage4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMessage4.TextVisible = false;
			// 
			// layoutControlItemMessage5
			// 
			this.layoutControlItemMessage5.Control = this.checkBoxReferenceBevorProgrammEnd;
			this.layoutControlItemMessage5.CustomizationFormText = "[To Propose The Reference Move Before The Program Has Been Finished.]";
			this.layoutControlItemMessage5.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItemMessage5.Name = "layoutControlItemMessage5";
			this.layoutControlItemMessage5.Size = new System.Drawing.Size(656, 24);
			this.layoutControlItemMessage5.Text = "Message 5";
			this.layoutControlItemMessage5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMessage5.TextVisible = false;
			// 
			// layoutControlItemMessage6
			// 
			this.layoutControlItemMessage6.Control = this.checkBoxMessagebevorCloseSoftware;
			this.layoutControlItemMessage6.CustomizationFormText = "[The Program Quit?]";
			this.layoutControlItemMessage6.Location = new System.Drawing.Point(0, 120);
			this.layoutControlItemMessage6.Name = "layoutControlItemMessage6";
			this.layoutControlItemMessage6.Size = new System.Drawing.Size(656, 24);
			this.layoutControlItemMessage6.Text = "Message 6";
			this.layoutControlItemMessage6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMessage6.TextVisible = false;
			// 
			// layoutControlItemMessage7
			// 
			this.layoutControlItemMessage7.Control = this.checkBoxSpindleOn;
			this.layoutControlItemMessage7.CustomizationFormText = "[Warning! Spindle On?]";
			this.layoutControlItemMessage7.Location = new System.Drawing.Point(0, 144);
			this.layoutControlItemMessage7.Name = "layoutControlItemMessage7";
			this.layoutControlItemMessage7.Size = new System.Drawing.Size(656, 24);
			this.layoutControlItemMessage7.Text = "Message 7";
			this.layoutControlItemMessage7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMessage7.TextVisible = false;
			// 
			// layoutControlItemMessage8
			// 
			this.layoutControlItemMessage8.Control = this.checkEditWorkpieceWarning;
			this.layoutControlItemMessage8.CustomizationFormText = "[Warning! Immersion Depth Exceeds Workpiece Height.]";
			this.layoutControlItemMessage8.Location = new System.Drawing.Point(0, 168);
			this.layoutControlItemMessage8.Name = "layoutControlItemMessage8";
			this.layoutControlItemMessage8.Size = new System.Drawing.Size(656, 24);
			this.layoutControlItemMessage8.Text = "Message 8";
			this.layoutControlItemMessage8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMessage8.TextVisible = false;
			// 
			// layoutControlItemMessage9
			// 
			this.layoutControlItemMessage9.Control = this.checkBoxDisableMessageBoxes;
			this.layoutControlItemMessage9.CustomizationFormText = "[Pause, The Machine Has Been Stopped. Do You Want To Edit The Pause?]";
			this.layoutControlItemMessage9.Location = new System.Drawing.Point(0, 192);
			this.layoutControlItemMessage9.Name = "layoutControlItemMessage9";
			this.layoutControlItemMessage9.Size = new System.Drawing.Size(656, 24);
			this.layoutControlItemMessage9.Text = "Message 9";
			this.layoutControlItemMessage9.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMessage9.TextVisible = false;
			// 
			// layoutControlItemMessage10
			// 
			this.layoutControlItemMessage10.Control = this.checkEditFirstMoveDownAboutScan;
			this.layoutControlItemMessage10.CustomizationFormText = "[The Machine Is Standing Over Tool Length Sensor. The First Move Out Of File Will" +
    " Be Run In Z. Risk Of The Tool Break!]";
			this.layoutControlItemMessage10.Location = new System.Drawing.Point(0, 216);
			this.layoutControlItemMessage10.Name = "layoutControlItemMessage10";
			this.layoutControlItemMessage10.Size = new System.Drawing.Size(656, 24);
			this.layoutControlItemMessage10.Text = "Message 10";
			this.layoutControlItemMessage10.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMessage10.TextVisible = false;
			// 
			// layoutControlItemMessage11
			// 
			this.layoutControlItemMessage11.Control = this.checkEditMeasureTool;
			this.layoutControlItemMessage11.CustomizationFormText = "[\"Measure tool length?\" dialogue always show.]";
			this.layoutControlItemMessage11.Location = new System.Drawing.Point(0, 240);
			this.layoutControlItemMessage11.Name = "layoutControlItemMessage11";
			this.layoutControlItemMessage11.Size = new System.Drawing.Size(656, 24);
			this.layoutControlItemMessage11.Text = "Message 11";
			this.layoutControlItemMessage11.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMessage11.TextVisible = false;
			// 
			// layoutControlItemMessage12
			// 
			this.layoutControlItemMessage12.Control = this.checkEditMeasureToolForNewZeroPoint;
			this.layoutControlItemMessage12.CustomizationFormText = "[To Save A New Zero Point, The Tool Length Measurement Must Be Performed. Measure" +
    " The Tool Length?]";
			this.layoutControlItemMessage12.Location = new System.Drawing.Point(0, 264);
			this.layoutControlItemMessage12.Name = "layoutControlItemMessage12";
			this.layoutControlItemMessage12.Size = new System.Drawing.Size(656, 24);
			this.layoutControlItemMessage12.Text = "Message12";
			this.layoutControlItemMessage12.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMessage12.TextVisible = false;
			// 
			// layoutControlItemMessage13
			// 
			this.layoutControlItemMessage13.Control = this.checkEditAllToolsMeasured;
			this.layoutControlItemMessage13.CustomizationFormText = "[You Use Tool Length From Toolbox. Are All Tools Measured?]";
			this.layoutControlItemMessage13.Location = new System.Drawing.Point(0, 288);
			this.layoutControlItemMessage13.Name = "layoutControlItemMessage13";
			this.layoutControlItemMessage13.Size = new System.Drawing.Size(656, 24);
			this.layoutControlItemMessage13.Text = "Message 13";
			this.layoutControlItemMessage13.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMessage13.TextVisible = false;
			// 
			// layoutControlItemMessage14
			// 
			this.layoutControlItemMessage14.Control = this.checkEditToolLengthMeasured;
			this.layoutControlItemMessage14.CustomizationFormText = "[Measurement Of The Tool-Length Has Been Performed Successfully!]";
			this.layoutControlItemMessage14.Location = new System.Drawing.Point(0, 312);
			this.layoutControlItemMessage14.Name = "layoutControlItemMessage14";
			this.layoutControlItemMessage14.Size = new System.Drawing.Size(656, 24);
			this.layoutControlItemMessage14.Text = "Message 14";
			this.layoutControlItemMessage14.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMessage14.TextVisible = false;
			// 
			// layoutControlGroupMessages
			// 
			this.layoutControlGroupMessages.CustomizationFormText = "[Messages Group]";
			this.layoutControlGroupMessages.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMessage1,
            this.layoutControlItemMessage2,
            this.layoutControlItemMessage3,
            this.layoutControlItemMessage4,
            this.layoutControlItemMessage5,
            this.layoutControlItemMessage6,
            this.layoutControlItemMessage7,
            this.layoutControlItemMessage8,
            this.layoutControlItemMessage9,
            this.layoutControlItemMessage10,
            this.layoutControlItemMessage11,
            this.layoutControlItemMessage12,
            this.layoutControlItemMessage13,
            this.layoutControlItemMessage14});
			this.layoutControlGroupMessages.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupMessages.Name = "layoutControlGroupMessages";
			this.layoutControlGroupMessages.Size = new System.Drawing.Size(680, 381);
			this.layoutControlGroupMessages.Text = "Messages";
			// 
			// MessageControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.layoutControl);
			this.Location = new System.Drawing.Point(141, 2);
			this.Name = "MessageControl";
			this.Size = new System.Drawing.Size(700, 500);
			((System.ComponentModel.ISupportInitialize)(this.checkBoxSpindleOn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditToolLengthMeasured.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAllToolsMeasured.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditMeasureToolForNewZeroPoint.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditWorkpieceWarning.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditMeasureTool.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditFirstMoveDownAboutScan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDisableMessageBoxes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxDrawingPosition.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxMaterialPosition.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxCheckM03.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxClampingDevice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxMessagebevorCloseSoftware.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxReferenceBevorProgrammEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMessage14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMessages)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.CheckEdit checkBoxCheckM03;
		private DevExpress.XtraEditors.CheckEdit checkBoxMaterialPosition;
		private DevExpress.XtraEditors.CheckEdit checkBoxDrawingPosition;
		private DevExpress.XtraEditors.CheckEdit checkBoxClampingDevice;
		private DevExpress.XtraEditors.CheckEdit checkBoxReferenceBevorProgrammEnd;
		private DevExpress.XtraEditors.CheckEdit checkBoxMessagebevorCloseSoftware;
		private DevExpress.XtraEditors.CheckEdit checkBoxSpindleOn;
		private DevExpress.XtraEditors.CheckEdit checkBoxDisableMessageBoxes;
		private DevExpress.XtraEditors.CheckEdit checkEditFirstMoveDownAboutScan;
    private DevExpress.XtraEditors.CheckEdit checkEditMeasureTool;
		private DevExpress.XtraEditors.CheckEdit checkEditMeasureToolForNewZeroPoint;
    private DevExpress.XtraEditors.CheckEdit checkEditWorkpieceWarning;
    private DevExpress.XtraEditors.CheckEdit checkEditAllToolsMeasured;
    private DevExpress.XtraEditors.CheckEdit checkEditToolLengthMeasured;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessage1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessage2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessage3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessage4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessage5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessage6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessage7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessage8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessage9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessage10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessage11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessage12;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessage13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMessage14;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMessages;
	}
}
