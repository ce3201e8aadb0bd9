/*
 * Runs macro features of the main window against the emulator: C# scripts through ScriptEngine, a
 * G-code file through MacroJob, a simple macro through its execute dialog, and the system info
 * panel. Run collects every StatusChanged message of one script run, so tests judge compile and
 * run results by their text. Output changes are confirmed by polling the connector, calling
 * RefreshData before each read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Dialog.Info;
using De.Selmerex.NorraRia.Dialog.SimpleMacro;
using De.Selmerex.NorraRia.Macro.Core;
using De.Selmerex.NorraRia.SimpleMacro;
using De.Selmerex.NorraRia.SimpleMacro.Commands;
using De.Selmerex.SMC5D.Basics;
using Tests.Support;
using Xunit;

namespace Tests.Macros
{
    /// <summary>
    /// Macro scripts and macro jobs of the main window on the program's own emulator (127.0.0.1).
    /// </summary>
    public class MacroTests : MainWindowOnEmulator
    {
        public MacroTests() : base("MacroTests") { }

        private List<string> Run(string aScript)
        {
            List<string> aMessages = new List<string>();
            // The context gives the script the main window as Parent and the test's connector; the
            // script builds its Macro on Context.Parent.
            ScriptEngine aEngine = new ScriptEngine(myApp, ScriptLanguage.CSharp, aScript, new ScriptContext { Parent = myApp, Connector = Connector });
            aEngine.StatusChanged += (s, e) => aMessages.Add(e.Status);
            // The messages are checked as soon as Execute returns, so the tests rely on the run
            // being over by then.
            aEngine.Execute();
            return aMessages;
        }

        [Fact]
        public void ScriptIsCompiledAndItsRunSwitchesTheEmulatorsOutput()
        {
            List<string> aMessages = Run("Macro m = new Macro(Context.Parent); m.SetOutput(3, true);");
            Assert.Contains("Compilation succeeded", aMessages);
            Assert.Contains("Execution succeeded", aMessages);
            Assert.False(myApp.Document.MacroData.CompilationFailed);
            // The output may switch after success is reported, so the test polls the controller
            // state.
            Assert.True(WaitFor(() => { Connector.RefreshData(); return new Switch(Connector).IsOutputOn(OutputConverter.GetOutput(3)); }));
        }

        [Fact]
        public void ScriptWithASyntaxErrorReportsIt()
        {
            List<string> aMessages = Run("int x = ;");
            // The failure is also recorded on the document's MacroData as an error status, and
            // execution never starts.
            Assert.Contains("Compilation failed, errors and warning follow:", aMessages);
            Assert.True(myApp.Document.MacroData.CompilationFailed);
            Assert.Equal(SMCStatus.Error, myApp.Document.MacroData.SMCStatus);
            Assert.DoesNotContain("Starting execution", aMessages);
        }

        [Fact]
        public void MacroJobRunsADinFileToTheLicenceCheckOfTheJob()
        {
            string aFile = Path.Combine(Path.GetTempPath(), "macrojob.nc");
            File.WriteAllText(aFile, "G00 X10 Y20 Z5\nG01 X30 Y20 Z1 F600\nM30\n");
            // MacroJob is started only once the window has its CNC editor.
            Assert.True(WaitFor(() => myApp.CNCEditor != null));
            int aStartX = Connector.GlobPosition.X;
            MacroJob aJob = new MacroJob(myApp);
            aJob.Start(aFile);
            // The emulator's serial number carries no licence: the job ends at the check, unmoved.
            Assert.Equal(SMCStatus.LicenseNotFound, aJob.Status);
            // An unchanged X position shows nothing moved before the licence check stopped the
            // job.
            Assert.Equal(aStartX, Connector.GlobPosition.X);
        }
    
        [Fact]
        public void SimpleMacroRunsThroughTheExecuteDialogAndSwitchesTheOutput()
        {
            SimpleCommand aOutput = new SimpleCommand();
            // The commands run in order: output 5 on module 0 is switched on, then a wait of 100.
            aOutput.SetCommand(new SimpleOutput { Output = 5, On = true, Module = Module.SMC5DMod0InOut });
            SimpleCommand aWait = new SimpleCommand();
            aWait.SetCommand(new SimpleWait { WaitTime = 100 });
            List<SimpleCommand> aCommands = new List<SimpleCommand> { aOutput, aWait };
            using (DlgSimpleMacroExecute aDialog = new DlgSimpleMacroExecute(myApp))
            {
                aDialog.SetCommandList(aCommands, "test");
                aDialog.Show();
                // Show returns at once; the dialog runs the list itself and leaves Run when done,
                // with Ready meaning success.
                Assert.True(WaitFor(() => aDialog.Status != SMCStatus.Run));
                Assert.Equal(SMCStatus.Ready, aDialog.Status);
            }
            Connector.RefreshData();
            Assert.True(new Switch(Connector).IsOutputOn(OutputConverter.GetOutput(5)));
        }

        [Fact]
        public void SystemInfoPanelShowsTheEmulatorsFirmwareVersion()
        {
            using (SystemInfoControl aPanel = new SystemInfoControl())
            {
                aPanel.CreateControl();
                aPanel.Update(myApp);
                Control aFirmware = aPanel.Controls.Find("textEditFirmware", true)[0];
                // The firmware text can arrive after Update returns, so the test waits for it.
                Assert.True(WaitFor(() => aFirmware.Text == "1.43"));
            }
        }
    }
}
