/*
 * Runs the path offset plugin through its IPlugin interface on a square of side 20 whose tool 1
 * has diameter 6. Run varies only the tool's radius type and passes in a second list that receives
 * the offset contour.
 */
using System;
using System.IO;
using System.Linq;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using eldaVel.pathOffset;
using norraRia.iPlugin;
using Xunit;

namespace Tests.Core
{
    public class PathOffsetTests
    {
        private static PluginResult Run(RadiusType aType, PolygonList aRadius)
        {
            PolygonList list = new PolygonList(Dimension.Level2D);
            list.List.AddRange(Support.Square(20));
            list.Tools.GetTool(1).Diameter = 6;
            list.Tools.GetTool(1).RadiusPType = aType;
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            IPlugin plugin = new PathOffsetPlugin();
            try
            {
                return plugin.Execute(new PluginArgs(null, dir, dir, list, aRadius, 1, 1, new PointD4D(1, 1, 1, 1), false, "", null, null, null));
            }
            finally
            {
                // The directory passed in as both folders is removed, even if Execute throws.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void TheSquareIsOffsetOutwardByTheToolRadius()
        {
            PolygonList radius = new PolygonList(Dimension.Level2D);
            PluginResult result = Run(RadiusType.ExternalClosed, radius);

            Assert.True(result.IsPolygonListChanged);
            Assert.False(result.ResultData.ContainsKey("errorIndexes"));
            Assert.Equal(new[] { -3f, -3f, 23f, 23f }, Support.Bounds(radius.List), new Near(0.01f));
            // Every point of the offset contour keeps the tool radius to the square.
            Assert.All(radius.List.Skip(1), p =>
            {
                float x = Polygon.GetX(p), y = Polygon.GetY(p);
                // dx and dy are how far the point lies outside 0..20 on each axis, 0 inside. For
                // example, (-2.12, -2.12) gives dx = dy = 2.12 and a distance of about 3.0.
                double dx = Math.Max(Math.Max(-x, x - 20), 0), dy = Math.Max(Math.Max(-y, y - 20), 0);
                Assert.InRange(Math.Sqrt(dx * dx + dy * dy), 2.95, 3.05);
            });
        }

        [Fact]
        public void AToolWithoutRadiusTypeIsReportedAndLeftAsItIs()
        {
            PolygonList radius = new PolygonList(Dimension.Level2D);
            PluginResult result = Run(RadiusType.No, radius);

            // With radius type No, the plugin reports 1 under errorIndexes and puts nothing into
            // the radius list.
            Assert.Equal(new[] { 1 }, (int[])result.ResultData["errorIndexes"]);
            Assert.Empty(radius.List);
        }
    }
}
