using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Creator.Move;
using De.Selmerex.NorraRia.Dialog.Messages;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.Entries;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using Xunit;
using Tests.Support;
using Emulator = De.Selmerex.SMC5D.Emulator.Emulator;

namespace Tests.Move
{
    /// <summary>
    /// The move dialogs and the manual move panel of the main window, on the program's own
    /// emulator (127.0.0.1); a timer answers each dialog as a user would.
    /// </summary>
    public class MoveTests : MainWindowOnEmulator
    {
        // A config folder of its own each time (the recent-documents list saved under Mono's
        // backslash names is not read back); the user's options: no reference run after start,
        // none asked for before moves and jobs.
        public MoveTests() : base("MoveTests" + Guid.NewGuid().ToString("N"), s => { s.Reference.ReferenceAfterStart = false; s.Check.Referenced = false; })
        {
            // The shown window finishes its start: zero point, manual move panel wired to the controller.
            Assert.True(WaitFor(() => myApp.ManualMoveControl.ManualMove != null));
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
            // Saved as the positions dialog does, which redraws the view: the drawing follows the zero.
            myApp.Document.CncEditor.Edit.Positions.Save(new De.Selmerex.Utility.CNC.Position(De.Selmerex.Utility.CNC.PositionType.Zero, 10, 10, 50, 0, "zero", true));
            myApp.Document.CncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.Active);
            Assert.True(WaitFor(() => Math.Abs(myApp.Document.CncEditor.GetVectors().Max.X - 40) < 0.01));
            string aSteps = myApp.Document.CurrentDirectory + C_norraRia.GetTempFile();

            // Without the zero move's axis order the start stops at the sequence dialog.
            File.Delete(aSteps);
            bool aSequenceShown = false;
            OnShown<DlgJobGCodes>(f => Press(f, "buttonJob"));
            OnShown<DlgSequenceUnavailable>(f => { aSequenceShown = true; f.Close(); });
            new StartJob(myApp).Start();
            Assert.True(aSequenceShown);
            Assert.False(File.Exists(aSteps));

            // With it, the job starts and ends at the licence check (the emulator's serial number
            // carries none): the program says so and the user confirms.
            myApp.Document.Settings.Location.ZeroMoveAxisSequence.AddRange(new[] { "Z", "X", "Y" });
            string aMessage = null;
            OnShown<DlgJobGCodes>(f => Press(f, "buttonJob"));
            OnShown<DlgMessageBoxOK>(f => { aMessage = Field<string>(f, "myText"); Press(f, "simpleButtonOK"); });
            new StartJob(myApp).Start();
            Assert.True(WaitFor(() => aMessage != null && !myApp.Document.RunTime.IsRun()));
            Assert.True(File.Exists(aSteps));
            Assert.Equal(myApp.Document.GetResourceString("stepcontrol_1020"), aMessage);
        }

        /// <summary>The window's message-loop context leaves with it; the next window brings its own.</summary>
    }

    /// <summary>
    /// The manual move of the controller library on the program's own emulator, made before the
    /// controller answers (as the main window makes its panel while the machine is still off).
    /// </summary>
    public class ManualMoveRestrictedAreaTests : IDisposable
    {
        private readonly Emulator myEmulator = new Emulator();
        private readonly Connector myConnector = new Connector(Path.GetTempPath());

        public void Dispose()
        {
            myConnector.Disable();
            myEmulator.Dispose();
        }

        [Fact]
        public void AManualMoveMadeBeforeTheControllerAnsweredStopsAtARestrictedArea()
        {
            SMCSettings aSettings = new SMCSettings { ConnectionByUSB = false, SMCType = SMC.LAN_SMC };
            aSettings.Lan.IP = myEmulator.IP;
            aSettings.Lan.Port = myEmulator.Port;
            aSettings.RestrictedArea.Area.Add(new RestrictedArea { On = true, Text = "clamp", X1 = 5, Y1 = -1000, X2 = 1000, Y2 = 1000 });
            myConnector.SMCSettings = aSettings;
            ManualMove aMove = new ManualMove(myConnector);
            myConnector.Enable();
            Assert.True(MainWindowOnEmulator.WaitFor(() => myConnector.Status == SMCStatus.Ready));

            SMCStatus aStatus = SMCStatus.None;
            aMove.OnSMCStatusEventHandler += (s, e) => aStatus = e.Status;
            aMove.Step(MoveAxis.X, true, 20);
            Assert.True(MainWindowOnEmulator.WaitFor(() => aStatus == SMCStatus.RestrictedAreaExcept));
            Assert.NotEqual(SMCStatus.Run, aMove.Status);
        }
    }
}
