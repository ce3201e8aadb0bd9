/*
 * Holds four signed byte factors, X1, Y1, X2 and Y2, each starting at 1 and exposed through plain
 * read and write properties.
 */
namespace De.Selmerex.PolygonRoute.Correction
{
    public class Direction
    {
        private sbyte myX1 = 1;
        private sbyte myY1 = 1;
        private sbyte myX2 = 1;
        private sbyte myY2 = 1;

        public Direction()
        {
        }

        /// <summary>
        /// Puts every factor back to its constructor value of 1, so one instance can be reused for
        /// another route.
        /// </summary>
        public void Reset()
        {
            myX1 = 1;
            myY1 = 1;
            myX2 = 1;
            myY2 = 1;
        }

        public sbyte X1
        {
            get
            {
                return myX1;
            }
            set
            {
                myX1 = value;
            }
        }

        public sbyte Y1
        {
            get
            {
                return myY1;
            }
            set
            {
                myY1 = value;
            }
        }

        public sbyte X2
        {
            get
            {
                return myX2;
            }
            set
            {
                myX2 = value;
            }
        }

        public sbyte Y2
        {
            get
            {
                return myY2;
            }
            set
            {
                myY2 = value;
            }
        }
    }
}
