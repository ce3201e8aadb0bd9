/*
 * Drives the CNC editor in a real form: Open builds a drawing of three squares, hands it to the
 * editor and initialises it, and the tests then act on it with mouse clicks or edit commands and
 * read the vectors back. Click turns a point in drawing units into screen pixels with the editor's
 * own calculation and raises the picture box's mouse-down event, so a selection window is drawn
 * through the same path a user's clicks take.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using De.Selmerex.Editor;
using De.Selmerex.Editor.Selector;
using De.Selmerex.Editor.Settings;
using De.Selmerex.Utility.CNC;
using Xunit;

namespace Tests.Editor
{
    public class CncEditorTests
    {
        /// <summary>
        /// The editor as the file preview builds it, showing three squares of 10 at x = 0, 30 and 60.
        /// </summary>
        private static CncEditor Open(Form aForm)
        {
            // Squares at x = 0, 30 and 60 give 15 points: indices 0 to 4, 5 to 9 and 10 to 14.
            PolygonList list = new PolygonList(Dimension.Level2D);
            for (int i = 0; i < 3; i++)
                list.List.AddRange(Square(i * 30));
            list.UpdateActiveToolNumbers();
            list.UpdateMinMax();
            list.Tools.ActiveAllTools();

            CncEditor editor = new CncEditor("", new EditorSettings(), "") { Dock = DockStyle.Fill };
            aForm.Controls.Add(editor);
            editor.SetVectors(list);
            editor.InitializeEditor();
            editor.View.Redraw();
            return editor;
        }

        private static IEnumerable<byte[]> Square(float aX)
        {
            // Five corners, the last equal to the first, so each square closes; only the first
            // point is set pen up and the other four draw.
            float[] xy = { aX, 0, aX + 10, 0, aX + 10, 10, aX, 10, aX, 0 };
            for (int i = 0; i < xy.Length; i += 2)
            {
                Polygon p = new Polygon(xy[i], xy[i + 1], 0, 1);
                if (i == 0)
                    p.SetUp();
                yield return p.ToByteArray();
            }
        }

        /// <summary>
        /// A left click on the drawing at a point in file units, through the picture box's mouse event.
        /// </summary>
        private static void Click(CncEditor aEditor, float aX, float aY)
        {
            Point p = aEditor.Calculation.GetPointFromFileToScreen(aEditor.Settings.Unit, aEditor.Settings.Factor.GetSelectedFactorXY(), aX, aY);
            // OnMouseDown is protected on Control, so it is reached by reflection on the picture
            // box rather than by a public call.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(aEditor.PictureBox, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
        }

        [Fact]
        public void AWindowSelectsThePolygonsInsideIt()
        {
            using (Form form = new Form())
            {
                CncEditor editor = Open(form);
                // With the window selector on, the first click sets one corner at (-2, -2) and the
                // second the opposite corner at (42, 12); that box holds the squares spanning 0 to
                // 10 and 30 to 40 but not the one from 60 to 70.
                editor.Edit.SelectorRectPreparer.SetOn(SelectorMode.All);
                Click(editor, -2, -2);
                Click(editor, 42, 12);

                List<byte[]> vectors = editor.GetVectors().List;
                // So the first ten points, the two enclosed squares, are selected and the last
                // five are not; the selector holds those ten and is still enabled after the second
                // click.
                Assert.All(vectors.Take(10), p => Assert.True(Polygon.IsSelected(p)));
                Assert.All(vectors.Skip(10), p => Assert.False(Polygon.IsSelected(p)));
                Assert.Equal(10, editor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count);
                Assert.True(editor.Edit.SelectorRectPreparer.Enabled);
            }
        }

        [Fact]
        public void UndoAfterAMoveRestoresThePositions()
        {
            using (Form form = new Form())
            {
                CncEditor editor = Open(form);
                List<PointF> before = editor.GetVectors().List.Select(p => new PointF(Polygon.GetX(p), Polygon.GetY(p))).ToList();

                editor.Edit.Move.MoveVectorsRelative(5, 3, true);
                // The move must change at least the first point, so the later comparison shows
                // that Back restored the positions rather than that nothing moved.
                Assert.NotEqual(before[0], new PointF(Polygon.GetX(editor.GetVectors().List[0]), Polygon.GetY(editor.GetVectors().List[0])));

                editor.Edit.Undo.Back();
                Assert.Equal(before, editor.GetVectors().List.Select(p => new PointF(Polygon.GetX(p), Polygon.GetY(p))));
            }
        }
    }
}
