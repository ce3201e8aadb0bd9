using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Creator.Move;
using De.Selmerex.NorraRia.Dialog.File;
using De.Selmerex.NorraRia.Dialog.Messages;
using De.Selmerex.NorraRia.Entries;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.NorraRia.SMC5D.Keypad;
using De.Selmerex.NorraRia.SMC5D.Keypad.Functions;
using De.Selmerex.NorraRia.SMC5D.Mill;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.SMC5D.Scan.Area;
using De.Selmerex.NorraRia.SMC5D.Scan.Area.Export;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.Formulary;
using Xunit;
using Tests.Support;

namespace Tests.RunLayer
{
    /// <summary>
    /// The machine-run layer of the main window on the program's own emulator (127.0.0.1): the
    /// window is built as Program builds it, with the controller set to the emulator's address.
    /// </summary>
    public class RunLayerTests : MainWindowOnEmulator
    {
        // A config folder of its own each time (the recent-documents list saved under Mono's
        // backslash names is not read back); the user's options: no reference run after start,
        // none asked for before moves and jobs.
        public RunLayerTests() : base("RunLayerTests" + Guid.NewGuid().ToString("N"), s => { s.Reference.ReferenceAfterStart = false; s.Check.Referenced = false; }) { }

        [Fact]
        public void GCodeBecomesTheStepListOfTheJobWhoseStartStopsAtTheLicenceCheck()
        {
            string aFile = Path.Combine(Path.GetTempPath(), "runlayer.nc");
            File.WriteAllText(aFile, "M03 S12000\nG00 X10 Y20 Z5\nG01 X30 Y20 Z-1 F600\nG01 X30 Y40\nM30\n");
            Assert.True(myApp.OpenFile(aFile));
            // The user's zero point at 10, 10, 50, saved as the positions dialog does, which then
            // redraws the view: the drawing follows the zero there, and the job's steps stand in
            // machine coordinates.
            myApp.Document.CncEditor.Edit.Positions.Save(new De.Selmerex.Utility.CNC.Position(De.Selmerex.Utility.CNC.PositionType.Zero, 10, 10, 50, 0, "zero", true));
            myApp.Document.CncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.Active);
            Assert.True(WaitFor(() => Math.Abs(myApp.Document.CncEditor.GetVectors().Min.X - 40) < 0.01));

            // The job ends at the licence check (the emulator's serial number carries none), and the
            // program says so: the user confirms the message.
            OnShown<DlgMessageBoxOK>(f => Press(f, "simpleButtonOK"));
            JobExe aJob = new JobExe(myApp);
            aJob.Start(new Group(Group.GroupType.Vectors));
            Assert.True(WaitFor(() => aJob.Status != SMCStatus.Run && !myApp.Document.RunTime.IsRun()));

            StepReader aReader = new StepReader(myApp.Document.CurrentDirectory + C_norraRia.GetTempFile());
            aReader.Open();
            var aSteps = aReader.ReadToEnd();
            aReader.Close();
            Assert.Contains(aSteps, s => Math.Abs(s.X - 40) < 0.01 && Math.Abs(s.Y - 30) < 0.01 && Math.Abs(s.Z - 49) < 0.01);
            Assert.Contains(aSteps, s => Math.Abs(s.X - 40) < 0.01 && Math.Abs(s.Y - 50) < 0.01);
            Assert.Equal(SMCStatus.LicenseNotFound, aJob.Status);
        }

        [Fact]
        public void MoveToRunsAsAJobThatTheLicenceCheckStops()
        {
            int aStartX = Connector.GlobPosition.X;
            Location aLocation = new Location(myApp, false);
            // The unreferenced machine stands at Z 0, below the security height that CheckArea asks
            // of each step: the user sets that height to 0, as in the controller settings.
            myApp.Document.Settings.SMC.AxisZ.Monitoring.MinPos = 0;
            Assert.True(aLocation.MoveTo(new Commute(new PointD6D(15, 0, 0, 0, 0, 0), 1000, 500, 100, 100, 100, true)));
            Assert.True(WaitFor(() => aLocation.Status != SMCStatus.Run));
            Assert.Equal(SMCStatus.LicenseNotFound, aLocation.Status);
            Assert.Equal(aStartX, Connector.GlobPosition.X);
        }

        [Fact]
        public void ReferenceTourOfZSetsTheReference()
        {
            Connector.SMCSettings.RefSeq.Add(AxisNumber.Z);
            new ReferenceTour(myApp).StartRefForOneAxis(SMCAxisType.Z);
            Assert.True(WaitFor(() => { Connector.RefreshData(); return Connector.ReferenceCreated; }, 180000));
        }

        [Fact]
        public void KeyMoveXPlusMovesTheXAxis()
        {
            Assert.True(WaitFor(() => myApp.ManualMoveControl.ManualMove != null));
            int aStartX = Connector.GlobPosition.X;
            KeyMove aKey = new KeyMove(myApp, new[] { C_Function.MoveXPlus.Number, C_Function.MoveXMinus.Number });
            aKey.SetIndex(C_Function.MoveXPlus.Number);
            aKey.Execute();
            Assert.True(WaitFor(() => { Connector.RefreshData(); return Connector.GlobPosition.X > aStartX; }));
            aKey.Terminate();
        }

        [Fact]
        public void AreaScanExportWritesTheDinFileOfThePoints()
        {
            ArrayList aPoints = new ArrayList
            {
                new ScanPoint { X = 0, Y = 0, Z = -1.5 },
                new ScanPoint { X = 10, Y = 0, Z = -2.25 },
            };
            ScanData aData = new ScanData(new De.Selmerex.Editor.Settings.ScanSettings(), aPoints);
            myApp.Document.Settings.Export.DinVectors = false;
            string aFile = Path.Combine(Path.GetTempPath(), "runlayer-scan.nc");

            // The export asks for its options first; the dialog is confirmed as a user would.
            OnShown<DlgScanToDin>(f => f.DialogResult = DialogResult.OK);
            new DinPublisher(myApp).Save(aFile, aData);

            string aText = File.ReadAllText(aFile);
            Assert.Contains("X10 Y0", aText);
            Assert.Contains("G01 Z-2.25", aText);
            Assert.EndsWith("M30", aText);
        }

        /// <summary>The window's message-loop context leaves with it; the next window brings its own.</summary>
    }
}
