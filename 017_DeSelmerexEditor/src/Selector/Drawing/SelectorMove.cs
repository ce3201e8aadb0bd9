/*
 * Draws the selected vectors and drills shifted by a pixel offset while a selection is being
 * dragged. SelectorDrawing.Move calls both methods with the same offset after it repaints the
 * bitmap. The vector drawer is created once and reused, while a new drill drawer is built on every
 * call.
 */
using De.Selmerex.Editor.Settings;
using De.Selmerex.Editor.View;
using De.Selmerex.Utility.Formulary;
using System.Drawing;
using System.Collections.Generic;

namespace De.Selmerex.Editor.Selector.Drawing
{
    /// <summary>
    /// zeichnen vom selectMove, wird im SelectorDrawing verwendet um Move zum zeichnen
    /// </summary>
    public class SelectorMove
    {
        private CncEditor myCncEditor;
        private View.Basics.Vector myVector;

        public SelectorMove(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor; myVector = new View.Basics.Vector(myCncEditor, true, true);
            myVector.SameColor = true;
        }

        public void DrawSelected(System.Drawing.Graphics aGraphics, Utility.CNC.PolygonList aPolygonList, System.Drawing.Point aMove)
        {
            // The colour is read again on each call, so a change in the view settings shows at the
            // next mouse move.
            myVector.Argb = myCncEditor.Settings.View.InAcitveVectorColor;
            myVector.Draw(aGraphics, aPolygonList.List, aMove);
        }
        public void DrillSelected(System.Drawing.Graphics aGraphics, Utility.CNC.PolygonList aPolygonList, System.Drawing.Point aMove)
        {
            View.Basics.Drill myDrill = new View.Basics.Drill(myCncEditor);
            myDrill.SameColor = true;
            myDrill.Draw(aGraphics, aPolygonList, aMove);
        }
    }
}
