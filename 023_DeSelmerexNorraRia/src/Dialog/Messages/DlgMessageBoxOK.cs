/*
 * Shows a modal message with one, two or three buttons whose results and captions the caller
 * chooses, and lets a hand wheel or a cncDroid client press those buttons remotely. A constructor
 * picks the button set, and Set fills in the text, title and icon; Set must run before the form's
 * control is created, because OnCreateControl sends the current title, text and button captions to
 * the first configured cncDroid client. Hand wheel keys and cncDroid responses both end in Press1,
 * Press2 or Press3, which click a button and close the form. OnClosed undoes the subscriptions
 * made in OnCreateControl and turns the key executor's hand wheel flag back on.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using Basics = De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.Dialog.Messages
{
    public partial class DlgMessageBoxOK : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Plain message text without the bold markup that Set adds for the label; it stays empty
        /// until Set is called and is what cncDroid receives.
        /// </summary>
        private string myText = "";
        private NorraRiaApp myParent;

        #region Constructor
        public DlgMessageBoxOK(NorraRiaApp aParent)
        {
            // InitializeComponent must run first because InitHandWheel writes to the button images
            // it creates.
            InitializeComponent();

            this.myParent = aParent;

            // InitHandWheel reads myParent.Document, so it can only run after myParent is
            // assigned.
            InitHandWheel();
            //
            // Hide second and third button
            //

            simpleButtonOK.Text = DialogResult.OK.ToString();
            // Only the first button stays in the layout, so the Pause and Esc hand wheel keys find
            // their buttons hidden and do nothing.
            layoutControlItemCancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemAbort.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            //
            // text in lable can wrap
            //
            labelControlInfotext.AllowHtmlString = true;
            // Word wrap together with vertical auto size lets long messages grow the label
            // downward instead of being cut off at the right edge.
            labelControlInfotext.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelControlInfotext.Appearance.Options.UseTextOptions = true;
            labelControlInfotext.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

            //
            // default icon
            //
            this.IconOptions.SvgImage = this.svgImageCollection[0];
        }

        /// <summary>
        /// setzt alle möglichen Parameter
        /// </summary>
        /// <param name="aParent"></param>
        /// <param name="aButton1"></param>
        /// <param name="aButton2"></param>
        /// <param name="aButtonText1"></param>
        /// <param name="aButtonText2"></param>
        /// <param name="aDefaultButton"></param>
        public DlgMessageBoxOK(NorraRiaApp aParent, DialogResult aButton1, DialogResult aButton2, string aButtonText1, string aButtonText2, MessageBoxDefaultButton aDefaultButton)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Same order as the one-button constructor: parent first, then InitHandWheel, which
            // depends on it.
            this.myParent = aParent;

            InitHandWheel();
            //
            // Dialogergebnisse der Buttons zuweisen
            //
            simpleButtonOK.DialogResult = aButton1;
            // The second button reuses the designer's Cancel button but takes any result the
            // caller passes.
            simpleButtonCancel.DialogResult = aButton2;
            //
            // Beschriftung der Buttons zuweisen
            //
            simpleButtonOK.Text = aButtonText1;
            // The captions given here are also what OnCreateControl sends to the cncDroid client.
            simpleButtonCancel.Text = aButtonText2;
            //
            // Nur 2 Button vorhanden. Defaultfocus für einen der beiden Button
            //
            layoutControlItemAbort.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // je nach Vorgabe Focus auf den gewünschten Button setzen
            //
            if (aDefaultButton == MessageBoxDefaultButton.Button1)
            {
                simpleButtonOK.Focus();
            }
            else
            {
                // Any default other than Button1, including Button3, focuses the second button,
                // since only two buttons are visible.
                simpleButtonCancel.Focus();
            }
            //
            // text in lable can wrap
            //
            labelControlInfotext.AllowHtmlString = true;
            labelControlInfotext.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelControlInfotext.Appearance.Options.UseTextOptions = true;
            labelControlInfotext.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            //
            // default icon
            //
            this.IconOptions.SvgImage = this.svgImageCollection[0];
        }

        /// <summary>
        /// setzt alle möglichen Parameter
        /// </summary>
        /// <param name="aParent"></param>
        /// <param name="aButton1"></param>
        /// <param name="aButton2"></param>
        /// <param name="aButton3"></param>
        /// <param name="aButtonText1"></param>
        /// <param name="aButtonText2"></param>
        /// <param name="aButtonText3"></param>
        /// <param name="aDefaultButton"></param>
        public DlgMessageBoxOK(NorraRiaApp aParent, DialogResult aButton1, DialogResult aButton2, DialogResult aButton3, string aButtonText1, string aButtonText2, string aButtonText3, MessageBoxDefaultButton aDefaultButton)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.myParent = aParent;

            InitHandWheel();
            //
            // Dialogergebnisse der Buttons zuweisen
            //
            simpleButtonOK.DialogResult = aButton1;
            simpleButtonCancel.DialogResult = aButton2;
            // All three buttons stay visible in this variant, so every hand wheel key and every
            // cncDroid button id from 0 to 2 can reach a button.
            simpleButtonAbort.DialogResult = aButton3;
            //
            // Beschriftung der Buttons zuweisen
            //
            simpleButtonOK.Text = aButtonText1;
            simpleButtonCancel.Text = aButtonText2;
            simpleButtonAbort.Text = aButtonText3;
            //
            // je nach Vorgabe Focus auf den gewünschten Button setzen
            //
            if (aDefaultButton == MessageBoxDefaultButton.Button1)
            {
                simpleButtonOK.Focus();
            }
            else if (aDefaultButton == MessageBoxDefaultButton.Button2)
            {
                simpleButtonCancel.Focus();
            }
            else
            {
                // Every value other than Button1 and Button2 lands here and focuses the third
                // button.
                simpleButtonAbort.Focus();
            }
            //
            // text in lable can wrap
            //
            labelControlInfotext.AllowHtmlString = true;
            labelControlInfotext.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelControlInfotext.Appearance.Options.UseTextOptions = true;
            labelControlInfotext.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            //
            // default icon
            //
            this.IconOptions.SvgImage = this.svgImageCollection[0];
        }
        #endregion

        /// <summary>
        /// With the hand wheel switched off in the settings, the button images are cleared and the
        /// key executor is left unchanged. Otherwise the key executor's hand wheel flag is turned
        /// off for as long as the dialog is open, and OnClosed sets it back to true.
        /// </summary>
        private void InitHandWheel()
        {
            //
            // no hend wheel configured
            //
            if (!myParent.Document.Settings.SMC.HandWheelSettings.On)
            {
                simpleButtonOK.Image = null;
                simpleButtonCancel.Image = null;
                simpleButtonAbort.Image = null;

                return;
            }
            //
            // disable keyboard for hand wheel usage
            //
            if (myParent.Document.KeyExecutor != null)
            {
                myParent.Document.KeyExecutor.EnableHandWheel = false;
            }
        }

        /// <summary>
        /// OnCreateControl()
        /// 
        /// Trigger for Connector
        /// </summary>
        protected override void OnCreateControl()
        {
            //
            // enable hand wheel triger for connector
            //
            myParent.Document.Connector.HandWheelKeyPressed += ConnectorOnHandWheelKeyPressed;
            //
            // Anzeige auf cncDroid
            //
            if (myParent.IcncDroidModule != null)
            {
                // cncDroid is only used when at least one client is configured; OnClosed checks
                // the same two conditions before unsubscribing.
                if (myParent.Document.Settings.ServerSettings.Clients.Count > 0 )
                {
                    //
                    // cncDroid has the same previous connection as norraRia
                    //
                    myParent.IcncDroidModule.MessageBoxResponseReceived += MessageBoxResponseRecevied;
                    var client = myParent.Document.Settings.ServerSettings.Clients[0];
                    // The stored client object is cast directly, so a client of any other type
                    // throws InvalidCastException here.
                    var icncdroidclient = (norraRia.cncDroid.Interop.IcncDroidClient)client.Client;
                    myParent.IcncDroidModule.ShowMessageBox(icncdroidclient, this.Text, myText, this.simpleButtonOK.Text, this.simpleButtonCancel.Text, this.simpleButtonAbort.Text, "", 1, norraRia.cncDroid.Interop.PlaySoundType.Info, false);
                } 
            }
            // The base call comes after the subscriptions so that both event sources are connected
            // before the control creation finishes.
            base.OnCreateControl();
        }

        protected override void OnClosed(EventArgs e)
        {
            //
            // unregister message box
            //
            if (myParent.IcncDroidModule != null)
            {
                if (myParent.Document.Settings.ServerSettings.Clients.Count > 0)
                {
                    myParent.IcncDroidModule.MessageBoxResponseReceived -= this.MessageBoxResponseRecevied;
                }
            }

            // The hand wheel handler is always removed here, matching the unconditional
            // subscription in OnCreateControl, so a closed dialog does not keep receiving key
            // presses.
            myParent.Document.Connector.HandWheelKeyPressed -= ConnectorOnHandWheelKeyPressed;

            //
            // enable keyboard to operate norraRia
            //
            if (myParent.Document.KeyExecutor != null)
            {
                // This sets the flag to true even when InitHandWheel returned early without
                // turning it off.
                myParent.Document.KeyExecutor.EnableHandWheel = true;
            }

            base.OnClosed(e);
        }

        /// <summary>
        /// Handwheelevent is triggered - trigger HotKeys
        /// </summary>
        /// <param name="aHandWheelKey"></param>
        /// <param name="aConnector"></param>
        private void ConnectorOnHandWheelKeyPressed(Basics.HardwareKey aHandWheelKey, object aConnector)
        {
            // Ok presses the first button, Pause the second and Esc the third. The event may arrive
            // on a non-UI thread, so the press is queued with BeginInvoke and runs later on the UI
            // thread.
            if (aHandWheelKey == Basics.HardwareKey.Ok)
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
            if ((aHandWheelKey == Basics.HardwareKey.Pause) && simpleButtonCancel.Visible)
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
            if ((aHandWheelKey == Basics.HardwareKey.Esc) && this.simpleButtonAbort.Visible)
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
        /// Button id 0 maps to the first button, 1 to the second and 2 to the third; any other id
        /// is ignored. Unlike the hand wheel path, button visibility is not checked here.
        /// </summary>
        private void MessageBoxResponseRecevied(object sender, norraRia.cncDroid.Interop.MessageBoxResponseReceivedArgs e)
        {
            switch (e.ButtonId)
            {
                case 0:                    
                    if (InvokeRequired)
                    {
                        BeginInvoke(new Action(Press1));
                    }
                    else
                    {
                        Press1();
                    }
                    break;
                case 1:
                    if (InvokeRequired)
                    {
                        BeginInvoke(new Action(Press2));
                    }
                    else
                    {
                        Press2();
                    }
                    break;
                case 2:
                    if (InvokeRequired)
                    {
                        BeginInvoke(new Action(Press3));
                    }
                    else
                    {
                        Press3();
                    }
                    break;
            }
        }

        /// <summary>
        /// PerformClick runs the same path as a mouse click, so the button's DialogResult becomes
        /// the form's result and its Click handler closes the form.
        /// </summary>
        private void Press1()
        {
            this.simpleButtonOK.PerformClick();
        }

        private void Press2()
        {
            this.simpleButtonCancel.PerformClick();
        }

        private void Press3()
        {
            this.simpleButtonAbort.PerformClick();
        }

        /// <summary>
        /// Hand, Asterisk and Exclamation choose entries 2, 0 and 1 of the image collection; Error,
        /// Information and Warning share those enum values and match too. Any other icon, such as
        /// Question or None, keeps the icon that was already set, which is entry 0 from the
        /// constructor.
        /// </summary>
        public void Set(string aText, string aName, MessageBoxIcon aMessageBoxIcon)
        {
            //
            // icon
            //
            if (aMessageBoxIcon == MessageBoxIcon.Hand)
            {
                this.IconOptions.SvgImage = this.svgImageCollection[2];
            }
            if (aMessageBoxIcon == MessageBoxIcon.Asterisk)
            {
                this.IconOptions.SvgImage = this.svgImageCollection[0];
            }
            if (aMessageBoxIcon == MessageBoxIcon.Exclamation)
            {
                this.IconOptions.SvgImage = this.svgImageCollection[1];
            }
            //
            // text
            //
            myText = aText;
            // The label accepts HTML strings, so the leading tag shows the message in bold, for
            // example "Tool change" becomes "<b>Tool change". The untagged text is kept in myText.
            labelControlInfotext.Text = "<b>" + aText;
            //
            // title
            //
            this.Text = aName;
        }

        private void SimpleButtonOkClick(object sender, EventArgs e)
        {
            // The button's DialogResult has already been applied by the click, so closing here
            // ends the dialog with that result.
            Close();
        }

        private void SimpleButtonCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void SimpleButtonAbortClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
