/*
 * List of 2D points with cached bounding-box corners, where TopLeft is the minimum X and Y and
 * BottomRight is the maximum. GetBoundaryElements picks four of the actual points as corner
 * elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace norraRia.easyMarker.Interop
{
	public class eMVectorList : List<eMVector>
	{
		public eMVectorList () : base ()
		{
		}
		public eMVectorList (IEnumerable<eMVector> src) : base (src)
		{
		}

		private eMVector? _topLeft;
		private eMVector? _bottomRight;

		public eMVector TopLeft {
			get {
				if(!_topLeft.HasValue) {
					findExtends();
				}
				return _topLeft ?? eMVector.Zero;
			}
		}

		public eMVector TopRight {
			get {
				return new eMVector(BottomRight.X, TopLeft.Y);
			}
		}

		public eMVector BottomRight {
			get {
				if(!_bottomRight.HasValue) {
					findExtends();
				}
				return _bottomRight ?? eMVector.Zero;
			}
		}

		public eMVector BottomLeft {
			get {
				return new eMVector(TopLeft.X, BottomRight.Y);
			}
		}

		private void findExtends()
		{
			var minX = this.Min(e => e.X);
			var minY = this.Min(e => e.Y);
			var maxX = this.Max(e => e.X);
			var maxY = this.Max(e => e.Y);
			_topLeft = new eMVector(minX, minY);
			_bottomRight = new eMVector(maxX, maxY);
		}

		public void GetBoundaryElements(out eMVector minXminY, out eMVector maxXminY, out eMVector maxXmaxY, out eMVector minXmaxY)
		{
			// Four points are needed so that removing the two ends still leaves at least two
			// points for the X ordering.
			if (Count < 4)
				throw new InvalidOperationException ("there must be at leat 4 elements to find all 4 boundary elements");
			// The smallest and largest squared distance from the origin give the min and max
			// corners, and the remaining points are sorted by X. Example
			// (0,0),(10,0),(0,10),(10,10): squared lengths 0,100,100,200 give (0,0) and (10,10);
			// the remaining points sorted by X give (0,10) as minXmaxY and (10,0) as maxXminY.
			var list = this.OrderBy (x => x.LengthSquared).ToList();
			minXminY = list.First ();
			maxXmaxY = list.Last ();
			list.RemoveAt (0);
			list.RemoveAt (list.Count - 1);
			var leftRight = list.OrderBy (x => x.X);
			minXmaxY = leftRight.First ();
			maxXminY = leftRight.Last ();
		}
	}
}
