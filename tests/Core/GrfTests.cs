/*
 * Saves a Grf5Data holding a square of side 20 and one configured tool to a temporary .grf file.
 * It reads the file back with Grf5Reader and compares title, points and tool settings. A second
 * test gives the reader a plain text file and expects it refused. Each file gets a GUID name and
 * is deleted in finally, even when an assertion fails.
 */
using System;
using System.IO;
using De.Selmerex.Grf5;
using De.Selmerex.Utility.CNC;
using Xunit;

namespace Tests.Core
{
    public class GrfTests
    {
        [Fact]
        public void Grf5FileReadsBackIntoTheSamePolygonsAndTools()
        {
            Grf5Data data = new Grf5Data { DocumentTitle = "Square", Unit = 1 };
            data.Vectors.List.AddRange(Support.Square(20));
            data.Vectors.ActiveTools.Add(new Txx(1));
            ToolProperty tool = data.Vectors.Tools.GetTool(1);
            tool.Diameter = 6;
            tool.Name = "End mill 6";
            tool.RadiusPType = RadiusType.InsideClosed;
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".grf");
            try
            {
                Grf5Writer writer = new Grf5Writer(file, data);
                writer.Save();
                // writer.Message becomes the failure text when Saved is false.
                Assert.True(writer.Saved, writer.Message);

                Grf5Reader reader = new Grf5Reader(false, true);
                Assert.True(reader.IsThis(file));
                reader.Create(file);
                Grf5Data read = reader.Grf5Data;
                Assert.Equal("Square", read.DocumentTitle);
                // The point records are compared as sequences, element by element.
                Assert.Equal(data.Vectors.List, read.Vectors.List);
                Assert.Equal(1, read.Vectors.ActiveTools[0].T);
                ToolProperty readTool = read.Vectors.Tools.GetTool(1);
                Assert.Equal(6, readTool.Diameter);
                Assert.Equal("End mill 6", readTool.Name);
                Assert.Equal(RadiusType.InsideClosed, readTool.RadiusPType);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AFileThatIsNoGrfIsRefusedAndFailsToLoad()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".grf");
            File.WriteAllText(file, "G01 X10 Y10");
            try
            {
                Grf5Reader reader = new Grf5Reader(false, true);
                Assert.False(reader.IsThis(file));
                // Assert.Throws passes only for exactly Exception, not for a derived type, and the
                // reader's Message must then hold some text.
                Assert.Throws<Exception>(() => reader.Create(file));
                Assert.NotEqual("", reader.Message);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
