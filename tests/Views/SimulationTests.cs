using System;
using CNCSim;
using CNCSim.Drawing.Tools;
using CNCSim.Milling;
using CNCSim.Milling.Tools;
using De.Selmerex.Source;
using ISLib.Drawing.RenderSystem;
using ISLib.Math;
using Xunit;

namespace Tests.Views
{
    public class SimulationTests : ILogger
    {
        public void Log(LogLevel level, string text) { }
        public void LogLine(LogLevel level, string text) { }

        private static byte[] At(float x, float y, float z)
        {
            var p = new Position();
            p.Set(x, y, z);
            return p.ToByteArray();
        }

        // A 20 x 20 x 10 block in 0.5 mm cells, a flat 2 mm cutter, and the milling model driven by the
        // control as its context, as the 3D view sets it up.
        private CNCSimControl Setup(out Simulation simulation)
        {
            var control = new CNCSimControl();
            Assert.True(control.Initialize(typeof(RenderSystem), new RenderSystemCreateArgs(control, control), this));
            simulation = new Simulation(control);
            control.BeginMaterialSettingsChange();
            control.MaterialCellSize = 0.5f;
            control.MaterialSizeX = 20;
            control.MaterialSizeY = 20;
            control.MaterialSizeZ = 10;
            control.EndMaterialSettingsChange();
            control.ToolType = typeof(FlatTool);
            control.ToolRadius = 2;
            control.ControllerType = typeof(CNCSim.Milling.Controllers.PathController);
            return control;
        }

        private static void Run(Simulation simulation, Vector3 start)
        {
            simulation.Controller.Prepare(start);
            for (int i = 0; i < 100 && !simulation.Update(10); i++) { }
        }

        [Fact]
        public void StraightCutRemovesMaterialAlongThePathOnly()
        {
            using (var control = Setup(out var simulation))
            {
                // Path Z is relative to the top of the block: -1 cuts 1 mm deep from x 4 to x 16 at y 10.
                control.SetToolPathData(-1, new ToolPathData { Positions = new[] { At(4, 10, -1), At(16, 10, -1) } });
                Run(simulation, new Vector3(4, 10, 9));

                float[,] h = simulation.Material.HeightMap;
                Assert.Equal(9f, h[20, 20], 3);     // x 10, y 10: on the path
                Assert.Equal(9f, h[20, 17], 3);     // y 8.5: inside the cutter's radius
                Assert.Equal(10f, h[20, 26], 3);    // y 13: beside the cut
                Assert.Equal(10f, h[38, 20], 3);    // x 19: past the end of the cut
            }
        }

        [Fact]
        public void CutBelowTheBlockStopsAtItsBase()
        {
            using (var control = Setup(out var simulation))
            {
                control.SetToolPathData(-1, new ToolPathData { Positions = new[] { At(10, 10, -15) } });
                Run(simulation, new Vector3(10, 10, -5));

                Assert.Equal(0f, simulation.Material.HeightMap[20, 20]);
            }
        }

        [Fact]
        public void ToolTypeMustBeACutter()
        {
            using (var control = Setup(out _))
            {
                Assert.Throws<ArgumentException>(() => control.ToolType = typeof(BaseTool));
            }
        }
    }
}
