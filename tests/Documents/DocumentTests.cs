/*
 * Runs document jobs on the main window that the base class provides, with the DXF layer dialog
 * switched off so that opening a DXF does not stop on it. Input files are written into a private
 * temporary folder, which the constructor creates and Dispose removes with its contents after the
 * base has been disposed. Vectors re-reads the editor's current points after every job. Size and
 * Points turn those points into extents or a flat coordinate list for comparison. Answering runs a
 * job while a window timer answers or closes any dialog the job opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using De.Selmerex.Grf5;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Creator.Edit;
using De.Selmerex.NorraRia.Dialog.Edit;
using De.Selmerex.NorraRia.Dialog.File;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.Utility.CNC;
using Xunit;
using Tests.Support;

namespace Tests.Documents
{
    /// <summary>
    /// Documents of the main window (built as Program builds it, on the program's own emulator):
    /// open, save and open again, export, insert, undo/redo of a move, the tool-radius correction.
    /// </summary>
    public class DocumentTests : MainWindowOnEmulator
    {
        /// <summary>
        /// One closed LWPOLYLINE (group 90 gives 4 vertices, flag 70 = 1 closes it) through 0,0,
        /// 20,0, 20,20 and 0,20, so its extents are 20 by 20.
        /// </summary>
        private const string C_Square = "  0\nSECTION\n  2\nHEADER\n  0\nENDSEC\n  0\nSECTION\n  2\nENTITIES\n  0\nLWPOLYLINE\n  8\n0\n 90\n4\n 70\n1\n"
            + " 10\n0.0\n 20\n0.0\n 10\n20.0\n 20\n0.0\n 10\n20.0\n 20\n20.0\n 10\n0.0\n 20\n20.0\n  0\nENDSEC\n  0\nEOF\n";
        /// <summary>
        /// The rapid move to 10,20 counts as well: X runs from 10 to 30 and Y from 20 to 40, which
        /// is again 20 by 20.
        /// </summary>
        private const string C_GCode = "G00 X10 Y20 Z5\nG01 X30 Y20 Z-1 F600\nG01 X30 Y40\nM30\n";

        private readonly string myDirectory = Path.Combine(Path.GetTempPath(), "docs" + Guid.NewGuid().ToString("N"));

        public DocumentTests() : base("DocumentTests", s => s.FileType.DXFProperties.ShowDxfLayerDlg = false)
        {
            Directory.CreateDirectory(myDirectory);
        }

        public override void Dispose()
        {
            base.Dispose();
            Directory.Delete(myDirectory, true);
        }

        private string Write(string aName, string aText)
        {
            string aFile = Path.Combine(myDirectory, aName);
            File.WriteAllText(aFile, aText);
            return aFile;
        }

        /// <summary>
        /// A property rather than a field, so each use sees the document that was opened last.
        /// </summary>
        private PolygonList Vectors => myApp.Document.CncEditor.GetVectors();

        /// <summary>
        /// Gives x0, y0, x1, y1 and so on, so two lists are equal only when every point matches in
        /// the same order.
        /// </summary>
        private static List<float> Points(PolygonList aList) => aList.List.SelectMany(b => new[] { Polygon.GetX(b), Polygon.GetY(b) }).ToList();

        /// <summary>Width and height of the points of a list (points without X and Y left out).</summary>
        private static float[] Size(PolygonList aList)
        {
            // Points whose X is the not-used marker are left out, and a list with no other points
            // makes Max throw. For C_Square the result is 20 and 20.
            List<byte[]> aUsed = aList.List.FindAll(b => Polygon.GetX(b) != Polygon.C_NotUsedValue);
            List<float> x = aUsed.ConvertAll(b => Polygon.GetX(b)), y = aUsed.ConvertAll(b => Polygon.GetY(b));
            return new[] { x.Max() - x.Min(), y.Max() - y.Min() };
        }

        /// <summary>
        /// Runs a job of the main window and answers the windows it opens: OK of DlgRadius or
        /// DlgInsertFile is clicked, every other new window is closed. Gives the type names of the windows seen.
        /// </summary>
        private List<string> Answering(Action aJob)
        {
            // Windows open before the job are never touched. The timer ticks through the message
            // loop, so it acts only while messages are pumped, for instance by a dialog's own loop
            // while the job waits on that dialog.
            List<Form> aBefore = Application.OpenForms.Cast<Form>().ToList();
            List<string> aSeen = new List<string>();
            using (System.Windows.Forms.Timer aTimer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                aTimer.Tick += (s, e) =>
                {
                    // Progress and reader windows are left to close themselves; a window still
                    // visible on a later tick is listed again.
                    foreach (Form aForm in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !aBefore.Contains(f) && !(f is DlgProgressThread) && !(f is DlgReader)).ToList())
                    {
                        aSeen.Add(aForm.GetType().Name);
                        if (aForm is DlgRadius || aForm is DlgInsertFile)
                            Field<DevExpress.XtraEditors.SimpleButton>(aForm, "buttonOK").PerformClick();
                        else
                            aForm.Close();
                    }
                };
                aTimer.Start();
                // The job runs synchronously, and the timer is disposed as soon as the job
                // returns.
                aJob();
            }
            return aSeen;
        }

        [Fact]
        public void DxfAndGCodeOpenIntoTheDocument()
        {
            Assert.True(myApp.OpenFile(Write("square.dxf", C_Square)));
            Assert.Equal("*.dxf", myApp.Document.FileType);
            Assert.Equal(new[] { 20f, 20f }, Size(Vectors));

            Assert.True(myApp.OpenFile(Write("part.nc", C_GCode)));
            Assert.Equal("*.nc;*.ncp", myApp.Document.FileType);
            Assert.Equal(new[] { 20f, 20f }, Size(Vectors));
        }

        [Fact]
        public void SavedGrfOpensAgainUnchanged()
        {
            Assert.True(myApp.OpenFile(Write("square.dxf", C_Square)));
            // Each point record is cloned, so the comparison after reopening cannot see the same
            // arrays changed in place.
            List<byte[]> aBefore = Vectors.List.Select(b => (byte[])b.Clone()).ToList();
            // The document's data as Save hands it to the writer.
            Grf5Data aData = (Grf5Data)typeof(NorraRiaDoc).GetMethod("Set", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(myApp.Document, null);
            string aFile = Path.Combine(myDirectory, "square.grf8");
            Assert.True(new FileWriter().Save(myApp, aFile, "save", aData));

            Answering(() => Assert.True(myApp.OpenFile(aFile)));

            Assert.True(myApp.Document.IsGrf45File());
            // xUnit compares the two lists element by element, so every byte of every point must
            // survive the save and the reopen.
            Assert.Equal(aBefore, Vectors.List);
        }

        [Fact]
        public void ExportedDinAndHpglOpenAgainAtTheirSize()
        {
            Assert.True(myApp.OpenFile(Write("square.dxf", C_Square)));
            // Both exports write the mill polygon list rather than the raw vectors.
            PolygonList aMill = myApp.Document.CncEditor.Edit.Radius.GetMillPolygonList();
            // The filter index of FileChoice's export dialog plus one: 3 is DIN 66025, 2 is HPGL.
            Assert.True(new FileWriter().Save(myApp, Path.Combine(myDirectory, "out.nc"), "export", aMill, 3));
            Assert.True(new FileWriter().Save(myApp, Path.Combine(myDirectory, "out.plt"), "export", aMill, 2));

            Assert.True(myApp.OpenFile(Path.Combine(myDirectory, "out.nc")));
            Assert.Equal(new[] { 20f, 20f }, Size(Vectors));
            // Any dialog raised while opening the HPGL file is closed by Answering; only the
            // height is compared, after scaling.
            Answering(() => Assert.True(myApp.OpenFile(Path.Combine(myDirectory, "out.plt"))));
            // HPGL counts plotter units; the editor's unit gives millimetres.
            Assert.Equal(20.0, Size(Vectors)[1] * myApp.Document.CncEditor.Settings.Unit, 3);
        }

        [Fact]
        public void SecondFileIsInsertedAtTheZeroPoint()
        {
            Assert.True(myApp.OpenFile(Write("square.dxf", C_Square)));
            int aCount = Vectors.List.Count;
            // Else the view, when it next draws, moves the whole drawing after the new zero.
            myApp.Document.CncEditor.Settings.MoveAfterZeroChange = false;
            // With the zero point at 50,30 and insert position type 0, the second 20 by 20 square
            // is expected to span 50,30 to 70,50.
            myApp.Document.CncEditor.Edit.Positions.Save(new Position(PositionType.Zero, 50, 30, 0, 0, "", true));
            myApp.Document.Settings.Insert.PositionType = 0;
            // As NorraRiaDoc.Insert joins them once the file is chosen.
            FileChoice aChoice = new FileChoice(myApp, Vectors.GetDimension(), false);
            List<string> aSeen = Answering(() =>
            {
                // Open reads the file and Data.Insert adds it to the document; the timer clicks OK
                // of DlgInsertFile, which the assertion below requires to have appeared.
                aChoice.FileReader.Open(myApp, myApp.Document.GetHelpSettings("Options.htm"), Write("other.dxf", C_Square), "*.dxf", "insert");
                new Data(myApp, myApp.Document.Dialog).Insert(myApp, aChoice.FileReader, aChoice.FileReader.Unit, aChoice.FileReader.PropertiesShowed);
            });

            Assert.Contains("DlgInsertFile", aSeen);
            // The inserted points are the ones appended after the original count.
            List<byte[]> aInserted = Vectors.List.GetRange(aCount, Vectors.List.Count - aCount);
            Assert.Equal(new[] { 50f, 30f }, new[] { aInserted.Min(b => Polygon.GetX(b)), aInserted.Min(b => Polygon.GetY(b)) });
            Assert.Equal(new[] { 70f, 50f }, new[] { aInserted.Max(b => Polygon.GetX(b)), aInserted.Max(b => Polygon.GetY(b)) });
        }

        [Fact]
        public void MoveIsUndoneAndRedone()
        {
            Assert.True(myApp.OpenFile(Write("part.nc", C_GCode)));
            List<float> aBefore = Points(Vectors);
            UserControlDrawCentre aPanel = new UserControlDrawCentre(myApp);
            // The panel values are set as the user would set them, before DrawingMove.Create
            // applies the move to the document.
            aPanel.Group.SelectedIndex = 0;
            aPanel.Centre = 2;
            aPanel.X = 10;
            aPanel.Y = 5;
            aPanel.DrawingMove.Create(aPanel);
            List<float> aMoved = Points(Vectors);
            Assert.NotEqual(aBefore, aMoved);

            // Back must restore the exact coordinates, and Redo must bring the moved ones back.
            myApp.Document.CncEditor.Edit.Undo.Back();
            Assert.Equal(aBefore, Points(Vectors));
            myApp.Document.CncEditor.Edit.Undo.Redo();
            Assert.Equal(aMoved, Points(Vectors));
        }

        /// <summary>
        /// Opens aDxf, gives every active tool diameter 2 with external closed-outline correction
        /// switched on, and runs the correction while answering its dialogs; returns the names of
        /// the windows seen.
        /// </summary>
        private List<string> CorrectRadius(string aDxf)
        {
            Assert.True(myApp.OpenFile(Write("drawing.dxf", aDxf)));
            foreach (Txx aTxx in Vectors.ActiveTools)
            {
                ToolProperty aTool = Vectors.Tools.GetTool(aTxx.T);
                aTool.Diameter = 2;
                // The chained assignment sets RadiusCorrection, Activ and AddToEditing all to
                // true.
                aTool.RadiusCorrection = aTool.Activ = aTool.AddToEditing = true;
                aTool.RadiusPType = RadiusType.ExternalClosed;
            }
            return Answering(() => new RadiusCorrection(myApp).Show(true));
        }

        [Fact]
        public void RadiusCorrectionOffsetsTheClosedOutlineByTheToolRadius()
        {
            List<string> aSeen = CorrectRadius(C_Square);

            Assert.Contains("DlgRadius", aSeen);
            Assert.DoesNotContain("DlgPolygonNotClosedInfo", aSeen);
            float[] aSize = Size(myApp.Document.CncEditor.GetRadius());
            // Diameter 2 means radius 1 on each side, so each extent is 20 + 2 × 1 = 22, checked
            // to two decimal places.
            Assert.Equal(22f, aSize[0], 2);
            Assert.Equal(22f, aSize[1], 2);
        }

        [Fact]
        public void RadiusCorrectionRefusesAnOpenPolygon()
        {
            // The replacements drop the vertex 0,20 and turn the polyline into an open one of
            // three vertices: 0,0 to 20,0 to 20,20.
            List<string> aSeen = CorrectRadius(C_Square.Replace(" 90\n4\n 70\n1\n", " 90\n3\n 70\n0\n").Replace(" 10\n0.0\n 20\n20.0\n", ""));

            Assert.Contains("DlgPolygonNotClosedInfo", aSeen);
            // When the correction is refused, the radius result stays empty.
            Assert.Empty(myApp.Document.CncEditor.GetRadius().List);
        }
    }
}
