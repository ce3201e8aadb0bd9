using static De.Selmerex.NorraRia.SMC5D.Mill.Group;

namespace De.Selmerex.NorraRia.Dialog.Move
{
    partial class DlgJob
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private object LockThis = new object();

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(DlgJob));
            this.checkBoxScanCorrection = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
            this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.buttonJob = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditScanArea = new DevExpress.XtraEditors.CheckEdit();
            this.textEditZeroPoint = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCorrectionOfImmersion2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAutoReferenceAfter = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditRepetitionCounter = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditAutoReference = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditAfterPause = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkBoxForBeginMoveToZero = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxRepetition = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditAfterEnd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkBoxWerkzeugWechseln = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxWerkzeugMessen = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemZeropoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAtBeginningMoveZeroPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroupTool = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupTool = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemToolChange = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemToolMeasuring = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAtTheEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAfterPause = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStartReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMinutes = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroupRepetition = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupRepetions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemRepetions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNumerOfRepetitions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCorrectionOfImmersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHeightCorrection = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaterialHeightScan = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemContinue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFlightAltitude = new DevExpress.XtraLayout.LayoutControlGroup();
            this.toolTipFlightHeight = new global::System.Windows.Forms.ToolTip(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.timerCheckErrors = new global::System.Windows.Forms.Timer(this.components);
            this.svgImageCollectionLicenseSymbol = new DevExpress.Utils.SvgImageCollection(this.components);
            this.flightHeightControl = new De.Selmerex.NorraRia.Dialog.Move.FlightHeightControl();
            this.toolSequence = new De.Selmerex.NorraRia.Dialog.Move.ToolSequence();
            this.layoutControlItemToolSequence = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFlightAltitude = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxScanCorrection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditScanArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZeroPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCorrectionOfImmersion2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAutoReferenceAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRepetitionCounter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAfterPause.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxForBeginMoveToZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxRepetition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAfterEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxWerkzeugWechseln.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxWerkzeugMessen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZeropoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAtBeginningMoveZeroPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolMeasuring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAtTheEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAfterPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupRepetition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRepetions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRepetions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumerOfRepetitions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorrectionOfImmersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHeightCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialHeightScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContinue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFlightAltitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionLicenseSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFlightAltitude)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxScanCorrection
            // 
            this.checkBoxScanCorrection.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxScanCorrection.Location = new global::System.Drawing.Point(24, 668);
            this.checkBoxScanCorrection.Name = "checkBoxScanCorrection";
            this.checkBoxScanCorrection.Properties.Caption = "Height correction";
            this.checkBoxScanCorrection.Size = new global::System.Drawing.Size(661, 20);
            this.checkBoxScanCorrection.StyleController = this.layoutControl;
            this.checkBoxScanCorrection.TabIndex = 14;
            this.checkBoxScanCorrection.CheckedChanged += new global::System.EventHandler(this.checkBoxScanCorrection_CheckedChanged);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.buttonContinue);
            this.layoutControl.Controls.Add(this.buttonHelp);
            this.layoutControl.Controls.Add(this.buttonJob);
            this.layoutControl.Controls.Add(this.buttonClose);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Controls.Add(this.checkEditScanArea);
            this.layoutControl.Controls.Add(this.textEditZeroPoint);
            this.layoutControl.Controls.Add(this.flightHeightControl);
            this.layoutControl.Controls.Add(this.label3);
            this.layoutControl.Controls.Add(this.spinEditCorrectionOfImmersion2);
            this.layoutControl.Controls.Add(this.spinEditAutoReferenceAfter);
            this.layoutControl.Controls.Add(this.checkBoxScanCorrection);
            this.layoutControl.Controls.Add(this.spinEditRepetitionCounter);
            this.layoutControl.Controls.Add(this.checkEditAutoReference);
            this.layoutControl.Controls.Add(this.toolSequence);
            this.layoutControl.Controls.Add(this.comboBoxEditAfterPause);
            this.layoutControl.Controls.Add(this.checkBoxForBeginMoveToZero);
            this.layoutControl.Controls.Add(this.checkBoxRepetition);
            this.layoutControl.Controls.Add(this.comboBoxEditAfterEnd);
            this.layoutControl.Controls.Add(this.checkBoxWerkzeugWechseln);
            this.layoutControl.Controls.Add(this.checkBoxWerkzeugMessen);
            this.layoutControl.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new global::System.Drawing.Size(1269, 776);
            this.layoutControl.TabIndex = 9;
            this.layoutControl.Text = "layoutControl1";
            // 
            // buttonContinue
            // 
            this.buttonContinue.DialogResult = global::System.Windows.Forms.DialogResult.Retry;
            this.buttonContinue.Enabled = false;
            this.buttonContinue.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("buttonContinue.ImageOptions.SvgImage");
            this.buttonContinue.ImageOptions.SvgImageSize = new global::System.Drawing.Size(32, 32);
            this.buttonContinue.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.buttonContinue.Location = new global::System.Drawing.Point(270, 728);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new global::System.Drawing.Size(427, 36);
            this.buttonContinue.StyleController = this.layoutControl;
            this.buttonContinue.TabIndex = 1;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.Click += new global::System.EventHandler(this.buttonContinue_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.buttonHelp.Location = new global::System.Drawing.Point(1094, 728);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new global::System.Drawing.Size(163, 22);
            this.buttonHelp.StyleController = this.layoutControl;
            this.buttonHelp.TabIndex = 4;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.Click += new global::System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonJob
            // 
            this.buttonJob.DialogResult = global::System.Windows.Forms.DialogResult.Yes;
            this.buttonJob.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("buttonJob.ImageOptions.SvgImage");
            this.buttonJob.ImageOptions.SvgImageSize = new global::System.Drawing.Size(32, 32);
            this.buttonJob.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.buttonJob.Location = new global::System.Drawing.Point(12, 728);
            this.buttonJob.Name = "buttonJob";
            this.buttonJob.Size = new global::System.Drawing.Size(254, 36);
            this.buttonJob.StyleController = this.layoutControl;
            this.buttonJob.TabIndex = 0;
            this.buttonJob.Text = "Start";
            this.buttonJob.Click += new global::System.EventHandler(this.buttonMill_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.buttonClose.Location = new global::System.Drawing.Point(901, 728);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new global::System.Drawing.Size(189, 22);
            this.buttonClose.StyleController = this.layoutControl;
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Abort";
            this.buttonClose.Click += new global::System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new global::System.Drawing.Point(701, 728);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new global::System.Drawing.Size(196, 22);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new global::System.EventHandler(this.buttonOK_Click);
            // 
            // checkEditScanArea
            // 
            this.checkEditScanArea.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.checkEditScanArea.Location = new global::System.Drawing.Point(24, 692);
            this.checkEditScanArea.Name = "checkEditScanArea";
            this.checkEditScanArea.Properties.Caption = "Material height scan before job start";
            this.checkEditScanArea.Size = new global::System.Drawing.Size(661, 20);
            this.checkEditScanArea.StyleController = this.layoutControl;
            this.checkEditScanArea.TabIndex = 41;
            this.checkEditScanArea.CheckedChanged += new global::System.EventHandler(this.checkEditScanArea_CheckedChanged);
            // 
            // textEditZeroPoint
            // 
            this.textEditZeroPoint.Location = new global::System.Drawing.Point(149, 334);
            this.textEditZeroPoint.Name = "textEditZeroPoint";
            this.textEditZeroPoint.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.textEditZeroPoint.Properties.Appearance.Options.UseFont = true;
            this.textEditZeroPoint.Properties.ReadOnly = true;
            this.textEditZeroPoint.Size = new global::System.Drawing.Size(536, 20);
            this.textEditZeroPoint.StyleController = this.layoutControl;
            this.textEditZeroPoint.TabIndex = 37;
            // 
            // label3
            // 
            this.label3.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new global::System.Drawing.Point(657, 632);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(16, 13);
            this.label3.StyleController = this.layoutControl;
            this.label3.TabIndex = 14;
            this.label3.Text = "mm";
            // 
            // spinEditCorrectionOfImmersion2
            // 
            this.spinEditCorrectionOfImmersion2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCorrectionOfImmersion2.Location = new global::System.Drawing.Point(161, 632);
            this.spinEditCorrectionOfImmersion2.Name = "spinEditCorrectionOfImmersion2";
            this.spinEditCorrectionOfImmersion2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCorrectionOfImmersion2.Properties.MaskSettings.Set("mask", "n3");
            this.spinEditCorrectionOfImmersion2.Size = new global::System.Drawing.Size(492, 20);
            this.spinEditCorrectionOfImmersion2.StyleController = this.layoutControl;
            this.spinEditCorrectionOfImmersion2.TabIndex = 13;
            // 
            // spinEditAutoReferenceAfter
            // 
            this.spinEditAutoReferenceAfter.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditAutoReferenceAfter.Location = new global::System.Drawing.Point(448, 525);
            this.spinEditAutoReferenceAfter.Name = "spinEditAutoReferenceAfter";
            this.spinEditAutoReferenceAfter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAutoReferenceAfter.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditAutoReferenceAfter.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditAutoReferenceAfter.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditAutoReferenceAfter.Size = new global::System.Drawing.Size(237, 20);
            this.spinEditAutoReferenceAfter.StyleController = this.layoutControl;
            this.spinEditAutoReferenceAfter.TabIndex = 16;
            // 
            // spinEditRepetitionCounter
            // 
            this.spinEditRepetitionCounter.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRepetitionCounter.Location = new global::System.Drawing.Point(161, 608);
            this.spinEditRepetitionCounter.Name = "spinEditRepetitionCounter";
            this.spinEditRepetitionCounter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditRepetitionCounter.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditRepetitionCounter.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEditRepetitionCounter.Size = new global::System.Drawing.Size(512, 20);
            this.spinEditRepetitionCounter.StyleController = this.layoutControl;
            this.spinEditRepetitionCounter.TabIndex = 11;
            // 
            // checkEditAutoReference
            // 
            this.checkEditAutoReference.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.checkEditAutoReference.Location = new global::System.Drawing.Point(24, 525);
            this.checkEditAutoReference.Name = "checkEditAutoReference";
            this.checkEditAutoReference.Properties.Caption = "Start the reference move every";
            this.checkEditAutoReference.Size = new global::System.Drawing.Size(295, 20);
            this.checkEditAutoReference.StyleController = this.layoutControl;
            this.checkEditAutoReference.TabIndex = 15;
            this.checkEditAutoReference.CheckedChanged += new global::System.EventHandler(this.checkEditAutoReference_CheckedChanged);
            // 
            // comboBoxEditAfterPause
            // 
            this.comboBoxEditAfterPause.Location = new global::System.Drawing.Point(149, 501);
            this.comboBoxEditAfterPause.Name = "comboBoxEditAfterPause";
            this.comboBoxEditAfterPause.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAfterPause.Properties.Items.AddRange(new object[] {
            "Tool up",
            "Move to point zero",
            "Move to park point",
            "Reference move",
            "Accelerated reference move",
            "Tool put off",
            "No movement"});
            this.comboBoxEditAfterPause.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAfterPause.Size = new global::System.Drawing.Size(536, 20);
            this.comboBoxEditAfterPause.StyleController = this.layoutControl;
            this.comboBoxEditAfterPause.TabIndex = 8;
            this.comboBoxEditAfterPause.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxEditAfterPause_SelectedIndexChanged);
            // 
            // checkBoxForBeginMoveToZero
            // 
            this.checkBoxForBeginMoveToZero.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxForBeginMoveToZero.Location = new global::System.Drawing.Point(24, 358);
            this.checkBoxForBeginMoveToZero.Name = "checkBoxForBeginMoveToZero";
            this.checkBoxForBeginMoveToZero.Properties.Caption = "At the beginning move to point zero";
            this.checkBoxForBeginMoveToZero.Size = new global::System.Drawing.Size(661, 20);
            this.checkBoxForBeginMoveToZero.StyleController = this.layoutControl;
            this.checkBoxForBeginMoveToZero.TabIndex = 1;
            // 
            // checkBoxRepetition
            // 
            this.checkBoxRepetition.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxRepetition.Location = new global::System.Drawing.Point(36, 584);
            this.checkBoxRepetition.Name = "checkBoxRepetition";
            this.checkBoxRepetition.Properties.Caption = "Processing without changing the sequence of tools defined in the file.";
            this.checkBoxRepetition.Size = new global::System.Drawing.Size(637, 20);
            this.checkBoxRepetition.StyleController = this.layoutControl;
            this.checkBoxRepetition.TabIndex = 9;
            this.checkBoxRepetition.CheckedChanged += new global::System.EventHandler(this.checkBoxRepetition_CheckedChanged);
            // 
            // comboBoxEditAfterEnd
            // 
            this.comboBoxEditAfterEnd.Location = new global::System.Drawing.Point(149, 477);
            this.comboBoxEditAfterEnd.Name = "comboBoxEditAfterEnd";
            this.comboBoxEditAfterEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAfterEnd.Properties.Items.AddRange(new object[] {
            "Tool up",
            "Move to point zero",
            "Move to park point",
            "Reference move",
            "Accelerated reference move",
            "Tool put off",
            "No movement"});
            this.comboBoxEditAfterEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAfterEnd.Size = new global::System.Drawing.Size(536, 20);
            this.comboBoxEditAfterEnd.StyleController = this.layoutControl;
            this.comboBoxEditAfterEnd.TabIndex = 6;
            this.comboBoxEditAfterEnd.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxEditAfterEnd_SelectedIndexChanged);
            // 
            // checkBoxWerkzeugWechseln
            // 
            this.checkBoxWerkzeugWechseln.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxWerkzeugWechseln.Location = new global::System.Drawing.Point(36, 417);
            this.checkBoxWerkzeugWechseln.Name = "checkBoxWerkzeugWechseln";
            this.checkBoxWerkzeugWechseln.Properties.Caption = "Change";
            this.checkBoxWerkzeugWechseln.Size = new global::System.Drawing.Size(637, 20);
            this.checkBoxWerkzeugWechseln.StyleController = this.layoutControl;
            this.checkBoxWerkzeugWechseln.TabIndex = 3;
            this.checkBoxWerkzeugWechseln.CheckedChanged += new global::System.EventHandler(this.checkBoxWerkzeugWechseln_CheckedChanged);
            // 
            // checkBoxWerkzeugMessen
            // 
            this.checkBoxWerkzeugMessen.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxWerkzeugMessen.Location = new global::System.Drawing.Point(36, 441);
            this.checkBoxWerkzeugMessen.Name = "checkBoxWerkzeugMessen";
            this.checkBoxWerkzeugMessen.Properties.Caption = "Measure / Tool length from toolbox";
            this.checkBoxWerkzeugMessen.Size = new global::System.Drawing.Size(637, 20);
            this.checkBoxWerkzeugMessen.StyleController = this.layoutControl;
            this.checkBoxWerkzeugMessen.TabIndex = 4;
            this.checkBoxWerkzeugMessen.CheckedChanged += new global::System.EventHandler(this.checkBoxWerkzeugMessen_CheckedChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemToolSequence,
            this.layoutControlGroupProperties,
            this.layoutControlItemHelp,
            this.layoutControlItemStart,
            this.layoutControlItemContinue,
            this.layoutControlItemOK,
            this.layoutControlItemAbort,
            this.layoutControlGroupFlightAltitude});
            this.Root.Name = "Root";
            this.Root.Size = new global::System.Drawing.Size(1269, 776);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroupProperties
            // 
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            buttonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions1.SvgImage");
            buttonImageOptions1.SvgImageSize = new global::System.Drawing.Size(24, 14);
            this.layoutControlGroupProperties.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Button", false, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroupProperties.CustomizationFormText = "[Properties Grooup]";
            this.layoutControlGroupProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemZeropoint,
            this.layoutControlItemAtBeginningMoveZeroPoint,
            this.tabbedControlGroupTool,
            this.layoutControlItemAtTheEnd,
            this.layoutControlItemAfterPause,
            this.layoutControlItemStartReference,
            this.layoutControlItemMinutes,
            this.tabbedControlGroupRepetition,
            this.layoutControlItemHeightCorrection,
            this.layoutControlItemMaterialHeightScan});
            this.layoutControlGroupProperties.Location = new global::System.Drawing.Point(0, 289);
            this.layoutControlGroupProperties.Name = "layoutControlGroupProperties";
            this.layoutControlGroupProperties.Size = new global::System.Drawing.Size(689, 427);
            this.layoutControlGroupProperties.Text = "Properties";
            this.layoutControlGroupProperties.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupProperties_CustomButtonClick);
            // 
            // layoutControlItemZeropoint
            // 
            this.layoutControlItemZeropoint.Control = this.textEditZeroPoint;
            this.layoutControlItemZeropoint.CustomizationFormText = "[Show Zero Point]";
            this.layoutControlItemZeropoint.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItemZeropoint.Name = "layoutControlItemZeropoint";
            this.layoutControlItemZeropoint.Size = new global::System.Drawing.Size(665, 24);
            this.layoutControlItemZeropoint.Text = "Zero point";
            this.layoutControlItemZeropoint.TextSize = new global::System.Drawing.Size(113, 13);
            // 
            // layoutControlItemAtBeginningMoveZeroPoint
            // 
            this.layoutControlItemAtBeginningMoveZeroPoint.Control = this.checkBoxForBeginMoveToZero;
            this.layoutControlItemAtBeginningMoveZeroPoint.CustomizationFormText = "[At The Beginning Move To Point Zero]";
            this.layoutControlItemAtBeginningMoveZeroPoint.Location = new global::System.Drawing.Point(0, 24);
            this.layoutControlItemAtBeginningMoveZeroPoint.Name = "layoutControlItemAtBeginningMoveZeroPoint";
            this.layoutControlItemAtBeginningMoveZeroPoint.Size = new global::System.Drawing.Size(665, 24);
            this.layoutControlItemAtBeginningMoveZeroPoint.Text = "At the beginning move to point zero";
            this.layoutControlItemAtBeginningMoveZeroPoint.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItemAtBeginningMoveZeroPoint.TextVisible = false;
            // 
            // tabbedControlGroupTool
            // 
            this.tabbedControlGroupTool.CustomizationFormText = "[Tool Group]";
            this.tabbedControlGroupTool.Location = new global::System.Drawing.Point(0, 48);
            this.tabbedControlGroupTool.Name = "tabbedControlGroupTool";
            this.tabbedControlGroupTool.SelectedTabPage = this.layoutControlGroupTool;
            this.tabbedControlGroupTool.Size = new global::System.Drawing.Size(665, 95);
            this.tabbedControlGroupTool.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupTool});
            this.tabbedControlGroupTool.Text = "Tool group";
            // 
            // layoutControlGroupTool
            // 
            this.layoutControlGroupTool.CustomizationFormText = "[Tool Group]";
            this.layoutControlGroupTool.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemToolChange,
            this.layoutControlItemToolMeasuring});
            this.layoutControlGroupTool.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroupTool.Name = "layoutControlGroupTool";
            this.layoutControlGroupTool.Size = new global::System.Drawing.Size(641, 48);
            this.layoutControlGroupTool.Text = "Tool";
            // 
            // layoutControlItemToolChange
            // 
            this.layoutControlItemToolChange.Control = this.checkBoxWerkzeugWechseln;
            this.layoutControlItemToolChange.CustomizationFormText = "[Tool Change]";
            this.layoutControlItemToolChange.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItemToolChange.Name = "layoutControlItemToolChange";
            this.layoutControlItemToolChange.Size = new global::System.Drawing.Size(641, 24);
            this.layoutControlItemToolChange.Text = "Tool change";
            this.layoutControlItemToolChange.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItemToolChange.TextVisible = false;
            // 
            // layoutControlItemToolMeasuring
            // 
            this.layoutControlItemToolMeasuring.Control = this.checkBoxWerkzeugMessen;
            this.layoutControlItemToolMeasuring.CustomizationFormText = "[Tool Measure/Tool Length From Toolbox]";
            this.layoutControlItemToolMeasuring.Location = new global::System.Drawing.Point(0, 24);
            this.layoutControlItemToolMeasuring.Name = "layoutControlItemToolMeasuring";
            this.layoutControlItemToolMeasuring.Size = new global::System.Drawing.Size(641, 24);
            this.layoutControlItemToolMeasuring.Text = "Tool measure / tool length from toolbox";
            this.layoutControlItemToolMeasuring.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItemToolMeasuring.TextVisible = false;
            // 
            // layoutControlItemAtTheEnd
            // 
            this.layoutControlItemAtTheEnd.Control = this.comboBoxEditAfterEnd;
            this.layoutControlItemAtTheEnd.CustomizationFormText = "[At The End Of Job]";
            this.layoutControlItemAtTheEnd.Location = new global::System.Drawing.Point(0, 143);
            this.layoutControlItemAtTheEnd.Name = "layoutControlItemAtTheEnd";
            this.layoutControlItemAtTheEnd.Size = new global::System.Drawing.Size(665, 24);
            this.layoutControlItemAtTheEnd.Text = "At the end of job";
            this.layoutControlItemAtTheEnd.TextSize = new global::System.Drawing.Size(113, 13);
            // 
            // layoutControlItemAfterPause
            // 
            this.layoutControlItemAfterPause.Control = this.comboBoxEditAfterPause;
            this.layoutControlItemAfterPause.CustomizationFormText = "[After The Pause]";
            this.layoutControlItemAfterPause.Location = new global::System.Drawing.Point(0, 167);
            this.layoutControlItemAfterPause.Name = "layoutControlItemAfterPause";
            this.layoutControlItemAfterPause.Size = new global::System.Drawing.Size(665, 24);
            this.layoutControlItemAfterPause.Text = "After the pause";
            this.layoutControlItemAfterPause.TextSize = new global::System.Drawing.Size(113, 13);
            // 
            // layoutControlItemStartReference
            // 
            this.layoutControlItemStartReference.Control = this.checkEditAutoReference;
            this.layoutControlItemStartReference.CustomizationFormText = "[Start The Reference Move Every]";
            this.layoutControlItemStartReference.Location = new global::System.Drawing.Point(0, 191);
            this.layoutControlItemStartReference.Name = "layoutControlItemStartReference";
            this.layoutControlItemStartReference.Size = new global::System.Drawing.Size(299, 24);
            this.layoutControlItemStartReference.Text = "Start the reference move every";
            this.layoutControlItemStartReference.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItemStartReference.TextVisible = false;
            // 
            // layoutControlItemMinutes
            // 
            this.layoutControlItemMinutes.Control = this.spinEditAutoReferenceAfter;
            this.layoutControlItemMinutes.CustomizationFormText = "[Start The Reference Move Every Minutes]";
            this.layoutControlItemMinutes.Location = new global::System.Drawing.Point(299, 191);
            this.layoutControlItemMinutes.Name = "layoutControlItemMinutes";
            this.layoutControlItemMinutes.Size = new global::System.Drawing.Size(366, 24);
            this.layoutControlItemMinutes.Text = "Minutes";
            this.layoutControlItemMinutes.TextSize = new global::System.Drawing.Size(113, 13);
            // 
            // tabbedControlGroupRepetition
            // 
            this.tabbedControlGroupRepetition.CustomizationFormText = "[Repetition Group]";
            this.tabbedControlGroupRepetition.Location = new global::System.Drawing.Point(0, 215);
            this.tabbedControlGroupRepetition.Name = "tabbedControlGroupRepetition";
            this.tabbedControlGroupRepetition.SelectedTabPage = this.layoutControlGroupRepetions;
            this.tabbedControlGroupRepetition.Size = new global::System.Drawing.Size(665, 119);
            this.tabbedControlGroupRepetition.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupRepetions});
            this.tabbedControlGroupRepetition.Text = "Repetition group";
            // 
            // layoutControlGroupRepetions
            // 
            this.layoutControlGroupRepetions.CustomizationFormText = "[Repetition Group]";
            this.layoutControlGroupRepetions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRepetions,
            this.layoutControlItemNumerOfRepetitions,
            this.layoutControlItemCorrectionOfImmersion,
            this.layoutControlItemMM});
            this.layoutControlGroupRepetions.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroupRepetions.Name = "layoutControlGroupRepetions";
            this.layoutControlGroupRepetions.Size = new global::System.Drawing.Size(641, 72);
            this.layoutControlGroupRepetions.Text = "Repetition";
            // 
            // layoutControlItemRepetions
            // 
            this.layoutControlItemRepetions.Control = this.checkBoxRepetition;
            this.layoutControlItemRepetions.CustomizationFormText = "[Processing Without Changing The Sequence Of Tools Defined In The File]";
            this.layoutControlItemRepetions.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItemRepetions.Name = "layoutControlItemRepetions";
            this.layoutControlItemRepetions.Size = new global::System.Drawing.Size(641, 24);
            this.layoutControlItemRepetions.Text = "Repetions";
            this.layoutControlItemRepetions.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItemRepetions.TextVisible = false;
            // 
            // layoutControlItemNumerOfRepetitions
            // 
            this.layoutControlItemNumerOfRepetitions.Control = this.spinEditRepetitionCounter;
            this.layoutControlItemNumerOfRepetitions.CustomizationFormText = "[Numer Of Repetitions]";
            this.layoutControlItemNumerOfRepetitions.Location = new global::System.Drawing.Point(0, 24);
            this.layoutControlItemNumerOfRepetitions.Name = "layoutControlItemNumerOfRepetitions";
            this.layoutControlItemNumerOfRepetitions.Size = new global::System.Drawing.Size(641, 24);
            this.layoutControlItemNumerOfRepetitions.Text = "Numer of repetitions";
            this.layoutControlItemNumerOfRepetitions.TextSize = new global::System.Drawing.Size(113, 13);
            // 
            // layoutControlItemCorrectionOfImmersion
            // 
            this.layoutControlItemCorrectionOfImmersion.Control = this.spinEditCorrectionOfImmersion2;
            this.layoutControlItemCorrectionOfImmersion.CustomizationFormText = "[Correction Of Immersion]";
            this.layoutControlItemCorrectionOfImmersion.Location = new global::System.Drawing.Point(0, 48);
            this.layoutControlItemCorrectionOfImmersion.Name = "layoutControlItemCorrectionOfImmersion";
            this.layoutControlItemCorrectionOfImmersion.Size = new global::System.Drawing.Size(621, 24);
            this.layoutControlItemCorrectionOfImmersion.Text = "Correction of immersion";
            this.layoutControlItemCorrectionOfImmersion.TextSize = new global::System.Drawing.Size(113, 13);
            // 
            // layoutControlItemMM
            // 
            this.layoutControlItemMM.Control = this.label3;
            this.layoutControlItemMM.CustomizationFormText = "[MM]";
            this.layoutControlItemMM.Location = new global::System.Drawing.Point(621, 48);
            this.layoutControlItemMM.Name = "layoutControlItemMM";
            this.layoutControlItemMM.Size = new global::System.Drawing.Size(20, 24);
            this.layoutControlItemMM.Text = "mm";
            this.layoutControlItemMM.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItemMM.TextVisible = false;
            // 
            // layoutControlItemHeightCorrection
            // 
            this.layoutControlItemHeightCorrection.Control = this.checkBoxScanCorrection;
            this.layoutControlItemHeightCorrection.CustomizationFormText = "[Height Correction]";
            this.layoutControlItemHeightCorrection.Location = new global::System.Drawing.Point(0, 334);
            this.layoutControlItemHeightCorrection.Name = "layoutControlItemHeightCorrection";
            this.layoutControlItemHeightCorrection.Size = new global::System.Drawing.Size(665, 24);
            this.layoutControlItemHeightCorrection.Text = "Height correction";
            this.layoutControlItemHeightCorrection.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItemHeightCorrection.TextVisible = false;
            // 
            // layoutControlItemMaterialHeightScan
            // 
            this.layoutControlItemMaterialHeightScan.Control = this.checkEditScanArea;
            this.layoutControlItemMaterialHeightScan.CustomizationFormText = "[Material Height Scan Before Job Start]";
            this.layoutControlItemMaterialHeightScan.Location = new global::System.Drawing.Point(0, 358);
            this.layoutControlItemMaterialHeightScan.Name = "layoutControlItemMaterialHeightScan";
            this.layoutControlItemMaterialHeightScan.Size = new global::System.Drawing.Size(665, 24);
            this.layoutControlItemMaterialHeightScan.Text = "Material height scan before job start";
            this.layoutControlItemMaterialHeightScan.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItemMaterialHeightScan.TextVisible = false;
            // 
            // layoutControlItemHelp
            // 
            this.layoutControlItemHelp.Control = this.buttonHelp;
            this.layoutControlItemHelp.CustomizationFormText = "[Help Button]";
            this.layoutControlItemHelp.Location = new global::System.Drawing.Point(1082, 716);
            this.layoutControlItemHelp.Name = "layoutControlItemHelp";
            this.layoutControlItemHelp.Size = new global::System.Drawing.Size(167, 40);
            this.layoutControlItemHelp.Text = "Help";
            this.layoutControlItemHelp.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItemHelp.TextVisible = false;
            // 
            // layoutControlItemStart
            // 
            this.layoutControlItemStart.Control = this.buttonJob;
            this.layoutControlItemStart.CustomizationFormText = "[Start Button]";
            this.layoutControlItemStart.Location = new global::System.Drawing.Point(0, 716);
            this.layoutControlItemStart.Name = "layoutControlItemStart";
            this.layoutControlItemStart.Size = new global::System.Drawing.Size(258, 40);
            this.layoutControlItemStart.Text = "Start";
            this.layoutControlItemStart.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItemStart.TextVisible = false;
            // 
            // layoutControlItemContinue
            // 
            this.layoutControlItemContinue.Control = this.buttonContinue;
            this.layoutControlItemContinue.CustomizationFormText = "[Continue Button]";
            this.layoutControlItemContinue.Location = new global::System.Drawing.Point(258, 716);
            this.layoutControlItemContinue.Name = "layoutControlItemContinue";
            this.layoutControlItemContinue.Size = new global::System.Drawing.Size(431, 40);
            this.layoutControlItemContinue.Text = "Continue";
            this.layoutControlItemContinue.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItemContinue.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new global::System.Drawing.Point(689, 716);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new global::System.Drawing.Size(200, 40);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.buttonClose;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new global::System.Drawing.Point(889, 716);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new global::System.Drawing.Size(193, 40);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlGroupFlightAltitude
            // 
            this.layoutControlGroupFlightAltitude.CustomizationFormText = "[Flight Altitude]";
            this.layoutControlGroupFlightAltitude.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFlightAltitude});
            this.layoutControlGroupFlightAltitude.Location = new global::System.Drawing.Point(689, 289);
            this.layoutControlGroupFlightAltitude.Name = "layoutControlGroupFlightAltitude";
            this.layoutControlGroupFlightAltitude.Size = new global::System.Drawing.Size(560, 427);
            this.layoutControlGroupFlightAltitude.Text = "Flight altitude";
            // 
            // toolTipFlightHeight
            // 
            this.toolTipFlightHeight.ShowAlways = true;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // timerCheckErrors
            // 
            this.timerCheckErrors.Tick += new global::System.EventHandler(this.timerCheckErrors_Tick);
            // 
            // svgImageCollectionLicenseSymbol
            // 
            this.svgImageCollectionLicenseSymbol.Add("info_update", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionLicenseSymbol.info_update"))));
            // 
            // flightHeightControl
            // 
            this.flightHeightControl.FHeight = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.flightHeightControl.Location = new global::System.Drawing.Point(713, 334);
            this.flightHeightControl.LRoute = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.flightHeightControl.Name = "flightHeightControl";
            this.flightHeightControl.Size = new global::System.Drawing.Size(532, 378);
            this.flightHeightControl.TabIndex = 7;
            // 
            // toolSequence
            // 
            this.toolSequence.FileSequenceNoToolchange = false;
            this.toolSequence.Location = new global::System.Drawing.Point(12, 12);
            this.toolSequence.Name = "toolSequence";
            this.toolSequence.ObjectSequencing = false;
            this.toolSequence.ObjectSequencingUp = false;
            this.toolSequence.SelectedGroup = GroupType.Vectors;
            this.toolSequence.Size = new global::System.Drawing.Size(1245, 285);
            this.toolSequence.TabIndex = 5;
            // 
            // layoutControlItemToolSequence
            // 
            this.layoutControlItemToolSequence.Control = this.toolSequence;
            this.layoutControlItemToolSequence.CustomizationFormText = "[Data Selection And Sequence Of Processing Control]";
            this.layoutControlItemToolSequence.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItemToolSequence.Name = "layoutControlItemToolSequence";
            this.layoutControlItemToolSequence.Size = new global::System.Drawing.Size(1249, 289);
            this.layoutControlItemToolSequence.Text = "Data selection and sequence of processing";
            this.layoutControlItemToolSequence.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItemToolSequence.TextVisible = false;
            // 
            // layoutControlItemFlightAltitude
            // 
            this.layoutControlItemFlightAltitude.Control = this.flightHeightControl;
            this.layoutControlItemFlightAltitude.CustomizationFormText = "[Flight Altitude Control]";
            this.layoutControlItemFlightAltitude.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItemFlightAltitude.Name = "layoutControlItemFlightAltitude";
            this.layoutControlItemFlightAltitude.Size = new global::System.Drawing.Size(536, 382);
            this.layoutControlItemFlightAltitude.Text = "Flight altitude";
            this.layoutControlItemFlightAltitude.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItemFlightAltitude.TextVisible = false;
            // 
            // DlgJob
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new global::System.Drawing.Size(1269, 776);
            this.Controls.Add(this.layoutControl);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DlgJob";
            this.ShowInTaskbar = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Work parameters [F9]";
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxScanCorrection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            this.layoutControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditScanArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZeroPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCorrectionOfImmersion2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAutoReferenceAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRepetitionCounter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAfterPause.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxForBeginMoveToZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxRepetition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAfterEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxWerkzeugWechseln.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxWerkzeugMessen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZeropoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAtBeginningMoveZeroPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolMeasuring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAtTheEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAfterPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupRepetition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRepetions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRepetions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumerOfRepetitions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorrectionOfImmersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHeightCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialHeightScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContinue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFlightAltitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionLicenseSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFlightAltitude)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.CheckEdit checkBoxWerkzeugMessen;
        private DevExpress.XtraEditors.CheckEdit checkBoxWerkzeugWechseln;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonJob;
        private DevExpress.XtraEditors.SimpleButton buttonContinue;
        private DevExpress.XtraEditors.CheckEdit checkBoxScanCorrection;
        private DevExpress.XtraEditors.SimpleButton buttonHelp;
        private DevExpress.XtraEditors.CheckEdit checkBoxForBeginMoveToZero;
        private DevExpress.XtraEditors.CheckEdit checkBoxRepetition;
        private DevExpress.XtraEditors.LabelControl label3;
        private global::System.Windows.Forms.ToolTip toolTipFlightHeight;
        private FlightHeightControl flightHeightControl;
        private ToolSequence toolSequence;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAfterEnd;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAfterPause;
        private DevExpress.XtraEditors.SpinEdit spinEditRepetitionCounter;
        private DevExpress.XtraEditors.SpinEdit spinEditCorrectionOfImmersion2;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private global::System.Windows.Forms.Timer timerCheckErrors;
        private DevExpress.XtraEditors.SpinEdit spinEditAutoReferenceAfter;
        private DevExpress.XtraEditors.CheckEdit checkEditAutoReference;
        private DevExpress.XtraEditors.TextEdit textEditZeroPoint;
        private DevExpress.XtraEditors.CheckEdit checkEditScanArea;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolSequence;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFlightAltitude;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProperties;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZeropoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAtBeginningMoveZeroPoint;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupTool;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTool;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolChange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolMeasuring;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAtTheEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAfterPause;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMinutes;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupRepetition;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRepetions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRepetions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNumerOfRepetitions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCorrectionOfImmersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHeightCorrection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialHeightScan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemContinue;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFlightAltitude;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionLicenseSymbol;
    }
}
