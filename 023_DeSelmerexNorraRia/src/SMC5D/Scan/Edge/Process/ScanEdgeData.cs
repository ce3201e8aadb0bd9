/*
 * Holds what the steps of one ScanEdgeProcess run share. MovedPoints begins with the machine
 * position taken at Start, and ScanPoints collects scan results, each with the axis it was found
 * along.
 */
using System.Collections.Generic;

using De.Selmerex.Utility.Formulary;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge.Process
{
    //
    // ScanEdgeData
    //
    public class ScanEdgeData
    {
        //
        // MovedPoints
        //
        public List<PointD3D> MovedPoints
        {
            get
            {
                return myMovedPoints;
            }
            set
            {
                myMovedPoints = value;
            }
        }
        /// <summary>
        /// Begins empty; ScanEdgeProcess.Start adds the start position as index 0.
        /// </summary>
        private List<PointD3D> myMovedPoints = new List<PointD3D>();

        //
        // ScanPoints
        //
        public List<ScanEdgePoint> ScanPoints
        {
            get
            {
                return myScanPoints;
            }
            set
            {
                myScanPoints = value;
            }
        }
        private List<ScanEdgePoint> myScanPoints = new List<ScanEdgePoint>();        
    }

    /// <summary>
    /// A single scan result: the position found and the axis of the scan.
    /// </summary>
    public class ScanEdgePoint
    {
        public PointD3D Position { get; set; }
        public MoveAxis MoveAxis { get; set; }
    }
}
