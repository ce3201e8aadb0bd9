/*
 * Intersects the infinite line through two polygon points with a circle, then keeps only the hits
 * that lie on the segment between them, excluding the first point. Calculate clears and refills
 * the same ArrayList each time and returns it, so a list obtained from Calculate or Result changes
 * on the next call. Range reports whether the line passed closer to the centre than the radius.
 */
using System;
using System.Drawing;
using System.Collections;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
	public class VectorArgCutPoints
	{
		private bool myRange;
		/// <summary>
		/// Holds at most two points, one for each root of the line–circle equation.
		/// </summary>
		private ArrayList myResult = new ArrayList(2);

		public VectorArgCutPoints()
		{

		}

		public ArrayList Calculate(PointF aArcCentre, float aRadius, Polygon aFirst, Polygon aSecond)
		{
			myResult.Clear();
			// The line is written as dy·x + dx·y + z = 0, and both input points satisfy it. q is
			// the distance from the circle centre to that line.
			double dy = aSecond.Y-aFirst.Y;
			double dx = aFirst.X-aSecond.X;
			double z = aFirst.Y * aSecond.X - aSecond.Y * aFirst.X;
			double jy = aArcCentre.X * aArcCentre.X + aArcCentre.Y * aArcCentre.Y - aRadius * aRadius;
			double przeciw	= (dy * dy + dx * dx);
			double q = Math.Abs(dy * aArcCentre.X + dx * aArcCentre.Y + z) / Math.Sqrt(przeciw);
			myRange = false;
			// q is rounded to 3 decimals and must be strictly smaller than the radius, so a
			// tangent line yields no points. When both input points are identical, przeciw is 0
			// and q is NaN. The comparison then fails, Range stays false and the list stays empty.
			if (Math.Round(q,3) < aRadius)
			{
				myRange = true;
				
				// przygotowanie punktów:
				double delta, p1, p2, y1, y2, x1, x2;
			
				// Example: segment (0,0)-(10,0) with centre (0,0) and radius 5. Here z is 0, so y
				// is 0 and delta is 5. The candidates are (5,0) and (−5,0), and only (5,0) is on
				// the segment.
				if (dy == 0)
				{
					//Prosta pozioma – delta nieokreślone (dzielenie przez 0);
					y1 = y2 = -z / dx;
					jy = aArcCentre.X * aArcCentre.X + y1 * y1 - 2 * y1 * aArcCentre.Y + aArcCentre.Y * aArcCentre.Y - aRadius * aRadius;
					// After jy is recomputed, the radicand equals r² − (y − centreY)², the
					// half-chord length squared.
					delta = Math.Sqrt(aArcCentre.X * aArcCentre.X - jy);
					x1 = (aArcCentre.X + delta);
					x2 = (aArcCentre.X - delta);
				}
				else if (dx == 0)
				{
					//Prosta pionowa
				
					// X z równania
					x1 = x2 = -z / dy;
					jy = aArcCentre.Y * aArcCentre.Y + x1 * x1 - 2 * x1 * aArcCentre.X + aArcCentre.X * aArcCentre.X - aRadius * aRadius;
					// The same half-chord, taken along Y for the vertical line at x = −z/dy.
					delta = Math.Sqrt(aArcCentre.Y * aArcCentre.Y - jy);
					y1 = (aArcCentre.Y + delta);
					y2 = (aArcCentre.Y - delta);
				}
				else
				{
					// Proste skośne
			
					//parametry równania kwadratowego
					p1 = 2 * aArcCentre.X * dy * dx - 2 * aArcCentre.Y * dy * dy + 2 * dx * z;
					// Substituting x = (−dx·y − z)/dy into the circle equation and multiplying by
					// dy² gives przeciw·y² + p1·y + p2 = 0. Here jy is still the centre's squared
					// distance from the origin minus r².
					p2 = z * z + 2 * aArcCentre.X * dy * z + dy * dy * jy;
			
					// wyrażenie pierwiastka kwadratowego
					delta = Math.Sqrt(p1 * p1 - 4 * przeciw * p2);
			
					// 2 rozwiązania w odniesieniu do Y
					y1 = (-p1 + delta) / (2 * przeciw);
					y2 = (-p1 - delta) / (2 * przeciw);
			
					// 2 rozwiązania w odniesieniu do X
					x1 = (-dx * y1 - z) / dy;
					// Each X is recovered from its Y through the line equation, which is safe here
					// because dy is nonzero in this branch.
					x2 = (-dx * y2 - z) / dy;
				}
			
				// Each candidate is checked separately, so the list can end with zero, one or two
				// points.
				if (IsCutPoint(aFirst, aSecond, new PointF((float)x1, (float)y1)))
				{
					myResult.Add(new PointF((float)x1, (float)y1));
				}
				if (IsCutPoint(aFirst, aSecond, new PointF((float)x2, (float)y2)))
				{
					myResult.Add(new PointF((float)x2, (float)y2));
				}
			}
			return myResult;
		}


		public bool Range
		{
			get
			{
				return myRange;
			}
		}

		/// <summary>
		/// Passes when the point lies inside the segment's bounding box on both axes, compared at 3
		/// decimals. A point within 0.01 of the first polygon point on both axes is rejected, so a
		/// hit at the segment's start is not reported.
		/// </summary>
		private bool IsCutPoint(Polygon aFirstPolygon, Polygon aSecondPolygon, PointF aCutPoint)
		{
			if (
				(Math.Round(Math.Abs(aSecondPolygon.X-aCutPoint.X)+Math.Abs(aFirstPolygon.X-aCutPoint.X),3) <= Math.Round(Math.Abs(aFirstPolygon.X-aSecondPolygon.X),3)) &&
				(Math.Round(Math.Abs(aSecondPolygon.Y-aCutPoint.Y)+Math.Abs(aFirstPolygon.Y-aCutPoint.Y),3) <= Math.Round(Math.Abs(aFirstPolygon.Y-aSecondPolygon.Y),3)))
			{
				if (Math.Abs(aFirstPolygon.X-aCutPoint.X) < 0.01 && Math.Abs(aFirstPolygon.Y-aCutPoint.Y) < 0.01)
					return false;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Applies the same bounding-box test, then requires the point to lie within 0.01 in Y of
		/// the line y = m·x + c through the two polygon points.
		/// </summary>
		private bool PunktAufLinie(Polygon aFirstPolygon, Polygon aSecondPolygon, PointF aCutPoint)
		{
			if (
				(Math.Round(Math.Abs(aSecondPolygon.X-aCutPoint.X)+Math.Abs(aFirstPolygon.X-aCutPoint.X),3) <= Math.Round(Math.Abs(aFirstPolygon.X-aSecondPolygon.X),3)) &&
				(Math.Round(Math.Abs(aSecondPolygon.Y-aCutPoint.Y)+Math.Abs(aFirstPolygon.Y-aCutPoint.Y),3) <= Math.Round(Math.Abs(aFirstPolygon.Y-aSecondPolygon.Y),3)))
			{
				double m1 =(aSecondPolygon.Y-aFirstPolygon.Y) / (aSecondPolygon.X-aFirstPolygon.X);
				double c =aFirstPolygon.Y-m1*aFirstPolygon.X;
				return (Math.Abs(m1*aCutPoint.X + c - aCutPoint.Y) <= 0.01);
			}
			return false;
		}

		/// <summary>
		/// Returns the same list instance that the last Calculate call filled.
		/// </summary>
		public ArrayList Result
		{
			get
			{
				return myResult;
			}
		}
	}
}
