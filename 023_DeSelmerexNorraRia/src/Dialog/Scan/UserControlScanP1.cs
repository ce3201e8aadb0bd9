/*
 * Hosts a scan step with Start, Stop and Abort buttons, an SVG picture and one numeric input with
 * its unit label. Each button click raises one of three public events that carry only this control
 * as the source, and the host decides what happens. Handwheel keys from the parent's connector are
 * routed to the same buttons through PerformClick, so key and mouse input reach the host the same
 * way. The Enabled setters change the layout items, icon colouring and input state together. Init
 * must run before Close, because Close unsubscribes through the parent that Init stores.
 */
using De.Selmerex.SMC5D.Basics;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    public partial class UserControlScanP1 : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void ButtonEventHandler(object source);
        public event ButtonEventHandler ButtonOkPressedEventHandler;
        public event ButtonEventHandler ButtonPausePressedEventHandler;
        public event ButtonEventHandler ButtonAbortPressedEventHandler;

        string myFile = "";

        NorraRiaApp myParent = null;
        public UserControlScanP1()
        {
            InitializeComponent();

            // Replaces the designer setting so that Pause and Abort start with the Default
            // colourisation, which the Enabled setters also use for a disabled button, while Start
            // starts with CommonPalette.
            simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
            simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
        }
        /// <summary>
        /// Uses indices 3 to 5 of svgImageCollection, which are StartOK, StopPause and AbortEsc in
        /// the order the designer adds them. This replaces the default icons at 0 to 2.
        /// </summary>
        public void SetHandwheelIcons()
        {
            simpleButtonStart.ImageOptions.ImageIndex = 3;
            simpleButtonPause.ImageOptions.ImageIndex = 4;
            simpleButtonAbort.ImageOptions.ImageIndex = 5;
        }

        public void Init(NorraRiaApp aParent, DevExpress.XtraEditors.XtraForm aXtraForm, string aFile)
        {
            myParent = aParent;

            myFile = aFile;

            // Builds the layout admin for this layoutControl from the form, the parent and the
            // given file, then initialises it at once.
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, aXtraForm, myParent, myFile);
            myLayoutControlAdmin.Init();

            // Each Init adds a subscription, so Close must be called once for each Init, or the
            // connector keeps calling this control.
            myParent.Document.Connector.HandWheelKeyPressed += Connector_HandWheelKeyPressed;
        }

        public void Close()
        {
            myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;
        }
        #region HandWheel
        /// <summary>
        /// While true, every handwheel key is ignored before any button state is checked.
        /// </summary>
        public bool StopHandWheelKey { get; set; } = false;
        /// <summary>
        /// Each key is checked against the Enabled state of its layout item, not of the button. The
        /// event may come from another thread, so BeginInvoke queues the click on the UI thread and
        /// returns at once, without waiting for it to run.
        /// </summary>
        private void Connector_HandWheelKeyPressed(HardwareKey aHandWheelKey, object aConnector)
        {
            if (StopHandWheelKey ) { return; }
            if (aHandWheelKey == HardwareKey.Ok && layoutControlItemStart.Enabled == true)
            {
                if (this.InvokeRequired)
                {
                    BeginInvoke(new Action(Press1));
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
                    BeginInvoke(new Action(Press2));
                }
                else
                {
                    Press2();
                }
            }
            if (aHandWheelKey == HardwareKey.Esc && layoutControlItemAbort.Enabled == true)
            {
                if (this.InvokeRequired)
                {
                    BeginInvoke(new Action(Press3));
                }
                else
                {
                    Press3();
                }
            }
        }

        /// <summary>
        /// PerformClick runs simpleButtonStart_Click, so a handwheel key raises the same event as a
        /// mouse click.
        /// </summary>
        private void Press1()
        {
            simpleButtonStart.PerformClick();
        }
        private void Press2()
        {
            simpleButtonPause.PerformClick();
        }
        private void Press3()
        {
            simpleButtonAbort.PerformClick();
        }
        #endregion

        /// <summary>
        /// If the file does not exist, the current picture is kept and no error is raised.
        /// </summary>
        public void LoadSvgImage(string aFile)
        {
            if (System.IO.File.Exists(aFile))
            {
                pictureEdit.SvgImage = SvgImage.FromFile(aFile);
            }
        }
        /// <summary>
        /// Uses the CalcEdit value directly. Its "f7" mask shows the value as a fixed-point number
        /// with seven decimals.
        /// </summary>
        public decimal Param1
        {
            get { return calcEditParam1.Value; }
            set { calcEditParam1.Value = value; }
        }
        public string Param1Title
        {
            set { layoutControlItemParam1.Text = value; }
        }
        /// <summary>
        /// Setting this also enables or disables the Param1 input and its mm label.
        /// </summary>
        public bool StartEnabled
        {
            set
            {
                layoutControlItemStart.Enabled = value;
                if (layoutControlItemStart.Enabled == true)
                {
                    simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
                }
                else
                {
                    simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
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

        /// <summary>
        /// Unlike the other two setters, this one passes true to EnableInputs, so the inputs are
        /// enabled whatever value is set.
        /// </summary>
        public bool PauseEnabled
        {
            set
            {
                layoutControlItemPause.Enabled = value;
                if (layoutControlItemPause.Enabled == true)
                {
                    simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
                }
                else
                {
                    simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
                }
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

        /// <summary>
        /// Passes the value on to EnableInputs, so whichever of the three setters runs last decides
        /// whether the inputs are enabled.
        /// </summary>
        public bool AbortEnabled
        {
            set
            {
                layoutControlItemAbort.Enabled = value;
                if (layoutControlItemAbort.Enabled == true)
                {
                    simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
                }
                else
                {
                    simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
                }
                EnableInputs(value);
            }
        }

        /// <summary>
        /// Calls the handler directly instead of using PerformClick, so the abort event is raised
        /// even while the Abort item is disabled.
        /// </summary>
        public void PressAbortButton()
        {
            simpleButtonAbort_Click(null, null);
        }
        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            if (ButtonAbortPressedEventHandler != null)
            {
                ButtonAbortPressedEventHandler(this);
            }
        }

        /// <summary>
        /// Disabling the layout items also disables the editor and label they contain.
        /// </summary>
        void EnableInputs(bool aEnable)
        {
            layoutControlItemParam1.Enabled = aEnable;
            layoutControlItemMMParam1.Enabled = aEnable;
        }
    }
}
