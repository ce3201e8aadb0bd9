using System;
using System.IO;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Dialog.Macro;
using De.Selmerex.SMC5D.Basics;
using Tests.Plugins;
using Tests.Support;
using TxtEditor;
using Xunit;

namespace Tests.Macros
{
    /// <summary>
    /// The macro editor of the main window (Settings > Script Tester) in the default edition, on the
    /// program's own emulator (127.0.0.1).
    /// </summary>
    public class MacroEditorRunTests : MainWindowOnEmulator
    {
        public MacroEditorRunTests() : base("MacroEditorRunTests")
        {
            // As Program.Main does before the main window: the WPF application object, on whose
            // dispatcher the macro documents keep their text.
            Type aWpf = Type.GetType("System.Windows.Application, PresentationFramework");
            if (aWpf.GetProperty("Current").GetValue(null) == null) Activator.CreateInstance(aWpf);
        }

        [Fact]
        public void TheMacroOfTheEditorsTabRunsAndSwitchesTheEmulatorsOutput()
        {
            // The editor opens the macros it had open last, from the macros folder of the config folder.
            Directory.CreateDirectory(myApp.Document.CurrentDirectory + "\\macros");
            File.WriteAllText(myApp.Document.CurrentDirectory + "\\macros\\output.macro", "Macro theMacro = new Macro(this.Context.Parent);\ntheMacro.SetOutput(4, true);\n");
            myApp.Document.Settings.MacroSettings.FileNames.Add("output.macro");
            string aConsole = "";
            using (OnShown<DlgMacroEditor>(f =>
            {
                Press(f, "CancelEventArgs");
                TextControl aOutput = Field<TextControl>(f, "textControlConsole");
                // Run is enabled again once the run is over: only then does the editor close.
                WaitFor(() => (aConsole = aOutput.SyntaxEditor.Text).Contains("Execution") && Field<Control>(f, "CancelEventArgs").Enabled, 60000);
                f.Close();
            }))
                PluginManagerDialogTests.ClickMenu(myApp, "barButtonItemTFormScriptTester");

            Assert.Contains("Compilation succeeded", aConsole);
            Assert.Contains("Execution succeeded", aConsole);
            Assert.True(WaitFor(() => { Connector.RefreshData(); return new Switch(Connector).IsOutputOn(OutputConverter.GetOutput(4)); }));
        }
    }
}
