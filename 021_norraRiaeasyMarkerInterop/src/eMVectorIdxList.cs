/*
 * List of indexed points that also reports its bounding-box corners. Reading MinXMinY or MaxXMaxY
 * computes all four extents together and caches them, and the two mixed corners are built from
 * those two.
 */
using System.Collections.Generic;
using System.Linq;

namespace norraRia.easyMarker.Interop
{
	public class eMVectorIdxList : List<eMVectorIdx>
	{
		public eMVectorIdxList () : base ()
		{
		}
		public eMVectorIdxList (IEnumerable<eMVectorIdx> src) : base (src)
		{
		}

		/// <summary>
		/// Filled on the first corner read; later Add or Remove calls leave the cached values as
		/// they were.
		/// </summary>
		private eMVector? _minXY;
		private eMVector? _maxXY;

		public eMVector MinXMinY {
			get {
				if(!_minXY.HasValue) {
					findExtends();
				}
				return _minXY ?? eMVector.Zero;
			}
		}

		public eMVector MaxXMinY {
			get {
				return new eMVector(MaxXMaxY.X, MinXMinY.Y);
			}
		}

		public eMVector MaxXMaxY {
			get {
				if(!_maxXY.HasValue) {
					findExtends();
				}
				return _maxXY ?? eMVector.Zero;
			}
		}

		public eMVector MinXMaxY {
			get {
				return new eMVector(MinXMinY.X, MaxXMaxY.Y);
			}
		}

		private void findExtends()
		{
			// On an empty list, Min throws InvalidOperationException, so reading the corners needs
			// at least one point.
			var minX = this.Min(e => e.Point.X);
			var minY = this.Min(e => e.Point.Y);
			var maxX = this.Max(e => e.Point.X);
			var maxY = this.Max(e => e.Point.Y);
			_minXY = new eMVector(minX, minY);
			_maxXY = new eMVector(maxX, maxY);
		}
	}
}
