/*
 * Holds a repetition depth and number. Clone returns a MemberwiseClone that copies both value
 * fields, and Reset sets both to zero.
 */
namespace De.Selmerex.NorraRia.SMC5D.Mill
{
    public class Repeat 
    {
        private float myDepth;
        private int myNumber;

        public Repeat()
        {
        }

        public object Clone()
        {
            return (MemberwiseClone());
        }

        public float Depth
        {
            get { return (myDepth); }
            set { myDepth = value; }
        }

        public int Number
        {
            get { return (myNumber); }
            set { myNumber = value; }
        }

        public void Reset()
        {
            myDepth = 0;
            myNumber = 0;
        }
    }
}
