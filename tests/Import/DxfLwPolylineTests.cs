/*
 * Reads a DXF text holding a closed LWPOLYLINE, a CIRCLE and an open LWPOLYLINE and checks that
 * they come back as three polygons in file order. Group code 70 = 1 marks the first polyline
 * closed, so its four vertices give five points; the circle of radius 15 round 50,30 fills the
 * points between, and the open polyline gives its three vertices as they stand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using De.Selmerex.DXF;
using De.Selmerex.Layout;
using De.Selmerex.Utility.CNC;
using Xunit;

namespace Tests.Import
{
    public class DxfLwPolylineTests
    {
        [Fact]
        public void ClosedPolylineFirstReadsIntoThreePolygons()
        {
            string file = Path.GetTempFileName(), temp = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "  0\nSECTION\n  2\nHEADER\n  9\n$INSUNITS\n 70\n4\n  0\nENDSEC\n  0\nSECTION\n  2\nENTITIES\n"
                    + "  0\nLWPOLYLINE\n  8\n0\n 90\n4\n 70\n1\n 10\n0.0\n 20\n0.0\n 10\n100.0\n 20\n0.0\n 10\n100.0\n 20\n60.0\n 10\n0.0\n 20\n60.0\n"
                    + "  0\nCIRCLE\n  8\n0\n 10\n50.0\n 20\n30.0\n 40\n15.0\n"
                    + "  0\nLWPOLYLINE\n  8\n0\n 90\n3\n 70\n0\n 10\n120.0\n 20\n0.0\n 10\n150.0\n 20\n40.0\n 10\n180.0\n 20\n0.0\n  0\nENDSEC\n  0\nEOF\n");
                DxfReader reader = new DxfReader(new DxfProperties(), new LayoutSettings(), "0", temp);
                reader.Create(file);
                PolygonList vectors = reader.GetVectors();
                vectors.Init();
                List<Polygon> list = vectors.List.ConvertAll(b => new Polygon(b));

                // Each polygon begins with the pen up.
                List<int> starts = new List<int>();
                for (int i = 0; i < list.Count; i++)
                    if (!list[i].IsDown()) starts.Add(i);
                // Pen-up points mark the starts: the rectangle at 0, the circle at 5 and the open
                // polyline at its last three points.
                Assert.Equal(new[] { 0, 5, list.Count - 3 }, starts.ToArray());
                // The closed rectangle comes back to its first corner.
                Assert.Equal(new[] { 0f, 0f, 100f, 0f, 100f, 60f, 0f, 60f, 0f, 0f },
                    list.GetRange(0, 5).SelectMany(p => new[] { p.X, p.Y }));
                // Every point between the rectangle and the open polyline lies 15 from 50,30,
                // within two decimals.
                Assert.All(list.GetRange(5, list.Count - 8), p => Assert.Equal(15, Math.Sqrt((p.X - 50) * (p.X - 50) + (p.Y - 30) * (p.Y - 30)), 2));
                Assert.Equal(new[] { 120f, 0f, 150f, 40f, 180f, 0f },
                    list.GetRange(list.Count - 3, 3).SelectMany(p => new[] { p.X, p.Y }));
            }
            finally
            {
                File.Delete(file);
                File.Delete(temp);
            }
        }
    }
}
