/*
 * Shows a wait dialog while a caller-supplied worker thread reads a file, and closes it when that
 * thread ends. Creating the control starts both a form timer and the thread. Each timer tick reads
 * MaxCount and CurrentCount from the reader object to drive the progress bar, and closes the form
 * once the thread has left its running and waiting states. Closing the form while the thread still
 * runs aborts the thread and sets Aborted.
 */
using System;
using De.Selmerex.Utility.CNC;
using DevExpress.XtraEditors;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace De.Selmerex.NorraRia.Dialog.File
{
    public class DlgReader : XtraForm
    {
        /// <summary>
        /// The thread must not be started yet, because OnCreateControl calls Start and Start throws
        /// on a thread that is running or finished.
        /// </summary>
        private System.Threading.Thread myThread = null;
        /// <summary>
        /// Must implement I_FileReader, since every tick casts it and a failed cast throws.
        /// </summary>
        private object myInterprObject = null;
        private bool myAborted = false;
        private const int C_ProgressHight = 25;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Label labelText;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private System.ComponentModel.IContainer components;

        public DlgReader(System.Threading.Thread aThread, object aInterprObject, string aFileName) {
            myThread = aThread;
            myInterprObject = aInterprObject;
            InitializeComponent();
            labelText.Text = De.Selmerex.Utility.Parser.StringInsert.Get(labelText.Text, aFileName);
        }

        /// <summary>
        /// No Interval is set, so the timer uses its default of 100 ms. When a normal finish leaves
        /// the thread Stopped, this closes the form without aborting, and Aborted stays false.
        /// </summary>
        void timer_Tick(object sender, System.EventArgs e)
        {
            if ((myThread.ThreadState != System.Threading.ThreadState.Running) && (myThread.ThreadState != System.Threading.ThreadState.WaitSleepJoin)) {
                Close();
                return;
            }
            int newMaximum = (int)((I_FileReader)myInterprObject).MaxCount;
            progressBarControl.Properties.Maximum = newMaximum;

            int count = (int)((I_FileReader)myInterprObject).CurrentCount;
            // A count above the maximum is skipped: with MaxCount 200 and CurrentCount 250, the
            // bar keeps its last value.
            if (count <= progressBarControl.Properties.Maximum) {
                progressBarControl.EditValue = count;
            }
            // Adds 25 pixels of height for the bar when it is hidden and a maximum is known.
            if ((progressBarControl.Visible == false)         && 
                (progressBarControl.Properties.Maximum != 0)) {
                Height += C_ProgressHight;
                progressBarControl.Visible = true;
            }
        }

        /// <summary>
        /// Only a thread in Running is aborted; one in WaitSleepJoin is left alone. The flag
        /// prevents a second abort.
        /// </summary>
        protected override void OnClosing(CancelEventArgs args) {
            if ((myThread.ThreadState == System.Threading.ThreadState.Running) &&
                (!myAborted)) 
            {
                timer.Stop();
                myThread.Abort();
                myAborted = true;
            }
            base.OnClosing (args);
        }

        public bool Aborted {
            get { return myAborted; }
            set { myAborted = value;}
        }

        protected override void OnCreateControl()
        {
            timer.Start();
            myThread.Start();
            base.OnCreateControl ();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.labelText = new System.Windows.Forms.Label();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // labelText
            // 
            this.labelText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelText.Location = new System.Drawing.Point(0, 72);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(480, 16);
            this.labelText.TabIndex = 1;
            this.labelText.Text = "Please wait, file %1 is loading...";
            this.labelText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBarControl
            // 
            this.progressBarControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarControl.Location = new System.Drawing.Point(0, 0);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Size = new System.Drawing.Size(480, 22);
            this.progressBarControl.TabIndex = 3;
            // 
            // DlgReader
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(480, 88);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.progressBarControl);
            this.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgReader";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
