namespace De.Selmerex.NorraRia.Dialog.Messages {
    using System.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;

    partial class DlgSetNewZeroPoint {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SpinEdit spinEditX;
        private DevExpress.XtraEditors.SpinEdit spinEditY;
        private DevExpress.XtraEditors.SpinEdit spinEditZ;
        private DevExpress.XtraEditors.SpinEdit spinEditA;
        private DevExpress.XtraEditors.SpinEdit spinEditB;
        private DevExpress.XtraEditors.LabelControl labelControlMMB;
        private DevExpress.XtraEditors.LabelControl labelControlMMA;
        private DevExpress.XtraEditors.LabelControl labelControlMMZ;
        private DevExpress.XtraEditors.LabelControl labelControlMMY;
        private DevExpress.XtraEditors.LabelControl labelControlMMX;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraEditors.RadioGroup radioGroupSelectTypeOfPosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSelectTypeOfPosition;
        private DevExpress.XtraEditors.CheckEdit checkEditOverrideExistingZeroPoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOverrideExistingZeroPoint;
        private DevExpress.XtraEditors.LabelControl labelControlMM;
        private DevExpress.XtraEditors.SpinEdit spinEditC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Clean up all used resources
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Init all components and their settings
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSetNewZeroPoint));
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlMM = new DevExpress.XtraEditors.LabelControl();
            this.checkEditOverrideExistingZeroPoint = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupSelectTypeOfPosition = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlMMB = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMMA = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMMZ = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMMY = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMMX = new DevExpress.XtraEditors.LabelControl();
            this.spinEditX = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditY = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditZ = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditB = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditA = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditC = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOverrideExistingZeroPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemSelectTypeOfPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverrideExistingZeroPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSelectTypeOfPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverrideExistingZeroPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectTypeOfPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.simpleButtonOK.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 561);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(399, 20);
            this.simpleButtonOK.StyleController = this.layoutControl;
            this.simpleButtonOK.TabIndex = 1;
            this.simpleButtonOK.Click += new System.EventHandler(this.SimpleButtonOkClick);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlMM);
            this.layoutControl.Controls.Add(this.checkEditOverrideExistingZeroPoint);
            this.layoutControl.Controls.Add(this.radioGroupSelectTypeOfPosition);
            this.layoutControl.Controls.Add(this.simpleButtonCancel);
            this.layoutControl.Controls.Add(this.labelControlMMB);
            this.layoutControl.Controls.Add(this.simpleButtonOK);
            this.layoutControl.Controls.Add(this.labelControlMMA);
            this.layoutControl.Controls.Add(this.labelControlMMZ);
            this.layoutControl.Controls.Add(this.labelControlMMY);
            this.layoutControl.Controls.Add(this.labelControlMMX);
            this.layoutControl.Controls.Add(this.spinEditX);
            this.layoutControl.Controls.Add(this.spinEditY);
            this.layoutControl.Controls.Add(this.spinEditZ);
            this.layoutControl.Controls.Add(this.spinEditB);
            this.layoutControl.Controls.Add(this.spinEditA);
            this.layoutControl.Controls.Add(this.spinEditC);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1898, 884, 650, 400);
            this.layoutControl.OptionsCustomizationForm.ShowSaveButton = false;
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(826, 593);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlMM
            // 
            this.labelControlMM.Location = new System.Drawing.Point(798, 132);
            this.labelControlMM.Name = "labelControlMM";
            this.labelControlMM.Size = new System.Drawing.Size(16, 13);
            this.labelControlMM.StyleController = this.layoutControl;
            this.labelControlMM.TabIndex = 11;
            this.labelControlMM.Text = "mm";
            // 
            // checkEditOverrideExistingZeroPoint
            // 
            this.checkEditOverrideExistingZeroPoint.Location = new System.Drawing.Point(12, 275);
            this.checkEditOverrideExistingZeroPoint.Name = "checkEditOverrideExistingZeroPoint";
            this.checkEditOverrideExistingZeroPoint.Properties.Caption = "Overwrite existing zero point.";
            this.checkEditOverrideExistingZeroPoint.Size = new System.Drawing.Size(802, 19);
            this.checkEditOverrideExistingZeroPoint.StyleController = this.layoutControl;
            this.checkEditOverrideExistingZeroPoint.TabIndex = 0;
            // 
            // radioGroupSelectTypeOfPosition
            // 
            this.radioGroupSelectTypeOfPosition.AutoSizeInLayoutControl = true;
            this.radioGroupSelectTypeOfPosition.Location = new System.Drawing.Point(72, 156);
            this.radioGroupSelectTypeOfPosition.Name = "radioGroupSelectTypeOfPosition";
            this.radioGroupSelectTypeOfPosition.Properties.Columns = 2;
            this.radioGroupSelectTypeOfPosition.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Machine position XYZ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Machine position XY"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Machine position X"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Machine position Y"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Machine position Z"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Machine position A"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Machine position B"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Machine position C"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Last scan position"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Camera position"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cross laser position XY"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cross laser position X"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cross laser position Y")});
            this.radioGroupSelectTypeOfPosition.Size = new System.Drawing.Size(742, 115);
            this.radioGroupSelectTypeOfPosition.StyleController = this.layoutControl;
            this.radioGroupSelectTypeOfPosition.TabIndex = 0;
            this.radioGroupSelectTypeOfPosition.SelectedIndexChanged += new System.EventHandler(this.radioGroupSelectTypeOfPosition_SelectedIndexChanged);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButtonCancel.Location = new System.Drawing.Point(415, 561);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(399, 20);
            this.simpleButtonCancel.StyleController = this.layoutControl;
            this.simpleButtonCancel.TabIndex = 2;
            this.simpleButtonCancel.Click += new System.EventHandler(this.SimpleButtonCancelClick);
            // 
            // labelControlMMB
            // 
            this.labelControlMMB.Location = new System.Drawing.Point(798, 108);
            this.labelControlMMB.Name = "labelControlMMB";
            this.labelControlMMB.Size = new System.Drawing.Size(16, 13);
            this.labelControlMMB.StyleController = this.layoutControl;
            this.labelControlMMB.TabIndex = 10;
            this.labelControlMMB.Text = "mm";
            // 
            // labelControlMMA
            // 
            this.labelControlMMA.Location = new System.Drawing.Point(798, 84);
            this.labelControlMMA.Name = "labelControlMMA";
            this.labelControlMMA.Size = new System.Drawing.Size(16, 13);
            this.labelControlMMA.StyleController = this.layoutControl;
            this.labelControlMMA.TabIndex = 8;
            this.labelControlMMA.Text = "mm";
            // 
            // labelControlMMZ
            // 
            this.labelControlMMZ.Location = new System.Drawing.Point(798, 60);
            this.labelControlMMZ.Name = "labelControlMMZ";
            this.labelControlMMZ.Size = new System.Drawing.Size(16, 13);
            this.labelControlMMZ.StyleController = this.layoutControl;
            this.labelControlMMZ.TabIndex = 6;
            this.labelControlMMZ.Text = "mm";
            // 
            // labelControlMMY
            // 
            this.labelControlMMY.Location = new System.Drawing.Point(798, 36);
            this.labelControlMMY.Name = "labelControlMMY";
            this.labelControlMMY.Size = new System.Drawing.Size(16, 13);
            this.labelControlMMY.StyleController = this.layoutControl;
            this.labelControlMMY.TabIndex = 4;
            this.labelControlMMY.Text = "mm";
            // 
            // labelControlMMX
            // 
            this.labelControlMMX.Location = new System.Drawing.Point(798, 12);
            this.labelControlMMX.Name = "labelControlMMX";
            this.labelControlMMX.Size = new System.Drawing.Size(16, 13);
            this.labelControlMMX.StyleController = this.layoutControl;
            this.labelControlMMX.TabIndex = 2;
            this.labelControlMMX.Text = "mm";
            // 
            // spinEditX
            // 
            this.spinEditX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditX.Location = new System.Drawing.Point(72, 12);
            this.spinEditX.Name = "spinEditX";
            this.spinEditX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditX.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
            this.spinEditX.Size = new System.Drawing.Size(722, 20);
            this.spinEditX.StyleController = this.layoutControl;
            this.spinEditX.TabIndex = 3;
            // 
            // spinEditY
            // 
            this.spinEditY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditY.Location = new System.Drawing.Point(72, 36);
            this.spinEditY.Name = "spinEditY";
            this.spinEditY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditY.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
            this.spinEditY.Size = new System.Drawing.Size(722, 20);
            this.spinEditY.StyleController = this.layoutControl;
            this.spinEditY.TabIndex = 4;
            // 
            // spinEditZ
            // 
            this.spinEditZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditZ.Location = new System.Drawing.Point(72, 60);
            this.spinEditZ.Name = "spinEditZ";
            this.spinEditZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditZ.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
            this.spinEditZ.Size = new System.Drawing.Size(722, 20);
            this.spinEditZ.StyleController = this.layoutControl;
            this.spinEditZ.TabIndex = 5;
            // 
            // spinEditB
            // 
            this.spinEditB.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditB.Location = new System.Drawing.Point(72, 108);
            this.spinEditB.Name = "spinEditB";
            this.spinEditB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditB.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
            this.spinEditB.Size = new System.Drawing.Size(722, 20);
            this.spinEditB.StyleController = this.layoutControl;
            this.spinEditB.TabIndex = 7;
            // 
            // spinEditA
            // 
            this.spinEditA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditA.Location = new System.Drawing.Point(72, 84);
            this.spinEditA.Name = "spinEditA";
            this.spinEditA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditA.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
            this.spinEditA.Size = new System.Drawing.Size(722, 20);
            this.spinEditA.StyleController = this.layoutControl;
            this.spinEditA.TabIndex = 6;
            // 
            // spinEditC
            // 
            this.spinEditC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditC.Location = new System.Drawing.Point(72, 132);
            this.spinEditC.Name = "spinEditC";
            this.spinEditC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.spinEditC.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
            this.spinEditC.Size = new System.Drawing.Size(722, 20);
            this.spinEditC.StyleController = this.layoutControl;
            this.spinEditC.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOK,
            this.layoutControlItemAbort,
            this.layoutControlItemX,
            this.layoutControlItemY,
            this.layoutControlItemZ,
            this.layoutControlItemA,
            this.layoutControlItemB,
            this.layoutControlItemC,
            this.layoutControlItemMM2,
            this.layoutControlItemMM3,
            this.layoutControlItemMM6,
            this.layoutControlItemMM5,
            this.layoutControlItemMM4,
            this.layoutControlItemMM,
            this.layoutControlItemOverrideExistingZeroPoint,
            this.emptySpaceItem1,
            this.layoutControlItemSelectTypeOfPosition});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(826, 593);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 549);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(403, 24);
            this.layoutControlItemOK.Text = "OK button";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.simpleButtonCancel;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(403, 549);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(403, 24);
            this.layoutControlItemAbort.Text = "Abort button";
            this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlItemX
            // 
            this.layoutControlItemX.Control = this.spinEditX;
            this.layoutControlItemX.CustomizationFormText = "[X Axis]";
            this.layoutControlItemX.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemX.MinSize = new System.Drawing.Size(114, 24);
            this.layoutControlItemX.Name = "layoutControlItemX";
            this.layoutControlItemX.Size = new System.Drawing.Size(786, 24);
            this.layoutControlItemX.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemX.Text = "X";
            this.layoutControlItemX.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItemY
            // 
            this.layoutControlItemY.Control = this.spinEditY;
            this.layoutControlItemY.CustomizationFormText = "[Y Axis]";
            this.layoutControlItemY.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemY.MinSize = new System.Drawing.Size(114, 24);
            this.layoutControlItemY.Name = "layoutControlItemY";
            this.layoutControlItemY.Size = new System.Drawing.Size(786, 24);
            this.layoutControlItemY.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemY.Text = "Y";
            this.layoutControlItemY.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItemZ
            // 
            this.layoutControlItemZ.Control = this.spinEditZ;
            this.layoutControlItemZ.CustomizationFormText = "[Z Axis]";
            this.layoutControlItemZ.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemZ.MinSize = new System.Drawing.Size(114, 24);
            this.layoutControlItemZ.Name = "layoutControlItemZ";
            this.layoutControlItemZ.Size = new System.Drawing.Size(786, 24);
            this.layoutControlItemZ.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemZ.Text = "Z";
            this.layoutControlItemZ.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItemA
            // 
            this.layoutControlItemA.Control = this.spinEditA;
            this.layoutControlItemA.CustomizationFormText = "[A axis]";
            this.layoutControlItemA.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemA.MinSize = new System.Drawing.Size(114, 24);
            this.layoutControlItemA.Name = "layoutControlItemA";
            this.layoutControlItemA.Size = new System.Drawing.Size(786, 24);
            this.layoutControlItemA.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemA.Text = "A";
            this.layoutControlItemA.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItemB
            // 
            this.layoutControlItemB.Control = this.spinEditB;
            this.layoutControlItemB.CustomizationFormText = "[B Axis]";
            this.layoutControlItemB.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemB.MinSize = new System.Drawing.Size(114, 24);
            this.layoutControlItemB.Name = "layoutControlItemB";
            this.layoutControlItemB.Size = new System.Drawing.Size(786, 24);
            this.layoutControlItemB.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemB.Text = "B";
            this.layoutControlItemB.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItemC
            // 
            this.layoutControlItemC.Control = this.spinEditC;
            this.layoutControlItemC.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemC.CustomizationFormText = "[C Axis]";
            this.layoutControlItemC.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemC.MinSize = new System.Drawing.Size(114, 24);
            this.layoutControlItemC.Name = "layoutControlItemC";
            this.layoutControlItemC.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemC.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItemC.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemC.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItemC.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemC.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItemC.Size = new System.Drawing.Size(786, 24);
            this.layoutControlItemC.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemC.Text = "C";
            this.layoutControlItemC.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItemMM2
            // 
            this.layoutControlItemMM2.Control = this.labelControlMMX;
            this.layoutControlItemMM2.CustomizationFormText = "[Axis X MM]";
            this.layoutControlItemMM2.Location = new System.Drawing.Point(786, 0);
            this.layoutControlItemMM2.Name = "layoutControlItemMM2";
            this.layoutControlItemMM2.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM2.Text = "mm";
            this.layoutControlItemMM2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM2.TextVisible = false;
            // 
            // layoutControlItemMM3
            // 
            this.layoutControlItemMM3.Control = this.labelControlMMY;
            this.layoutControlItemMM3.CustomizationFormText = "[Axis Y MM]";
            this.layoutControlItemMM3.Location = new System.Drawing.Point(786, 24);
            this.layoutControlItemMM3.Name = "layoutControlItemMM3";
            this.layoutControlItemMM3.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM3.Text = "mm";
            this.layoutControlItemMM3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM3.TextVisible = false;
            // 
            // layoutControlItemMM6
            // 
            this.layoutControlItemMM6.Control = this.labelControlMMZ;
            this.layoutControlItemMM6.CustomizationFormText = "[Axis Z MM]";
            this.layoutControlItemMM6.Location = new System.Drawing.Point(786, 48);
            this.layoutControlItemMM6.Name = "layoutControlItemMM6";
            this.layoutControlItemMM6.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM6.Text = "mm";
            this.layoutControlItemMM6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM6.TextVisible = false;
            // 
            // layoutControlItemMM5
            // 
            this.layoutControlItemMM5.Control = this.labelControlMMA;
            this.layoutControlItemMM5.CustomizationFormText = "[Axis A MM]";
            this.layoutControlItemMM5.Location = new System.Drawing.Point(786, 72);
            this.layoutControlItemMM5.Name = "layoutControlItemMM5";
            this.layoutControlItemMM5.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM5.Text = "mm";
            this.layoutControlItemMM5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM5.TextVisible = false;
            // 
            // layoutControlItemMM4
            // 
            this.layoutControlItemMM4.Control = this.labelControlMMB;
            this.layoutControlItemMM4.CustomizationFormText = "[Axis B MM]";
            this.layoutControlItemMM4.Location = new System.Drawing.Point(786, 96);
            this.layoutControlItemMM4.Name = "layoutControlItemMM4";
            this.layoutControlItemMM4.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM4.Text = "mm";
            this.layoutControlItemMM4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM4.TextVisible = false;
            // 
            // layoutControlItemMM
            // 
            this.layoutControlItemMM.Control = this.labelControlMM;
            this.layoutControlItemMM.CustomizationFormText = "[Axis C MM]";
            this.layoutControlItemMM.Location = new System.Drawing.Point(786, 120);
            this.layoutControlItemMM.Name = "layoutControlItemMM";
            this.layoutControlItemMM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM.TextVisible = false;
            // 
            // layoutControlItemOverrideExistingZeroPoint
            // 
            this.layoutControlItemOverrideExistingZeroPoint.Control = this.checkEditOverrideExistingZeroPoint;
            this.layoutControlItemOverrideExistingZeroPoint.CustomizationFormText = "[Ovveride Existing Zero Point]";
            this.layoutControlItemOverrideExistingZeroPoint.Location = new System.Drawing.Point(0, 263);
            this.layoutControlItemOverrideExistingZeroPoint.MinSize = new System.Drawing.Size(210, 23);
            this.layoutControlItemOverrideExistingZeroPoint.Name = "layoutControlItemOverrideExistingZeroPoint";
            this.layoutControlItemOverrideExistingZeroPoint.Size = new System.Drawing.Size(806, 125);
            this.layoutControlItemOverrideExistingZeroPoint.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemOverrideExistingZeroPoint.Text = "Ovveride existing zero point";
            this.layoutControlItemOverrideExistingZeroPoint.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOverrideExistingZeroPoint.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 388);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(806, 161);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemSelectTypeOfPosition
            // 
            this.layoutControlItemSelectTypeOfPosition.Control = this.radioGroupSelectTypeOfPosition;
            this.layoutControlItemSelectTypeOfPosition.CustomizationFormText = "[Select Type Of Position]";
            this.layoutControlItemSelectTypeOfPosition.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItemSelectTypeOfPosition.Name = "layoutControlItemSelectTypeOfPosition";
            this.layoutControlItemSelectTypeOfPosition.Size = new System.Drawing.Size(806, 119);
            this.layoutControlItemSelectTypeOfPosition.Text = "Coordinates";
            this.layoutControlItemSelectTypeOfPosition.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemSelectTypeOfPosition.TextSize = new System.Drawing.Size(56, 13);
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.ImageSize = new System.Drawing.Size(128, 128);
            this.svgImageCollection.Add("offset_off_z", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.offset_off_z"))));
            this.svgImageCollection.Add("offset_off_xy", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.offset_off_xy"))));
            // 
            // DlgSetNewZeroPoint
            // 
            this.ClientSize = new System.Drawing.Size(826, 593);
            this.Controls.Add(this.layoutControl);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSetNewZeroPoint";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zero point";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgSetNewZeroPoint_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverrideExistingZeroPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSelectTypeOfPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverrideExistingZeroPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectTypeOfPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
