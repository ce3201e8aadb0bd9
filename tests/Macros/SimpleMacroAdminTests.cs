using System.Collections.Generic;
using De.Selmerex.NorraRia.Dialog.SimpleMacro;
using De.Selmerex.NorraRia.Settings.SimpleMacro;
using De.Selmerex.NorraRia.SimpleMacro;
using De.Selmerex.NorraRia.SimpleMacro.Commands;
using De.Selmerex.SMC5D.Basics;
using Tests.Support;
using Xunit;

namespace Tests.Macros
{
    /// <summary>
    /// Extras > Simple macros in the default (PRO) edition: the admin is usable and runs a saved macro.
    /// </summary>
    public class SimpleMacroAdminTests : MainWindowOnEmulator
    {
        public SimpleMacroAdminTests() : base("SimpleMacroAdminTests") { }

        [Fact]
        public void AdminRunsASavedMacroInTheDefaultEdition()
        {
            SimpleCommand aOutput = new SimpleCommand();
            aOutput.SetCommand(new SimpleOutput { Output = 6, On = true, Module = Module.SMC5DMod0InOut });
            myApp.Document.Settings.SimpleMacroSettings.Add(new SimpleMacroSettings { Name = "out6", SimpleCommands = new List<SimpleCommand> { aOutput } });
            using (DlgSimpleMacroAdmin aDialog = new DlgSimpleMacroAdmin(myApp))
            {
                aDialog.Show();
                ControlSimpleMacroAdmin aAdmin = Field<ControlSimpleMacroAdmin>(aDialog, "controlSimpleMacroAdmin");
                Assert.True(aAdmin.Enabled);
                Field<DevExpress.XtraEditors.ListBoxControl>(aAdmin, "listBoxControlSimpleMacroList").SelectedIndex = 0;
                // Execute shows the run dialog, which closes itself when the macro has run.
                Field<DevExpress.XtraEditors.SimpleButton>(aAdmin, "simpleButtonExecute").PerformClick();
            }
            Connector.RefreshData();
            Assert.True(new Switch(Connector).IsOutputOn(OutputConverter.GetOutput(6)));
        }
    }
}
