/*
 * Scales the vector list and the drill list so that each list's extent fills a target size minus a
 * border on both sides, then hands positioning to Move. The target is the material size or the
 * machine axis lengths. Each list gets its own X and Y factors from its own Min/Max, and Create
 * multiplies coordinates about the origin, which is why the Move call follows.
 */
using System;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Edit {
    public class Stretch {
        private Calculation myCalculation;
        private Editor.Settings.EditorSettings mySettings;
        private CncEditor myCncEditor;

        public Stretch(CncEditor aCncEditor) {
            myCncEditor = aCncEditor;
            mySettings = myCncEditor.Settings;
            myCalculation = myCncEditor.Calculation;
        }

        public void StretchAllToMaterial(float aBorderX, float aBorderY) {
            if (myCncEditor.GetVectors().List.Count > 0 || myCncEditor.GetDrills().List.Count > 0) {
                // Unlike StretchAllToArea, this snapshot is dropped again by RemoveLast once the
                // move is done.
                myCncEditor.Edit.Undo.Save();
                StretchData(true, false, aBorderX, aBorderY);
                StretchData(false, false, aBorderX, aBorderY);
                myCncEditor.Edit.Move.SetAllToMaterial(aBorderX, aBorderY);
                myCncEditor.RadiusListDeletedEvent();
                myCncEditor.Edit.Undo.RemoveLast();
            }
        }

        public void StretchAllToArea(float aBorderX, float aBorderY) {
            if (myCncEditor.GetVectors().List.Count > 0 || myCncEditor.GetDrills().List.Count > 0) {
                myCncEditor.Edit.Undo.Save();
                StretchData(true, true, aBorderX, aBorderY);
                StretchData(false, true, aBorderX, aBorderY);
                myCncEditor.Edit.Move.SetAllToArea(aBorderX, aBorderY, false);
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        private void StretchData(bool aVectors, bool aArea, float aBorderX, float aBorderY) {
            PointD aFaktor = new PointD(0, 0);
            if (aArea) {
                aFaktor.X = GetXFaktor(SetList(aVectors), aBorderX, mySettings.AxisLength.X);
                aFaktor.Y = GetYFaktor(SetList(aVectors), aBorderY, mySettings.AxisLength.Y);
            } else {
                aFaktor.X = GetXFaktor(SetList(aVectors), aBorderX, mySettings.Material.Size.X);
                aFaktor.Y = GetYFaktor(SetList(aVectors), aBorderY, mySettings.Material.Size.Y);
            }
            Create(aFaktor, SetList(aVectors));
        }

        /// <summary>
        /// Returns the vector list for true and the drill list for false; StretchData calls it for
        /// each factor and again for Create.
        /// </summary>
        private PolygonList SetList(bool aVectors) {
            PolygonList aList = null;
            if (aVectors) {
                aList = myCncEditor.GetVectors();
            } else {
                aList = myCncEditor.GetDrills();
            }
            return aList;
        }

        private void Create(PointD aFaktor, PolygonList aList) {
            for (int y = 0; y < aList.List.Count; y++) {
                float aX = Polygon.GetX(aList.List[y]);
                float aY = Polygon.GetY(aList.List[y]);
                // Coordinates equal to -1e30F are left untouched. Every other X and Y is
                // multiplied in file units, which works because the factor is a ratio without
                // units.
                if (aX != -1e30F) {
                    aX *= (float)aFaktor.X;
                    Polygon.SetX(aList.List[y], (float)aX);
                }
                if (aY != -1e30F) {
                    aY *= (float)aFaktor.Y;
                    Polygon.SetY(aList.List[y], (float)aY);
                }
            }
            // Min and Max change with the scaling and are recomputed for the Move call that
            // follows.
            aList.UpdateMinMax();
        }

        /// <summary>
        /// The file-unit extent is converted to millimetres to match the target and border, e.g.
        /// target 200, border 10 and a 90 mm extent give (200 - 20) / 90 = 2. A zero extent returns
        /// factor 0, which Create then applies to every X.
        /// </summary>
        private double GetXFaktor(PolygonList aList, double aBorderX, double aXAreay) {
            double x = myCalculation.GetNumberFromFileToMM(mySettings.Unit, mySettings.Factor.GetSelectedFactor().X
                , System.Math.Abs(aList.Max.X - aList.Min.X));
            if (x == 0) {
                return 0;
            } else {
                return (aXAreay - aBorderX * 2) / x;
            }
        }

        private double GetYFaktor(PolygonList aList, double aBorderY, double aYAreay) {
            double y = myCalculation.GetNumberFromFileToMM(mySettings.Unit, mySettings.Factor.GetSelectedFactor().Y
                , System.Math.Abs(aList.Max.Y - aList.Min.Y));
            if (y == 0) {
                return 0;
            } else {
                return (aYAreay - aBorderY * 2) / y;
            }
        }
    }
}
