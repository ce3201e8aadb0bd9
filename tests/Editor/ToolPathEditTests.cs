using System.Linq;
using System.Windows.Forms;
using De.Selmerex.Editor;
using De.Selmerex.Editor.Settings;
using De.Selmerex.Utility.CNC;
using Xunit;

namespace Tests.Editor
{
    /// <summary>
    /// Draw > Mirror and Draw > Rotate (no anchor) on a drawing whose tool paths (the radius list)
    /// cover the closed square only, not the open line beside it.
    /// </summary>
    public class ToolPathEditTests
    {
        private static PolygonList List(params float[] xy)
        {
            PolygonList list = new PolygonList(Dimension.Level2D);
            for (int i = 0; i < xy.Length; i += 2)
            {
                Polygon p = new Polygon(xy[i], xy[i + 1], 0, 1);
                if (i == 0 || i == 10)
                    p.SetUp();
                list.List.Add(p.ToByteArray());
            }
            list.UpdateActiveToolNumbers();
            list.UpdateMinMax();
            return list;
        }

        /// <summary>A square of 10 at 0,0 and an open line from 30,0 to 40,0; the tool path 1 mm around the square.</summary>
        private static CncEditor Open(Form aForm)
        {
            CncEditor editor = new CncEditor("", new EditorSettings(), "") { Dock = DockStyle.Fill };
            aForm.Controls.Add(editor);
            editor.SetVectors(List(0, 0, 10, 0, 10, 10, 0, 10, 0, 0, 30, 0, 40, 0));
            editor.SetRadius(List(-1, -1, 11, -1, 11, 11, -1, 11, -1, -1));
            editor.InitializeEditor();
            return editor;
        }

        [Fact]
        public void MirrorLeavesNoToolPathBehind()
        {
            using (Form form = new Form())
            {
                CncEditor editor = Open(form);
                editor.Edit.Mirror.MirrorAll(false, null);
                Assert.Equal(40f, Polygon.GetX(editor.GetVectors().List[0]));
                Assert.Empty(editor.GetRadius().List);
            }
        }

        [Fact]
        public void RotateTurnsTheToolPathWithTheDrawing()
        {
            using (Form form = new Form())
            {
                CncEditor editor = Open(form);
                editor.Edit.Rotate.RotateAll(90, true, null);
                // The square's centre and the tool path's centre stay one point.
                PolygonList square = List(editor.GetVectors().List.Take(5).SelectMany(b => new[] { Polygon.GetX(b), Polygon.GetY(b) }).ToArray());
                PolygonList path = editor.GetRadius();
                path.UpdateMinMax();
                Assert.Equal(square.Min.X + square.Max.X, path.Min.X + path.Max.X, 3);
                Assert.Equal(square.Min.Y + square.Max.Y, path.Min.Y + path.Max.Y, 3);
            }
        }
    }
}
