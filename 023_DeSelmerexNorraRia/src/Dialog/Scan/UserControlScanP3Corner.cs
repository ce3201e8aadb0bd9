/*
 * Provides the input panel for a corner scan: the operator picks one of four corners, an xy
 * offset, three numeric parameters and whether to measure Z height, then uses the Start, Pause and
 * Abort buttons. Each button only raises its matching event to the host. The host decides what may
 * be used by setting StartEnabled, PauseEnabled and AbortEnabled. Init must run before Close,
 * since both use the parent it stores. Init also subscribes to the connector's handwheel keys,
 * which become clicks on the same buttons, so keys and mouse reach the same events.
 */
using De.Selmerex.SMC5D.Basics;
using DevExpress.XtraEditors;
using System;
using System.IO;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
	public class UserControlScanP3Corner : DevExpress.XtraEditors.XtraUserControl
	{

		/// <summary>
		/// Created in Init from the layout control, the host form, the parent and the file; null
		/// until then.
		/// </summary>
		private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
        /// <summary>
        /// Stored by Init; Close dereferences it, so calling Close before Init throws a
        /// NullReferenceException.
        /// </summary>
        private NorraRiaApp myParent;

        /// <summary>
        /// The svg image collection is created with this container, so disposing it in Dispose also
        /// disposes the images.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CalcEdit calcEditParam2;
        private DevExpress.XtraEditors.CalcEdit calcEditParam1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStart;

        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;

        private DevExpress.XtraEditors.SimpleButton simpleButtonPause;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        /// <summary>
        /// Holds four items in this order: bottom left, bottom right, top left, top right.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupCorner;
        private DevExpress.XtraEditors.LabelControl labelControlMMParam2;
        private DevExpress.XtraEditors.LabelControl labelControlMMParam1;
        private DevExpress.XtraEditors.CalcEdit calcEditParam3;
        private DevExpress.XtraEditors.LabelControl labelControlMMParam21;
        private DevExpress.XtraEditors.CheckEdit checkEditMeasureZHeight;
        /// <summary>
        /// A spin editor despite its name; it starts at 0, has a maximum of 1000, and uses the same
        /// f7 mask (seven decimals) as the parameter editors.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit calcEditDelta;
        private DevExpress.XtraEditors.LabelControl labelControlDeltaMM;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;


        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPause;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMeasureZHeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam3;
        /// <summary>
        /// The four mm items sit right of their inputs: MM1 beside the offset, MM2 beside Param1,
        /// MM3 beside Param2 and MM4 beside Param3.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM4;

		/// <summary>
		/// Raised with this control as source when Start is clicked, by mouse or by the handwheel
		/// Ok key; nothing happens if no handler is attached.
		/// </summary>
		public event ButtonEventHandler ButtonOkPressedEventHandler;
        public event ButtonEventHandler ButtonPausePressedEventHandler;
        public event ButtonEventHandler ButtonAbortPressedEventHandler;

        public delegate void ButtonEventHandler(Object source);

        /// <summary>
        /// Layout file passed to Init and handed on to the layout admin; empty until Init runs.
        /// </summary>
        string myFile = "";
        public UserControlScanP3Corner()
        {
            InitializeComponent();
            // The designer gives all three buttons CurrentColor; Pause and Abort are switched here
            // to None, the mode their Enabled setters use for the disabled state.
            simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentColor;
            simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
            simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
        }

        /// <summary>
        /// Switches the buttons to images 3 to 5, which are StartOK, StopPause and AbortEsc in the
        /// order the designer adds them, replacing the defaults 0 to 2.
        /// </summary>
        public void SetHandwheelIcons()
        {
            simpleButtonStart.ImageOptions.ImageIndex = 3;
            simpleButtonPause.ImageOptions.ImageIndex = 4;
            simpleButtonAbort.ImageOptions.ImageIndex = 5;
        }


        public void Init(NorraRiaApp aParent, DevExpress.XtraEditors.XtraForm aXtraForm, string aFile)
        {
            this.myParent = aParent;
            myFile = aFile;
            this.myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, aXtraForm, this.myParent, this.myFile);
            this.myLayoutControlAdmin.Init();

            // Each Init needs a matching Close; a second Init without Close attaches the handler
            // twice, and each key press then runs it twice.
            this.myParent.Document.Connector.HandWheelKeyPressed += Connector_HandWheelKeyPressed;
        }

        public void Close()
        {
            // Detaching stops this control from reacting to keys and drops the connector's
            // reference to it.
            this.myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;
        }

        /// <summary>
        /// Set by the host; while true, Connector_HandWheelKeyPressed returns at once for every
        /// key.
        /// </summary>
        public bool StopHandWheelKey { get; set; }

        /// <summary>
        /// Each key acts only while the layout item of its button is enabled; for example, Esc does
        /// nothing after AbortEnabled = false.
        /// </summary>
        private void Connector_HandWheelKeyPressed(HardwareKey aHandWheelKey, Object aConnector)
        {
            if (StopHandWheelKey) // Taste soll nicht von anderer Stelle behandelt werden
            {
                return;
            }

            if (aHandWheelKey == HardwareKey.Ok && layoutControlItemStart.Enabled == true)
            {
                if (this.InvokeRequired)
                {
                    // BeginInvoke queues the click on the UI thread and returns without waiting;
                    // the return skips nothing, since a key can match only one of the three
                    // branches.
                    this.BeginInvoke(new Action(Press1));
                    return;
                }
                else
                {
                    Press1();
                }
            }


            if (aHandWheelKey == HardwareKey.Pause && layoutControlItemPause.Enabled == true)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(Press2));
                    return;
                }
                else
                {
                    Press2();
                }
            }


            if ((aHandWheelKey == HardwareKey.Esc && layoutControlItemAbort.Enabled == true))
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(Press3));
                    return;
                }
                else
                {
                    Press3();
                }
            }
        }


        /// <summary>
        /// PerformClick goes through the button's Click handler, so the handwheel path raises the
        /// same event as a mouse click.
        /// </summary>
        private void Press1()
        {
            this.simpleButtonStart.PerformClick();
        }


        private void Press2()
        {
            this.simpleButtonPause.PerformClick();
        }


        private void Press3()
        {
            this.simpleButtonAbort.PerformClick();
        }

        /// <summary>
        /// If the file does not exist, the current image is kept and nothing is thrown.
        /// </summary>
        public void LoadSvgImage(string aFile)
        {
            if (System.IO.File.Exists(aFile))
            {
                this.pictureEdit.SvgImage = DevExpress.Utils.Svg.SvgImage.FromFile(aFile);
            }
        }
        /// <summary>
        /// Reads and writes the editor value directly, so a value set here shows in the input at
        /// once.
        /// </summary>
        public decimal Param1
        {
            get {  return this.calcEditParam1.Value; }
            set { this.calcEditParam1.Value = value; }
        }

        /// <summary>
        /// Write-only; changes the caption beside the Param1 editor.
        /// </summary>
        public string Param1Title
        {
            set {this.layoutControlItemParam1.Text = value; }
        }

        public decimal Param2
        {
            get { return this.calcEditParam2.Value; }
            set { this.calcEditParam2.Value = value; }
        }

        public decimal Delta
        {
            get { return this.calcEditDelta.Value; }
            set { this.calcEditDelta.Value = value; }
        }

        public string Param2Title
        {
            set { this.layoutControlItemParam2.Text = value; }
        }

        public decimal Param3
        {
            get { return this.calcEditParam3.Value; }
            set { this.calcEditParam3.Value = value; }
        }

        public string Param3Title
        {
            set { this.layoutControlItemParam3.Text = value; }
        }




        public bool MeasureZHeight
        {
            get { return this.checkEditMeasureZHeight.Checked; }
            set { this.checkEditMeasureZHeight.Checked = value; }
        }



        /// <summary>
        /// Enables or disables the Start item, colors its icon only while enabled, and passes the
        /// same value to EnableInputs.
        /// </summary>
        public bool StartEnabled
        {
            set {
                this.layoutControlItemStart.Enabled=value;
                if (this.layoutControlItemStart.Enabled)
                {
                    this.simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentColor;
                }
                else
                {
                    this.simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
                }
                
                EnableInputs(value);
            }
        }
        private void simpleButtonStart_Click(object sender, EventArgs e)
        {
            if (ButtonOkPressedEventHandler != null)
            {
                ButtonOkPressedEventHandler(this);
            }
        }


        public bool PauseEnabled
        {
            set {
                this.layoutControlItemPause.Enabled = value;
                if (this.layoutControlItemPause.Enabled)
                {
                    this.simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentColor;
                }
                else
                {
                    this.simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
                }
                
                // Unlike the other two setters this always enables the inputs, so the last setter
                // called decides: StartEnabled = false followed by PauseEnabled = false leaves the
                // inputs enabled.
                EnableInputs(true);
            }
        }

        private void simpleButtonPause_Click(object sender, EventArgs e)
        {
            if (ButtonPausePressedEventHandler != null)
            {
                ButtonPausePressedEventHandler(this);
            }
        }

        public bool AbortEnabled
        {
            set {
                this.layoutControlItemAbort.Enabled = value;
                if (this.layoutControlItemAbort.Enabled)
                {
                    this.simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentColor;
                }
                else
                {
                    this.simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
                }

                EnableInputs(value);
            }
        }


        /// <summary>
        /// Calls the handler directly instead of PerformClick, so the abort event is raised even
        /// while the Abort item is disabled; sender and arguments are null, and the handler never
        /// reads them.
        /// </summary>
        public void PressAbortButton()
        {
            this.simpleButtonAbort_Click(null, null);
        }

		
        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            if (ButtonAbortPressedEventHandler != null)
            {
                ButtonAbortPressedEventHandler(this);
            }
        }


        /// <summary>
        /// Maps to the radio group's SelectedIndex: 0 bottom left, 1 bottom right, 2 top left, 3
        /// top right.
        /// </summary>
        public int Corner
        {
            get
            {
                return this.radioGroupCorner.SelectedIndex;
            }
            set
            {
                this.radioGroupCorner.SelectedIndex = value;
            }
        }


        /// <summary>
        /// Sets the caption of the item holding the corner radio group, which the designer labels
        /// Choose corner.
        /// </summary>
        public string AxisTitle
        {
            set
            {
                this.layoutControlItemXY.Text = value;
            }
        }

        /// <summary>
        /// Toggles the corner choice, offset, Z height checkbox, the three parameters and their mm
        /// labels; the picture and the three buttons are left as they are.
        /// </summary>
        private void EnableInputs(bool aEnable)
        {
            this.layoutControlItemXY.Enabled = aEnable;
            this.layoutControlItemDelta.Enabled = aEnable;
            this.layoutControlItemMM1.Enabled = aEnable;
            this.layoutControlItemParam1.Enabled = aEnable;
            this.layoutControlItemMM2.Enabled = aEnable;
            this.layoutControlItemParam2.Enabled = aEnable;
            this.layoutControlItemMM3.Enabled = aEnable;
            this.layoutControlItemParam3.Enabled = aEnable;
            this.layoutControlItemMM4.Enabled= aEnable;
            this.layoutControlItemMeasureZHeight.Enabled = aEnable;
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components are released only on explicit disposal; the finalizer path
			// skips them.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code

		/// <summary>
		/// Builds every control, puts each in its own layout item inside Root, and loads six svg
		/// images in the order Start, Pause, Abort, StartOK, StopPause, AbortEsc, which fixes the
		/// indices 0 to 5 used by the buttons.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlScanP3Corner));
            this.labelControlDeltaMM = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlMMParam21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMMParam2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMMParam1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.calcEditParam3 = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.checkEditMeasureZHeight = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonPause = new DevExpress.XtraEditors.SimpleButton();
            this.calcEditParam2 = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.calcEditParam1 = new DevExpress.XtraEditors.CalcEdit();
            this.radioGroupCorner = new DevExpress.XtraEditors.RadioGroup();
            this.calcEditDelta = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPause = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemXY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMeasureZHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelta = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParam1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParam2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemParam3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMeasureZHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupCorner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditDelta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasureZHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM4)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlDeltaMM
            // 
            this.labelControlDeltaMM.Location = new System.Drawing.Point(983, 109);
            this.labelControlDeltaMM.Name = "labelControlDeltaMM";
            this.labelControlDeltaMM.Size = new System.Drawing.Size(16, 13);
            this.labelControlDeltaMM.StyleController = this.layoutControl;
            this.labelControlDeltaMM.TabIndex = 19;
            this.labelControlDeltaMM.Text = "mm";
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlMMParam21);
            this.layoutControl.Controls.Add(this.labelControlMMParam2);
            this.layoutControl.Controls.Add(this.labelControlDeltaMM);
            this.layoutControl.Controls.Add(this.labelControlMMParam1);
            this.layoutControl.Controls.Add(this.pictureEdit);
            this.layoutControl.Controls.Add(this.calcEditParam3);
            this.layoutControl.Controls.Add(this.simpleButtonStart);
            this.layoutControl.Controls.Add(this.checkEditMeasureZHeight);
            this.layoutControl.Controls.Add(this.simpleButtonPause);
            this.layoutControl.Controls.Add(this.calcEditParam2);
            this.layoutControl.Controls.Add(this.simpleButtonAbort);
            this.layoutControl.Controls.Add(this.calcEditParam1);
            this.layoutControl.Controls.Add(this.radioGroupCorner);
            this.layoutControl.Controls.Add(this.calcEditDelta);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(1011, 340);
            this.layoutControl.TabIndex = 2;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlMMParam21
            // 
            this.labelControlMMParam21.Location = new System.Drawing.Point(983, 181);
            this.labelControlMMParam21.Name = "labelControlMMParam21";
            this.labelControlMMParam21.Size = new System.Drawing.Size(16, 13);
            this.labelControlMMParam21.StyleController = this.layoutControl;
            this.labelControlMMParam21.TabIndex = 15;
            this.labelControlMMParam21.Text = "mm";
            // 
            // labelControlMMParam2
            // 
            this.labelControlMMParam2.Location = new System.Drawing.Point(983, 157);
            this.labelControlMMParam2.Name = "labelControlMMParam2";
            this.labelControlMMParam2.Size = new System.Drawing.Size(16, 13);
            this.labelControlMMParam2.StyleController = this.layoutControl;
            this.labelControlMMParam2.TabIndex = 15;
            this.labelControlMMParam2.Text = "mm";
            // 
            // labelControlMMParam1
            // 
            this.labelControlMMParam1.Location = new System.Drawing.Point(983, 133);
            this.labelControlMMParam1.Name = "labelControlMMParam1";
            this.labelControlMMParam1.Size = new System.Drawing.Size(16, 13);
            this.labelControlMMParam1.StyleController = this.layoutControl;
            this.labelControlMMParam1.TabIndex = 14;
            this.labelControlMMParam1.Text = "mm";
            // 
            // pictureEdit
            // 
            this.pictureEdit.Location = new System.Drawing.Point(12, 205);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEdit.Properties.ShowMenu = false;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit.Size = new System.Drawing.Size(987, 81);
            this.pictureEdit.StyleController = this.layoutControl;
            this.pictureEdit.TabIndex = 0;
            // 
            // calcEditParam3
            // 
            this.calcEditParam3.Location = new System.Drawing.Point(85, 181);
            this.calcEditParam3.Name = "calcEditParam3";
            this.calcEditParam3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditParam3.Properties.MaskSettings.Set("mask", "f7");
            this.calcEditParam3.Size = new System.Drawing.Size(894, 20);
            this.calcEditParam3.StyleController = this.layoutControl;
            this.calcEditParam3.TabIndex = 16;
            // 
            // simpleButtonStart
            // 
            this.simpleButtonStart.ImageOptions.ImageIndex = 0;
            this.simpleButtonStart.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentColor;
            this.simpleButtonStart.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonStart.Location = new System.Drawing.Point(12, 290);
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Size = new System.Drawing.Size(383, 38);
            this.simpleButtonStart.StyleController = this.layoutControl;
            this.simpleButtonStart.TabIndex = 9;
            this.simpleButtonStart.Text = "Start";
            this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.Add("Start", ((object)(resources.GetObject("svgImageCollection.Start"))));
            this.svgImageCollection.Add("Pause", ((object)(resources.GetObject("svgImageCollection.Pause"))));
            this.svgImageCollection.Add("Abort", ((object)(resources.GetObject("svgImageCollection.Abort"))));
            this.svgImageCollection.Add("StartOK", ((object)(resources.GetObject("svgImageCollection.StartOK"))));
            this.svgImageCollection.Add("StopPause", ((object)(resources.GetObject("svgImageCollection.StopPause"))));
            this.svgImageCollection.Add("AbortEsc", ((object)(resources.GetObject("svgImageCollection.AbortEsc"))));
            // 
            // checkEditMeasureZHeight
            // 
            this.checkEditMeasureZHeight.Location = new System.Drawing.Point(12, 86);
            this.checkEditMeasureZHeight.Name = "checkEditMeasureZHeight";
            this.checkEditMeasureZHeight.Properties.Caption = "Measure Z height";
            this.checkEditMeasureZHeight.Size = new System.Drawing.Size(987, 19);
            this.checkEditMeasureZHeight.StyleController = this.layoutControl;
            this.checkEditMeasureZHeight.TabIndex = 17;
            // 
            // simpleButtonPause
            // 
            this.simpleButtonPause.ImageOptions.ImageIndex = 1;
            this.simpleButtonPause.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentColor;
            this.simpleButtonPause.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonPause.Location = new System.Drawing.Point(399, 290);
            this.simpleButtonPause.Name = "simpleButtonPause";
            this.simpleButtonPause.Size = new System.Drawing.Size(293, 38);
            this.simpleButtonPause.StyleController = this.layoutControl;
            this.simpleButtonPause.TabIndex = 11;
            this.simpleButtonPause.Text = "Stop";
            this.simpleButtonPause.Click += new System.EventHandler(this.simpleButtonPause_Click);
            // 
            // calcEditParam2
            // 
            this.calcEditParam2.Location = new System.Drawing.Point(85, 157);
            this.calcEditParam2.Name = "calcEditParam2";
            this.calcEditParam2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditParam2.Properties.MaskSettings.Set("mask", "f7");
            this.calcEditParam2.Size = new System.Drawing.Size(894, 20);
            this.calcEditParam2.StyleController = this.layoutControl;
            this.calcEditParam2.TabIndex = 6;
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.ImageOptions.ImageIndex = 2;
            this.simpleButtonAbort.ImageOptions.ImageList = this.svgImageCollection;
            this.simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentColor;
            this.simpleButtonAbort.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.simpleButtonAbort.Location = new System.Drawing.Point(696, 290);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(303, 38);
            this.simpleButtonAbort.StyleController = this.layoutControl;
            this.simpleButtonAbort.TabIndex = 10;
            this.simpleButtonAbort.Text = "Abort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
            // 
            // calcEditParam1
            // 
            this.calcEditParam1.Location = new System.Drawing.Point(85, 133);
            this.calcEditParam1.Name = "calcEditParam1";
            this.calcEditParam1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditParam1.Properties.MaskSettings.Set("mask", "f7");
            this.calcEditParam1.Size = new System.Drawing.Size(894, 20);
            this.calcEditParam1.StyleController = this.layoutControl;
            this.calcEditParam1.TabIndex = 5;
            // 
            // radioGroupCorner
            // 
            this.radioGroupCorner.AutoSizeInLayoutControl = true;
            this.radioGroupCorner.Location = new System.Drawing.Point(85, 12);
            this.radioGroupCorner.Name = "radioGroupCorner";
            this.radioGroupCorner.Properties.Columns = 1;
            this.radioGroupCorner.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "bottom left", true, null, "bottomleft"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "bottom right", true, null, "bottomright"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "top left", true, null, "topleft"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "top right", true, null, "topright")});
            this.radioGroupCorner.Size = new System.Drawing.Size(914, 70);
            this.radioGroupCorner.StyleController = this.layoutControl;
            this.radioGroupCorner.TabIndex = 13;
            // 
            // calcEditDelta
            // 
            this.calcEditDelta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcEditDelta.Location = new System.Drawing.Point(85, 109);
            this.calcEditDelta.Name = "calcEditDelta";
            this.calcEditDelta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditDelta.Properties.MaskSettings.Set("mask", "f7");
            this.calcEditDelta.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.calcEditDelta.Size = new System.Drawing.Size(894, 20);
            this.calcEditDelta.StyleController = this.layoutControl;
            this.calcEditDelta.TabIndex = 18;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPicture,
            this.layoutControlItemStart,
            this.layoutControlItemPause,
            this.layoutControlItemAbort,
            this.layoutControlItemXY,
            this.layoutControlItemMeasureZHeight,
            this.layoutControlItemDelta,
            this.layoutControlItemParam1,
            this.layoutControlItemParam2,
            this.layoutControlItemParam3,
            this.layoutControlItemMM1,
            this.layoutControlItemMM2,
            this.layoutControlItemMM3,
            this.layoutControlItemMM4});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1011, 340);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemPicture
            // 
            this.layoutControlItemPicture.Control = this.pictureEdit;
            this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
            this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 193);
            this.layoutControlItemPicture.Name = "layoutControlItemPicture";
            this.layoutControlItemPicture.Size = new System.Drawing.Size(991, 85);
            this.layoutControlItemPicture.Text = "Picture";
            this.layoutControlItemPicture.TextVisible = false;
            // 
            // layoutControlItemStart
            // 
            this.layoutControlItemStart.Control = this.simpleButtonStart;
            this.layoutControlItemStart.CustomizationFormText = "[Start Button]";
            this.layoutControlItemStart.Location = new System.Drawing.Point(0, 278);
            this.layoutControlItemStart.Name = "layoutControlItemStart";
            this.layoutControlItemStart.Size = new System.Drawing.Size(387, 42);
            this.layoutControlItemStart.Text = "Start";
            this.layoutControlItemStart.TextVisible = false;
            // 
            // layoutControlItemPause
            // 
            this.layoutControlItemPause.Control = this.simpleButtonPause;
            this.layoutControlItemPause.CustomizationFormText = "[Pause Button]";
            this.layoutControlItemPause.Location = new System.Drawing.Point(387, 278);
            this.layoutControlItemPause.Name = "layoutControlItemPause";
            this.layoutControlItemPause.Size = new System.Drawing.Size(297, 42);
            this.layoutControlItemPause.Text = "Pause";
            this.layoutControlItemPause.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.simpleButtonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(684, 278);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(307, 42);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlItemXY
            // 
            this.layoutControlItemXY.Control = this.radioGroupCorner;
            this.layoutControlItemXY.CustomizationFormText = "[Choose Corner]";
            this.layoutControlItemXY.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemXY.Name = "layoutControlItemXY";
            this.layoutControlItemXY.Size = new System.Drawing.Size(991, 74);
            this.layoutControlItemXY.Text = "Choose corner";
            this.layoutControlItemXY.TextSize = new System.Drawing.Size(69, 13);
            // 
            // layoutControlItemMeasureZHeight
            // 
            this.layoutControlItemMeasureZHeight.Control = this.checkEditMeasureZHeight;
            this.layoutControlItemMeasureZHeight.CustomizationFormText = "[Measure Z Height]";
            this.layoutControlItemMeasureZHeight.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItemMeasureZHeight.Name = "layoutControlItemMeasureZHeight";
            this.layoutControlItemMeasureZHeight.Size = new System.Drawing.Size(991, 23);
            this.layoutControlItemMeasureZHeight.Text = "Measure Z height";
            this.layoutControlItemMeasureZHeight.TextVisible = false;
            // 
            // layoutControlItemDelta
            // 
            this.layoutControlItemDelta.Control = this.calcEditDelta;
            this.layoutControlItemDelta.CustomizationFormText = "[Offset XY]";
            this.layoutControlItemDelta.Location = new System.Drawing.Point(0, 97);
            this.layoutControlItemDelta.Name = "layoutControlItemDelta";
            this.layoutControlItemDelta.Size = new System.Drawing.Size(971, 24);
            this.layoutControlItemDelta.Text = "Offset xy";
            this.layoutControlItemDelta.TextSize = new System.Drawing.Size(69, 13);
            // 
            // layoutControlItemParam1
            // 
            this.layoutControlItemParam1.Control = this.calcEditParam1;
            this.layoutControlItemParam1.CustomizationFormText = "[Param. 1]";
            this.layoutControlItemParam1.Location = new System.Drawing.Point(0, 121);
            this.layoutControlItemParam1.Name = "layoutControlItemParam1";
            this.layoutControlItemParam1.Size = new System.Drawing.Size(971, 24);
            this.layoutControlItemParam1.Text = "Param. 1";
            this.layoutControlItemParam1.TextSize = new System.Drawing.Size(69, 13);
            // 
            // layoutControlItemParam2
            // 
            this.layoutControlItemParam2.Control = this.calcEditParam2;
            this.layoutControlItemParam2.CustomizationFormText = "[Param. 2]";
            this.layoutControlItemParam2.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItemParam2.Name = "layoutControlItemParam2";
            this.layoutControlItemParam2.Size = new System.Drawing.Size(971, 24);
            this.layoutControlItemParam2.Text = "Param. 2";
            this.layoutControlItemParam2.TextSize = new System.Drawing.Size(69, 13);
            // 
            // layoutControlItemParam3
            // 
            this.layoutControlItemParam3.Control = this.calcEditParam3;
            this.layoutControlItemParam3.CustomizationFormText = "[Param. 3]";
            this.layoutControlItemParam3.Location = new System.Drawing.Point(0, 169);
            this.layoutControlItemParam3.Name = "layoutControlItemParam3";
            this.layoutControlItemParam3.Size = new System.Drawing.Size(971, 24);
            this.layoutControlItemParam3.Text = "Param. 3";
            this.layoutControlItemParam3.TextSize = new System.Drawing.Size(69, 13);
            // 
            // layoutControlItemMM1
            // 
            this.layoutControlItemMM1.Control = this.labelControlDeltaMM;
            this.layoutControlItemMM1.CustomizationFormText = "[MM]";
            this.layoutControlItemMM1.Location = new System.Drawing.Point(971, 97);
            this.layoutControlItemMM1.Name = "layoutControlItemMM1";
            this.layoutControlItemMM1.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM1.Text = "mm";
            this.layoutControlItemMM1.TextVisible = false;
            // 
            // layoutControlItemMM2
            // 
            this.layoutControlItemMM2.Control = this.labelControlMMParam1;
            this.layoutControlItemMM2.CustomizationFormText = "[MM]";
            this.layoutControlItemMM2.Location = new System.Drawing.Point(971, 121);
            this.layoutControlItemMM2.Name = "layoutControlItemMM2";
            this.layoutControlItemMM2.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM2.Text = "mm";
            this.layoutControlItemMM2.TextVisible = false;
            // 
            // layoutControlItemMM3
            // 
            this.layoutControlItemMM3.Control = this.labelControlMMParam2;
            this.layoutControlItemMM3.CustomizationFormText = "[MM]";
            this.layoutControlItemMM3.Location = new System.Drawing.Point(971, 145);
            this.layoutControlItemMM3.Name = "layoutControlItemMM3";
            this.layoutControlItemMM3.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM3.Text = "mm";
            this.layoutControlItemMM3.TextVisible = false;
            // 
            // layoutControlItemMM4
            // 
            this.layoutControlItemMM4.Control = this.labelControlMMParam21;
            this.layoutControlItemMM4.CustomizationFormText = "[MM]";
            this.layoutControlItemMM4.Location = new System.Drawing.Point(971, 169);
            this.layoutControlItemMM4.Name = "layoutControlItemMM4";
            this.layoutControlItemMM4.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM4.Text = "mm";
            this.layoutControlItemMM4.TextVisible = false;
            // 
            // UserControlScanP3Corner
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "UserControlScanP3Corner";
            this.Size = new System.Drawing.Size(1011, 340);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMeasureZHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditParam1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupCorner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditDelta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasureZHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM4)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
