/*
 * Shows a modal pause prompt that the user, a handwheel key, a remote client, a data channel value
 * or a machine input can answer with Continue or Abort. The constructor loads the stored layout
 * and prepares handwheel handling. OnCreateControl subscribes to handwheel keys and remote
 * responses, sends the prompt to the first configured client, writes the step's M00 command text
 * to a data channel and starts the timer. Each source ends in Press1 or Press2, which click a
 * button, so its DialogResult and Close run as for a mouse click. OnClosing and OnClosed undo this
 * setup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using norraRia.cncDroid.Interop;

namespace De.Selmerex.NorraRia.Dialog.Messages {
    public partial class DlgMessageM00 : XtraForm {
        private NorraRiaApp myParent;
        /// <summary>
        /// Step whose ID selects the M00 command text sent out by SetToDataChannel; may be null, in
        /// which case nothing is sent.
        /// </summary>
        private De.Selmerex.SMC5D.Move.Step myPosition;

        /// <summary>
        /// Created in the constructor, then disposed and set to null in OnClosing.
        /// </summary>
        private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

        #region Init stuff for figure

        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonCancel;
        private System.Windows.Forms.Timer timer;
        private LayoutControl layoutControl;
        private LabelControl labelControlInfo;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItemInfotext;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItemOK;
        private LayoutControlItem layoutControlItemAbort;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        #endregion


        /// <summary>
        /// InitializeComponent must run first, because the layout control and buttons used by the
        /// following lines are created there.
        /// </summary>
        public DlgMessageM00(NorraRiaApp aParent, De.Selmerex.SMC5D.Move.Step aPosition) {
            InitializeComponent();
            this.myParent = aParent;
            myPosition = aPosition;
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgMessageM00");
            myLayoutControlAdmin.Init();
            this.InitHandWheel();
            simpleButtonOK.Focus();
        }

        protected override void OnClosing(CancelEventArgs e) {
            myLayoutControlAdmin.Dispose();
            this.myLayoutControlAdmin = null;
            base.OnClosing(e);
        }

        /// <summary>
        /// With the handwheel setting off, this clears the button images and returns, leaving
        /// KeyExecutor untouched. With it on, it switches off KeyExecutor handwheel handling while
        /// the dialog is open. OnClosed sets that flag back to true whenever KeyExecutor exists.
        /// </summary>
        private void InitHandWheel() {
            if (!myParent.Document.Settings.SMC.HandWheelSettings.On) {
                simpleButtonOK.Image = null;
                simpleButtonCancel.Image = null;
                return;
            }
            if (myParent.Document.KeyExecutor != null) {
                myParent.Document.KeyExecutor.EnableHandWheel = false;
            }
        }

        /// <summary>
        /// The remote prompt is sent only when the module exists and at least one client is
        /// configured. Only Clients[0] receives it, and its Client is cast to IcncDroidClient.
        /// </summary>
        protected override void OnCreateControl() {
            myParent.Document.Connector.HandWheelKeyPressed += this.ConnectorOnHandWheelKeyPressed;
            if (myParent.IcncDroidModule != null && myParent.Document.Settings.ServerSettings.Clients.Count > 0) {
                myParent.IcncDroidModule.MessageBoxResponseReceived += this.MessageBoxResponseRecevied;
                IcncDroidClient client = (IcncDroidClient)myParent.Document.Settings.ServerSettings.Clients[0].Client;
                myParent.IcncDroidModule.ShowMessageBox(client, this.Text, this.labelControlInfo.Text, this.simpleButtonOK.Text, "", this.simpleButtonCancel.Text, "", 1, PlaySoundType.Warning, false);
            }
            SetToDataChannel();
            this.timer.Start();
            base.OnCreateControl();
        }

        /// <summary>
        /// Finds the first link with command Send_Command_M00String and the first M00 command whose
        /// Index equals the step ID. Only when both exist is that command's text written to the
        /// link's channel. For example, step ID 3 with M00 indexes 1 and 3 selects the second
        /// entry.
        /// </summary>
        private void SetToDataChannel() {
            if (myPosition == null) {
                return;
            }
            int parameterOut = -1;
            for (int i = 0; i < myParent.Document.Settings.DataChannelLinks.Count; i++) {
                if (myParent.Document.Settings.DataChannelLinks[i].Command == ActionCommand.Send_Command_M00String) {
                    parameterOut = i;
                    break;
                }
            }
            int index = -1;
            for (int i = 0; i < myParent.Document.Settings.FileType.DinProperties.M00Commands.Count; i++) {
                if (myPosition.ID == myParent.Document.Settings.FileType.DinProperties.M00Commands[i].Index) {
                    index = i;
                    break;
                }
            }
            if ((parameterOut != -1) && (index != -1)) {
                myParent.Document.Settings.DataChannelLinks[parameterOut].DataChannel.Value = myParent.Document.Settings.FileType.DinProperties.M00Commands[index].Command;
            }
        }

        /// <summary>
        /// The timer stops first so no tick can press a button on a closed form. The unsubscribe
        /// condition mirrors the subscribe condition in OnCreateControl.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
            this.timer.Stop();
            if (myParent.IcncDroidModule != null && myParent.Document.Settings.ServerSettings.Clients.Count > 0) {
                myParent.IcncDroidModule.MessageBoxResponseReceived -= this.MessageBoxResponseRecevied;
            }
            myParent.Document.Connector.HandWheelKeyPressed -= this.ConnectorOnHandWheelKeyPressed;
            if (myParent.Document.KeyExecutor != null) {
                myParent.Document.KeyExecutor.EnableHandWheel = true;
            }
            base.OnClosed(e);
        }

        /// <summary>
        /// The key event may come from a non-UI thread, so the click is marshalled with
        /// BeginInvoke. Esc is honoured only while the Abort button is visible.
        /// </summary>
        private void ConnectorOnHandWheelKeyPressed(HardwareKey aHandWheelKey, object aConnector) {
            if (aHandWheelKey == HardwareKey.Ok) {
                if (base.InvokeRequired) {
                    base.BeginInvoke(new MethodInvoker(Press1));
                }
                else {
                    this.Press1();
                }
            }
            if ((aHandWheelKey == HardwareKey.Esc)) {
                if (this.simpleButtonCancel.Visible) {
                    if (base.InvokeRequired) {
                        base.BeginInvoke(new MethodInvoker(Press2));
                    }
                    else {
                        this.Press2();
                    }
                }
            }
        }

        /// <summary>
        /// Button ID 0 clicks Continue and ID 2 clicks Abort. Any other ID is ignored.
        /// </summary>
        private void MessageBoxResponseRecevied(object sender, MessageBoxResponseReceivedArgs e) {
            switch (e.ButtonId) {
            case 0: {
                    if (base.InvokeRequired) {
                        base.BeginInvoke(new MethodInvoker(Press1));
                    }
                    else {
                        this.Press1();
                    }
                    break;
                }
            case 2: {
                    if (base.InvokeRequired) {
                        base.BeginInvoke(new MethodInvoker(Press2));
                    }
                    else {
                        this.Press2();
                    }
                    break;
                }
            }
        }

        private void Press1() {
            this.simpleButtonOK.PerformClick();
        }

        private void Press2() {
            this.simpleButtonCancel.PerformClick();
        }

        private void SimpleButtonOkClick(object sender, EventArgs e) {
            Close();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Runs every 500 ms, as set in the designer. A link counts only if its command is
        /// Received_Command_M00Continue and its channel value is not empty. Its P must be empty,
        /// which accepts any value, or equal the value; for example, P "GO" with value "GO"
        /// matches. The value is cleared before the click so the same value cannot trigger again on
        /// a later tick.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e) {
            for (int i = 0; i < myParent.Document.Settings.DataChannelLinks.Count; i++) {
                if ((myParent.Document.Settings.DataChannelLinks[i].DataChannel != null) && (myParent.Document.Settings.DataChannelLinks[i].DataChannel.Value.Length > 0)) {
                    if (myParent.Document.Settings.DataChannelLinks[i].Command == ActionCommand.Received_Command_M00Continue) {
                        if ((myParent.Document.Settings.DataChannelLinks[i].P.Length == 0) || (myParent.Document.Settings.DataChannelLinks[i].P == myParent.Document.Settings.DataChannelLinks[i].DataChannel.Value)) {
                            myParent.Document.Settings.DataChannelLinks[i].DataChannel.Value = "";
                            if (base.InvokeRequired) {
                                base.BeginInvoke(new MethodInvoker(Press1));
                            }
                            else {
                                this.Press1();
                            }
                        }
                    }
                }
            }
            // The hardware input check runs only when M00InputOn is set. It needs an input number
            // from 1 to 24, and M00InputOnInvert is passed to IsInputOn so an active-low input can
            // also continue.
            if (!myParent.Document.Settings.FileType.DinProperties.M00InputOn) {
                return;
            }
            if ((myParent.Document.Settings.FileType.DinProperties.M00Input > 0) &&
                (myParent.Document.Settings.FileType.DinProperties.M00Input <= 24)) {
                if (myParent.Document.Connector.IsInputOn(InputConverter.GetInput(myParent.Document.Settings.FileType.DinProperties.M00Input), myParent.Document.Settings.FileType.DinProperties.M00InputOnInvert)) {
                    if (base.InvokeRequired) {
                        base.BeginInvoke(new MethodInvoker(Press1));
                    }
                    else {
                        this.Press1();
                    }
                }
            }
        }
    }
}
