/*
 * Walks through an input list of encoded polygons as a cursor. The index starts at -1, and each
 * IsNext advances it and decodes that entry into Current, so Current is null until IsNext has
 * returned true once. Count is fixed at construction, so entries added to the input list later are
 * not visited. The first and last entries are decoded only when the list has more than two
 * entries. IsData only reports whether the output list holds anything.
 */
using De.Selmerex.Utility.CNC;
using System.Collections.Generic;

namespace De.Selmerex.PolygonRoute.Correction
{
    public class Pass
    {
        private List<byte[]> myInputList;

        private List<byte[]> myOutputList;

        private int myCount;
        private int myIndex = -1;
        private Polygon myFirst;
        private Polygon myLast;
        private bool myDisplaced;
        private Polygon myNext;

        public Pass(List<byte[]> aInputList, List<byte[]> aOutputList)
        {
            myInputList = aInputList;
            myOutputList = aOutputList;
            myCount = myInputList.Count;
            if (myInputList.Count > 2)
            {
                myFirst = new Polygon(myInputList[0]);
                myLast = new Polygon(myInputList[myInputList.Count - 1]);
            }
        }

        public bool IsData()
        {
            if (myOutputList.Count == 0)
            {
                return false;
            }

            return true;
        }

        public bool IsNext()
        {
            if (myIndex + 1 < myCount)
            {
                // The pre-increment moves the cursor before reading, which turns the -1 start into
                // entry 0 on the first call.
                myNext = new Polygon(myInputList[++myIndex]);
                return true;
            }
            myNext = null;
            return false;
        }

        /// <summary>
        /// Returns true once the cursor sits on the last entry, and also for an empty list.
        /// Example: with Count 3, after the third IsNext index is 2, and 2 + 1 &lt; 3 is false.
        /// </summary>
        public bool IsLast()
        {
            if (myIndex + 1 < myCount)
            {
              return false;
            }

            return true;
        }

        public bool IsDisplaced
        {
            get
            {
                return myDisplaced;
            }
        }

        public Polygon Current
        {
            get
            {
                return myNext;
            }
        }

        public int Index
        {
            get
            {
                return myIndex;
            }
        }

        public int Count
        {
            get
            {
                return myCount;
            }
        }
    }
}
