using System;
using System.IO;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.SMC5D.Mill;
using DevExpress.XtraEditors;
using Tests.Support;
using Xunit;

namespace Tests.Views
{
    /// <summary>
    /// The simulation panel of the main window on the program's own emulator: the drawing is
    /// simulated step by step at the speed that the panel sets.
    /// </summary>
    public class SimulationRunTests : MainWindowOnEmulator
    {
        public SimulationRunTests() : base("SimulationRunTests" + Guid.NewGuid().ToString("N"), s => { s.Reference.ReferenceAfterStart = false; s.Check.Referenced = false; }) { }

        [Fact]
        public void AStartedSimulationAdvancesOnceItsSpeedIsSet()
        {
            string aFile = Path.Combine(Path.GetTempPath(), "simulationrun.nc");
            File.WriteAllText(aFile, "G00 X10 Y10 Z5\nG01 X210 Y10 F600\nG01 X210 Y110\nG01 X10 Y110\nG01 X10 Y10\nM30\n");
            Assert.True(myApp.OpenFile(aFile));
            SimulationControl aControl = Field<SimulationControl>(myApp, "simulationControl");

            // Started at the setting's speed 0, the simulation stands until the user sets a speed.
            Field<SimpleButton>(aControl, "myStart").PerformClick();
            SimExe aSimulation = Field<SimExe>(aControl, "mySimExe");
            Assert.True(aControl.IsSimRun());
            Field<TrackBarControl>(aControl, "mySpeed").Value = 1;

            bool aAdvanced = WaitFor(() => aSimulation.Position >= 2);
            Field<SimpleButton>(aControl, "myStop").PerformClick();

            Assert.True(aAdvanced);
            Assert.Equal(1, myApp.Document.Settings.Simulation.Speed);
            Assert.False(aControl.IsSimRun());
        }
    }
}
