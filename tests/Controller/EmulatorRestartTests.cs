using DevExpress.XtraBars;
using Tests.Support;
using Xunit;
using Emu = De.Selmerex.SMC5D.Emulator.Emulator;

namespace Tests.Controller
{
    /// <summary>
    /// A start in emulator mode: the settings hold the address of an earlier run's emulator, which has
    /// ended since (as config.xml keeps it after a save in emulator mode).
    /// </summary>
    public class EmulatorRestartTests : MainWindowOnEmulator
    {
        public EmulatorRestartTests() : base("EmulatorRestartTests", s => { using (Emu aEarlier = new Emu()) s.SMC.Lan.Port = aEarlier.Port; }) { }

        [Fact]
        public void AStartInEmulatorModeConnectsToItsEmulatorAndOneClickTurnsItOff()
        {
            // The base waited until the link was Ready: only the window's own emulator answers now.
            BarCheckItem aButton = Field<BarCheckItem>(myApp, "barCheckItemTFormEmulator");
            Assert.Equal(myApp.Document.GetResourceString("norraRia_307"), aButton.Caption);

            aButton.Checked = !aButton.Checked;   // one click on the tool bar's Emulator button

            Assert.False(Connector.IsEmulator());
            Assert.Equal(myApp.Document.GetResourceString("norraRia_306"), aButton.Caption);
        }
    }
}
