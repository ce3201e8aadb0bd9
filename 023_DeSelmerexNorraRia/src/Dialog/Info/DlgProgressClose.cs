/*
 * When shown, the dialog first writes the settings to config.xml in the current directory and then
 * starts a 200 ms timer. Each tick checks whether the connector is still enabled. The dialog
 * closes on the first tick that finds it disabled, or after 25 ticks at most. ControlBox is off,
 * so the user cannot close it early.
 */
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Info
{
    /// <summary>
    /// Shown while the program closes: writes the settings to config.xml, waits until the controller
    /// connection has ended (at most a few seconds), then closes itself.
    /// </summary>
    public class DlgProgressClose : DevExpress.XtraEditors.XtraForm
    {
        private readonly NorraRiaApp myParent;
        /// <summary>
        /// 200 ms times the limit of 25 ticks gives an upper wait of about five seconds.
        /// </summary>
        private readonly Timer myTimer = new Timer { Interval = 200 };
        private int myTicks;

        public DlgProgressClose(NorraRiaApp aParent, string aName)
        {
            myParent = aParent;
            Text = aName;
            ControlBox = false;
            ClientSize = new Size(246, 66);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new DevExpress.XtraWaitForm.ProgressPanel { Dock = DockStyle.Fill, Caption = aName, Description = "Closing ..." });
            myTimer.Tick += (s, e) =>
            {
                // The pre-increment makes the 26th tick close the form, at about 5.2 s; a disabled
                // connector closes it as early as the first tick, 200 ms after showing.
                if (!myParent.Document.Connector.Enabled || ++myTicks > 25)
                {
                    myTimer.Stop();
                    Close();
                }
            };
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            // Saving runs on the UI thread before the timer starts, so polling begins only after
            // the file has been written.
            myParent.SaveSettings(myParent.Document.CurrentDirectory + "\\config.xml", false);
            myTimer.Start();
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
}
