/*
 * A DevExpress user control that stores one integer ramp value per axis (X, Y, Z, A, B, C) plus a
 * shared one. SelectAxes picks an axis, and SetKwant_rampy and GetKwant_rampy then write or read
 * only that axis's property. The selection starts at Default, which, like MultiAxis, maps to the
 * shared Kwant_rampy.
 */
using System;

using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs.Settings {
    public class AxisRelatedAccelerationSpeed : DevExpress.XtraEditors.XtraUserControl {
        public enum Axis_Index {
            MultiAxis = 0,
            X = 1,
            Y = 2,
            Z = 3,
            A = 4,
            B = 5,
            C = 6,
            Default = 7
        }

        public AxisRelatedAccelerationSpeed() {
        }

        #region Events
        #endregion

        #region Attribute
        /// <summary>
        /// Because this starts at Default, Get and Set use Kwant_rampy until SelectAxes is called.
        /// </summary>
        private Axis_Index myAxis_Index = Axis_Index.Default;
        #endregion

        #region Setter / Getter

        /// <summary>
        /// Only records the axis and moves no values. For example, after setting 5 while X is
        /// selected and then selecting Y, GetKwant_rampy returns Kwant_rampyY, not 5.
        /// </summary>
        public void SelectAxes(Axis_Index aAxis_Index) {
            myAxis_Index = aAxis_Index;
        }

        /// <summary>
        /// The shared value, used for MultiAxis, for Default and for any enum value outside the
        /// named cases.
        /// </summary>
        public int Kwant_rampy { get; set; }
        public int Kwant_rampyX { get; set; }
        public int Kwant_rampyY { get; set; }
        public int Kwant_rampyZ { get; set; }
        public int Kwant_rampyA { get; set; }
        public int Kwant_rampyB { get; set; }
        public int Kwant_rampyC { get; set; }

        public void SetKwant_rampy(int aKwant_rampy) {
            switch (myAxis_Index) {
                case Axis_Index.X: Kwant_rampyX = aKwant_rampy; break;
                case Axis_Index.Y: Kwant_rampyY = aKwant_rampy; break;
                case Axis_Index.Z: Kwant_rampyZ = aKwant_rampy; break;
                case Axis_Index.A: Kwant_rampyA = aKwant_rampy; break;
                case Axis_Index.B: Kwant_rampyB = aKwant_rampy; break;
                case Axis_Index.C: Kwant_rampyC = aKwant_rampy; break;
                case Axis_Index.MultiAxis: Kwant_rampy = aKwant_rampy; break;
                default: Kwant_rampy = aKwant_rampy; break;
            }
        }

        /// <summary>
        /// The MultiAxis case falls to default here and returns Kwant_rampy, the same property
        /// SetKwant_rampy writes for it.
        /// </summary>
        public int GetKwant_rampy() {
            switch (myAxis_Index) {
                case Axis_Index.X: return Kwant_rampyX;
                case Axis_Index.Y: return Kwant_rampyY;
                case Axis_Index.Z: return Kwant_rampyZ;
                case Axis_Index.A: return Kwant_rampyA;
                case Axis_Index.B: return Kwant_rampyB;
                case Axis_Index.C: return Kwant_rampyC;
                default: return Kwant_rampy;
            }
        }

        #endregion
    }
}
