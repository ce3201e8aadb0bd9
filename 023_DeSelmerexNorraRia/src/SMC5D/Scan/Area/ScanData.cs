/*
 * Holds the scan settings together with the measured grid points, which the correction and
 * deviation code read row by row with DivX + 1 points per row.
 */
using System.Collections;
using System.Xml.Serialization;

using De.Selmerex.Editor.Settings;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Area
{
    [System.Serializable]
    public class ScanData
    {
        private ScanSettings myScanSettings;
        private ArrayList myScanList;

        public ScanData()
        {
        }

        public ScanData(ScanSettings aScanSettings, ArrayList aScanList)
        {
            myScanSettings = aScanSettings;
            myScanList = aScanList;
        }

        public ScanSettings ScanSettings
        {
            get { return myScanSettings; }
            set { myScanSettings = value; }
        }

        /// <summary>
        /// Each ArrayList entry is serialized as a ScanPosition element of type ScanPoint.
        /// </summary>
        [XmlElement("ScanPosition", Type = typeof(ScanPoint))]
        public ArrayList ScanList
        {
            get { return myScanList; }
            set { myScanList = value; }
        }
    }
}
