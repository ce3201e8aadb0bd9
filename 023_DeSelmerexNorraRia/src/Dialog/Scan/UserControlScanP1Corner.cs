/*
 * Builds a scan panel with one numeric parameter, a corner choice and Start, Stop and Abort
 * buttons, and turns button clicks into the control's own events with the control as source. Init
 * must run first: it stores the parent app and file, sets up layout administration and subscribes
 * to the connector's hand wheel keys, and Close removes that subscription. The hand wheel's Ok,
 * Pause and Esc keys click the matching button on the UI thread, but only while that button's
 * layout item is enabled. The Enabled setters also switch the button icon's colouring and the
 * editable inputs.
 */
using De.Selmerex.SMC5D.Basics;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using System;
using System.Windows.Forms;
using System.IO;
using DevExpress.Utils;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    public partial class UserControlScanP1Corner : XtraUserControl
    {
        string myFile = "";
        LayoutControlAdmin myLayoutControlAdmin;
        /// <summary>
        /// Set only by Init, and Close reaches the connector through it, so Close needs Init to
        /// have run first.
        /// </summary>
        NorraRiaApp myParent;

        public event ButtonEventHandler ButtonOkPressedEventHandler;
        public event ButtonEventHandler ButtonPausePressedEventHandler;
        public event ButtonEventHandler ButtonAbortPressedEventHandler;
        public delegate void ButtonEventHandler(object source);

        /// <summary>
        /// Start's icon gets full colouring and Pause and Abort get default colouring, replacing
        /// the designer's full colouring for those two.
        /// </summary>
        public UserControlScanP1Corner()
        {
            InitializeComponent();
            this.simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
            this.simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
        }

        /// <summary>
        /// Moves the three buttons from images 0 to 2 of the collection to images 3 to 5, the Ok,
        /// Pause and Esc variants.
        /// </summary>
        public void SetHandwheelIcons()
        {
            this.simpleButtonStart.ImageOptions.ImageIndex = 3;
            this.simpleButtonPause.ImageOptions.ImageIndex = 4;
            this.simpleButtonAbort.ImageOptions.ImageIndex = 5;
        }

        public void Init(NorraRiaApp aParent, XtraForm aXtraForm, string aFile)
        {
            this.myParent = aParent;
            this.myFile = aFile;

            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, aXtraForm, myParent, myFile);
            myLayoutControlAdmin.Init();

            // Each call adds one subscription, so calling Init twice without Close in between
            // would handle each key twice.
            myParent.Document.Connector.HandWheelKeyPressed += new Connector.HandWheelKeyDelegate(Connector_HandWheelKeyPressed);
        }

        public void Close()
        {
            // A new delegate for the same method on the same instance compares equal, so this
            // removes the handler that Init added.
            myParent.Document.Connector.HandWheelKeyPressed -= new Connector.HandWheelKeyDelegate(Connector_HandWheelKeyPressed);
        }

        public bool StopHandWheelKey { get; set; }

        /// <summary>
        /// The connector may raise this event off the UI thread, so each press is queued with
        /// BeginInvoke when InvokeRequired. A key matches at most one of the three branches.
        /// </summary>
        private void Connector_HandWheelKeyPressed(HardwareKey aHandWheelKey, object aConnector)
        {
            if (StopHandWheelKey)
            {
                return;
            }
            // The layout item's Enabled flag, set by StartEnabled, gates the key in the same way
            // that a disabled button gates the mouse.
            if (aHandWheelKey == HardwareKey.Ok && this.layoutControlItemStart.Enabled)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(Press1));
                }
                else
                {
                    Press1();
                }
            }
            if (aHandWheelKey == HardwareKey.Pause && this.layoutControlItemPause.Enabled)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(Press2));
                }
                else
                {
                    Press2();
                }
            }
            if (aHandWheelKey == HardwareKey.Esc && this.layoutControlItemAbort.Enabled)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(Press3));
                }
                else
                {
                    Press3();
                }
            }
        }

        /// <summary>
        /// PerformClick runs the button's Click handler, so a key press raises the same event as a
        /// mouse click.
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
        /// If the file is missing, the current picture stays as it is and is not cleared.
        /// </summary>
        public void LoadSvgImage(string aFile)
        {
            if (System.IO.File.Exists(aFile))
            {
                pictureEdit.SvgImage = DevExpress.Utils.Svg.SvgImage.FromFile(aFile);
            }
        }

        /// <summary>
        /// Read from and written to the calculator editor, whose designer mask shows seven decimal
        /// places.
        /// </summary>
        public decimal Param1
        {
            get
            {
                return this.calcEditParam1.Value;
            }
            set
            {
                this.calcEditParam1.Value = value;
            }
        }

        public string Param1Title
        {
            set
            {
                this.layoutControlItemParam1.Text = value;
            }
        }

        public bool StartEnabled
        {
            set
            {
                this.layoutControlItemStart.Enabled = value;
                if (this.layoutControlItemStart.Enabled)
                {
                    this.simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
                }
                else
                {
                    this.simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
                }
                // The parameter and corner inputs keep the state given by whichever of the Start,
                // Pause or Abort setters ran last, so the order of the calls matters.
                this.EnableInputs(value);
            }
        }

        /// <summary>
        /// Index into the designer's radio items: 0 is bottom left, 1 bottom right, 2 top left and
        /// 3 top right.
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

        private void simpleButtonStart_Click(object sender, EventArgs e)
        {
            // With no subscriber, the click does nothing.
            if (ButtonOkPressedEventHandler != null)
            {
                ButtonOkPressedEventHandler(this);
            }
        }

        public bool PauseEnabled
        {
            set
            {
                this.layoutControlItemPause.Enabled = value;
                if (this.layoutControlItemPause.Enabled)
                {
                    this.simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
                }
                else
                {
                    this.simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
                }
                this.EnableInputs(true);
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
                this.layoutControlItemAbort.Enabled = value;
                if (this.layoutControlItemAbort.Enabled)
                {
                    this.simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
                }
                else
                {
                    this.simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Default;
                }
                this.EnableInputs(value);
            }
        }

        /// <summary>
        /// Raises the abort event directly and skips the button, so it fires even while
        /// AbortEnabled is false or StopHandWheelKey is set.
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
        /// Disabling a layout item also disables its editor and caption, so the mm label turns grey
        /// along with the parameter field.
        /// </summary>
        private void EnableInputs(bool aEnable)
        {
            this.layoutControlItemParam1.Enabled = aEnable;
            this.layoutControlItemParam1MM.Enabled = aEnable;
            this.layoutControlItemCorner.Enabled = aEnable;
        }
    }
}
