/*
 * Collects measured points into the list that is later used as the scan grid.
 */
using System.Collections;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Area
{
    public class ScanSaver
    {
        private ArrayList myList = new ArrayList();
        
        private int myCount;

        public ScanSaver()
        {
            
        }

        /// <summary>
        /// With aBackwards true the point is appended and its position remembered; with false it is
        /// inserted at that remembered position, so a run of false saves ends up in reverse order.
        /// For example, A true, B false, C false yields A, C, B.
        /// </summary>
        public void Save(double aX, double aY, double aZ, bool aBackwards)
        {
            ScanPoint aPoint = new ScanPoint();
            aPoint.X = aX;
            aPoint.Y = aY;
            aPoint.Z = aZ;
            if (aBackwards)
            {
                myList.Add(aPoint);
                myCount = myList.Count;
            }
            else myList.Insert(myCount, aPoint);
        }

        public ArrayList ScanList
        {
            get { return myList; }
        }
    }
}
