/*
 * Feeds the Illustrator/EPS reader small files written to temp: one with a path of move, line and
 * curve operators whose points must come back in millimetres, and one plain PostScript file that
 * IsThis must refuse. A readable file goes through IsThis, then Create, then Init on the returned
 * list before its points are checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using De.Selmerex.AIEPS;
using De.Selmerex.Layout;
using De.Selmerex.Utility.CNC;
using Xunit;

namespace Tests.Import
{
    public class AiEpsTests
    {
        /// <summary>
        /// Millimetres per PostScript point, 25.4 / 72, rounded.
        /// </summary>
        private const float C_Pt = 0.352778f;

        [Fact]
        public void MoveLineAndCurveBecomePenUpThenDrawnPointsInMillimetres()
        {
            string file = Path.GetTempFileName(), temp = Path.GetTempFileName();
            try
            {
                // The path is 10 20 m, 30 20 l, then a curve ending at 30 40, so the first points
                // expected are 10,20 and 30,20 and the last is 30,40, each times C_Pt.
                File.WriteAllText(file, "%!PS-Adobe-3.0 EPSF-3.0\n%%EndSetup\n10 20 m\n30 20 l\n40 20 40 40 30 40 c\n%%EOF\n");
                AIEPSReader reader = new AIEPSReader(new AIProperties(), new LayoutSettings(), temp);
                Assert.True(reader.IsThis(file));
                reader.Create(file);
                PolygonList vectors = reader.GetVectors();
                vectors.Init();
                List<Polygon> list = vectors.List.ConvertAll(b => new Polygon(b));

                // m, l, then the curve in 16 points (medium detail) ending on its end point.
                Assert.Equal(18, list.Count);
                Assert.False(list[0].IsDown());
                Assert.Equal(10 * C_Pt, list[0].X, 4);
                Assert.Equal(20 * C_Pt, list[0].Y, 4);
                Assert.True(list[1].IsDown());
                Assert.Equal(30 * C_Pt, list[1].X, 4);
                // Only the move's point has the pen up; the line and all 16 curve points draw.
                Assert.All(list.GetRange(1, 17), p => Assert.True(p.IsDown()));
                Assert.Equal(30 * C_Pt, list[17].X, 4);
                Assert.Equal(40 * C_Pt, list[17].Y, 4);
            }
            finally
            {
                File.Delete(file);
                File.Delete(temp);
            }
        }

        [Fact]
        public void PlainPostscriptWithoutTheIllustratorOrEpsHeaderIsRefused()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "%!PS-Adobe-3.0\n10 20 moveto\n30 20 lineto\nstroke\n");
                Assert.False(new AIEPSReader(new AIProperties(), new LayoutSettings(), file + ".tmp").IsThis(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
