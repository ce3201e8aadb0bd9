/*
 * Mirrors the editor's vector and drill lists, or only the selected entries, in place across a
 * horizontal or vertical line through a centre point. Each public method arms myUndo through
 * OnUndo. The first entry actually mirrored then triggers one Undo.Save and clears the flag, so a
 * call that touches both lists still saves only once. Create and CreateSelected choose the centre
 * and walk a list, MirrorPolygon rewrites a single coordinate, and SearchPoint limits the selected
 * variant to entries inside the selection rectangle. Afterwards RadiusListDeletedEvent is raised,
 * and most methods also clear the radius list.
 */
using De.Selmerex.Editor.Selector;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.Drawing;

namespace De.Selmerex.Editor.Edit
{
    public class Mirror
    {
        #region Variables

        private CncEditor myCncEditor   = null;
        /// <summary>
        /// Set by OnUndo and cleared just before Undo.Save, so one mirror operation stores at most
        /// one undo snapshot, and none if no entry is mirrored.
        /// </summary>
        private bool      myUndo        = true;
        #endregion

        #region Construction

        public Mirror(CncEditor aCncEditor)
        {
            myCncEditor  = aCncEditor;
            }

        #endregion

        #region Methods

        /// <summary>
        /// aXAxis true flips Y values and false flips X values. With a null aPoint, vectors and
        /// drills each turn about their own bounding-box centre rather than a shared one.
        /// </summary>
        public void MirrorAll(bool aXAxis, PointD aPoint)
        {
            if (myCncEditor.GetVectors().List.Count > 0 ||
                myCncEditor.GetDrills ().List.Count > 0)
            {
                OnUndo();

                Create(myCncEditor.GetVectors(), aXAxis, aPoint);
                Create(myCncEditor.GetDrills (), aXAxis, aPoint);

                myCncEditor.RadiusListClear();
                myCncEditor.RadiusListDeletedEvent();
                }
            }

        public void MirrorVectors(bool aXAxis, PointD aPoint)
        {
            if (myCncEditor.GetVectors().List.Count > 0)
            {
                OnUndo();

                Create(myCncEditor.GetVectors(), aXAxis, aPoint);

                myCncEditor.RadiusListClear();
                myCncEditor.RadiusListDeletedEvent();
                }
            }

        public void MirrorDrills(bool aXAxis, PointD aPoint)
        {
            if (myCncEditor.GetDrills().List.Count > 0)
            {
                OnUndo();

                Create(myCncEditor.GetDrills(), aXAxis, aPoint);

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        /// <summary>
        /// Runs even with nothing selected; SearchPoint then matches no entry, so no undo snapshot
        /// is saved and no bounds are recomputed.
        /// </summary>
        public void MirrorSelected(bool aXAxis, PointD aPoint)
        {
            OnUndo();

            // Drills are mirrored only in All mode, vectors in All or Polygons mode.
            if (myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.All)
            {
                CreateSelected(myCncEditor.GetDrills (), aXAxis, aPoint);
                }

            if (myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.All ||
                myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.Polygons)
            {
                CreateSelected(myCncEditor.GetVectors(), aXAxis, aPoint);
                }

            myCncEditor.RadiusListClear();
            myCncEditor.RadiusListDeletedEvent();
            }

        private void OnUndo()
        {
            myUndo = true;
            }

        private void Create(PolygonList aList, bool aXAxis, PointD aPoint)
        {
            PointF lDrawCentre;
            // Without aPoint the centre is the list's own bounding-box centre, taken before any
            // entry moves.
            if (aPoint == null)
            {
                lDrawCentre = MathEx.GetCentre(aList.Max.X, aList.Max.Y, aList.Min.X, aList.Min.Y);
                }
            else
            {
                lDrawCentre = new PointF((float)aPoint.X, (float)aPoint.Y);
                }

            // Both branches save undo on the first entry and mirror every entry; aXAxis only
            // chooses the coordinate inside MirrorPolygon. An empty list saves nothing.
            if (aXAxis)
            {
                for (int i = 0; i < aList.List.Count; i++)
                {
                    if (myUndo)
                    {
                        myUndo = false;

                        myCncEditor.Edit.Undo.Save();
                        }

                    MirrorPolygon(aList.List[i], lDrawCentre, aXAxis);
                    }
                }
            else
            {
                for (int i = 0; i < aList.List.Count; i++)
                {
                    if (myUndo)
                    {
                        myUndo = false;

                        myCncEditor.Edit.Undo.Save();
                        }

                    MirrorPolygon(aList.List[i], lDrawCentre, aXAxis);
                    }
                }

            // Mirroring moves the extremes, so the bounds are recomputed.
            aList.UpdateMinMax();
            }

        /// <summary>
        /// Reflects one coordinate v about centre c as v + 2(c - v) = 2c - v; with c = 10 and v = 3
        /// the added amount is 14 and the result 17.
        /// </summary>
        private void MirrorPolygon(byte[] aBytes, PointF aDrawCentre, bool aXAxis)
        {
            if (aXAxis)
            {
                float lValue = Polygon.GetY(aBytes);

                // A coordinate equal to -1e+30f is left as it is and is never reflected.
                if (-1e+30f != lValue)
                {
                    float lValue2 = (aDrawCentre.Y - lValue) * 2;

                    lValue += lValue2;

                    Polygon.SetY(aBytes, lValue);
                    }
                }
            else
            {
                float lValue = Polygon.GetX(aBytes);

                if (-1e+30f != lValue)
                {
                    float lValue2 = (aDrawCentre.X - lValue) * 2;

                    lValue += lValue2;

                    Polygon.SetX(aBytes, lValue);
                    }
                }
            }

        private void CreateSelected(PolygonList aList, bool aXAxis, PointD aPoint)
        {
            PointF lDrawCentre;
            // Without aPoint, drills and vectors share the middle of the selection rectangle as
            // their centre.
            if (aPoint == null)
            {
                lDrawCentre = MathEx.GetCentre(myCncEditor.Edit.SelectorRectPreparer.Max,
                                               myCncEditor.Edit.SelectorRectPreparer.Min);
                }
            else
            {
                lDrawCentre = new PointF((float)aPoint.X, (float)aPoint.Y);
                }

            if (aXAxis)
            {
                for (int i = 0; i < aList.List.Count; i++)
                {
                    if (SearchPoint(aList.List[i]))
                    {
                        if (myUndo)
                        {
                            myUndo = false;
                            myCncEditor.Edit.Undo.Save();
                            }

                        MirrorPolygon(aList.List[i], lDrawCentre, aXAxis);
                        }
                    }
                }
            else
            {
                for (int i = 0; i < aList.List.Count; i++)
                {
                    if (SearchPoint(aList.List[i]))
                    {
                        if (myUndo)
                        {
                            myUndo = false;
                            myCncEditor.Edit.Undo.Save();
                            }

                        MirrorPolygon(aList.List[i], lDrawCentre, aXAxis);
                        }
                    }
                }

            // myUndo is false once any entry has been mirrored in this operation, including by an
            // earlier list, and only then are the bounds refreshed.
            if (!myUndo)
            {
                aList.UpdateMinMax();
                }
            }

        /// <summary>
        /// True only for an entry flagged as selected whose X and Y both lie inside the selection
        /// rectangle, edges included.
        /// </summary>
        private bool SearchPoint(byte[] aBytes)
        {
            float lValueX = Polygon.GetX(aBytes);
            float lValueY = Polygon.GetY(aBytes);

            if (!Polygon.IsSelected(aBytes))
            {
                return false;
                }

            if (lValueX >= myCncEditor.Edit.SelectorRectPreparer.Min.X)
            {
                if (lValueX <= myCncEditor.Edit.SelectorRectPreparer.Max.X)
                {
                    if (lValueY >= myCncEditor.Edit.SelectorRectPreparer.Min.Y)
                    {
                        if (lValueY <= myCncEditor.Edit.SelectorRectPreparer.Max.Y)
                        {
                            return true;
                            }
                        }
                    }
                }

            return false;
            }

        #endregion
        }
}
