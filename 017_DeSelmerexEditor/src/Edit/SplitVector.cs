/*
 * Subdivides long drawn moves of a 2D vector list into shorter ones. Split walks the list
 * pairwise, and for each down entry that has a predecessor it asks Split(aFirst, aLast) for
 * intermediate points spaced by VectorSegment.Split, measured in millimetres. GetPercentaged
 * advances the start polygon one step toward the end on each call and returns null once the next
 * step would reach or pass it. The rebuilt list replaces the editor's vector list only if at least
 * one pair was processed, and an undo snapshot is saved just before.
 */
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Edit {
    public class SplitVector {
        private CncEditor myCncEditor;
        /// <summary>
        /// Output buffer for Split; when a pair was processed, this buffer itself becomes the
        /// vector list.
        /// </summary>
        private List<byte[]> myList = new List<byte[]>();

        public SplitVector(CncEditor aCncEditor) {
            myCncEditor = aCncEditor;
        }

        public void Split() {
            if (myCncEditor.GetVectors().GetDimension() == Dimension.Level2D) {
                new De.Selmerex.Utility.Formulary.Split();
                Polygon aOld = null;
                bool aChanged = false;
                for (int i = 0; i < myCncEditor.GetVectors().List.Count; i++) {
                    Polygon aPolygon = new Polygon(myCncEditor.GetVectors().List[i]);
                    // A down entry with a predecessor is replaced by the interpolated points plus
                    // itself; the first entry and every up entry are copied unchanged.
                    if (aPolygon.IsDown() && aOld != null) {
                        aChanged = true;
                        myList.AddRange(Split(aOld, aPolygon));
                    } else
                        myList.Add(aPolygon.ToByteArray());

                    // Split moves aOld in place while interpolating, so aOld is reassigned from
                    // the current polygon on each pass.
                    aOld = aPolygon.Clone();
                }
                if (aChanged) {
                    myCncEditor.Edit.Undo.Save();
                    myCncEditor.GetVectors().List = myList;
                }
            }
        }

        private List<byte[]> Split(Polygon aFirst, Polygon aLast) {
            List<byte[]> aList = new List<byte[]>();
            PointD aFirstF = myCncEditor.Calculation.GetPointFFromFileToMM(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), aFirst.X, aFirst.Y);
            PointD aLastF = myCncEditor.Calculation.GetPointFFromFileToMM(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), aLast.X, aLast.Y);
            // A pair no longer than VectorSegment.Split in millimetres gets no intermediate
            // points, and only aLast is returned.
            if (MathEx.VectorLength(aFirstF, aLastF) > myCncEditor.Settings.VectorSegment.Split) {
                double aXVectorF = System.Math.Abs(aFirstF.X - aLastF.X); //Größe der x-Achse des Vektors
                double aYVectorF = System.Math.Abs(aFirstF.Y - aLastF.Y); //Größe der Y-Achse des Vektors

                double aXSegment;
                double aYSegment;
                // The axis with the larger extent advances by exactly the Split length and the
                // other axis in proportion, e.g. dx 10, dy 5 and Split 2 give steps of 2 and 1 mm;
                // each step is then converted to file units with its own axis factor.
                if (aXVectorF > aYVectorF) {
                    aXSegment = myCncEditor.Settings.VectorSegment.Split;
                    aYSegment = aYVectorF * aXSegment / aXVectorF;
                } else {
                    aYSegment = myCncEditor.Settings.VectorSegment.Split;
                    aXSegment = aXVectorF * aYSegment / aYVectorF;
                }
                aXSegment = myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY().X, aXSegment);
                aYSegment = myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY().Y, aYSegment);

                // Intermediate points are written as down, and each loop pass emits the moved
                // aFirst; with dx 10 and a step of 2 this yields points at 2, 4, 6 and 8 from the
                // start before aLast at 10.
                aFirst.SetDown();
                while (GetPercentaged(aFirst, aLast, (float)aXSegment, (float)aYSegment) != null) {
                    aList.Add(aFirst.ToByteArray());
                }
            }
            aList.Add(aLast.ToByteArray());
            return aList;
        }

        /// <summary>
        /// Picks one of eight cases from the signs of the file-coordinate differences and moves
        /// aFirst by the step toward aLast only while every moving axis stays strictly short of
        /// aLast. Otherwise, or when the points coincide, it returns null, which ends the caller's
        /// loop.
        /// </summary>
        private Polygon GetPercentaged(Polygon aFirst, Polygon aLast, float aSplitX, float aSplitY) {
            /*Oben links*/
            if (aFirst.X - aLast.X < 0 && aFirst.Y - aLast.Y < 0) {
                if (aFirst.X + aSplitX < aLast.X && aFirst.Y + aSplitY < aLast.Y) {
                    aFirst.X += aSplitX;
                    aFirst.Y += aSplitY;
                    return aFirst;
                }
                return null;
            }
            /*Unten rechts*/
            if (aFirst.X - aLast.X > 0 && aFirst.Y - aLast.Y > 0) {
                if (aFirst.X - aSplitX > aLast.X && aFirst.Y - aSplitY > aLast.Y) {
                    aFirst.X -= aSplitX;
                    aFirst.Y -= aSplitY;
                    return aFirst;
                }
                return null;
            }
            /*Oben rechts*/
            if (aFirst.X - aLast.X < 0 && aFirst.Y - aLast.Y > 0) {
                if (aFirst.X + aSplitX < aLast.X && aFirst.Y - aSplitY > aLast.Y) {
                    aFirst.X += aSplitX;
                    aFirst.Y -= aSplitY;
                    return aFirst;
                }
                return null;
            }
            /*Unten links*/
            if (aFirst.X - aLast.X > 0 && aFirst.Y - aLast.Y < 0) {
                if (aFirst.X - aSplitX > aLast.X && aFirst.Y + aSplitY < aLast.Y) {
                    aFirst.X -= aSplitX;
                    aFirst.Y += aSplitY;
                    return aFirst;
                }
                return null;
            }
            /*Von links nach rechts*/
            if (aFirst.X - aLast.X < 0 && aFirst.Y - aLast.Y == 0) {
                if (aFirst.X + aSplitX < aLast.X) {
                    aFirst.X += aSplitX;
                    return aFirst;
                }
                return null;
            }
            /*Von rechts nach links*/
            if (aFirst.X - aLast.X > 0 && aFirst.Y - aLast.Y == 0) {
                if (aFirst.X - aSplitX > aLast.X) {
                    aFirst.X -= aSplitX;
                    return aFirst;
                }
                return null;
            }
            /*Von oben nach unten*/
            if (aFirst.X - aLast.X == 0 && aFirst.Y - aLast.Y < 0) {
                if (aFirst.Y + aSplitY < aLast.Y) {
                    aFirst.Y += aSplitY;
                    return aFirst;
                }
                return null;
            }
            /*Von unten nach oben*/
            if (aFirst.X - aLast.X == 0 && aFirst.Y - aLast.Y > 0) {
                if (aFirst.Y - aSplitY > aLast.Y) {
                    aFirst.Y -= aSplitY;
                    return aFirst;
                }
                return null;
            }
            return null;
        }
    }
}
