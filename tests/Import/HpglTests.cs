/*
 * Drives HpglReader through Read, which writes the text to a temp file, checks IsThis, runs Create
 * and returns the initialised vectors as Polygon points. Key turns a point into an "x,y,down,tool"
 * string so whole sequences compare in one assertion. The tests cover PD with several coordinate
 * pairs, CI circles, AA arcs, pen changes with SP, a round trip through HpglWirter and the refusal
 * of G-code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using De.Selmerex.Hpgl;
using De.Selmerex.Layout;
using De.Selmerex.Utility.CNC;
using Xunit;

namespace Tests.Import
{
    public class HpglTests
    {
        /// <summary>
        /// Reads aText as FileReader does: IsThis for "*.*", Create, then the list loads from the
        /// temp file.
        /// </summary>
        internal static List<Polygon> Read(string aText, HpglProperties aProperties = null)
        {
            // ConvertAll runs inside try, so the points are copied before finally deletes the temp
            // file the list was loaded from.
            string file = Path.GetTempFileName(), temp = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, aText);
                HpglReader reader = new HpglReader(aProperties ?? new HpglProperties(), new LayoutSettings(), temp);
                Assert.True(reader.IsThis(file));
                reader.Create(file);
                PolygonList list = reader.GetVectors();
                list.Init();
                return list.List.ConvertAll(b => new Polygon(b));
            }
            finally
            {
                File.Delete(file);
                File.Delete(temp);
            }
        }

        /// <summary>
        /// X and Y print without trailing zeros and IsDown prints as True or False, for example
        /// "100,0,True,1".
        /// </summary>
        internal static string Key(Polygon p) => p.X + "," + p.Y + "," + p.IsDown() + "," + p.T;

        [Fact]
        public void PlotterFileGivesTheSquareAndACircleAroundThePen()
        {
            // SP1 selects pen 1, PU0,0 moves up to the origin, and PD with three pairs draws three
            // segments back to (0,0); CI400 then draws a circle of radius 400 around that pen
            // position.
            List<Polygon> list = Read("IN;SP1;PU0,0;PD4000,0,4000,4000,0,0;CI400;");

            Assert.False(list[0].IsDown());
            Assert.Equal(new[] { 0f, 0f, 4000f, 0f, 4000f, 4000f, 0f, 0f }, new[] { list[0].X, list[0].Y, list[1].X, list[1].Y, list[2].X, list[2].Y, list[3].X, list[3].Y });
            Assert.True(list[1].IsDown() && list[3].IsDown());
            Assert.All(list, p => Assert.Equal(1, p.T));
            // CI: up to the circumference, 45 steps of 8 degrees (medium) drawn down back to the start.
            Assert.False(list[4].IsDown());
            Assert.Equal(400f, list[4].X);
            List<Polygon> circle = list.GetRange(5, 45);
            Assert.All(circle, p => { Assert.True(p.IsDown()); Assert.InRange(Math.Sqrt(p.X * p.X + p.Y * p.Y), 399.9, 400.1); });
            Assert.Equal(400f, circle[44].X, 2);
            // 4 square points, 1 pen-up move to (400,0) and 45 circle points make 50.
            Assert.Equal(50, list.Count);
        }

        [Fact]
        public void ArcAbsoluteEndsWhereTheNextMoveBegins()
        {
            // AA0,0,90 sweeps 90 degrees counter-clockwise around (0,0) from the pen at (1000,0),
            // ending at (0,1000); the last point comes from the following PD0,2000.
            List<Polygon> list = Read("IN;SP2;PU1000,0;PD;AA0,0,90;PD0,2000;");

            Polygon end = list[list.Count - 2];
            Assert.Equal(0f, end.X, 2);
            Assert.Equal(1000f, end.Y, 2);
            Assert.Equal(new[] { 0f, 2000f }, new[] { list[list.Count - 1].X, list[list.Count - 1].Y });
        }

        [Fact]
        public void ToolChangeGoesUpBeforeTheNextCut()
        {
            List<Polygon> list = Read("IN;SP1;PU0,0;PD100,0;SP2;PD200,0;");

            // After SP2 the reader is expected to move up to (200,0) with tool 2 and only then set
            // the pen down there, so the stretch from (100,0) is travelled, not cut.
            Assert.Equal(new[] { "0,0,False,1", "100,0,True,1", "200,0,False,2", "200,0,True,2" }, list.ConvertAll(Key));
        }

        [Fact]
        public void WriterWritesAPlotterFileThatReadsBackTheSame()
        {
            PolygonList source = new PolygonList(Dimension.Level2D);
            source.List.AddRange(Tests.Core.Support.Square(100));
            string file = Path.GetTempFileName();
            try
            {
                // Unit 0.025 mm: one plotter step each; the writer scales by 40 * unit.
                HpglWirter writer = new HpglWirter(source, 0.025, new Position(), new HpglProperties(), file);
                writer.Save();
                // Message is shown as the failure text if Saved is false.
                Assert.True(writer.Saved, writer.Message);

                List<Polygon> read = Read(File.ReadAllText(file));
                // With a scale of 40 × 0.025 = 1, every source coordinate must come back
                // unchanged, with the same pen states and tools.
                Assert.Equal(source.List.ConvertAll(b => Key(new Polygon(b))), read.ConvertAll(Key));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void GCodeIsNoPlotterFile()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "N10 G00 X0 Y0\nN20 G01 X10 Y10\n");
                // A G-code text is expected to fail IsThis; the temp path is never written.
                Assert.False(new HpglReader(new HpglProperties(), new LayoutSettings(), file + ".tmp").IsThis(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
