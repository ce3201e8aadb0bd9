/*
 * A DevExpress panel with a picture, five numeric parameter editors, a four-way corner choice, a
 * Z-height check box and Start, Pause and Abort buttons. The host fills titles and values through
 * the properties, drives button state through the *Enabled setters and listens to the three button
 * events. The control itself only forwards clicks and does not act on the entered values. After
 * Init subscribes to the connector's handwheel keys, Ok, Pause and Esc press the matching buttons;
 * Close must be called to remove that subscription.
 */
namespace De.Selmerex.NorraRia.Dialog.Scan {
    using De.Selmerex.Layout;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.IO;
    
    public class UserControlScanRotateAndCorner : DevExpress.XtraEditors.XtraUserControl {
        
        /// <summary>
        /// Stays null until Init runs.
        /// </summary>
        private LayoutControlAdmin myLayoutControlAdmin;
        /// <summary>
        /// Set by Init; its Document.Connector supplies the handwheel key events.
        /// </summary>
        private NorraRiaApp myParent;
        /// <summary>
        /// Passed by Init to the layout admin together with the layout control and the host form.
        /// </summary>
        private string myFile = "";
        
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CalcEdit calcEditParam2;
        private DevExpress.XtraEditors.CalcEdit calcEditParam1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPause;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraEditors.RadioGroup radioGroupCorner;
        private DevExpress.XtraEditors.LabelControl labelControlMMParam2;
        private DevExpress.XtraEditors.LabelControl labelControlMMParam1;
        private DevExpress.XtraEditors.CalcEdit calcEditParam3;
        private DevExpress.XtraEditors.LabelControl labelControlMMParam3;
        private DevExpress.XtraEditors.CalcEdit calcEditParam5;
        private DevExpress.XtraEditors.CalcEdit calcEditParam4;
        private DevExpress.XtraEditors.LabelControl labelControlMMParam4;
        private DevExpress.XtraEditors.LabelControl labelControlMMParam5;
        private DevExpress.XtraEditors.CheckEdit checkEditMeasureZHeight;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPause;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMeasureZHeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam1MM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam2MM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam3MM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam4MM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam5MM;
        
        /// <summary>
        /// Designer setup marks all three buttons Full colorization; here only Start keeps it, so
        /// Pause and Abort start out drawn as inactive.
        /// </summary>
        public UserControlScanRotateAndCorner() {
            this.InitializeComponent();
            this.simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
            this.simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
        }
        
        /// <summary>
        /// Switches the buttons from the collection's first three images (Start, Pause, Abort at 0
        /// to 2) to the next three (StartOK, StopPause, AbortEsc at 3 to 5). These indices follow
        /// the order of the Add calls in InitializeComponent.
        /// </summary>
        public void SetHandwheelIcons() {
            this.simpleButtonStart.ImageOptions.ImageIndex = 3;
            this.simpleButtonPause.ImageOptions.ImageIndex = 4;
            this.simpleButtonAbort.ImageOptions.ImageIndex = 5;
        }
        
        /// <summary>
        /// Must run before Close or any handwheel input. myParent is dereferenced here, and calling
        /// Init twice subscribes twice, so each key would press its button twice.
        /// </summary>
        public void Init(NorraRiaApp aParent, DevExpress.XtraEditors.XtraForm aXtraForm, string aFile) {
            this.myParent = aParent;
            this.myFile = aFile;
            this.myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, aXtraForm, this.myParent, this.myFile);
            this.myLayoutControlAdmin.Init();
            // The handler may be invoked off the UI thread; Connector_HandWheelKeyPressed handles
            // the marshaling.
            this.myParent.Document.Connector.HandWheelKeyPressed += new De.Selmerex.SMC5D.Basics.Connector.HandWheelKeyDelegate(this.Connector_HandWheelKeyPressed);
        }
        
        /// <summary>
        /// Removes the handler added by Init; delegate equality lets a new delegate for the same
        /// method match. It throws if Init never ran, because myParent is still null.
        /// </summary>
        public void Close() {
            this.myParent.Document.Connector.HandWheelKeyPressed -= new De.Selmerex.SMC5D.Basics.Connector.HandWheelKeyDelegate(this.Connector_HandWheelKeyPressed);
        }
        
        /// <summary>
        /// When true, every handwheel key is ignored; the on-screen buttons still work.
        /// </summary>
        public bool StopHandWheelKey {
            get; set;
        }
        
        /// <summary>
        /// Maps Ok to Start, Pause to Pause and Esc to Abort, but only while the button's layout
        /// item is enabled. When InvokeRequired is true, BeginInvoke queues the press on the UI
        /// thread and returns at once; otherwise the click runs synchronously.
        /// </summary>
        private void Connector_HandWheelKeyPressed(De.Selmerex.SMC5D.Basics.HardwareKey aHandWheelKey, object aConnector) {
            if (this.StopHandWheelKey) {
                return;
            }
            if (De.Selmerex.SMC5D.Basics.HardwareKey.Ok == aHandWheelKey) {
                if ((this.layoutControlItemStart.Enabled == true)) {
                    if (this.InvokeRequired) {
                        this.BeginInvoke(new System.Action(this.Press1));
                    }
                    else {
                        this.Press1();
                    }
                }
            }
            if ((De.Selmerex.SMC5D.Basics.HardwareKey.Pause == aHandWheelKey)) {
                if ((this.layoutControlItemPause.Enabled == true)) {
                    if (this.InvokeRequired) {
                        this.BeginInvoke(new System.Action(this.Press2));
                    }
                    else {
                        this.Press2();
                    }
                }
            }
            if ((De.Selmerex.SMC5D.Basics.HardwareKey.Esc == aHandWheelKey)) {
                if ((this.layoutControlItemAbort.Enabled == true)) {
                    if (this.InvokeRequired) {
                        this.BeginInvoke(new System.Action(this.Press3));
                    }
                    else {
                        this.Press3();
                    }
                }
            }
        }
        
        /// <summary>
        /// PerformClick raises the button's Click, which reaches simpleButtonStart_Click and so the
        /// public event.
        /// </summary>
        private void Press1() {
            this.simpleButtonStart.PerformClick();
        }
        
        private void Press2() {
            this.simpleButtonPause.PerformClick();
        }
        
        private void Press3() {
            this.simpleButtonAbort.PerformClick();
        }
        
        /// <summary>
        /// A missing file is ignored and the previous picture stays; a file that exists but does
        /// not parse as SVG lets SvgImage.FromFile throw to the caller.
        /// </summary>
        public void LoadSvgImage(string aFile) {
            if (File.Exists(aFile)) {
                this.pictureEdit.SvgImage = SvgImage.FromFile(aFile);
            }
        }
        
        /// <summary>
        /// Value of the first calculator editor; its mask is "f7", a fixed-point format with seven
        /// decimals, and the label beside it shows mm.
        /// </summary>
        public decimal Param1 {
            get {
                return this.calcEditParam1.Value;
            }
            set {
                this.calcEditParam1.Value = value;
            }
        }
        
        /// <summary>
        /// Write-only; it changes the caption of the layout item, not the editor.
        /// </summary>
        public string Param1Title {
            set {
                this.layoutControlItemParam1.Text = value;
            }
        }
        
        public decimal Param2 {
            get {
                return this.calcEditParam2.Value;
            }
            set {
                this.calcEditParam2.Value = value;
            }
        }
        
        public string Param2Title {
            set {
                this.layoutControlItemParam2.Text = value;
            }
        }
        
        public decimal Param3 {
            get {
                return this.calcEditParam3.Value;
            }
            set {
                this.calcEditParam3.Value = value;
            }
        }
        
        public string Param3Title {
            set {
                this.layoutControlItemParam3.Text = value;
            }
        }
        
        public decimal Param4 {
            get {
                return this.calcEditParam4.Value;
            }
            set {
                this.calcEditParam4.Value = value;
            }
        }
        
        public string Param4Title {
            set {
                this.layoutControlItemParam4.Text = value;
            }
        }
        
        public decimal Param5 {
            get {
                return this.calcEditParam5.Value;
            }
            set {
                this.calcEditParam5.Value = value;
            }
        }
        
        public string Param5Title {
            set {
                this.layoutControlItemParam5.Text = value;
            }
        }
        
        /// <summary>
        /// Reads and writes the check box directly.
        /// </summary>
        public bool MeasureZHeight {
            get {
                return this.checkEditMeasureZHeight.Checked;
            }
            set {
                this.checkEditMeasureZHeight.Checked = value;
            }
        }
        
        /// <summary>
        /// Enabling draws the Start icon in Full colorization, disabling in Default. EnableInputs
        /// then follows the same value, so disabling Start also locks the parameter, corner and
        /// Z-height items.
        /// </summary>
        public bool StartEnabled {
            set {
                this.layoutControlItemStart.Enabled = value;
                if ((this.layoutControlItemStart.Enabled == true)) {
                    this.simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
                }
                else {
                    this.simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
                }
                // Start, Pause and Abort setters all call EnableInputs, so the last setter called
                // decides whether the inputs can be edited. For example, StartEnabled = false
                // followed by PauseEnabled = true leaves the inputs enabled.
                this.EnableInputs(value);
            }
        }
        
        /// <summary>
        /// Raised with this control as source; with no subscriber a click does nothing.
        /// </summary>
        public event UserControlScanRotateAndCorner.ButtonEventHandler ButtonOkPressedEventHandler;
        
        private void simpleButtonStart_Click(object sender, System.EventArgs e) {
            if ((this.ButtonOkPressedEventHandler != null)) {
                this.ButtonOkPressedEventHandler(this);
            }
        }
        
        /// <summary>
        /// The icon colorization follows value as for Start, while the inputs are always enabled
        /// here whatever value is.
        /// </summary>
        public bool PauseEnabled {
            set {
                this.layoutControlItemPause.Enabled = value;
                if ((this.layoutControlItemPause.Enabled == true)) {
                    this.simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
                }
                else {
                    this.simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
                }
                this.EnableInputs(true);
            }
        }
        
        public event UserControlScanRotateAndCorner.ButtonEventHandler ButtonPausePressedEventHandler;
        
        private void simpleButtonPause_Click(object sender, System.EventArgs e) {
            if ((this.ButtonPausePressedEventHandler != null)) {
                this.ButtonPausePressedEventHandler(this);
            }
        }
        
        /// <summary>
        /// Same pattern as StartEnabled: the icon and the input lock both follow value.
        /// </summary>
        public bool AbortEnabled {
            set {
                this.layoutControlItemAbort.Enabled = value;
                if ((this.layoutControlItemAbort.Enabled == true)) {
                    this.simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
                }
                else {
                    this.simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
                }
                this.EnableInputs(value);
            }
        }
        
        /// <summary>
        /// Calls the click handler directly, so ButtonAbortPressedEventHandler fires even when the
        /// Abort item is disabled and even when StopHandWheelKey is set.
        /// </summary>
        public void PressAbortButton() {
            this.simpleButtonAbort_Click(null, null);
        }
        
        public event UserControlScanRotateAndCorner.ButtonEventHandler ButtonAbortPressedEventHandler;
        
        private void simpleButtonAbort_Click(object sender, System.EventArgs e) {
            if ((this.ButtonAbortPressedEventHandler != null)) {
                this.ButtonAbortPressedEventHandler(this);
            }
        }
        
        /// <summary>
        /// Index into the radio items in the order they were added: 0 bottom left, 1 bottom right,
        /// 2 top left, 3 top right.
        /// </summary>
        public int Corner {
            get {
                return this.radioGroupCorner.SelectedIndex;
            }
            set {
                this.radioGroupCorner.SelectedIndex = value;
            }
        }
        
        /// <summary>
        /// Sets the caption of the layout item that holds the corner radio group.
        /// </summary>
        public string AxisTitle {
            set {
                this.layoutControlItemXY.Text = value;
            }
        }
        
        /// <summary>
        /// Toggles the layout items, not the editors, for all five parameters, their mm labels, the
        /// Z-height check box and the corner group. The buttons are left alone.
        /// </summary>
        private void EnableInputs(bool aEnable) {
            this.layoutControlItemParam1.Enabled = aEnable;
            this.layoutControlItemParam1MM.Enabled = aEnable;
            this.layoutControlItemParam2.Enabled = aEnable;
            this.layoutControlItemParam2MM.Enabled = aEnable;
            this.layoutControlItemParam3.Enabled = aEnable;
            this.layoutControlItemParam3MM.Enabled = aEnable;
            this.layoutControlItemParam4.Enabled = aEnable;
            this.layoutControlItemParam4MM.Enabled = aEnable;
            this.layoutControlItemParam5.Enabled = aEnable;
            this.layoutControlItemParam5MM.Enabled = aEnable;
            this.layoutControlItemMeasureZHeight.Enabled = aEnable;
            this.layoutControlItemXY.Enabled = aEnable;
        }
        
        /// <summary>
        /// components owns the SVG image collection, which was created with it as container, so
        /// disposing it releases those images.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the editors, buttons and image collection and positions each inside layoutControl
        /// through its own LayoutControlItem. BeginInit/EndInit and SuspendLayout/ResumeLayout
        /// bracket the setup so that properties apply together. The order of the
        /// svgImageCollection.Add calls fixes the image indices used by the buttons and by
        /// SetHandwheelIcons.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlScanRotateAndCorner));
            this.checkEditMeasureZHeight = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlMMParam5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMMParam4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMMParam3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMMParam2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditParam5 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControlMMParam1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditParam4 = new DevExpress.XtraEditors.CalcEdit();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.calcEditParam3 = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.simpleButtonPause = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.calcEditParam2 = new DevExpress.XtraEditors.CalcEdit();
            this.radioGroupCorner = new DevExpress.XtraEditors.RadioGroup();
            this.calcEditParam1 = new DevExpress.XtraEditors.CalcEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPause = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemXY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMeasureZHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParam1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParam2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParam3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParam4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParam5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParam1MM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParam2MM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParam3MM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParam4MM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParam5MM = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMeasureZHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupCorner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasureZHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam1MM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam2MM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam3MM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam4MM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam5MM)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditMeasureZHeight
            // 
            this.checkEditMeasureZHeight.Location = new System.Drawing.Point(426, 206);
            this.checkEditMeasureZHeight.Name = "checkEditMeasureZHeight";
            this.checkEditMeasureZHeight.Properties.Caption = "Measure Z height";
            this.checkEditMeasureZHeight.Size = new System.Drawing.Size(573, 19);
            this.checkEditMeasureZHeight.StyleController = this.layoutControl;
            this.checkEditMeasureZHeight.TabIndex = 19;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlMMParam5);
            this.layoutControl.Controls.Add(this.labelControlMMParam4);
            this.layoutControl.Controls.Add(this.labelControlMMParam3);
            this.layoutControl.Controls.Add(this.labelControlMMParam2);
            this.layoutControl.Controls.Add(this.calcEditParam5);
            this.layoutControl.Controls.Add(this.labelControlMMParam1);
            this.layoutControl.Controls.Add(this.checkEditMeasureZHeight);
            this.layoutControl.Controls.Add(this.calcEditParam4);
            this.layoutControl.Controls.Add(this.pictureEdit);
            this.layoutControl.Controls.Add(this.calcEditParam3);
            this.layoutControl.Controls.Add(this.simpleButtonStart);
            this.layoutControl.Controls.Add(this.simpleButtonPause);
            this.layoutControl.Controls.Add(this.simpleButtonAbort);
            this.layoutControl.Controls.Add(this.calcEditParam2);
            this.layoutControl.Controls.Add(this.radioGroupCorner);
            this.layoutControl.Controls.Add(this.calcEditParam1);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(1011, 432);
            this.layoutControl.TabIndex = 2;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlMMParam5
            // 
            this.labelControlMMParam5.Location = new System.Drawing.Point(983, 182);
            this.labelControlMMParam5.Name = "labelControlMMParam5";
            this.labelControlMMParam5.Size = new System.Drawing.Size(16, 13);
            this.labelControlMMParam5.StyleController = this.layoutControl;
            this.labelControlMMParam5.TabIndex = 15;
            this.labelControlMMParam5.Text = "mm";
            // 
            // labelControlMMParam4
            // 
            this.labelControlMMParam4.Location = new System.Drawing.Point(983, 158);
            this.labelControlMMParam4.Name = "labelControlMMParam4";
            this.labelControlMMParam4.Size = new System.Drawing.Size(16, 13);
            this.labelControlMMParam4.StyleController = this.layoutControl;
            this.labelControlMMParam4.TabIndex = 15;
            this.labelControlMMParam4.Text = "mm";
            // 
            // labelControlMMParam3
            // 
            this.labelControlMMParam3.Location = new System.Drawing.Point(983, 134);
            this.labelControlMMParam3.Name = "labelControlMMParam3";
            this.labelControlMMParam3.Size = new System.Drawing.Size(16, 13);
            this.labelControlMMParam3.StyleController = this.layoutControl;
            this.labelControlMMParam3.TabIndex = 15;
            this.labelControlMMParam3.Text = "mm";
            // 
            // labelControlMMParam2
            // 
            this.labelControlMMParam2.Location = new System.Drawing.Point(983, 110);
            this.labelControlMMParam2.Name = "labelControlMMParam2";
            this.labelControlMMParam2.Size = new System.Drawing.Size(16, 13);
            this.labelControlMMParam2.StyleController = this.layoutControl;
            this.labelControlMMParam2.TabIndex = 15;
            this.labelControlMMParam2.Text = "mm";
            // 
            // calcEditParam5
            // 
            this.calcEditParam5.Location = new System.Drawing.Point(499, 182);
            this.calcEditParam5.Name = "calcEditParam5";
            this.calcEditParam5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditParam5.Properties.MaskSettings.Set("mask", "f7");
            this.calcEditParam5.Size = new System.Drawing.Size(480, 20);
            this.calcEditParam5.StyleController = this.layoutControl;
            this.calcEditParam5.TabIndex = 18;
            // 
            // labelControlMMParam1
            // 
            this.labelControlMMParam1.Location = new System.Drawing.Point(983, 86);
            this.labelControlMMParam1.Name = "labelControlMMParam1";
            this.labelControlMMParam1.Size = new System.Drawing.Size(16, 13);
            this.labelControlMMParam1.StyleController = this.layoutControl;
            this.labelControlMMParam1.TabIndex = 14;
            this.labelControlMMParam1.Text = "mm";
            // 
            // calcEditParam4
            // 
            this.calcEditParam4.Location = new System.Drawing.Point(499, 158);
            this.calcEditParam4.Name = "calcEditParam4";
            this.calcEditParam4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditParam4.Properties.MaskSettings.Set("mask", "f7");
            this.calcEditParam4.Size = new System.Drawing.Size(480, 20);
            this.calcEditParam4.StyleController = this.layoutControl;
            this.calcEditParam4.TabIndex = 17;
            // 
            // pictureEdit
            // 
            this.pictureEdit.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit.Properties.ShowMenu = false;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit.Size = new System.Drawing.Size(410, 408);
            this.pictureEdit.StyleController = this.layoutControl;
            this.pictureEdit.TabIndex = 0;
            // 
            // calcEditParam3
            // 
            this.calcEditParam3.Location = new System.Drawing.Point(499, 134);
            this.calcEditParam3.Name = "calcEditParam3";
            this.calcEditParam3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditParam3.Properties.MaskSettings.Set("mask", "f7");
            this.calcEditParam3.Size = new System.Drawing.Size(480, 20);
            this.calcEditParam3.StyleController = this.layoutControl;
            this.calcEditParam3.TabIndex = 16;
            // 
            // simpleButtonStart
            // 
            this.simpleButtonStart.ImageOptions.ImageIndex = 0;
            this.simpleButtonStart.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.simpleButtonStart.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonStart.Location = new System.Drawing.Point(426, 229);
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Size = new System.Drawing.Size(573, 38);
            this.simpleButtonStart.StyleController = this.layoutControl;
            this.simpleButtonStart.TabIndex = 9;
            this.simpleButtonStart.Text = "Start";
            this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.Add("Start", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Start"))));
            this.svgImageCollection.Add("Pause", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Pause"))));
            this.svgImageCollection.Add("Abort", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Abort"))));
            this.svgImageCollection.Add("StartOK", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.StartOK"))));
            this.svgImageCollection.Add("StopPause", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.StopPause"))));
            this.svgImageCollection.Add("AbortEsc", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.AbortEsc"))));
            // 
            // simpleButtonPause
            // 
            this.simpleButtonPause.ImageOptions.ImageIndex = 1;
            this.simpleButtonPause.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.simpleButtonPause.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonPause.Location = new System.Drawing.Point(426, 271);
            this.simpleButtonPause.Name = "simpleButtonPause";
            this.simpleButtonPause.Size = new System.Drawing.Size(573, 38);
            this.simpleButtonPause.StyleController = this.layoutControl;
            this.simpleButtonPause.TabIndex = 11;
            this.simpleButtonPause.Text = "Stop";
            this.simpleButtonPause.Click += new System.EventHandler(this.simpleButtonPause_Click);
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.ImageOptions.ImageIndex = 2;
            this.simpleButtonAbort.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.simpleButtonAbort.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonAbort.Location = new System.Drawing.Point(426, 313);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(573, 38);
            this.simpleButtonAbort.StyleController = this.layoutControl;
            this.simpleButtonAbort.TabIndex = 10;
            this.simpleButtonAbort.Text = "Abort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
            // 
            // calcEditParam2
            // 
            this.calcEditParam2.Location = new System.Drawing.Point(499, 110);
            this.calcEditParam2.Name = "calcEditParam2";
            this.calcEditParam2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditParam2.Properties.MaskSettings.Set("mask", "f7");
            this.calcEditParam2.Size = new System.Drawing.Size(480, 20);
            this.calcEditParam2.StyleController = this.layoutControl;
            this.calcEditParam2.TabIndex = 6;
            // 
            // radioGroupCorner
            // 
            this.radioGroupCorner.AutoSizeInLayoutControl = true;
            this.radioGroupCorner.Location = new System.Drawing.Point(499, 12);
            this.radioGroupCorner.Name = "radioGroupCorner";
            this.radioGroupCorner.Properties.Columns = 1;
            this.radioGroupCorner.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "bottom left", true, null, "bottomleft"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "bottom right", true, null, "bottomright"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "top left", true, null, "topleft"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "top right", true, null, "topright")});
            this.radioGroupCorner.Size = new System.Drawing.Size(500, 70);
            this.radioGroupCorner.StyleController = this.layoutControl;
            this.radioGroupCorner.TabIndex = 13;
            // 
            // calcEditParam1
            // 
            this.calcEditParam1.Location = new System.Drawing.Point(499, 86);
            this.calcEditParam1.Name = "calcEditParam1";
            this.calcEditParam1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditParam1.Properties.MaskSettings.Set("mask", "f7");
            this.calcEditParam1.Size = new System.Drawing.Size(480, 20);
            this.calcEditParam1.StyleController = this.layoutControl;
            this.calcEditParam1.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPicture,
            this.layoutControlItemStart,
            this.layoutControlItemPause,
            this.layoutControlItemAbort,
            this.layoutControlItemXY,
            this.layoutControlItemMeasureZHeight,
            this.layoutControlItemParam1,
            this.layoutControlItemParam2,
            this.layoutControlItemParam3,
            this.layoutControlItemParam4,
            this.layoutControlItemParam5,
            this.layoutControlItemParam1MM,
            this.layoutControlItemParam2MM,
            this.layoutControlItemParam3MM,
            this.layoutControlItemParam4MM,
            this.layoutControlItemParam5MM});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1011, 432);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemPicture
            // 
            this.layoutControlItemPicture.Control = this.pictureEdit;
            this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPicture.Name = "layoutControlItemPicture";
            this.layoutControlItemPicture.Size = new System.Drawing.Size(414, 412);
            this.layoutControlItemPicture.Text = "Picture";
            this.layoutControlItemPicture.TextVisible = false;
            // 
            // layoutControlItemStart
            // 
            this.layoutControlItemStart.Control = this.simpleButtonStart;
            this.layoutControlItemStart.CustomizationFormText = "[Start Button]";
            this.layoutControlItemStart.Location = new System.Drawing.Point(414, 217);
            this.layoutControlItemStart.Name = "layoutControlItemStart";
            this.layoutControlItemStart.Size = new System.Drawing.Size(577, 42);
            this.layoutControlItemStart.Text = "Start";
            this.layoutControlItemStart.TextVisible = false;
            // 
            // layoutControlItemPause
            // 
            this.layoutControlItemPause.Control = this.simpleButtonPause;
            this.layoutControlItemPause.CustomizationFormText = "[Pause Button]";
            this.layoutControlItemPause.Location = new System.Drawing.Point(414, 259);
            this.layoutControlItemPause.Name = "layoutControlItemPause";
            this.layoutControlItemPause.Size = new System.Drawing.Size(577, 42);
            this.layoutControlItemPause.Text = "Pause";
            this.layoutControlItemPause.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.simpleButtonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(414, 301);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(577, 111);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlItemXY
            // 
            this.layoutControlItemXY.Control = this.radioGroupCorner;
            this.layoutControlItemXY.CustomizationFormText = "[Choose Corner]";
            this.layoutControlItemXY.Location = new System.Drawing.Point(414, 0);
            this.layoutControlItemXY.Name = "layoutControlItemXY";
            this.layoutControlItemXY.Size = new System.Drawing.Size(577, 74);
            this.layoutControlItemXY.Text = "Choose corner";
            this.layoutControlItemXY.TextSize = new System.Drawing.Size(69, 13);
            // 
            // layoutControlItemMeasureZHeight
            // 
            this.layoutControlItemMeasureZHeight.Control = this.checkEditMeasureZHeight;
            this.layoutControlItemMeasureZHeight.CustomizationFormText = "[Measure Z Height]";
            this.layoutControlItemMeasureZHeight.Location = new System.Drawing.Point(414, 194);
            this.layoutControlItemMeasureZHeight.Name = "layoutControlItemMeasureZHeight";
            this.layoutControlItemMeasureZHeight.Size = new System.Drawing.Size(577, 23);
            this.layoutControlItemMeasureZHeight.Text = "Measure Z height";
            this.layoutControlItemMeasureZHeight.TextVisible = false;
            // 
            // layoutControlItemParam1
            // 
            this.layoutControlItemParam1.Control = this.calcEditParam1;
            this.layoutControlItemParam1.CustomizationFormText = "[Param. 1]";
            this.layoutControlItemParam1.Location = new System.Drawing.Point(414, 74);
            this.layoutControlItemParam1.Name = "layoutControlItemParam1";
            this.layoutControlItemParam1.Size = new System.Drawing.Size(557, 24);
            this.layoutControlItemParam1.Text = "Param. 1";
            this.layoutControlItemParam1.TextSize = new System.Drawing.Size(69, 13);
            // 
            // layoutControlItemParam2
            // 
            this.layoutControlItemParam2.Control = this.calcEditParam2;
            this.layoutControlItemParam2.CustomizationFormText = "[Param. 2]";
            this.layoutControlItemParam2.Location = new System.Drawing.Point(414, 98);
            this.layoutControlItemParam2.Name = "layoutControlItemParam2";
            this.layoutControlItemParam2.Size = new System.Drawing.Size(557, 24);
            this.layoutControlItemParam2.Text = "Param. 2";
            this.layoutControlItemParam2.TextSize = new System.Drawing.Size(69, 13);
            // 
            // layoutControlItemParam3
            // 
            this.layoutControlItemParam3.Control = this.calcEditParam3;
            this.layoutControlItemParam3.CustomizationFormText = "[Param. 3]";
            this.layoutControlItemParam3.Location = new System.Drawing.Point(414, 122);
            this.layoutControlItemParam3.Name = "layoutControlItemParam3";
            this.layoutControlItemParam3.Size = new System.Drawing.Size(557, 24);
            this.layoutControlItemParam3.Text = "Param. 3";
            this.layoutControlItemParam3.TextSize = new System.Drawing.Size(69, 13);
            // 
            // layoutControlItemParam4
            // 
            this.layoutControlItemParam4.Control = this.calcEditParam4;
            this.layoutControlItemParam4.CustomizationFormText = "[Param. 4]";
            this.layoutControlItemParam4.Location = new System.Drawing.Point(414, 146);
            this.layoutControlItemParam4.Name = "layoutControlItemParam4";
            this.layoutControlItemParam4.Size = new System.Drawing.Size(557, 24);
            this.layoutControlItemParam4.Text = "Param. 4";
            this.layoutControlItemParam4.TextSize = new System.Drawing.Size(69, 13);
            // 
            // layoutControlItemParam5
            // 
            this.layoutControlItemParam5.Control = this.calcEditParam5;
            this.layoutControlItemParam5.CustomizationFormText = "[Param. 5]";
            this.layoutControlItemParam5.Location = new System.Drawing.Point(414, 170);
            this.layoutControlItemParam5.Name = "layoutControlItemParam5";
            this.layoutControlItemParam5.Size = new System.Drawing.Size(557, 24);
            this.layoutControlItemParam5.Text = "Param. 5";
            this.layoutControlItemParam5.TextSize = new System.Drawing.Size(69, 13);
            // 
            // layoutControlItemParam1MM
            // 
            this.layoutControlItemParam1MM.Control = this.labelControlMMParam1;
            this.layoutControlItemParam1MM.CustomizationFormText = "[MM]";
            this.layoutControlItemParam1MM.Location = new System.Drawing.Point(971, 74);
            this.layoutControlItemParam1MM.Name = "layoutControlItemParam1MM";
            this.layoutControlItemParam1MM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemParam1MM.Text = "mm";
            this.layoutControlItemParam1MM.TextVisible = false;
            // 
            // layoutControlItemParam2MM
            // 
            this.layoutControlItemParam2MM.Control = this.labelControlMMParam2;
            this.layoutControlItemParam2MM.CustomizationFormText = "[MM]";
            this.layoutControlItemParam2MM.Location = new System.Drawing.Point(971, 98);
            this.layoutControlItemParam2MM.Name = "layoutControlItemParam2MM";
            this.layoutControlItemParam2MM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemParam2MM.Text = "mm";
            this.layoutControlItemParam2MM.TextVisible = false;
            // 
            // layoutControlItemParam3MM
            // 
            this.layoutControlItemParam3MM.Control = this.labelControlMMParam3;
            this.layoutControlItemParam3MM.CustomizationFormText = "[MM]";
            this.layoutControlItemParam3MM.Location = new System.Drawing.Point(971, 122);
            this.layoutControlItemParam3MM.Name = "layoutControlItemParam3MM";
            this.layoutControlItemParam3MM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemParam3MM.Text = "mm";
            this.layoutControlItemParam3MM.TextVisible = false;
            // 
            // layoutControlItemParam4MM
            // 
            this.layoutControlItemParam4MM.Control = this.labelControlMMParam4;
            this.layoutControlItemParam4MM.CustomizationFormText = "[MM]";
            this.layoutControlItemParam4MM.Location = new System.Drawing.Point(971, 146);
            this.layoutControlItemParam4MM.Name = "layoutControlItemParam4MM";
            this.layoutControlItemParam4MM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemParam4MM.Text = "mm";
            this.layoutControlItemParam4MM.TextVisible = false;
            // 
            // layoutControlItemParam5MM
            // 
            this.layoutControlItemParam5MM.Control = this.labelControlMMParam5;
            this.layoutControlItemParam5MM.CustomizationFormText = "[MM]";
            this.layoutControlItemParam5MM.Location = new System.Drawing.Point(971, 170);
            this.layoutControlItemParam5MM.Name = "layoutControlItemParam5MM";
            this.layoutControlItemParam5MM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemParam5MM.Text = "mm";
            this.layoutControlItemParam5MM.TextVisible = false;
            // 
            // UserControlScanRotateAndCorner
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "UserControlScanRotateAndCorner";
            this.Size = new System.Drawing.Size(1011, 432);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMeasureZHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupCorner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasureZHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam1MM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam2MM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam3MM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam4MM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam5MM)).EndInit();
            this.ResumeLayout(false);

        }
        
        /// <summary>
        /// The source passed is always this control.
        /// </summary>
        public delegate void ButtonEventHandler(object source);
    }
}
