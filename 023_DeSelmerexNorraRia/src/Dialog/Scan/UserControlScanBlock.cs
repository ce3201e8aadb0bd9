/*
 * Presents a scan step as a picture, two decimal parameter editors and Start, Pause and Abort
 * buttons, and passes each button press to the host through three events whose source is this
 * control. The host calls Init to attach layout handling and the handwheel listener, then sets the
 * three Enabled properties to steer which buttons and inputs are usable, and calls Close to detach
 * the listener. Handwheel keys reach the same click handlers through PerformClick, so a hardware
 * key and a mouse click raise the same event. The Enabled setters also decide whether the
 * parameter inputs are enabled, so the order in which the host sets them matters.
 */
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;
using DevExpress.Utils.Svg;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    /// <summary>
    /// Summary description for UserControlScanblock.
    /// </summary>
    public partial class UserControlScanBlock : XtraUserControl
    {
        #region Laufzeitvariable
        /// <summary>
        /// Created in Init from the layout control, the form, the parent and the file; stays null
        /// until Init runs.
        /// </summary>
        private LayoutControlAdmin myLayoutControlAdmin = null;

        /// <summary>
        /// Null until Init; Close dereferences it, so Init must run before Close.
        /// </summary>
        private NorraRiaApp myParent = null;
        private string myFile = "";

        #endregion
        [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Generated code.")]
        public event ButtonEventHandler ButtonOkPressedEventHandler;
        [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Generated code.")]
        public event ButtonEventHandler ButtonPausePressedEventHandler;
        [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Generated code.")]
        public event ButtonEventHandler ButtonAbortPressedEventHandler;

        #region Start/Stop
        public UserControlScanBlock()
        {
            this.InitializeComponent();

            #region Farbe erzeugen (Svg Image)
            // The designer gives all three buttons full colorization; here Pause and Abort are set
            // back to Default, so only Start starts out with full colorization.
            simpleButtonStart.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
            simpleButtonPause.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
            simpleButtonAbort.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
            #endregion
        }


        #endregion
        /// <summary>
        /// Indices 3, 4 and 5 are StartOK, StopPause and AbortEsc in the order the designer adds
        /// them to svgImageCollection.
        /// </summary>
        public void SetHandwheelIcons()
        {
            simpleButtonStart.ImageOptions.ImageIndex = 3;
            simpleButtonPause.ImageOptions.ImageIndex = 4;
            simpleButtonAbort.ImageOptions.ImageIndex = 5;
        }


        #region Close/Resize etc.



        /// <summary>
        /// init
        /// </summary>
        /// <param name="aParent"></param>
        /// <param name="aXtraForm"></param>
        /// <param name="aFile"></param>
        public void Init(NorraRiaApp aParent, DevExpress.XtraEditors.XtraForm aXtraForm, string aFile)
        {
            myParent = aParent;
            myFile = aFile;

            myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, aXtraForm, myParent, myFile);
            myLayoutControlAdmin.Init();

            // The subscription lasts until Close removes it, so each Init should be matched by a
            // Close.
            myParent.Document.Connector.HandWheelKeyPressed += Connector_HandWheelKeyPressed;
        }

        /// <summary>
        /// close
        /// </summary>
        public void Close()
        {
            myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;
        }

        public bool StopHandWheelKey { get; set; }

        #endregion


        #region HandWheel

        /// <summary>
        /// Each key is checked on its own, and only when its layout item is enabled; the check runs
        /// on the calling thread. Off the UI thread, BeginInvoke queues the click for later and
        /// returns at once.
        /// </summary>
        private void Connector_HandWheelKeyPressed(HardwareKey aHandWheelKey, object aConnector)
        {
            // When set, every handwheel key is ignored, while mouse clicks still work.
            if (StopHandWheelKey) return;
            if (aHandWheelKey == HardwareKey.Ok && layoutControlItemStart.Enabled)
            {
                // Nicht im Mainthread (z.B. RegTest, STW)
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(() => Press1()));
                }
                else
                {
                    Press1();
                }

            }
            if (aHandWheelKey == HardwareKey.Pause && layoutControlItemPause.Enabled)
            {
                // Nicht im Mainthread (z.B. RegTest, STW)
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(() => Press2()));
                }
                else
                {
                    Press2();
                }
            }
            if (aHandWheelKey == HardwareKey.Esc && layoutControlItemAbort.Enabled)
            {
                // Nicht im Mainthread (z.B. RegTest, STW)
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(() => Press3()));
                }
                else
                {
                    Press3();
                }
            }
        }

        void Press1()
        {
            // PerformClick raises the button's Click event, so simpleButtonStart_Click raises
            // ButtonOkPressedEventHandler just as a mouse click does.
            simpleButtonStart.PerformClick();
        }
        void Press2()
        {
            simpleButtonPause.PerformClick();
        }
        void Press3()
        {
            simpleButtonAbort.PerformClick();
        }
        #endregion

        public void LoadSvgImage(string aFile)
        {
            if (System.IO.File.Exists(aFile))
            {
                // A missing file is skipped without an error, and the picture shown before stays
                // in place.
                pictureEdit.SvgImage = DevExpress.Utils.Svg.SvgImage.FromFile(aFile);
            }
        }

        #region Param 1

        public decimal Param1
        {
            get
            {
                // The editors are set to show seven decimal places, and the value is a decimal.
                return calcEditParam1.Value;
            }
            set
            {
                calcEditParam1.Value = value;
            }
        }
        public string Param1Title
        {
            set
            {
                // Replaces the caption shown beside the first editor, which is "Param. 1" by
                // default.
                layoutControlItemParam1.Text = value;
            }
        }
        #endregion
        #region Param 2

        public decimal Param2
        {
            get
            {
                return calcEditParam2.Value;
            }
            set
            {
                calcEditParam2.Value = value;
            }
        }
        public string Param2Title
        {
            set
            {
                layoutControlItemParam2.Text = value;
            }
        }
        #endregion

        #region Start

        /// <summary>
        /// Besides the Start button, this setter enables or disables both parameter editors and
        /// their unit labels.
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
            // With no subscriber, the click does nothing.
            if (ButtonOkPressedEventHandler != null) ButtonOkPressedEventHandler(this);
        }
        #endregion

        #region Pause
        public bool PauseEnabled
        {
            set
            {
                layoutControlItemPause.Enabled = value;
                if (layoutControlItemPause.Enabled)
                {
                    simpleButtonPause.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
                }
                else
                {
                    simpleButtonPause.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Default;
                }

                // Unlike StartEnabled and AbortEnabled, this setter always enables the inputs.
                // Whichever setter runs last wins: for example, StartEnabled = false followed by
                // PauseEnabled = false leaves the editors enabled.
                this.EnableInputs(true);
            }
        }

        private void simpleButtonPause_Click(object sender, EventArgs e)
        {
            if (ButtonPausePressedEventHandler != null) ButtonPausePressedEventHandler(this);
        }
        #endregion


        #region Abort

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

                // The editors follow the abort state, so setting AbortEnabled = true after
                // StartEnabled = false enables the inputs again.
                this.EnableInputs(value);
            }
        }
        public void PressAbortButton()
        {
            // Calls the handler directly, so the event is raised even while the Abort item is
            // disabled.
            simpleButtonAbort_Click(null, null);
        }

        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            if (ButtonAbortPressedEventHandler != null) ButtonAbortPressedEventHandler(this);
        }
        #endregion

        #region Inputs

        /// <summary>
        /// The unit labels are enabled and disabled together with their editors, so each row turns
        /// on or off as a whole.
        /// </summary>
        private void EnableInputs(bool aEnable)
        {
            layoutControlItemParam1.Enabled = aEnable;
            layoutControlItemParam1MM.Enabled = aEnable;

            layoutControlItemParam2.Enabled = aEnable;
            layoutControlItemParam2MM.Enabled = aEnable;
        }

        #endregion

        /// <summary>
        /// The argument is the UserControlScanBlock that raised the event.
        /// </summary>
        public delegate void ButtonEventHandler(object source);

    }

}
