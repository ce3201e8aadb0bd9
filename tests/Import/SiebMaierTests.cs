/*
 * Reads drill texts with SiebMaierReader: ReadDrills checks IsThis, runs Create, expects no vector
 * list and returns the initialised drill list as Polygon points. The tests check one hole per
 * coordinate line with the tool of the last T, the padding of short numbers when Always5SiebMaier
 * is set, and the refusal of a plotter text.
 */
using System.Collections.Generic;
using System.IO;
using De.Selmerex.Layout;
using De.Selmerex.SiebMaier;
using De.Selmerex.Utility.CNC;
using Xunit;

namespace Tests.Import
{
    public class SiebMaierTests
    {
        private static List<Polygon> ReadDrills(string aText, SiebMaierProperties aProperties)
        {
            string file = Path.GetTempFileName(), temp = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, aText);
                SiebMaierReader reader = new SiebMaierReader(aProperties, new LayoutSettings(), temp);
                Assert.True(reader.IsThis(file));
                reader.Create(file);
                // A drill file yields only drills; GetVectors is expected to be null.
                Assert.Null(reader.GetVectors());
                PolygonList drills = reader.GetDrills();
                drills.Init();
                return drills.List.ConvertAll(b => new Polygon(b));
            }
            finally
            {
                File.Delete(file);
                File.Delete(temp);
            }
        }

        [Fact]
        public void DrillFileGivesOneHolePerCoordinateWithItsTool()
        {
            // X3000 keeps Y2000 and Y4000 keeps X3000, since a coordinate left out carries over;
            // T2 changes the tool for the third hole.
            List<Polygon> list = ReadDrills("%\nM48\nT1\nX1000Y2000\nX3000\nT2\nY4000\nM30\n", new SiebMaierProperties());

            // Each hole is up, down, up at its place; X and Y are modal.
            List<string> holes = list.FindAll(p => p.IsDown()).ConvertAll(HpglTests.Key);
            Assert.Equal(new[] { "1000,2000,True,1", "3000,2000,True,1", "3000,4000,True,2" }, holes);
            Assert.False(list[0].IsDown());
            // The first point moves up to the first hole before the pen goes down.
            Assert.Equal("1000,2000,False,1", HpglTests.Key(list[0]));
        }

        [Fact]
        public void Always5DigitsPadsShortCoordinates()
        {
            // With Always5SiebMaier each number is filled to five digits with trailing zeros: X12
            // gives 12000, Y345 gives 34500.
            List<Polygon> list = ReadDrills("T3\nX12Y345\n", new SiebMaierProperties { Always5SiebMaier = true });

            Assert.Equal("12000,34500,True,3", HpglTests.Key(list.Find(p => p.IsDown())));
        }

        [Fact]
        public void PlotterFileIsNoDrillFile()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "IN;SP1;PU0,0;PD4000,0,4000,4000;");
                Assert.False(new SiebMaierReader(new SiebMaierProperties(), new LayoutSettings(), file + ".tmp").IsThis(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
