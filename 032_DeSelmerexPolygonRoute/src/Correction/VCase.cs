/*
 * Holds a cut point with a flag that records whether one was assigned, plus two doubles, V1 and
 * V2. Setting CutPoint turns IsCutPoint on, and nothing here turns it off again.
 */
using System.Drawing;

namespace De.Selmerex.PolygonRoute.Correction
{
    public class VCase
    {

        public VCase()
        {

        }

        public bool IsCutPoint
        {
            get
            {
                return myIsCutPoint;
            }
        }
        public PointF CutPoint
        {
            get
            {
                return myCutPoint;
            }
            // Any assignment marks the cut point as present, including one of the default point.
            set
            {
                myIsCutPoint = true;
                myCutPoint = value;
            }
        }
        public double V1
        {
            get
            {
                return myV1;
            }
            set
            {
                myV1 = value;
            }
        }
        public double V2
        {
            get
            {
                return myV2;
            }
            set
            {
                myV2 = value;
            }
        }
        private bool myIsCutPoint;

        private PointF myCutPoint;

        private double myV1;

        private double myV2;



    }
}
