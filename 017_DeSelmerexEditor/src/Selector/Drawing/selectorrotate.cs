/*
 * Rotates the selected vectors and drills around the centre of the selection's file-space bounds
 * and draws them. The last whole-number angle is kept, so each call turns the lists only by the
 * difference. Rotate passes that step and its direction to Edit.Rotate for each non-empty list,
 * then merges the lists' Min/Max into Min and Max, vectors first.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using De.Selmerex.Editor.View;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Selector.Drawing
{
    /// <summary>
    /// dreht die selektierten Polygone und zeichnet sie, wird im SelectorDrawing verwendet
    /// </summary>
    public class SelectorRotate
    {
        private CncEditor myCncEditor;
        Edit.Rotate myRotate;

        public SelectorRotate(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
            myRotate = new Edit.Rotate(myCncEditor);
        }

        /// <summary>
        /// Last angle applied, truncated to an int; the next Rotate subtracts it to get the step.
        /// </summary>
        private int myAngle;

        private System.Drawing.PointF myMin = new System.Drawing.PointF(0, 0);
        private System.Drawing.PointF myMax = new System.Drawing.PointF(0, 0);
        public System.Drawing.PointF Min => myMin;
        public System.Drawing.PointF Max => myMax;

        public void Rotate(double aAngle)
        {
            if (myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList.List.Count > 0 ||
           myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count > 0)
            {
                bool anOpWiseRr = false;

                // Example: a stored 30 and an incoming 25.7 give a step of 25 - 30 = -5. That is
                // passed on as 5 with anOpWiseRr set to true.
                int aA = (int)aAngle - myAngle;


                if (aA < 0) { anOpWiseRr = true; aA = System.Math.Abs(aA);; }

                myAngle = (int)aAngle;

                // The pivot is the centre of the preparer's Min and Max, taken once before either
                // list is turned.
                System.Drawing.PointF aP = MathEx.GetCentre(myCncEditor.Edit.SelectorRectPreparer.Max, myCncEditor.Edit.SelectorRectPreparer.Min);

                if (myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count > 0)
                {
                    myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList.UpdateMinMax();
                    myRotate.RotateList(myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList, aP, aA, anOpWiseRr, false);

                    // The vector list starts Min/Max fresh, and the drill list afterwards only
                    // widens them. With no vectors selected, the drill bounds are merged into
                    // whatever values are already stored.
                    SetMinMax(myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList, true);
                }
                if (myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList.List.Count > 0)
                {
                    myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList.UpdateMinMax();
                    myRotate.RotateList(myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList, aP, aA, anOpWiseRr, true);

                    SetMinMax(myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList, false);
                }
            }
        }
        /// <summary>
        /// setzt den Winkel aut 0
        /// </summary>
        public void SetDefaultAngle()
        {
            // Rotate(0) turns the selection back by the stored angle. The assignment after it also
            // zeroes the angle when nothing is selected and Rotate did nothing.
            Rotate(0);
            myAngle = (int)0;
        }
        /// <summary>
        /// setzt den Winkel aut 0
        /// </summary>
        public void Reset() { myAngle = (int)0; }

        //Update MinMax
        private void SetMinMax(Utility.CNC.PolygonList aList, bool aFirst)
        {
            // With aFirst, the list's bounds replace the stored ones; otherwise they are merged
            // per axis.
            if (aFirst)
            {
                myMin = new System.Drawing.PointF((float)aList.Min.X, (float)aList.Min.Y);
                myMax = new System.Drawing.PointF((float)aList.Max.X, (float)aList.Max.Y);
                return;
            }
            myMin = MathEx.GetMinXY(myMin, new System.Drawing.PointF((float)aList.Min.X, (float)aList.Min.Y));
            myMax = MathEx.GetMaxXY(myMax, new System.Drawing.PointF((float)aList.Max.X, (float)aList.Max.Y));
        }
        public void Draw(System.Drawing.Graphics aGraphics)
        {
            if (myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList.List.Count > 0 ||
           myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count > 0)
            {
                if (myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList.List.Count > 0)
                {
                    View.Basics.Drill aDrill = new View.Basics.Drill(myCncEditor);
                    aDrill.SameColor = true;
                    aDrill.Draw(aGraphics, myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList);
                }
                if (myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count > 0)
                {
                    View.Basics.Vector aVector = new View.Basics.Vector(myCncEditor, true, true);
                    aVector.SameColor = true;
                    // The offset is (0,0) because the list is drawn where its coordinates lie
                    // after RotateList, unlike SelectorMove, which shifts items at draw time.
                    aVector.Draw(aGraphics, myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List, new System.Drawing.Point(0, 0));
                }
            }
        }
    }
}
