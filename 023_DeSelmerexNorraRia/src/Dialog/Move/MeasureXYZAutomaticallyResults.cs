/*
 * Holds the outcome of an automatic XYZ measurement: which axis was measured and the X, Y and Z
 * coordinates of the zero point.
 */
namespace De.Selmerex.NorraRia.Dialog.Move
{
    public class MeasureXYZAutomaticallyResults
    {
        /// <summary>
        /// No is the default, meaning nothing has been measured yet.
        /// </summary>
        public enum Measured
        {
            No,
            X,
            Y,
            Z
        }

        private Measured myMeasured = Measured.No;
        /// <summary>
        /// The three coordinates default to 0, so MeasuredInfo shows whether they hold a result.
        /// </summary>
        private double myXofZeroPoint = 0;
        private double myYofZeroPoint = 0;
        private double myZofZeroPoint = 0;

        public Measured MeasuredInfo
        {
            get { return myMeasured; }
            set { myMeasured = value; }
        }

        public double XofZeroPoint
        {
            get { return myXofZeroPoint; }
            set { myXofZeroPoint = value; }
        }

        public double YofZeroPoint
        {
            get { return myYofZeroPoint; }
            set { myYofZeroPoint = value; }
        }

        public double ZofZeroPoint
        {
            get { return myZofZeroPoint; }
            set { myZofZeroPoint = value; }
        }
    }
}
