/*
 * Holds the alignment stroke values read by SkalpCorrection.InsertAlignment: Distance shifts the
 * stroke along X, Length extends it along Y.
 */
namespace De.Selmerex.Skalp
{
    public class SkalpAlignment
    {
        float myDistance = 0;
        float myLength;

        public SkalpAlignment()
        {
        }

        public float Distance
        {
            get { return myDistance; }
            set { myDistance = value; }
        }
        public float Length
        {
            get { return myLength; }
            set { myLength = value; }
        }
    }
}
