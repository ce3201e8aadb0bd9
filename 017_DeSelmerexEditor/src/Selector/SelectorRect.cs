/*
 * Holds a screen-pixel selection box and a small centre box, and tests whether the editor's
 * current mouse position lies in either. The box comes either from the preparer's file-space
 * Min/Max mapped to screen, or from a rectangle given by the caller. Sides shorter than 30 pixels
 * are widened around their middle, so even a tiny selection gives a 30-pixel target, and the
 * centre box is always 10 pixels around the middle. The hit tests use the bounds from the last
 * SetMinMaxRect call, which is why DownSelected sets them first.
 */
using System.Drawing;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Editor.Settings;

namespace De.Selmerex.Editor.Selector
{
    /// <summary>
    /// In diesem Rechteck wird in den Selectierten Vectoren gesucht.
    /// </summary>
    public class SelectorRect
    {
        private CncEditor myCncEditor;
        private EditorSettings mySettings;

        private System.Drawing.Point myCentreMaxRect = new Point(0, 0);
        private System.Drawing.Point myCentreMinRect = new Point(0, 0);
        /// <summary>
        /// Box corners in screen pixels, including any widening. All four points stay (0,0) until
        /// SetMinMaxRect runs.
        /// </summary>
        private System.Drawing.Point myMinRect = new Point(0, 0);
        private System.Drawing.Point myMaxRect = new Point(0, 0);

        public SelectorRect(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
            mySettings = myCncEditor.Settings;
        }

        /// <summary>
        /// V 1.0.01 setz die MinMax vom SelectorRect
        /// </summary>
        public void SetMinMaxRect()
        {
            // The corners are mapped from file units with the current unit and factor, then sorted
            // so the rectangle passed on has a non-negative size.
            Point aMin = myCncEditor.Calculation.GetPointFromFileToScreen(mySettings.Unit, mySettings.Factor.GetSelectedFactorXY(), myCncEditor.Edit.SelectorRectPreparer.Min.X, myCncEditor.Edit.SelectorRectPreparer.Min.Y);
            Point aMax = myCncEditor.Calculation.GetPointFromFileToScreen(mySettings.Unit, mySettings.Factor.GetSelectedFactorXY(), myCncEditor.Edit.SelectorRectPreparer.Max.X, myCncEditor.Edit.SelectorRectPreparer.Max.Y);

            Point aMinP = MathEx.GetMinXY(aMin, aMax); Point aMaxP = MathEx.GetMaxXY(aMin, aMax);
            SetMinMaxRect(new Rectangle(aMinP.X, aMinP.Y, aMaxP.X - aMinP.X, aMaxP.Y - aMinP.Y));
        }
        /// <summary>
        /// V 0.1.06 oB Mouse In Selektor
        /// </summary>
        /// <returns></returns>
        public bool IsInSelector()
        {
            PointF aMouse = new Point(myCncEditor.Mouse.X, myCncEditor.Mouse.Y);
            // The bounds are inclusive, so a mouse exactly on an edge counts as inside.
            if ((aMouse.X >= myMinRect.X) && (aMouse.Y >= myMinRect.Y)
                     && (aMouse.X <= myMaxRect.X) && (aMouse.Y <= myMaxRect.Y))
            {
                return true;
            }
            else { return false; }
        }
        /// <summary>
        /// V 0.1.06 oB Mouse In Selektor
        /// </summary>
        /// <returns></returns>
        public bool IsInCentreSelector()
        {
            PointF aMouse = new Point(myCncEditor.Mouse.X, myCncEditor.Mouse.Y);
            // This is the same inclusive test against the centre box. That box always lies inside
            // the main box, so a hit here is also a hit for IsInSelector.
            if ((aMouse.X >= myCentreMinRect.X) && (aMouse.Y >= myCentreMinRect.Y)
                     && (aMouse.X <= myCentreMaxRect.X) && (aMouse.Y <= myCentreMaxRect.Y))
            {
                return true;
            }
            else { return false; }
        }

        /// <summary>
        /// V 1.0.01
        /// </summary>
        public void SetMinMaxRect(Rectangle aRec)
        {
            myMinRect = new Point(aRec.X, aRec.Y); myMaxRect = new Point(aRec.X + aRec.Width, aRec.Y + aRec.Height);

            const int MinSize = 30;

            // Example: a box from X 100 to 110 (width 10) is recentred on 105 and becomes 90 to
            // 120.
            if (aRec.Width < MinSize)
            {
                int x = myMinRect.X + (myMaxRect.X - myMinRect.X) / 2;
                myMinRect.X = x - (MinSize / 2); myMaxRect.X = x + (MinSize / 2);
            }

            // Height is checked on its own, so a wide flat box grows only vertically.
            if (aRec.Height < MinSize)
            {
                int y = myMinRect.Y + (myMaxRect.Y - myMinRect.Y) / 2;
                myMinRect.Y = y - (MinSize / 2); myMaxRect.Y = y + (MinSize / 2);
            }

            const int C_CentreSize = 10;
            // Example: X from 90 to 120 gives a middle of 105 and a centre box from 100 to 110.
            // Integer division drops the half pixel for odd widths.
            myCentreMinRect.X = myMinRect.X + ((myMaxRect.X - myMinRect.X) / 2) - (C_CentreSize / 2);
            myCentreMinRect.Y = myMinRect.Y + ((myMaxRect.Y - myMinRect.Y) / 2) - (C_CentreSize / 2);
            myCentreMaxRect.X = myMinRect.X + ((myMaxRect.X - myMinRect.X) / 2) + (C_CentreSize / 2);
            myCentreMaxRect.Y = myMinRect.Y + ((myMaxRect.Y - myMinRect.Y) / 2) + (C_CentreSize / 2);
        }
        /// <summary>
        /// V 1.0.01
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Point CentreMaxRect => myCentreMaxRect;
        /// <summary>
        /// V 1.0.01
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Point CentreMinRect => myCentreMinRect;
        /// <summary>
        /// V 1.0.01
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Point MinRect => myMinRect;
        /// <summary>
        /// V 1.0.01
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Point MaxRect => myMaxRect;
    }
}
