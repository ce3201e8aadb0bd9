/*
 * Serializable holder of one measured point's X, Y and Z, as stored in ScanData.ScanList.
 */
namespace De.Selmerex.NorraRia.SMC5D.Scan.Area
{
    [System.Serializable]
    public class ScanPoint
    {
        public ScanPoint()
        {
        }

        public double X
        {
            get { return myX; }
            set { myX = value; }
        }
        public double Y
        {
            get { return myY; }
            set { myY = value; }
        }
        public double Z
        {
            get { return myZ; }
            set { myZ = value; }
        }
        
        private double myX;
        
        private double myY;
        
        private double myZ;
    }
}
