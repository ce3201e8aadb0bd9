/*
 * Places the editor's vector list, drill list or both by adding one offset to every coordinate.
 * The target is either absolute (a zero position, the material zero, a free position or a centre)
 * or a relative distance given in millimetres. Public methods check that a relevant list has
 * entries, optionally call Undo.Save, run a placement and raise RadiusListDeletedEvent. Absolute
 * placement has two stages sharing fields: SetList stores the list in myLineList and whether it is
 * the vector list in myDraw, and the helpers that follow read them, so SetList must come first.
 * When the vectors move, the radius list is shifted by the same offset.
 */
using De.Selmerex.Editor.Settings;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.Drawing;

namespace De.Selmerex.Editor.Edit
{
    public class Move
    {
        #region Variables

        /// <summary>
        /// Target list of the next placement, set by SetList; while it is null the placement
        /// helpers do nothing.
        /// </summary>
        private PolygonList   myLineList = null;
        private Calculation   myCalculation;
        private EditorSettings mySettings;
        private CncEditor     myCncEditor;
        /// <summary>
        /// True when myLineList is the vector list; the placement helpers then also shift the
        /// radius list.
        /// </summary>
        private bool          myDraw;
        #endregion

        #region Construction

        public Move(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
            mySettings  = myCncEditor.Settings;
            myCalculation = myCncEditor.Calculation;
            }

        #endregion

        #region Methods

        /// <summary>
        /// The millimetre values are an offset from the zero position; when there is no zero
        /// position they become the absolute target.
        /// </summary>
        public void SetVectorsToZeroPoint(double aXMillimeter, double aYMillimeter, bool aUndo)
        {
            if (myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(aUndo);

                SetToZeroPoint(true, aXMillimeter, aYMillimeter);

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        public void SetVectorsToMaterial(double aXMillimeter, double aYMillimeter, bool aUndo)
        {
            if (myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(aUndo);

                SetToMaterial(true, aXMillimeter, aYMillimeter);

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        /// <summary>
        /// The given millimetre values are the absolute target for the vectors' minimum corner,
        /// with no zero position or material offset added.
        /// </summary>
        public void SetVectorsToArea(double aXMillimeter, double aYMillimeter, bool aUndo)
        {
            if (myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(aUndo);

                SetToArea(true, aXMillimeter, aYMillimeter);

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        /// <summary>
        /// Moves the vectors' bounding-box centre onto the zero position; SetList runs first
        /// because SetToCentre(PointD) reads myLineList.
        /// </summary>
        public void SetVectorsToCentreOfZeroPoint(bool aUndo)
        {
            if (myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(aUndo);

                SetList(true);

                Position lPosition = myCncEditor.Edit.Positions.GetZero();

                SetToCentre(new PointD(lPosition.X, lPosition.Y));

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        public void SetVectorsToCentre(bool aMaterial, bool aUndo)
        {
            if (myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(aUndo);

                SetToCentre(true, aMaterial);

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        /// <summary>
        /// The millimetre offset is converted to file units and added directly to vectors and
        /// radius paths; unlike the absolute placements, it is not divided by the selected factor.
        /// </summary>
        public void MoveVectorsRelative(double aXMillimeter, double aYMillimeter, bool aUndo)
        {
            if (myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(aUndo);

                PointD lPoint = myCalculation.GetPointFromMMToFile(mySettings.Unit,
                                                                           aXMillimeter,
                                                                           aYMillimeter);

                MovePolygons(myCncEditor.GetVectors(), lPoint);
                MovePolygons(myCncEditor.GetRadius (), lPoint);

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        public void SetDrillsToZeroPoint(double aXMillimeter, double aYMillimeter, bool aUndo)
        {
            if (myCncEditor.GetDrills().List.Count > 0)
            {
                Undo(aUndo);

                SetToZeroPoint(false, aXMillimeter, aYMillimeter);

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        /// <summary>
        /// The snapshot is taken before any list changes, so undo returns to the state before the
        /// move.
        /// </summary>
        private void Undo(bool aUndo)
        {
            if (aUndo)
            {
                myCncEditor.Edit.Undo.Save();
                }
            }

        public void SetDrillsToMaterial(double aXMillimeter, double aYMillimeter, bool aUndo)
        {
            if (myCncEditor.GetDrills().List.Count > 0)
            {
                Undo(aUndo);

                SetToMaterial(false, aXMillimeter, aYMillimeter);

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        public void SetDrillsToArea(double aXMillimeter, double aYMillimeter, bool aUndo)
        {
            if (myCncEditor.GetDrills().List.Count > 0)
            {
                Undo(aUndo);

                SetToArea(false, aXMillimeter, aYMillimeter);

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        public void SetDrillsToCentreOfZeroPoint(bool aUndo)
        {
            if (myCncEditor.GetDrills().List.Count > 0)
            {
                Undo(aUndo);

                SetList(false);

                Position lPosition = myCncEditor.Edit.Positions.GetZero();

                SetToCentre(new PointD(lPosition.X, lPosition.Y));

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        public void SetDrillsToCentre(bool aMaterial, bool aUndo)
        {
            if (myCncEditor.GetDrills().List.Count > 0)
            {
                Undo(aUndo);

                SetToCentre(false, aMaterial);

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        /// <summary>
        /// Only the drills are shifted; the radius list moves only in the vector and all-lists
        /// variants.
        /// </summary>
        public void MoveDrillsRelative(double aXMillimeter, double aYMillimeter, bool aUndo)
        {
            if (myCncEditor.GetDrills().List.Count > 0)
            {
                Undo(aUndo);

                PointD lPoint = myCalculation.GetPointFromMMToFile(mySettings.Unit,
                                                                           aXMillimeter,
                                                                           aYMillimeter);

                MovePolygons(myCncEditor.GetDrills(), lPoint);

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        /// <summary>
        /// Drills go first, to the target plus the millimetre distance between the drills' and the
        /// vectors' minimum corners, so both lists keep their relative layout. Both minima are read
        /// before either list moves; moving the vectors first would change the vector minimum used
        /// in that distance. If the distance converts to 5 mm and the target X is 100, drills go to
        /// 105 and vectors to 100.
        /// </summary>
        public void SetAllToMaterial(double aXMillimeter, double aYMillimeter)
        {
            if (myCncEditor.GetDrills().List.Count > 0 ||
                myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(true);

                SetToMaterial(false, aXMillimeter + myCalculation.GetNumberFromFileToMM(mySettings.Unit, mySettings.Factor.GetSelectedFactor().X,
                                                                                myCncEditor.GetDrills().Min.X - myCncEditor.GetVectors().Min.X),
                                     aYMillimeter + myCalculation.GetNumberFromFileToMM(mySettings.Unit, mySettings.Factor.GetSelectedFactor().Y,
                                                                                myCncEditor.GetDrills().Min.Y - myCncEditor.GetVectors().Min.Y));
                SetToMaterial(true, aXMillimeter, aYMillimeter);

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        /// <summary>
        /// Same scheme as SetAllToMaterial but onto a free position, with no zero position or
        /// material offset involved.
        /// </summary>
        public void SetAllToArea(double aXMillimeter, double aYMillimeter, bool aUndo)
        {
            if (myCncEditor.GetDrills().List.Count > 0 ||
                myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(aUndo);

                SetToArea(false, aXMillimeter + myCalculation.GetNumberFromFileToMM(mySettings.Unit, mySettings.Factor.GetSelectedFactor().X,
                                                                            myCncEditor.GetDrills().Min.X - myCncEditor.GetVectors().Min.X),
                                 aYMillimeter + myCalculation.GetNumberFromFileToMM(mySettings.Unit, mySettings.Factor.GetSelectedFactor().Y,
                                                                            myCncEditor.GetDrills().Min.Y - myCncEditor.GetVectors().Min.Y));
                SetToArea(true, aXMillimeter, aYMillimeter);

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        /// <summary>
        /// One offset is added to drills, vectors and radius paths alike, so their relative layout
        /// is unchanged.
        /// </summary>
        public void SetMoveAllRelative(double aXMillimeter, double aYMillimeter, bool aUndo)
        {
            if (myCncEditor.GetDrills().List.Count > 0 ||
                myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(aUndo);

                PointD lPoint = myCalculation.GetPointFromMMToFile(mySettings.Unit,
                                                                           aXMillimeter,
                                                                           aYMillimeter);

                MovePolygons(myCncEditor.GetDrills (), lPoint);
                MovePolygons(myCncEditor.GetVectors(), lPoint);
                MovePolygons(myCncEditor.GetRadius (), lPoint);

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        /// <summary>
        /// Shifts by relative X, Y, A and B amounts: each list is placed at its current minimum,
        /// converted to millimetres, plus the given amounts. B is converted with factor 1, and the
        /// drills get only X and Y.
        /// </summary>
        public void SetXYABRelToArea(double aXMillimeter, double aYMillimeter, double aAMillimeter, double aBMillimeter)
        {
            if (myCncEditor.GetDrills().List.Count > 0 ||
                myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(true);

                // Read before SetToArea moves the vectors; afterwards Min would already include
                // the shift.
                PointD lMinPoint = myCncEditor.Calculation.GetPointFFromFileToMM(myCncEditor.Settings.Unit,
                                                                                       mySettings.Factor.GetSelectedFactorXY(),
                                                                                       myCncEditor.GetVectors().Min.X,
                                                                                       myCncEditor.GetVectors().Min.Y);
                PointD5D lPoint = new PointD5D();

                lPoint.X = lMinPoint.X;
                lPoint.Y = lMinPoint.Y;
                lPoint.A = myCncEditor.Calculation.GetNumberFromFileToMM(myCncEditor.Settings.Unit, mySettings.Factor.A, myCncEditor.GetVectors().Min.A);
                lPoint.B = myCncEditor.Calculation.GetNumberFromFileToMM(myCncEditor.Settings.Unit, 1, myCncEditor.GetVectors().Min.B);

                SetToArea(true, aXMillimeter + lPoint.X,
                                aYMillimeter + lPoint.Y,
                                aAMillimeter + lPoint.A,
                                aBMillimeter + lPoint.B);

                // The drills have not moved yet, so their minimum is still the original one.
                PointD lMinPoint2 = myCncEditor.Calculation.GetPointFFromFileToMM(myCncEditor.Settings.Unit,
                                                                                        mySettings.Factor.GetSelectedFactorXY(),
                                                                                        myCncEditor.GetDrills().Min.X,
                                                                                        myCncEditor.GetDrills().Min.Y);

                SetToArea(false, aXMillimeter + lMinPoint2.X, aYMillimeter + lMinPoint2.Y);

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        /// <summary>
        /// Each list is centred on its own bounding-box centre, so vectors and drills are both
        /// centred even if their relative position changes.
        /// </summary>
        public void SetAllToCentre(bool aMaterial)
        {
            if (myCncEditor.GetDrills().List.Count > 0 ||
                myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(true);

                SetToCentre(true,  aMaterial);
                SetToCentre(false, aMaterial);

                myCncEditor.RadiusListDeletedEvent();
                }
            }

        /// <summary>
        /// The target is the material zero plus the given offset plus the configured material
        /// offset. Without a material zero, the given values alone are the absolute target.
        /// </summary>
        private void SetToMaterial(bool aDraw, double aXMillimeter, double aYMillimeter)
        {
            SetList(aDraw);

            Position lPosition = myCncEditor.Edit.Positions.GetZeroMaterial();

            if (lPosition != null)
            {
                SetVectorsToPoint(new PointD(lPosition.X + aXMillimeter + mySettings.MaterialOffset.X,
                                             lPosition.Y + aYMillimeter + mySettings.MaterialOffset.Y));
                }
            else
            {
                SetVectorsToPoint(new PointD(aXMillimeter, aYMillimeter));
                }
            }

        /// <summary>
        /// Same as SetToMaterial but based on Positions.GetZero(); the configured material offset
        /// is added here as well.
        /// </summary>
        private void SetToZeroPoint(bool aDraw, double aXMillimeter, double aYMillimeter)
        {
            SetList(aDraw);

            Position lPosition = myCncEditor.Edit.Positions.GetZero();

            if (lPosition != null)
            {
                SetVectorsToPoint(new PointD(lPosition.X + aXMillimeter + mySettings.MaterialOffset.X,
                                             lPosition.Y + aYMillimeter + mySettings.MaterialOffset.Y));
                }
            else
            {
                SetVectorsToPoint(new PointD(aXMillimeter, aYMillimeter));
                }
            }

        private void SetToArea(bool aDraw, double aXMillimeter, double aYMillimeter)
        {
            SetList(aDraw);

            SetVectorsToPoint(new PointD(aXMillimeter, aYMillimeter));
            }

        /// <summary>
        /// Z is passed as 0; only X, Y, A and B are shifted later.
        /// </summary>
        private void SetToArea(bool aDraw, double aXMillimeter, double aYMillimeter, double aAMillimeter, double aBMillimeter)
        {
            SetList(aDraw);

            SetXYABVectorsToPoint(new PointD5D(aXMillimeter, aYMillimeter, 0, aAMillimeter, aBMillimeter));
            }

        /// <summary>
        /// With aMaterial the target is the middle of the material size, measured from the material
        /// zero; otherwise it is half of each axis length.
        /// </summary>
        private void SetToCentre(bool aDraw, bool aMaterial)
        {
            SetList(aDraw);

            if (aMaterial)
            {
                Position lPosition = myCncEditor.Edit.Positions.GetZeroMaterial();

                SetToCentre(new PointD((mySettings.Material.Size.X / 2d) + lPosition.X, (mySettings.Material.Size.Y / 2d) + lPosition.Y));
                }
            else
            {
                SetToCentre(new PointD(mySettings.AxisLength.X / 2, mySettings.AxisLength.Y / 2));
                }
            }

        private void SetList(bool aDraw)
        {
            if (aDraw)
            {
                myLineList = myCncEditor.GetVectors();
                }
            else
            {
                myLineList = myCncEditor.GetDrills();
                }

            myDraw = aDraw;
            }

        /// <summary>
        /// Offset = target/factor - centre, computed as (target - centre*factor)/factor. Adding it
        /// puts the box centre on the target once the factor is applied.
        /// </summary>
        private void SetToCentre(PointD aMMPoint)
        {
            if (myLineList != null)
            {
                PointF lDrawCentre = MathEx.GetCentre(myLineList.Max.X, myLineList.Max.Y, myLineList.Min.X, myLineList.Min.Y);

                PointD lPoint    = myCalculation.GetPointFromMMToFile(mySettings.Unit, aMMPoint.X, aMMPoint.Y);

                lPoint.X -= (lDrawCentre.X * mySettings.Factor.GetSelectedFactor().X);
                lPoint.X /= mySettings.Factor.GetSelectedFactor().X;

                lPoint.Y -= (lDrawCentre.Y * mySettings.Factor.GetSelectedFactor().Y);
                lPoint.Y /= mySettings.Factor.GetSelectedFactor().Y;

                MovePolygons(myLineList, lPoint);

                if (myDraw)
                {
                    MovePolygons(myCncEditor.GetRadius(), lPoint);
                    }
                }
            }

        /// <summary>
        /// Same calculation against the minimum corner. With factor 2 on X, a target of 100 file
        /// units and Min.X 10: (100 - 20) / 2 = 40, the new Min.X is 50, and 50 × 2 = 100.
        /// </summary>
        private void SetVectorsToPoint(PointD aMMPoint)
        {
            if (myLineList != null)
            {
                PointD lPoint    = myCalculation.GetPointFromMMToFile(mySettings.Unit, aMMPoint.X, aMMPoint.Y);

                lPoint.X -= (myLineList.Min.X * mySettings.Factor.GetSelectedFactor().X);
                lPoint.X /= mySettings.Factor.GetSelectedFactor().X;

                lPoint.Y -= (myLineList.Min.Y * mySettings.Factor.GetSelectedFactor().Y);
                lPoint.Y /= mySettings.Factor.GetSelectedFactor().Y;

                MovePolygons(myLineList, lPoint);

                if (myDraw)
                {
                    MovePolygons(myCncEditor.GetRadius(), lPoint);
                    }
                }
            }

        private void SetXYABVectorsToPoint(PointD5D aMMPoint)
        {
            if (myLineList != null)
            {
                PointD5D lPoint    = myCalculation.GetPointFromMMToFile(mySettings.Unit, aMMPoint.X, aMMPoint.Y, aMMPoint.Z, aMMPoint.A, aMMPoint.B);

                lPoint.X -= (myLineList.Min.X * mySettings.Factor.GetSelectedFactor().X);
                lPoint.X /= mySettings.Factor.GetSelectedFactor().X;

                lPoint.Y -= (myLineList.Min.Y * mySettings.Factor.GetSelectedFactor().Y);
                lPoint.Y /= mySettings.Factor.GetSelectedFactor().Y;

                lPoint.A -= (myLineList.Min.A * mySettings.Factor.GetSelectedFactor().A);
                lPoint.A /= mySettings.Factor.GetSelectedFactor().A;

                // B is offset without any factor, unlike X, Y and A.
                lPoint.B -= myLineList.Min.B;

                MovePolygons(myLineList, lPoint);

                if (myDraw)
                {
                    MovePolygons(myCncEditor.GetRadius(), lPoint);
                    }
                }
            }

        /// <summary>
        /// Adds the offset to each stored coordinate not equal to -1e+30f. Max and Min are shifted
        /// by the same amount instead of being recomputed. An empty list is left untouched, bounds
        /// included.
        /// </summary>
        private void MovePolygons(PolygonList aList, PointD aMMPoint)
        {
            if (aList.List.Count > 0)
            {
                for (int i = 0; i < aList.List.Count; i++)
                {
                    if (Polygon.GetX(aList.List[i]) != -1e+30f)
                    {
                        Polygon.AddX(aList.List[i], (float)aMMPoint.X);
                        }

                    if (Polygon.GetY(aList.List[i]) != -1e+30f)
                    {
                        Polygon.AddY(aList.List[i], (float)aMMPoint.Y);
                        }
                    }

                // A translation keeps the extremes at the same distances from each other, so
                // shifting Max and Min gives the same bounds as a full recompute.
                aList.Max.X += (float)aMMPoint.X;
                aList.Min.X += (float)aMMPoint.X;

                aList.Max.Y += (float)aMMPoint.Y;
                aList.Min.Y += (float)aMMPoint.Y;
                }
            }

        /// <summary>
        /// Four-axis variant used by SetXYABVectorsToPoint; the Z of the offset is ignored.
        /// </summary>
        private void MovePolygons(PolygonList aList, PointD5D aMMPoint)
        {
            if (aList.List.Count > 0)
            {
                for (int i = 0; i < aList.List.Count; i++)
                {
                    if (Polygon.GetX(aList.List[i]) != -1e+30f)
                    {
                        Polygon.AddX(aList.List[i], (float)aMMPoint.X);
                        }

                    if (Polygon.GetY(aList.List[i]) != -1e+30f)
                    {
                        Polygon.AddY(aList.List[i], (float)aMMPoint.Y);
                        }

                    if (Polygon.GetA(aList.List[i]) != -1e+30f)
                    {
                        Polygon.AddA(aList.List[i], (float)aMMPoint.A);
                        }

                    if (Polygon.GetB(aList.List[i]) != -1e+30f)
                    {
                        Polygon.AddB(aList.List[i], (float)aMMPoint.B);
                        }
                    }

                aList.Max.X += (float)aMMPoint.X;
                aList.Min.X += (float)aMMPoint.X;

                aList.Max.Y += (float)aMMPoint.Y;
                aList.Min.Y += (float)aMMPoint.Y;

                aList.Max.A += (float)aMMPoint.A;
                aList.Min.A += (float)aMMPoint.A;

                aList.Max.B += (float)aMMPoint.B;
                aList.Min.B += (float)aMMPoint.B;
                }
            }

        #endregion
        }
}
