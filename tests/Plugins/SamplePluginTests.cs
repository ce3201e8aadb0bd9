/*
 * Runs the two sample plug-ins directly through IPlugin.Execute, without the main window. The
 * tests check both what the plug-ins do to the polygon list and the flags of the PluginResult. Run
 * builds a PluginArgs around a connector on the temp folder and answers every modal dialog the
 * plug-in shows with the given result through MessageBoxAnswer.
 */
using System.IO;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.CNC.Info;
using De.Selmerex.Utility.Formulary;
using FirstPlugin;
using LoadFile;
using norraRia.iPlugin;
using Xunit;

namespace Tests.Plugins
{
    /// <summary>
    /// The sample plug-ins run through IPlugin with the arguments that PluginManager hands them.
    /// </summary>
    public class SamplePluginTests
    {
        private static PluginResult Run(IPlugin aPlugin, PolygonList aPolygons, DialogResult aAnswer)
        {
            // The relative "plugins" folder is what Load joins ball.nc to, as the expected
            // "plugins\\ball.nc" shows.
            PluginArgs args = new PluginArgs(new Connector(Path.GetTempPath(), null), "plugins", "plugins\\config", aPolygons,
                new PolygonList(Dimension.Level2D), 1, 1, new PointD4D(1, 1, 1, 1), false, "", new MachInfo(), null, null);
            // The answerer is disposed as soon as Execute returns, so its timer stops before the
            // asserts run.
            using (new MessageBoxAnswer(aAnswer))
                return aPlugin.Execute(args);
        }

        private static PolygonList Drawing()
        {
            PolygonList list = new PolygonList(Dimension.Level2D);
            list.List.Add(new Polygon(250, 100, 0, 1).ToByteArray());
            return list;
        }

        [Fact]
        public void MyFirstPluginShiftsTheDrawingBy1000()
        {
            PolygonList list = Drawing();
            PluginResult result = Run(new PluginSample(), list, DialogResult.Yes);

            Assert.Equal(1250f, Polygon.GetX(list.List[0]));
            Assert.Equal(1100f, Polygon.GetY(list.List[0]));
            Assert.True(result.IsPolygonListChanged && result.RefreshView);
        }

        [Fact]
        public void MyFirstPluginDeclinedLeavesTheDrawing()
        {
            PolygonList list = Drawing();
            PluginResult result = Run(new PluginSample(), list, DialogResult.No);

            Assert.Equal(250f, Polygon.GetX(list.List[0]));
            Assert.False(result.IsPolygonListChanged || result.RefreshView);
        }

        [Fact]
        public void LoadAsksForBallNcAndAJobStart()
        {
            PluginResult result = Run(new Load(), Drawing(), DialogResult.OK);

            Assert.Equal("plugins\\ball.nc", result.LoadFile);
            Assert.True(result.StartJob);
        }
    }
}
