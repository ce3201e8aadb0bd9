/*
 * Carries a cut point into ZCorrection: the step with its X and Y set on a grid line, its
 * fractional raster coordinates, and its offsets inside the cell. One of the two offsets is zero
 * because the point lies on a grid line.
 */
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Area
{
    public class ZData
    {
        public ZData()
        {
        }

        public Step Step
        {
            get { return myStep; }
            set { myStep = value; }
        }

        /// <summary>
        /// The integer part selects the cell and the fraction is the position inside it.
        /// </summary>
        public double RNumberX
        {
            get { return myRNumberX; }
            set { myRNumberX = value; }
        }

        public double RNumberY
        {
            get { return myRNumberY; }
            set { myRNumberY = value; }
        }

        /// <summary>
        /// Offsets from the cell's lower-left corner, in length units.
        /// </summary>
        public double RLengthX
        {
            get { return myRLengthX; }
            set { myRLengthX = value; }
        }

        public double RLengthY
        {
            get { return myRLengthY; }
            set { myRLengthY = value; }
        }

        private double myRNumberX;
        
        private double myRNumberY;
        
        private double myRLengthX;
        
        private double myRLengthY;

        private Step myStep = new Step();
    }
}
