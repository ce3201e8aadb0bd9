/*
 * Checks SVGReader on SVG text. The first test imports a path and a translated rect and checks
 * millimetre scaling, the mirrored y axis and one tool per stroke colour; the second expects DXF
 * text and plain HTML to be refused by IsThis. The IsThis helper writes the text to a temp file
 * and passes the reader a temp path that is never written.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using De.Selmerex.Layout;
using De.Selmerex.SVG;
using De.Selmerex.Utility.CNC;
using Xunit;

namespace Tests.Import
{
    public class SvgTests
    {
        private static bool IsThis(string aText)
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, aText);
                return new SVGReader(new SVGProperties(), new LayoutSettings(), file + ".tmp").IsThis(file);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void PathAndRectBecomeOneToolPerColourMirroredInMillimetres()
        {
            string file = Path.GetTempFileName();
            try
            {
                // 100 user units on 100 mm: one unit is one millimetre.
                File.WriteAllText(file, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"100mm\" height=\"100mm\" viewBox=\"0 0 100 100\">"
                    + "<path d=\"M10 10 h40\" stroke=\"#ff0000\" fill=\"none\"/>"
                    + "<g transform=\"translate(10,0)\"><rect x=\"10\" y=\"20\" width=\"30\" height=\"10\" style=\"stroke:#0000ff;fill:none\"/></g></svg>");
                // The properties get their own ToolList so the colours assigned during Create can
                // be read back afterwards.
                SVGProperties properties = new SVGProperties { Tools = new ToolList(PolygonList.C_ToolCount) };
                SVGReader reader = new SVGReader(properties, new LayoutSettings(), file + ".tmp");
                Assert.True(reader.IsThis(file));
                reader.Create(file);
                PolygonList vectors = reader.GetVectors();
                vectors.Init();
                List<Polygon> list = vectors.List.ConvertAll(b => new Polygon(b));

                // Two points for the path and five for the rect: four corners and the return to
                // the first.
                Assert.Equal(7, list.Count);
                // y is mirrored about the middle of the drawing (y 10 to 30): 10 -> 30, 20 -> 20, 30 -> 10.
                Assert.Equal(new[] { 10f, 30f, 50f, 30f }, new[] { list[0].X, list[0].Y, list[1].X, list[1].Y });
                Assert.False(list[0].IsDown());
                Assert.True(list[1].IsDown());
                Assert.Equal(new byte[] { 1, 1 }, new[] { list[0].T, list[1].T });
                Assert.False(list[2].IsDown());
                // translate(10,0) shifts the rect to x 20 to 50; its y values 20 and 30 mirror to
                // 20 and 10.
                Assert.Equal(new[] { 20f, 20f, 50f, 20f, 50f, 10f, 20f, 10f, 20f, 20f },
                    new[] { list[2].X, list[2].Y, list[3].X, list[3].Y, list[4].X, list[4].Y, list[5].X, list[5].Y, list[6].X, list[6].Y });
                Assert.All(list.GetRange(2, 5), p => Assert.Equal(2, p.T));
                // Red, the first stroke colour met, is stored as tool 1 and blue as tool 2.
                Assert.Equal(Color.Red.ToArgb(), properties.Tools.List[1].Argb);
                Assert.Equal(Color.Blue.ToArgb(), properties.Tools.List[2].Argb);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TextAndOtherXmlAreRefused()
        {
            // Both a DXF header and XML whose root is not svg must fail.
            Assert.False(IsThis("  0\nSECTION\n  2\nHEADER\n"));
            Assert.False(IsThis("<html><body/></html>"));
        }
    }
}
