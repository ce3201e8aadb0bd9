/*
 * Imports small DXF texts with DxfReader in the order a file import uses: IsThis, Create,
 * GetVectors, then Init before List is read as Polygon points. One test checks that a line, an arc
 * and a polyline on another layer join into one outline with a tool per layer. One follows a half
 * ellipse from its major axis end, and one expects a file lacking a HEADER section to be refused.
 * Every temp file, including the reader's temp path, is deleted in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using De.Selmerex.DXF;
using De.Selmerex.Layout;
using De.Selmerex.Utility.CNC;
using Xunit;

namespace Tests.Import
{
    public class DxfTests
    {
        /// <summary>
        /// DXF group codes: 8 layer, 10/20 start or centre, 11/21 line end, 40 radius, 50/51 start
        /// and end angle in degrees, 90 vertex count. The line ends at (10,0), where the arc around
        /// (10,5) with radius 5 starts at 270 degrees; the arc ends at (10,10), where the polyline
        /// starts.
        /// </summary>
        private const string C_Entities = "  0\nSECTION\n  2\nENTITIES\n"
            + "  0\nLINE\n  8\n0\n 10\n0.0\n 20\n0.0\n 11\n10.0\n 21\n0.0\n"
            + "  0\nARC\n  8\n0\n 10\n10.0\n 20\n5.0\n 40\n5.0\n 50\n270.0\n 51\n90.0\n"
            + "  0\nLWPOLYLINE\n  8\nCUT\n 90\n3\n 70\n0\n 10\n10.0\n 20\n10.0\n 10\n0.0\n 20\n10.0\n 10\n0.0\n 20\n0.0\n"
            + "  0\nENDSEC\n  0\nEOF\n";

        [Fact]
        public void LineArcAndPolylineBecomeOneConnectedOutlineWithALayerTool()
        {
            string file = Path.GetTempFileName(), temp = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "  0\nSECTION\n  2\nHEADER\n  0\nENDSEC\n" + C_Entities);
                DxfReader reader = new DxfReader(new DxfProperties(), new LayoutSettings(), "0", temp);
                Assert.True(reader.IsThis(file));
                reader.Create(file);
                PolygonList vectors = reader.GetVectors();
                vectors.Init();
                List<Polygon> list = vectors.List.ConvertAll(b => new Polygon(b));

                Assert.False(list[0].IsDown());
                Assert.Equal(new[] { 0f, 0f, 10f, 0f }, new[] { list[0].X, list[0].Y, list[1].X, list[1].Y });
                // Only the first point is a pen-up move, so the three entities are expected to
                // follow each other without a lift.
                Assert.All(list.GetRange(1, list.Count - 1), p => Assert.True(p.IsDown()));
                // The arc runs counter-clockwise through the right half from (10,0) to (10,10).
                List<Polygon> arc = list.GetRange(2, list.Count - 5);
                // Index 1 is the line end and the last three points are the polyline, which leaves
                // Count - 5 arc points from index 2; more than ten means the arc is split into
                // short segments.
                Assert.True(arc.Count > 10);
                Assert.All(arc, p => { Assert.Equal(5, Math.Sqrt((p.X - 10) * (p.X - 10) + (p.Y - 5) * (p.Y - 5)), 2); Assert.True(p.X > 9.99f); Assert.Equal(0, p.T); });
                Assert.Equal(10f, arc[arc.Count - 1].X, 2);
                Assert.Equal(10f, arc[arc.Count - 1].Y, 2);
                // The polyline on layer CUT (the second layer seen) gets tool 1.
                List<Polygon> polyline = list.GetRange(list.Count - 3, 3);
                Assert.Equal(new[] { 10f, 10f, 0f, 10f, 0f, 0f }, new[] { polyline[0].X, polyline[0].Y, polyline[1].X, polyline[1].Y, polyline[2].X, polyline[2].Y });
                Assert.All(polyline, p => Assert.Equal(1, p.T));
                // Layers are expected in the order they appear, each one's index being the tool
                // its points carry.
                Assert.Equal(new[] { "0", "CUT" }, reader.LayerToolList.ToArray());
            }
            finally
            {
                File.Delete(file);
                File.Delete(temp);
            }
        }

        [Fact]
        public void HalfEllipseRunsFromTheMajorAxisEndOverTheMinorAxis()
        {
            string file = Path.GetTempFileName(), temp = Path.GetTempFileName();
            try
            {
                // Centre (0,0), major axis (-10,10), ratio 0.5, parameters 0 to pi.
                File.WriteAllText(file, "  0\nSECTION\n  2\nHEADER\n  0\nENDSEC\n  0\nSECTION\n  2\nENTITIES\n"
                    + "  0\nELLIPSE\n  8\n0\n 10\n0.0\n 20\n0.0\n 11\n-10.0\n 21\n10.0\n 40\n0.5\n 41\n0.0\n 42\n3.14159265\n  0\nENDSEC\n  0\nEOF\n");
                DxfReader reader = new DxfReader(new DxfProperties(), new LayoutSettings(), "0", temp);
                reader.Create(file);
                PolygonList vectors = reader.GetVectors();
                vectors.Init();
                List<Polygon> list = vectors.List.ConvertAll(b => new Polygon(b));

                Assert.Equal(-10f, list[0].X, 3);
                Assert.Equal(10f, list[0].Y, 3);
                // On the ellipse (u along the major axis, v along the minor one) and on the side
                // of the minor axis end (-5,-5).
                Assert.All(list, p =>
                {
                    // u is the point's share along the major axis (-10,10) of length √200, which
                    // works out to (Y - X)/20; v is its share along the minor axis towards (-5,-5)
                    // of length √50, giving -(X + Y)/10. The start (-10,10) gives u = 1, v = 0.
                    double u = (p.Y - p.X) / 20, v = -(p.X + p.Y) / 10;
                    Assert.Equal(1, u * u + v * v, 3);
                    Assert.True(v > -0.001);
                });
                // Parameter pi is the opposite major axis end, (10,-10).
                Assert.Equal(10f, list[list.Count - 1].X, 3);
                Assert.Equal(-10f, list[list.Count - 1].Y, 3);
            }
            finally
            {
                File.Delete(file);
                File.Delete(temp);
            }
        }

        [Fact]
        public void FileWithoutHeaderSectionIsRefused()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, C_Entities);
                Assert.False(new DxfReader(new DxfProperties(), new LayoutSettings(), "0", file + ".tmp").IsThis(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
