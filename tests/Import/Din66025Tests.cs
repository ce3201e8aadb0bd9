/*
 * Checks the DIN 66025 G-code reader and writer through temp files. Read runs the reader on a text
 * and returns its points as Polygon objects, also asserting that no drill list comes out; the
 * tests match points by a string of X, Y, Z and pen state. One test traces a program of rapids,
 * feeds, a clockwise arc and a G81 drill cycle, another writes a square with the writer and reads
 * it back, and the last shows that files without a G0 or G1 word are refused.
 */
using System;
using System.Collections.Generic;
using System.IO;
using De.Selmerex.Din66025;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using Xunit;

namespace Tests.Import
{
    public class Din66025Tests
    {
        /// <summary>
        /// Reads aText as FileReader and MacroJob do: IsThis, Create, then the list loads from the
        /// temp file on Init.
        /// </summary>
        private static List<Polygon> Read(string aText)
        {
            string file = Path.GetTempFileName(), temp = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, aText);
                Din66025Reader reader = new Din66025Reader(new DinProperties(), new SMC5dSettings(), temp, true);
                Assert.True(reader.IsThis(file));
                reader.Create(file);
                Assert.Null(reader.GetDrills());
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
        /// Whole float values print without decimals, so a point at X0 Y0 Z5 with the pen up
        /// becomes 0,0,5,False and matches the literal keys below.
        /// </summary>
        private static string Key3(Polygon p) => p.X + "," + p.Y + "," + p.Z + "," + p.IsDown();

        [Fact]
        public void GCodeGivesLinesTheArcAndTheDrillCycle()
        {
            List<Polygon> list = Read("%\nN10 T1 M03\nN20 G00 X0 Y0 Z5\nN30 G01 Z-1 F100\nN40 G01 X10 Y0\n" +
                "N50 G02 X0 Y10 I10 J10\nN60 G00 Z5\nN70 G81 X30 Y30 Z-3 R2 F50\nN80 G80\nN90 M30\n");

            // The search starts at the rapid to 0,0,5, so any points the reader puts before it do
            // not shift the later indices.
            int start = list.FindIndex(p => Key3(p) == "0,0,5,False");
            Assert.Equal("0,0,-1,True", Key3(list[start + 1]));
            Assert.Equal(100f, list[start + 1].Speed);
            Assert.Equal("10,0,-1,True", Key3(list[start + 2]));
            // G02 around the absolute centre I10 J10, clockwise a quarter to X0 Y10.
            int end = list.FindIndex(p => Key3(p) == "0,10,-1,True");
            // At least one arc point must lie between the feed to 10,0 and the arc's end; each of
            // them, the end included, lies 10 ± 0.01 from 10,10 with X falling.
            Assert.True(end > start + 3);
            for (int i = start + 3; i <= end; i++)
            {
                Assert.InRange(Math.Sqrt(Math.Pow(list[i].X - 10, 2) + Math.Pow(list[i].Y - 10, 2)), 9.99, 10.01);
                Assert.True(list[i].X < list[i - 1].X);
            }
            // After the arc end comes the rapid up to Z5 at end + 1, so the drill cycle starts at
            // end + 2.
            Assert.Equal("0,10,5,False", Key3(list[end + 1]));
            // G81: over the hole, down to Z-3 at F50, back up to the start height.
            Assert.Equal(new[] { "30,30,5,False", "30,30,-3,True", "30,30,5,False" }, list.GetRange(end + 2, 3).ConvertAll(Key3));
            Assert.Equal(50f, list[end + 3].Speed);
        }

        [Fact]
        public void WriterWritesGCodeThatReadsBackTheSamePath()
        {
            PolygonList source = new PolygonList(Dimension.Level2D);
            source.List.AddRange(Tests.Core.Support.Square(100));
            string file = Path.GetTempFileName();
            try
            {
                Din66025Writer writer = new Din66025Writer(source, new List<string> { "(square)" }, new Position(), new DinProperties(), file, 1, new PointD4D(1, 1, 1, 1));
                writer.Save();
                // If Saved is false, the writer's Message is shown as the reason.
                Assert.True(writer.Saved, writer.Message);

                // Points whose X is C_NotUsedValue are dropped, and consecutive repeats of the
                // same X,Y are collapsed, so points that differ only in Z count once.
                List<Polygon> read = Read(File.ReadAllText(file)).FindAll(p => p.X != Polygon.C_NotUsedValue);
                List<string> path = new List<string>();
                foreach (Polygon p in read)
                    if (path.Count == 0 || path[path.Count - 1] != p.X + "," + p.Y)
                        path.Add(p.X + "," + p.Y);
                Assert.Equal(source.List.ConvertAll(b => Polygon.GetX(b) + "," + Polygon.GetY(b)), path);
                Assert.False(read[0].IsDown());
                // Reference equality singles out the first point; every other point must have the
                // pen down.
                Assert.True(read.TrueForAll(p => p == read[0] || p.IsDown()));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void DrillAndPlotterFilesAreNoGCode()
        {
            string file = Path.GetTempFileName();
            try
            {
                Din66025Reader reader = new Din66025Reader(new DinProperties(), new SMC5dSettings(), file + ".tmp", true);
                // Axis words alone are not enough: a G0 or G1 word must be there too.
                File.WriteAllText(file, "%\nT1\nX1000Y2000\nX3000\nM30\n");
                Assert.False(reader.IsThis(file));
                File.WriteAllText(file, "IN;SP1;PU0,0;PD4000,0,4000,4000;");
                Assert.False(reader.IsThis(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
