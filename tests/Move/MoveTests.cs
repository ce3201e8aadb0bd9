using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Creator.Move;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.Entries;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using Xunit;
using Emu = De.Selmerex.SMC5D.Emulator.Emulator;

namespace Tests.Move
{
    /// <summary>
    /// The move dialogs and the manual move panel of the main window, on the program's own
    /// emulator (127.0.0.1); a timer answers each dialog as a user would.
    /// </summary>
    public class MoveTests : IDisposable
    {
        private readonly Emu myEmulator = new Emu();
        private readonly NorraRiaApp myApp;

        public MoveTests()
        {
            GeneralSettings aSettings = new GeneralSettings();
            aSettings.SMC.ConnectionByUSB = false;
            aSettings.SMC.SMCType = SMC.LAN_SMC;
            aSettings.SMC.Lan.IP = myEmulator.IP;
            aSettings.SMC.Lan.Port = myEmulator.Port;
            myApp = new NorraRiaApp(new EntrySelmerex(), "", aSettings, "\\MoveTests", 0);
            Assert.True(WaitFor(() => Connector.Status == SMCStatus.Ready));
            // The shown window finishes its start: zero point, manual move panel wired to the controller.
            myApp.Show();
            Assert.True(WaitFor(() => myApp.ManualMoveControl.ManualMove != null));
            // No reference run is asked for before moves and jobs.
            myApp.Document.Settings.Check.Referenced = false;
        }

        public void Dispose()
        {
            Connector.Disable();
            myApp.Dispose();
            myEmulator.Dispose();
        }

        private Connector Connector => myApp.Document.Connector;

        private static bool WaitFor(Func<bool> aCondition, int aMillisec = 15000)
        {
            System.Diagnostics.Stopwatch aWatch = System.Diagnostics.Stopwatch.StartNew();
            while (!aCondition())
            {
                if (aWatch.ElapsedMilliseconds > aMillisec) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>Runs aAction on the first shown form of type T (once), as a user would.</summary>
        private static void OnShown<T>(Action<T> aAction) where T : Form
        {
            System.Windows.Forms.Timer aTimer = new System.Windows.Forms.Timer { Interval = 200 };
            aTimer.Tick += (s, e) =>
            {
                T aForm = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (aForm == null) return;
                aTimer.Stop();
                aAction(aForm);
            };
            aTimer.Start();
        }

        private static void Press(Form aForm, string aButton)
        {
            ((DevExpress.XtraEditors.SimpleButton)aForm.Controls.Find(aButton, true).First()).PerformClick();
        }

        [Fact]
        public void ManualMovePanelMovesTheXAxisUntilStopped()
        {
            int aStartX = Connector.GlobPosition.X;
            myApp.ManualMoveControl.MoveXP();
            Assert.True(WaitFor(() => { Connector.RefreshData(); return Connector.GlobPosition.X > aStartX; }));
            myApp.ManualMoveControl.MoveStop();
            Assert.True(WaitFor(() => myApp.ManualMoveControl.ManualMove.Status != SMCStatus.Run));
        }

        [Fact]
        public void ReferenceDialogStartedAtOnceHomesTheMachine()
        {
            Connector.SMCSettings.RefSeq.Add(AxisNumber.Z);
            new ReferenceTour(myApp).StartAsDialog(myApp, true, false, false);
            Connector.RefreshData();
            Assert.True(Connector.ReferenceCreated);
        }

        [Fact]
        public void JobDialogStartsTheGCodeOnlyWithAZeroSequence()
        {
            string aFile = Path.Combine(Path.GetTempPath(), "movetests.nc");
            File.WriteAllText(aFile, "T1 M6\nM03 S12000\nG00 X10 Y20 Z5\nG01 X30 Y20 Z-1 F600\nM30\n");
            Assert.True(myApp.OpenFile(aFile));
            // A job needs a used zero point (the dialog marks its absence as a critical error).
            myApp.Document.CncEditor.Edit.Positions.Save(new De.Selmerex.Utility.CNC.Position(De.Selmerex.Utility.CNC.PositionType.Zero, 10, 10, 50, 0, "zero", true));
            string aSteps = myApp.Document.CurrentDirectory + C_norraRia.GetTempFile();

            // Without the zero move's axis order the start stops at the sequence dialog.
            File.Delete(aSteps);
            bool aSequenceShown = false;
            OnShown<DlgJobGCodes>(f => Press(f, "buttonJob"));
            OnShown<DlgSequenceUnavailable>(f => { aSequenceShown = true; f.Close(); });
            new StartJob(myApp).Start();
            Assert.True(aSequenceShown);
            Assert.False(File.Exists(aSteps));

            // With it, the job runs the G-code: its steps are written in machine coordinates.
            myApp.Document.Settings.Location.ZeroMoveAxisSequence.AddRange(new[] { "Z", "X", "Y" });
            OnShown<DlgJobGCodes>(f => Press(f, "buttonJob"));
            new StartJob(myApp).Start();
            Assert.True(WaitFor(() => File.Exists(aSteps) && !myApp.Document.RunTime.IsRun()));
            StepReader aReader = new StepReader(aSteps);
            aReader.Open();
            var aList = aReader.ReadToEnd();
            aReader.Close();
            // G01 X30 Y20 Z-1 from the zero point at 10, 10, 50.
            Assert.Contains(aList, s => Math.Abs(s.X - 40) < 0.01 && Math.Abs(s.Y - 30) < 0.01 && Math.Abs(s.Z - 49) < 0.01);
        }
    }
}
