/*
 * Rotates the editor's lists in place about a centre point by turning each entry's X and Y. The
 * public methods save one undo snapshot, choose the centre and call the Create overloads. The
 * short overload uses the list's own bounding-box centre; the longer one rotates about a given
 * point and then recomputes the bounds. RotateList rotates any list about a given point without
 * saving an undo snapshot.
 */
using De.Selmerex.Editor.Selector;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System;
using System.Drawing;

namespace De.Selmerex.Editor.Edit
{
    /// <summary>
    /// Rotates vectors, radius paths and drills about a point or, without one, vectors and radius
    /// paths about the vectors' bounding-box centre and drills about their own, with one undo save
    /// per call.
    /// </summary>
    public class Rotate
    {
        #region Variables

        private CncEditor myCncEditor   = null;
        #endregion

        #region Construction

        public Rotate(CncEditor aCncEditor)
        {
            myCncEditor  = aCncEditor;
            }

        #endregion

        #region Methods

        public void RotateAll(float aAngle, bool aRight, PointD aPoint)
        {
            if (myCncEditor.GetVectors().List.Count > 0 ||
                myCncEditor.GetDrills ().List.Count > 0)
            {
                myCncEditor.Edit.Undo.Save();

                if (aPoint == null)
                {
                    // The radius list is turned about the vectors' centre, not its own, so the
                    // tool paths stay on the drawing when they do not cover every vector.
                    PointF lCenter = MathEx.GetCentre(myCncEditor.GetVectors().Max.X, myCncEditor.GetVectors().Max.Y, myCncEditor.GetVectors().Min.X, myCncEditor.GetVectors().Min.Y);

                    Create(myCncEditor.GetVectors(), lCenter, aAngle, aRight);
                    Create(myCncEditor.GetRadius (), lCenter, aAngle, aRight);
                    Create(myCncEditor.GetDrills (), aAngle, aRight);
                    }
                else
                {
                    PointF lPoint = new PointF((float)aPoint.X, (float)aPoint.Y);

                    Create(myCncEditor.GetVectors(), lPoint, aAngle, aRight);

                    // The radius bounds are recomputed before rotating, and Create refreshes them
                    // again afterwards.
                    myCncEditor.GetRadius().UpdateMinMax();

                    Create(myCncEditor.GetRadius (), lPoint, aAngle, aRight);
                    Create(myCncEditor.GetDrills (), lPoint, aAngle, aRight);
                    }
                }
            }

        public void RotateDrills(float aAngle, bool aRight, PointD aPoint)
        {
            if (myCncEditor.GetDrills().List.Count > 0)
            {
                myCncEditor.Edit.Undo.Save();

                if (aPoint == null)
                {
                    Create(myCncEditor.GetDrills(), aAngle, aRight);
                    }
                else
                {
                    PointF lPoint = new PointF((float)aPoint.X, (float)aPoint.Y);

                    Create(myCncEditor.GetDrills(), lPoint, aAngle, aRight);
                    }
                }
            }

        public void RotateVectors(float aAngle, bool aRight, PointD aPoint)
        {
            if (myCncEditor.GetVectors().List.Count > 0)
            {
                myCncEditor.Edit.Undo.Save();

                if (aPoint == null)
                {
                    PointF lCenter = MathEx.GetCentre(myCncEditor.GetVectors().Max.X, myCncEditor.GetVectors().Max.Y, myCncEditor.GetVectors().Min.X, myCncEditor.GetVectors().Min.Y);

                    Create(myCncEditor.GetVectors(), lCenter, aAngle, aRight);
                    Create(myCncEditor.GetRadius (), lCenter, aAngle, aRight);
                    }
                else
                {
                    PointF lPoint = new PointF((float)aPoint.X, (float)aPoint.Y);

                    Create(myCncEditor.GetVectors(), lPoint, aAngle, aRight);

                    myCncEditor.GetRadius().UpdateMinMax();

                    Create(myCncEditor.GetRadius (), lPoint, aAngle, aRight);
                    }
                }
            }

        /// <summary>
        /// An empty list is skipped, and no undo snapshot is taken.
        /// </summary>
        public void RotateList(PolygonList aList, PointF aPoint, float aAngle, bool aRight, bool aDrills)
        {
            if (aList.List.Count > 0)
            {
                Create(aList, aPoint, aAngle, aRight);
                }
            }

        private void Create(PolygonList aList, float aWinkel, bool aRight)
        {
            PointF lCenter = MathEx.GetCentre(aList.Max.X, aList.Max.Y, aList.Min.X, aList.Min.Y);

            Create(aList, lCenter, aWinkel, aRight);
            }

        /// <summary>
        /// aRight false negates the angle, so the same magnitude turns the other way.
        /// </summary>
        private void Create(PolygonList aList, PointF aPoint, float aWinkel, bool aRight)
        {
            if (!aRight)
            {
                aWinkel = -aWinkel;
                }

            double lRadian = MathEx.Radian(aWinkel);

            for (int i = 0; i < aList.List.Count; i++)
            {
                float lOldX = Polygon.GetX(aList.List[i]);
                float lOldY = Polygon.GetY(aList.List[i]);

                // An entry whose X or Y equals -1e+30f keeps both values.
                if (lOldX != -1e+30f &&
                    lOldY != -1e+30f)
                {
                    // Turns the offset from aPoint. For lRadian = π/2, an offset of (1, 0) becomes
                    // (0, -1) and (0, 1) becomes (1, 0). lNewY still uses lOldX, so storing the
                    // new X first does not affect it.
                    float lNewX = ((lOldX - aPoint.X) * (float)Math.Cos(lRadian)) + ((lOldY - aPoint.Y) * (float)Math.Sin(lRadian)) + aPoint.X;
                    Polygon.SetX(aList.List[i], lNewX);

                    float lNewY = ((lOldY - aPoint.Y) * (float)Math.Cos(lRadian)) - ((lOldX - aPoint.X) * (float)Math.Sin(lRadian)) + aPoint.Y;
                    Polygon.SetY(aList.List[i], lNewY);
                    }
                }

            // Rotation moves the extremes, so the bounds are recomputed rather than shifted.
            aList.UpdateMinMax();
            }

        #endregion
        }
}
