/*
 * Shows a wait dialog that closes itself once a chosen connector input reads as on (or off, when
 * inverted), once an optional timeout runs out, or when the user presses its button. SetInput must
 * run before the form's control is created, because OnCreateControl reads the wait time to start
 * the timer. The input-changed handler is attached in OnCreateControl and detached in OnClosing.
 * After closing, callers read IsInputOn to tell whether the input ended the wait.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.Dialog.Macro {
    public class XtraFormInputWait : DevExpress.XtraEditors.XtraForm {
        private NorraRiaApp myParent;
        private Switch mySwitch;
        private Input myInput;
        private bool myInvert;
        private int myWait;
        private bool myInputOn;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlText;
        private System.Windows.Forms.Timer timerAbort;

        public XtraFormInputWait(NorraRiaApp aParent) {
            myParent = aParent;
            mySwitch = new Switch(myParent.Document.Connector);
            InitializeComponent();
        }

        protected override void OnCreateControl() {
            myParent.Document.Connector.InputChanged += new Connector.InputStatusDelegate(Connector_InputChanged);

            // A wait of zero or less leaves the timer stopped, so only the input or the button can
            // close the form; a wait of 5000 closes it after 5000 ms.
            if (myWait > 0) {
                timerAbort.Interval = myWait;
                timerAbort.Start();
            }

            base.OnCreateControl();
        }

        protected override void OnClosing(CancelEventArgs e) {
            // A new delegate for the same target method compares equal to the one added earlier,
            // so this removes the subscription and later input events no longer reach this form.
            myParent.Document.Connector.InputChanged -= new Connector.InputStatusDelegate(Connector_InputChanged);
            base.OnClosing(e);
        }

        private void Connector_InputChanged(object aConnector) {
            if (mySwitch.IsInputOn(myInput, myInvert)) {
                myInputOn = true;
                // Close goes through the parent's Invoke so that it runs on the parent's UI thread
                // rather than on the thread that raised the event.
                myParent.Invoke(new MethodInvoker(() => {
                    Close();
                }));
            }
        }

        public void SetFormTitle(string aText) {
            this.Text = aText;
        }

        public void SetFormText(string aText) {
            this.labelControlText.Text = aText;
        }

        public void SetButtonText(string aText) {
            this.simpleButtonOK.Text = aText;
        }

        public void SetInput(Input aInput, bool aInvert, int aWait) {
            myInput = aInput;
            myInvert = aInvert;
            myWait = aWait;
        }

        private void SimpleButtonOkClick(object sender, EventArgs e) {
            // The designer gives this button DialogResult.Cancel, so a press returns Cancel, and
            // IsInputOn stays false.
            timerAbort.Stop();
            Close();
        }

        private void timerAbort_Tick(object sender, EventArgs e) {
            timerAbort.Stop();
            Close();
        }

        /// <summary>
        /// This is true only when an input event ended the wait; a timeout or a button press leaves
        /// it false.
        /// </summary>
        public bool IsInputOn {
            get { return myInputOn; }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormInputWait));
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlText = new DevExpress.XtraEditors.LabelControl();
            this.timerAbort = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.SimpleButtonOkClick);
            // 
            // labelControlText
            // 
            resources.ApplyResources(this.labelControlText, "labelControlText");
            this.labelControlText.Name = "labelControlText";
            // 
            // timerAbort
            // 
            this.timerAbort.Tick += new System.EventHandler(this.timerAbort_Tick);
            // 
            // XtraFormInputWait
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.labelControlText);
            this.Controls.Add(this.simpleButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormInputWait";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
