/*
 * Opens the borehole probing dialog modelessly over the main window and clicks its Start button.
 * Meanwhile a Windows Forms timer records the type name of each modal form every 100 ms and
 * confirms that form with OK. The test then checks three things: a licence message appeared, the
 * one scan value added beforehand is still the only one, and the connector is not running. All
 * provides the recursive walk needed to find a button nested inside panels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Dialog.Messages;
using De.Selmerex.NorraRia.Dialog.Scan;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.NorraRia.SMC5D.Scan;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using Tests.Support;
using Xunit;

namespace Tests.Scan
{
    /// <summary>
    /// Probing dialogs of the main window on the program's own emulator (127.0.0.1).
    /// </summary>
    public class ScanDialogTests : MainWindowOnEmulator
    {
        public ScanDialogTests() : base("ScanDialogTests") { }

        private static IEnumerable<Control> All(Control aParent)
        {
            foreach (Control aChild in aParent.Controls)
            {
                yield return aChild;
                // Depth-first, so each child is followed by all of its descendants before the next
                // sibling.
                foreach (Control aGrandChild in All(aChild)) yield return aGrandChild;
            }
        }

        [Fact]
        public void BoreholeStartStopsAtTheLicenceCheckWithoutScanning()
        {
            myApp.Document.ScanValueList.Add(new ScanValue() { Axis = "X", Value = 1 });
            // Only the licence check is left between Start and the scan (connected, no reference asked).
            myApp.Document.Settings.Check.Referenced = false;
            List<string> aShown = new List<string>();
            // The timer ticks through the UI thread's message loop, which the modal message box
            // also pumps. The timer can therefore close the box that the click opens, and
            // PerformClick returns.
            System.Windows.Forms.Timer aAnswer = new System.Windows.Forms.Timer { Interval = 100 };
            aAnswer.Tick += (s, e) =>
            {
                // ToList copies the forms first, because setting DialogResult closes a modal form
                // and changes Application.OpenForms during the loop.
                foreach (Form aForm in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    aShown.Add(aForm.GetType().Name);
                    aForm.DialogResult = DialogResult.OK;
                }
            };

            using (DlgBorehole aDialog = new DlgBorehole(myApp))
            {
                aDialog.Show(myApp);
                aAnswer.Start();
                // The emulator's serial number carries no licence: Start is refused with a message.
                All(aDialog).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Name == "simpleButtonStart").PerformClick();
                aAnswer.Stop();
                aDialog.Close();
            }

            Assert.Contains(nameof(DlgMessageBoxOK), aShown);
            Assert.Single(myApp.Document.ScanValueList);
            Assert.False(myApp.Document.Connector.IsRun());
        }
    }
}
