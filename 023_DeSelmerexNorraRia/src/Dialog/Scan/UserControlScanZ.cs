/*
 * Hosts a scan panel with a picture, axis and direction choices, a return-to-start option and
 * Start, Stop and Abort buttons, and turns the button clicks into three events for the owning
 * dialog. Init binds the layout to a layout admin and subscribes to hand-wheel key presses from
 * the parent document's connector, and Close later removes that subscription. Hand-wheel Ok, Pause
 * and Esc keys are routed through the same button clicks a mouse makes, so subscribers see a
 * single path. The Enabled setters set both the layout item state and the icon colourisation, and
 * the hand-wheel handler reads that item state to decide whether a key counts.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using System.Resources;
using DevExpress.Utils.Svg;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    public partial class UserControlScanZ : DevExpress.XtraEditors.XtraUserControl
    {

        #region Member Declarations
        //
        private LayoutControlAdmin myLayoutControlAdmin;
        //
        //
        private NorraRiaApp myParent;
        //
        //
        private string myFile = "";
        //
        #endregion

        //--------------------------------------------------------------------------
        #region Events
        //
        public delegate void ButtonEventHandler(object source);
        //  
        public event ButtonEventHandler ButtonOkPressedEventHandler;
        //  
        public event ButtonEventHandler ButtonPausePressedEventHandler;
        //  
        public event ButtonEventHandler ButtonAbortPressedEventHandler;
        //
        #endregion

        //--------------------------------------------------------------------------
        #region Initialisation
        //
        public UserControlScanZ()
        {
            // The designer gives all three buttons full colourisation, so this resets Stop and
            // Abort to Default before any Enabled setter runs; the setters use the same rule of
            // Full when enabled and Default when disabled.
            this.InitializeComponent();
            this.simpleButtonStart.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
            this.simpleButtonPause.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
            this.simpleButtonAbort.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
        }
        //
        public void SetHandwheelIcons()
        {
            // The indices follow the designer order of svgImageCollection (0 Start, 1 Pause, 2
            // Abort, 3 StartOK, 4 StopPause, 5 AbortEsc), so each button switches to its
            // hand-wheel variant.
            this.simpleButtonStart.ImageOptions.ImageIndex = 3;
            this.simpleButtonPause.ImageOptions.ImageIndex = 4;
            this.simpleButtonAbort.ImageOptions.ImageIndex = 5;
        }
        //
        public int Axis
        {
            get
            {
                // The index follows the designer item order: 0 for X, 1 for Y, 2 for Z.
                return this.radioGroupAxis.SelectedIndex;
            }
            set
            {
                this.radioGroupAxis.SelectedIndex = value;
            }
        }
        //
        public int Direction
        {
            get
            {
                // By designer item order, 0 means Plus and 1 means Minus.
                return this.radioGroupDirection.SelectedIndex;
            }
            set
            {
                this.radioGroupDirection.SelectedIndex = value;
            }
        }
        //
        public bool BackToStartingPosition
        {
            get
            {
                return this.checkEditBackToStartingPosition.Checked;
            }
            set
            {
                this.checkEditBackToStartingPosition.Checked = value;
            }
        }
        //
        public void Init(NorraRiaApp aParent, XtraForm aXtraForm, string aFile)
        {
            //
            myParent = aParent;
            //
            myFile = aFile;
            //
            myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, aXtraForm, myParent, myFile);
            //
            myLayoutControlAdmin.Init();
            //
            myParent.Document.Connector.HandWheelKeyPressed += Connector_HandWheelKeyPressed;
        }
        //
        public void Close()
        {
            // Removes the handler that Init added, so the connector no longer calls into this
            // control. Calling Close before Init fails because myParent is still null.
            myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;
        }
        //
        public bool StopHandWheelKey { get; set; }
        //
        private void Connector_HandWheelKeyPressed(global::De.Selmerex.SMC5D.Basics.HardwareKey aHandWheelKey, object aConnector)
        {
            //
            if (StopHandWheelKey)
            {
                // While StopHandWheelKey is set, this control ignores every hand-wheel key, Esc
                // included.
                return;
            }
            //
            if ((aHandWheelKey == global::De.Selmerex.SMC5D.Basics.HardwareKey.Ok) &&
                (this.layoutControlItemStart.Enabled))
            {
                //
                if (this.InvokeRequired)
                {
                    //
                    this.BeginInvoke(new Action(Press1));
                }
                else
                {
                    // When a call is off the UI thread, BeginInvoke only queues Press1 there and
                    // returns, so the click may run after this handler has finished. On the UI
                    // thread the click runs at once.
                    Press1();
                }
            }

            // Each key is tested on its own. The Enabled check reads the layout item on the
            // calling thread before any marshalling, so a key counts only while its button's item
            // is enabled.
            if ((aHandWheelKey == global::De.Selmerex.SMC5D.Basics.HardwareKey.Pause) &&
                (this.layoutControlItemPause.Enabled))
            {
                //
                if (this.InvokeRequired)
                {
                    //
                    this.BeginInvoke(new Action(Press2));
                }
                else
                {
                    Press2();
                }
            }

            // Esc reaches Abort only through the Enabled check, unlike PressAbortButton, which
            // raises the Abort event directly.
            if ((aHandWheelKey == global::De.Selmerex.SMC5D.Basics.HardwareKey.Esc) &&
                (this.layoutControlItemAbort.Enabled))
            {
                //
                if (this.InvokeRequired)
                {
                    //
                    this.BeginInvoke(new Action(Press3));
                }
                else
                {
                    Press3();
                }
            }

        }
        //
        private void Press1()
        {
            // PerformClick goes through simpleButtonStart_Click, so a hand-wheel press and a mouse
            // press raise the same ButtonOkPressedEventHandler.
            this.simpleButtonStart.PerformClick();
        }
        //
        private void Press2()
        {
            this.simpleButtonPause.PerformClick();
        }
        //
        private void Press3()
        {
            this.simpleButtonAbort.PerformClick();
        }
        //
        public void LoadSvgImage(string aFile)
        {
            //
            if (System.IO.File.Exists(aFile))
            {
                //
                this.pictureEdit.SvgImage = SvgImage.FromFile(aFile);
            }
        }
        //
        public bool StartEnabled
        {
            set
            {
                // Disabling the layout item greys out the Start button, and the colourisation
                // follows it. For example, StartEnabled = false leaves a plain icon and also locks
                // the axis, direction and return-to-start inputs.
                this.layoutControlItemStart.Enabled = value;
                if (this.layoutControlItemStart.Enabled)
                {
                    this.simpleButtonStart.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
                }
                else
                {
                    this.simpleButtonStart.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
                }
                //
                EnableInputs(value);
            }
        }
        //
        private void simpleButtonStart_Click(object sender, EventArgs e)
        {
            //
            if (ButtonOkPressedEventHandler != null)
            {
                // The event is raised with this control as the source; with no subscribers the
                // click does nothing.
                ButtonOkPressedEventHandler(this);
            }
        }
        //
        public bool PauseEnabled
        {
            set
            {
                this.layoutControlItemPause.Enabled = value;
                if (this.layoutControlItemPause.Enabled)
                {
                    this.simpleButtonPause.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
                }
                else
                {
                    this.simpleButtonPause.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
                }
                //
                EnableInputs(true);
            }

        }
        //
        private void simpleButtonPause_Click(object sender, EventArgs e)
        {
            //
            if (ButtonPausePressedEventHandler != null)
            {
                ButtonPausePressedEventHandler(this);
            }
        }
        //
        public bool AbortEnabled
        {
            set
            {
                // Passing false here locks the axis, direction and return-to-start inputs, just as
                // StartEnabled = false does. Because each Enabled setter calls EnableInputs,
                // whichever setter runs last decides the state of those inputs.
                this.layoutControlItemAbort.Enabled = value;
                if (this.layoutControlItemAbort.Enabled)
                {
                    this.simpleButtonAbort.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
                }
                else
                {
                    this.simpleButtonAbort.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
                }
                //
                EnableInputs(value);
            }
        }
        //
        public void PressAbortButton()
        {
            //
            this.simpleButtonAbort_Click(null, null);
        }
        //
        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            //
            if (ButtonAbortPressedEventHandler != null)
            {
                // This is also reached from PressAbortButton with a null sender and null args,
                // which skips the Abort item's Enabled state.
                ButtonAbortPressedEventHandler(this);
            }
        }
        //
        private void EnableInputs(bool aEnable)
        {
            // Only the option inputs change here; the three button items keep their own Enabled
            // state.
            this.layoutControlItemAxis.Enabled = aEnable;
            this.layoutControlItemDirection.Enabled = aEnable;
            this.layoutControlItemBackToStartingPosition.Enabled = aEnable;
        }
        //
        #endregion

    }
}
