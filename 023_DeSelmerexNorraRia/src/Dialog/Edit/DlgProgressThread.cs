using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
    /// <summary>
    /// Modal progress window of a calculation that runs on its own thread: the thread starts when
    /// the window is shown and the window closes when the thread has ended. Closing it earlier
    /// aborts the thread and sets Aborted.
    /// </summary>
    public class DlgProgressThread : DevExpress.XtraEditors.XtraForm
    {
        private readonly Thread myThread;
        private readonly System.Windows.Forms.Timer myTimer = new System.Windows.Forms.Timer { Interval = 100 };
        protected readonly Label myLabel = new Label { Dock = DockStyle.Bottom, Height = 24, TextAlign = ContentAlignment.MiddleCenter };
        protected readonly ProgressBar myProgressBar = new ProgressBar { Dock = DockStyle.Top, Style = ProgressBarStyle.Marquee };

        public DlgProgressThread(Thread aThread, string aText)
        {
            myThread = aThread;
            myThread.IsBackground = true;
            myLabel.Text = aText;
            ClientSize = new Size(480, 56);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(myLabel);
            Controls.Add(myProgressBar);
            myTimer.Tick += (s, e) =>
            {
                if (!myThread.IsAlive)
                {
                    myTimer.Stop();
                    Close();
                    return;
                }
                UpdateProgress();
            };
        }

        public bool Aborted { get; private set; }

        /// <summary>Called on each tick while the thread runs.</summary>
        protected virtual void UpdateProgress() { }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            myThread.Start();
            myTimer.Start();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (myThread.IsAlive)
            {
                myTimer.Stop();
                myThread.Abort();
                Aborted = true;
            }
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                myTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>Progress of the tool-radius correction: shows the tool being worked on.</summary>
    public class DlgProgressRadius : DlgProgressThread
    {
        private readonly De.Selmerex.NorraRia.Creator.Edit.RadiusCorrection myRadiusCorrection;

        public DlgProgressRadius(NorraRiaApp aParent, Thread aThread, De.Selmerex.NorraRia.Creator.Edit.RadiusCorrection aRadiusCorrection)
            : base(aThread, "")
        {
            myRadiusCorrection = aRadiusCorrection;
            Text = C_norraRia.GetName(aParent.SoftwareVersion);
        }

        protected override void UpdateProgress()
        {
            myLabel.Text = myRadiusCorrection.Label;
        }
    }

    /// <summary>Progress of the blade offset (Skalp) correction.</summary>
    public class DlgProgressSkalp : DlgProgressThread
    {
        public DlgProgressSkalp(NorraRiaApp aParent, De.Selmerex.Skalp.SkalpCorrection aSkalp)
            : base(new Thread(aSkalp.Create), "Skalp ...")
        {
            Text = C_norraRia.GetName(aParent.SoftwareVersion);
        }
    }
}
