/*
 * Plain containers for edge scanning: ScanEdgeData keeps a list of moved 3D points and a list of
 * scan points, and each scan point pairs a 3D position with a MoveAxis value. Both lists start
 * empty.
 */
using System.Collections.Generic;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.SMC5D.Basics;


namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge
{
	public class ScanEdgeData
	{
		public ScanEdgeData()
		{
		}

		private List<PointD3D> myMovedPoints = new List<PointD3D>();
		public List<PointD3D> MovedPoints
		{
			get {return myMovedPoints;}
			set {myMovedPoints = value;}
		}

		private List<ScanEdgePoint> myScanPoints = new List<ScanEdgePoint>();
		public List<ScanEdgePoint> ScanPoints
		{
			get {return myScanPoints;}
			set {myScanPoints = value;}
		}
	}
	public class ScanEdgePoint
	{
		public ScanEdgePoint()
		{
		}

		public PointD3D Position
		{
			get;
			set;
		}
		public MoveAxis MoveAxis
		{
			get;
			set;
		}
	}
}
