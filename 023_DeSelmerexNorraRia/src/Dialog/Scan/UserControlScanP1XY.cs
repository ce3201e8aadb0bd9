/*
 * Hosts a scan panel with an SVG picture, one numeric parameter, an X/Y axis choice and Start,
 * Stop and Abort buttons, and passes each button click on to subscribers as an event with this
 * control as source. Init stores the parent and file, sets up the layout admin and subscribes to
 * the connector's hand-wheel keys. Close removes that subscription and needs Init to have run
 * first, because it reads myParent. Hand-wheel keys are turned into clicks on the matching button,
 * on the UI thread. The Enabled setters recolor the button icons and switch the parameter and axis
 * inputs on or off.
 */
using De.Selmerex.SMC5D.Basics;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    public partial class UserControlScanP1XY : XtraUserControl
    {
        #region eventHandler grooming -------------------------------------------------------
        /// <summary>
        /// The source passed to subscribers is always this control.
        /// </summary>
        public delegate void ButtonEventHandler(object source);
        #endregion eventHandler grooming ----------------------------------------------------
        #region eventHandler ----------------------------------------------------------------
        /// <summary>
        /// Raised by a mouse click on a button, and also by a hand-wheel key, which goes through
        /// PerformClick.
        /// </summary>
        public event ButtonEventHandler ButtonOkPressedEventHandler;
        public event ButtonEventHandler ButtonPausePressedEventHandler;
        public event ButtonEventHandler ButtonAbortPressedEventHandler;
        #endregion eventHandler -------------------------------------------------------------
        #region members ---------------------------------------------------------------------
        private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
        private NorraRiaApp myParent;
        private string myFile = "";

        #endregion members ------------------------------------------------------------------
        /// <summary>
        /// The designer sets all three icons to full color; here Stop and Abort are switched back
        /// to default coloring so that only Start looks active at first.
        /// </summary>
        public UserControlScanP1XY()
        {
            InitializeComponent();

            simpleButtonStart.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
            simpleButtonPause.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
            simpleButtonAbort.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
        }
        /// <summary>
        /// Switches to images 3 to 5 of svgImageCollection, added in the designer as StartOK,
        /// StopPause and AbortEsc, in place of the default images 0 to 2.
        /// </summary>
        public void SetHandwheelIcons()
        {
            simpleButtonStart.ImageOptions.ImageIndex = 3;
            simpleButtonPause.ImageOptions.ImageIndex = 4;
            simpleButtonAbort.ImageOptions.ImageIndex = 5;
        }
        /// <summary>
        /// Each call adds another subscription, so calling Init twice without Close makes one key
        /// press click the button twice.
        /// </summary>
        public void Init(NorraRiaApp aParent, XtraForm aXtraForm, String aFile)
        {
            myParent     = aParent;
            myFile       = aFile;
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, aXtraForm, myParent, myFile);
            myLayoutControlAdmin.Init();
            myParent.Document.Connector.HandWheelKeyPressed += new Connector.HandWheelKeyDelegate(Connector_HandWheelKeyPressed);
        }
        /// <summary>
        /// Removing a new delegate instance works because delegates compare equal when their target
        /// and method match.
        /// </summary>
        public void Close()
        {
            myParent.Document.Connector.HandWheelKeyPressed -= new Connector.HandWheelKeyDelegate(Connector_HandWheelKeyPressed);
        }
        /// <summary>
        /// While true, every hand-wheel key is ignored, but mouse clicks still work.
        /// </summary>
        public bool StopHandWheelKey { get; set; }
        /// <summary>
        /// May be called on the connector's thread. The key is checked against the layout item's
        /// Enabled state, and BeginInvoke queues the click on the UI thread without making the
        /// caller wait.
        /// </summary>
        private void Connector_HandWheelKeyPressed(HardwareKey aHandWheelKey, object aConnector)
        {
            if (StopHandWheelKey)
            {
                return;
            }
            // For example, Ok while Start is enabled leads to Press1, then PerformClick, then
            // simpleButtonStart_Click, then ButtonOkPressedEventHandler.
            if (aHandWheelKey == HardwareKey.Ok && layoutControlItemStart.Enabled)
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new Action(Press1));
                }
                else
                {
                    Press1();
                }
            }
            if (aHandWheelKey == HardwareKey.Pause && layoutControlItemStop.Enabled)
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new Action(Press2));
                }
                else
                {
                    Press2();
                }
            }
            if (aHandWheelKey == HardwareKey.Esc && layoutControlItemAbort.Enabled)
            {
                if (InvokeRequired)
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
        /// Press1 to Press3 take no arguments, so they can be wrapped in an Action for BeginInvoke.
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
        /// <summary>
        /// If the file does not exist, the current picture is kept and no exception is thrown.
        /// </summary>
        public void LoadSvgImage(string aFile)
        {
            if (System.IO.File.Exists(aFile))
            {
                pictureEdit.SvgImage = SvgImage.FromFile(aFile);
            }
        }
        /// <summary>
        /// Reads and writes the calc edit directly; its "f7" mask shows seven decimal places.
        /// </summary>
        public decimal Param1
        {
            set
            {
                calcEditParam1.Value = value;
            }
            get
            {
                return calcEditParam1.Value;
            }
        }
        public string Param1Title
        {
            set
            {
                layoutControlItemParam1.Text = value;
            }
        }
        /// <summary>
        /// An enabled item shows its icon in full color, a disabled one in default color; the
        /// inputs are switched to match value.
        /// </summary>
        public bool StartEnabled
        {
            set
            {
                layoutControlItemStart.Enabled = value;
                if (layoutControlItemStart.Enabled)
                {
                    simpleButtonStart.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
                }
                else
                {
                    simpleButtonStart.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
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
            set
            {
                layoutControlItemStop.Enabled = value;
                if (layoutControlItemStop.Enabled)
                {
                    simpleButtonPause.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
                }
                else
                {
                    simpleButtonPause.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
                }
                // Unlike Start and Abort, this setter enables the inputs whatever value is.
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
            set
            {
                layoutControlItemAbort.Enabled = value;
                if (layoutControlItemAbort.Enabled)
                {
                    simpleButtonAbort.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
                }
                else
                {
                    simpleButtonAbort.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
                }
                // The setter called last decides the input state; for example, StartEnabled = true
                // followed by AbortEnabled = false leaves the inputs disabled.
                EnableInputs(value);
            }
        }
        /// <summary>
        /// Calls the handler directly instead of PerformClick, so the event is raised even while
        /// the Abort item is disabled.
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
        /// true means X (index 0) and false means Y (index 1); the getter returns false for any
        /// other index, including -1 when nothing is selected.
        /// </summary>
        public bool Axis
        {
            set
            {
                if (value)
                {
                    radioGroupAxis.SelectedIndex = 0;
                }
                else
                {
                    radioGroupAxis.SelectedIndex = 1;
                }
            }
            get
            {
                if (radioGroupAxis.SelectedIndex == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public string AxisTitle
        {
            set
            {
                layoutControlItemXY.Text = value;
            }
        }
        /// <summary>
        /// Switches the parameter editor, its "mm" label and the axis group together.
        /// </summary>
        private void EnableInputs(bool aEnable)
        {
            layoutControlItemParam1.Enabled = aEnable;
            layoutControlItemParam1MM.Enabled = aEnable;
            layoutControlItemXY.Enabled = aEnable;
        }
    }
}
