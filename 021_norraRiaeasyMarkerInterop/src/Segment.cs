using System;

namespace norraRia.easyMarker.Interop
{
	/// <summary>
	/// Represents a directed line.
	/// </summary>
	[Serializable]
	public class Segment
	{
		#region Members

		private eMVector _begin;
		private eMVector _end;

		#endregion Members

		#region Constructors

		/// <summary>
		/// Constructs a segment from two component coordinates.
		/// </summary>
		/// <param name="x1">The x-coordinate of the first point.</param>
		/// <param name="y1">The y-coordinate of the first point.</param>
		/// <param name="x2">The x-coordinate of the second point.</param>
		/// <param name="y2">The y-coordinate of the second point.</param>
		public Segment (double x1, double y1, double x2, double y2) :
			this (new eMVector (x1, y1), new eMVector (x2, y2))
		{
		}

		/// <summary>
		/// Constructs a segment from two points.
		/// </summary>
		/// <param name="b">The begin position of the segment.</param>
		/// <param name="e">The end position of the segment.</param>
		public Segment (eMVector b, eMVector e)
		{
			_begin = b;
			_end = e;
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// begin position of the segment
		/// </summary>
		public eMVector Begin {
			get { return _begin; }
			set { _begin = value; }
		}
		/// <summary>
		/// end position of the segment
		/// </summary>
		public eMVector End {
			get { return _end; }
			set { _end = value; }
		}

		#endregion Properties

		#region Public Methods

		/// <summary>
		/// Computes the intersection between this segment and the specified segment.
		/// When the result of the method is true, the intersection vector passed
		/// as an argument is set to the intersection point. When the segments
		/// are collinear, the value of the vector is set to (NaN, NaN).
		/// </summary>
		/// <param name="other">The second segment that forms a potential intersection pair
		/// with this one.</param>
		/// <param name="intersection">The vector that represents the intersection point.</param>
		/// <returns>True if the two segments intersect, false otherwise.</returns>
		public bool Intersection (Segment other, out eMVector intersection)
		{
			// The out parameter must be set on every path; it stays (0, 0) for parallel lines and
			// for segments that miss.
			intersection = new eMVector ();

			// s: normalized length (from this.start) of intersection segment of this;
			// t: normalized length (from other.start) of intersection segment of other;
			double ax = this.Begin.X;
			double ay = this.Begin.Y;
			double bx = this.End.X;
			double by = this.End.Y;
			double cx = other.Begin.X;
			double cy = other.Begin.Y;
			double dx = other.End.X;
			double dy = other.End.Y;
			// ds is the cross product (b - a) x (d - c); zero means the two lines are parallel.
			double ds = (dy - cy) * (bx - ax) - (dx - cx) * (by - ay);
			// dt and st are the cross products (d - c) x (a - c) and (b - a) x (a - c); divided by
			// ds they give s and t.
			double dt = (dx - cx) * (ay - cy) - (dy - cy) * (ax - cx);
			double st = (bx - ax) * (ay - cy) - (by - ay) * (ax - cx);

			// Lines are parallel but not collinear
			if (Math.Abs (ds) <= Double.Epsilon && Math.Abs (dt) > Double.Epsilon && Math.Abs (st) > Double.Epsilon) {
				return false;
			} else if (Math.Abs (ds) <= Double.Epsilon && Math.Abs (dt) <= Double.Epsilon && Math.Abs (st) <= Double.Epsilon) {
				// Lines are collinear
				intersection.X = Double.NaN;
				// NaN marks collinear segments, overlapping or not, so callers can tell them apart
				// from a parallel miss.
				intersection.Y = Double.NaN;
				return false;
			}

			// Parameters along each segment
			double s = dt / ds;
			// Example: (0,0)-(2,2) against (0,2)-(2,0) gives ds = -8 and dt = st = -4, so s = t =
			// 0.5 and the point is (1, 1).
			double t = st / ds;

			// Bounds are inclusive, so segments that only touch at an endpoint count as
			// intersecting.
			if (0 <= s && s <= 1 && 0 <= t && t <= 1) {
				// Line segments intersect within a range
				intersection.X = ax + s * (bx - ax);
				intersection.Y = ay + s * (by - ay);
				return true;
			} else {
				// Line segments do not intersect within a range, and are not parallel either
				return false;
			}
		}
		#endregion Public Methods
	}
}
