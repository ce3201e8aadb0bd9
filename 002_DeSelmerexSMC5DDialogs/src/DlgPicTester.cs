/*
 * Shows the controller's status and every public field of its Core.ReadData reply in a read-only
 * monospace text box, refreshed once a second. Init stores the connector, fills the box at once
 * and then starts the timer. On each tick the text is rebuilt by reflection, so a field added to
 * ReadData shows up without any change here.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Dialogs
{
    /// <summary>
    /// Service window of the controller (opened by typing "PICTESTER" in the main window): shows
    /// the status and every value of the controller's READ_DATA reply, read again each second.
    /// </summary>
    public class DlgPicTester : DevExpress.XtraEditors.XtraForm
    {
        private Connector myConnector;
        private readonly TextBox myText = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, Font = new Font(FontFamily.GenericMonospace, 9f) };
        private readonly Timer myTimer = new Timer { Interval = 1000 };

        public DlgPicTester()
        {
            Controls.Add(myText);
            Text = "SMC tester";
            ClientSize = new Size(360, 560);
            myTimer.Tick += (s, e) => UpdateData();
        }

        public void Init(Connector aConnector)
        {
            myConnector = aConnector;
            UpdateData();
            myTimer.Start();
        }

        private void UpdateData()
        {
            // Without a connector there is nothing to read, so the text stays as it was.
            if (myConnector == null) return;
            myConnector.RefreshData();
            var tData = myConnector.ODCZYTAJ_DANE;
            var tText = new StringBuilder("Status: " + myConnector.Status + Environment.NewLine);
            // GetFields with no flags lists only public fields, both instance and static.
            // Properties of ReadData are not shown.
            foreach (var tField in typeof(Core.ReadData).GetFields())
            {
                tText.Append(tField.Name + ": " + tField.GetValue(tData) + Environment.NewLine);
            }
            myText.Text = tText.ToString();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Stopping the timer first ends the per-second reads once the window has closed.
            myTimer.Stop();
            myTimer.Dispose();
            base.OnClosed(e);
        }
    }
}
