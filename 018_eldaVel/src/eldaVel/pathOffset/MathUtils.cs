using System;
using System.Collections.Generic;
using System.Linq;
using ClipperLib;

namespace eldaVel.pathOffset
{
	public static class MathUtils
	{
		/// <summary>
		/// Returns squared distance of point p to segment s-e
		/// </summary>
		public static double DistPointToSegmentSquared2D(IntPoint p, IntPoint s, IntPoint e)
		{
			long l2 = IntPoint.DistSquared(s, e);
			// A zero-length segment is a single point, and returning here avoids dividing by l2.
			if (l2 == 0) return IntPoint.DistSquared(p, s);

			// Consider the line extending the segment, parameterized as s + t (e - s).
			// We find projection of point p onto the line. 
			// It falls where t = [(p-s) . (e-s)] / |e-s|^2
			double t = ((p.X - s.X) * (e.X - s.X) + (p.Y - s.Y) * (e.Y - s.Y)) / (double)l2;
			// Clamping t to [0,1] makes a point beyond either end measure to the nearest endpoint.
			// Example: s=(0,0), e=(10,0), p=(15,3) gives t=1.5, clamped to 1, so the projection is
			// (10,0) and the result is 25+9=34.
			t = Math.Max(0, Math.Min(1, t));
			// The projection takes its Z and Tag from p, so only X and Y affect the result.
			var projection = new IntPoint(s.X + (t * (e.X - s.X)), s.Y + (t * (e.Y - s.Y)), p.Z, p.Tag);
			return IntPoint.DistSquared(p, projection);
		}

		/// <summary>
		/// Returns distance of point p to segment s-e
		/// </summary>
		public static double DistPointToSegment2D(IntPoint p, IntPoint s, IntPoint e)
		{
			return Math.Sqrt(DistPointToSegmentSquared2D(p, s, e));
		}

		public static double DistPointToSegmentSquared3D(IntPoint p, IntPoint s, IntPoint e)
		{
			// Return minimum distance between line segment s-e and point p
			long a = (e.X - s.X);
			long b = (e.Y - s.Y);
			long c = (e.Z - s.Z);

			long cp1 = (p.X - s.X);
			long cp2 = (p.Y - s.Y);
			long cp3 = (p.Z - s.Z);

			long dotProd = (cp1 * a) + (cp2 * b) + (cp3 * c);

			// p project to line s - e is < s
			// dist(s, p)
			if (dotProd <= 0) return IntPoint.DistSquared3D(p, s);

			// length_squared(s, e)
			long l2 = (a * a) + (b * b) + (c * c);

			// p project to line s - e is > e
			// dist(e, p)
			if ((l2 == 0) || (l2 <= dotProd)) return IntPoint.DistSquared3D(p, e);

			// Consider the line extending the segment, parameterized as s + t (e - s).
			// We find projection of point p onto the line. 
			// It falls where t = [(p-s) . (e-s)] / |e-s|^2
			// p project to line s - e is between s and e
			// dist(projection, p)
			double t = (double)dotProd / l2;
			var projection = new IntPoint(s.X + (t * a), s.Y + (t * b), s.Z + (t * c), p.Tag);
			return IntPoint.DistSquared3D(p, projection);
		}


		/// <summary>
		/// Returns true if segments s1e1 and s2e2 intersect
		/// </summary>
		public static bool SegmentsIntersection(IntPoint s1, IntPoint e1, IntPoint s2, IntPoint e2)
		{
			long p0_x = s1.X, p0_y = s1.Y, p1_x = e1.X, p1_y = e1.Y, p2_x = s2.X, p2_y = s2.Y, p3_x = e2.X, p3_y = e2.Y;

			var d = (p3_y - p2_y) * (p1_x - p0_x) - (p3_x - p2_x) * (p1_y - p0_y);
			var da = (p3_x - p2_x) * (p0_y - p2_y) - (p3_y - p2_y) * (p0_x - p2_x);
			var db = (p1_x - p0_x) * (p0_y - p2_y) - (p1_y - p0_y) * (p0_x - p2_x);

			// A zero denominator means the segments are parallel. Nonzero numerators mean they lie
			// on distinct lines.
			if (Math.Abs(d) <= 0 && Math.Abs(da) > 0 && Math.Abs(db) > 0)
				return ((false));
			// Collinear segments, where all terms are zero, are reported as not intersecting even
			// if they overlap.
			if (Math.Abs(d) <= 0 && Math.Abs(da) <= 0 && Math.Abs(db) <= 0)
				return ((false));
			// ta is the parameter along s1-e1 and tb the parameter along s2-e2. A crossing needs
			// both in [0,1].
			double ta = da / (double)d;
			double tb = db / (double)d;

			// The bounds are inclusive, so segments touching only at an endpoint count as
			// intersecting.
			if (0 <= ta && ta <= 1 && 0 <= tb && tb <= 1)
				return true;

			return false;
		}

		/// <summary>
		/// Vrací true pokud se protínají přímky dané úsečkami s1-e1 a s2-e2.
		/// Pokud ano předá bod na přímce s1-e1, který je v průsečíku
		/// </summary>
		public static bool SegmentsIntersection(IntPoint s1, IntPoint e1, IntPoint s2, IntPoint e2, out IntPoint intersection)
		{
			intersection = new IntPoint();

			long p0_x = s1.X, p0_y = s1.Y, p0_z = s1.Z, p1_x = e1.X, p1_y = e1.Y, p1_z = e1.Z,
			       p2_x = s2.X, p2_y = s2.Y, p3_x = e2.X, p3_y = e2.Y;

			var d = (p3_y - p2_y) * (p1_x - p0_x) - (p3_x - p2_x) * (p1_y - p0_y);
			var da = (p3_x - p2_x) * (p0_y - p2_y) - (p3_y - p2_y) * (p0_x - p2_x);
			var db = (p1_x - p0_x) * (p0_y - p2_y) - (p1_y - p0_y) * (p0_x - p2_x);

			if (Math.Abs(d) <= 0 && Math.Abs(da) > 0 && Math.Abs(db) > 0) return false;
			if (Math.Abs(d) <= 0 && Math.Abs(da) <= 0 && Math.Abs(db) <= 0) return false;
			double ta = da / (double)d;
			double tb = db / (double)d;

			// ta is not range-checked here, so the point can lie beyond either segment on the
			// s1-e1 line. Z is interpolated along s1-e1 only.
			intersection.X = s1.X + (long)Math.Round(ta * (e1.X - s1.X));
			intersection.Y = s1.Y + (long)Math.Round(ta * (e1.Y - s1.Y));
			intersection.Z = s1.Z + (long)Math.Round(ta * (e1.Z - s1.Z));
			// The intersection always gets a new, empty tag set.
			intersection.Tag = new HashSet<int>();
			return true;
		}
		/// <summary>
		/// Vrací true pokud se protínají úsečky s1-e1 a s2-e2.
		/// Pokud ano předá bod, který je v průsečíku
		/// </summary>
		public static bool SegmentsIntersectionStrong(IntPoint s1, IntPoint e1, IntPoint s2, IntPoint e2, out IntPoint intersection)
		{
			intersection = new IntPoint();

			long p0_x = s1.X, p0_y = s1.Y, p0_z = s1.Z, p1_x = e1.X, p1_y = e1.Y, p1_z = e1.Z,
			       p2_x = s2.X, p2_y = s2.Y, p3_x = e2.X, p3_y = e2.Y;

			var d = (p3_y - p2_y) * (p1_x - p0_x) - (p3_x - p2_x) * (p1_y - p0_y);
			var da = (p3_x - p2_x) * (p0_y - p2_y) - (p3_y - p2_y) * (p0_x - p2_x);
			var db = (p1_x - p0_x) * (p0_y - p2_y) - (p1_y - p0_y) * (p0_x - p2_x);

			if (Math.Abs(d) <= 0 && Math.Abs(da) > 0 && Math.Abs(db) > 0) return false;
			if (Math.Abs(d) <= 0 && Math.Abs(da) <= 0 && Math.Abs(db) <= 0) return false;
			double ta = da / (double)d;
			double tb = db / (double)d;

			// The point is written only when both parameters are in range. Otherwise intersection
			// stays the default IntPoint.
			if (0 <= ta && ta <= 1 && 0 <= tb && tb <= 1)
			{
				intersection.X = s1.X + (long)Math.Round(ta * (e1.X - s1.X));
				intersection.Y = s1.Y + (long)Math.Round(ta * (e1.Y - s1.Y));
				intersection.Z = s1.Z + (long)Math.Round(ta * (e1.Z - s1.Z));
				intersection.Tag = new HashSet<int>();
				return true;
			}

			return false;
		}
		/// <summary>
		/// Returns distance between start and end point
		/// </summary>
		public static double GetLength(IntPoint start, IntPoint end)
		{
			// Only X and Y are used, so this is the length in the plane.
			double dx = end.X - start.X;
			double dy = end.Y - start.Y;
			return Math.Sqrt(dx * dx + dy * dy);
		}


		public static double DotUnits(DoublePoint unit1, DoublePoint unit2)
		{
			return unit1.X * unit2.X + unit1.Y * unit2.Y;
		}

		/// <summary>
		/// Vrací úhel tvořený jednotkovými vektory
		/// </summary>
		public static double CalcAngleRad(DoublePoint unit1, DoublePoint unit2)
		{
			// The inputs must be unit vectors. If rounding pushes the dot product outside [-1,1],
			// Acos returns NaN. The result lies in [0, π] and carries no sign.
			return Math.Acos(DotUnits(unit1, unit2));
		}
		/// <summary>
		/// Převádí rad na deg
		/// </summary>
		public static double RadToDeg(double rad)
		{
			return rad * 57.29577951308232; // (180/π)
		}
		public static long Dot2D(IntPoint v, IntPoint w)
		{
			return w.X * v.X + w.Y * v.Y;
		}

		/// <summary>
		/// Returns unity (normalized vector = length is 1)
		/// </summary>
		public static DoublePoint GetUnit(IntPoint start, IntPoint end)
		{
			double x = end.X - start.X;
			double y = end.Y - start.Y;
			// A zero-length direction returns the default DoublePoint instead of dividing by zero.
			if (x == 0 && y == 0) return new DoublePoint();
			double invnorm = 1d / Math.Sqrt(x * x + y * y);
			x *= invnorm;
			y *= invnorm;
			return new DoublePoint(x, y);
		}
		public static DoublePoint GetNormalized(double x, double y)
		{
			double norm = Math.Sqrt(x * x + y * y);
			// A norm at or below Double.Epsilon leaves x and y unchanged, so a near-zero input is
			// not scaled up.
			if (norm > Double.Epsilon)
			{
				double invNorm = 1d / norm;
				x *= invNorm;
				y *= invNorm;
			}
			return new DoublePoint(x, y);
		}
	}
}
