/*
 * Static geometry helpers for the CNC and drawing code. They cover lengths and angles between
 * points, component-wise minimum, maximum and centre of two points, degree–radian conversion,
 * percentages, and building and offsetting WPF path geometries. IsIntersection uses
 * NetTopologySuite to test a straight move between two points against a polygon outline. Most
 * overloads repeat one formula for Point, PointF, PointD or raw coordinates. Angle returns radians
 * folded into 0..π/2, while AngleBetweenPoints returns degrees from 0 up to below 360.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Media;
using Point = System.Drawing.Point;
using Pen = System.Windows.Media.Pen;


namespace De.Selmerex.Utility.Formulary
{
	public class MathEx
	{
		public const float C_Inc = 25.4f;
		
		public MathEx()
		{
		}

		/// <summary>
		/// Compares the direction P1−P2 with the direction P3−P4, using only X and Y.
		/// Vector.AngleBetween gives signed degrees in the range −180..180.
		/// </summary>
		public static double AngleBetweenVectors(CNC.Polygon aP1, CNC.Polygon aP2, CNC.Polygon aP3, CNC.Polygon aP4)
		{
			Vector vector1 = new Vector(aP1.X-aP2.X, aP1.Y-aP2.Y);
			Vector vector2 = new Vector(aP3.X-aP4.X, aP3.Y-aP4.Y);
			double myResult = Vector.AngleBetween(vector1, vector2);
			return myResult;
		}

		public static double AngleBetweenVectors(PointD aP1, PointD aP2, PointD aP3, PointD aP4)
		{
			Vector vector1 = new Vector(aP1.X-aP2.X, aP1.Y-aP2.Y);
			Vector vector2 = new Vector(aP3.X-aP4.X, aP3.Y-aP4.Y);
			double myResult = Vector.AngleBetween(vector1, vector2);
			return myResult;
		}
		
		public static double AngleBetweenVectors(PointF aP1, PointF aP2, PointF aP3, PointF aP4)
		{
			Vector vector1 = new Vector(aP1.X-aP2.X, aP1.Y-aP2.Y);
			Vector vector2 = new Vector(aP3.X-aP4.X, aP3.Y-aP4.Y);
			double myResult = Vector.AngleBetween(vector1, vector2);
			return myResult;
		}

		public static System.Windows.Media.PathGeometry Arc( System.Windows.Point aStartPoint, System.Windows.Point aEndPoint, System.Windows.Size aRadius, bool aLargeArc, System.Windows.Media.SweepDirection aDirection)
		{
			// PathGeometry : PathFigure, PathSegment, PathFigureCollection(PathGeometry enthält eine Auflistung von PathFigure), PathSegmentCollection)
			PathGeometry myPathGeometry;
			// The arc segment is built with rotation 0 and isSmoothJoin false. Its shape follows
			// the given radius, large-arc flag and sweep direction.
			PathFigure myPathFigure = new PathFigure();
			// Definiert den Start der Grafik
			myPathFigure.StartPoint = aStartPoint;
			// Definiert den Radius
			myPathFigure.Segments.Add(new ArcSegment(aEndPoint, aRadius, 0, aLargeArc, aDirection, false));
			// Fügt die PathFigure der PathGeometry hinzu und erstellt somit einen neuen Pfad
			myPathGeometry = new PathGeometry();
			myPathGeometry.FillRule = FillRule.Nonzero;
			myPathGeometry.Figures.Add(myPathFigure);
			return myPathGeometry;
		}


		/// <summary>
		/// Returns false only when the polygon contains the move from aFirst to aLast. A move that
		/// crosses the outline, touches it or lies fully outside returns true. A list of two or
		/// fewer points, or any exception from the containment tests, also returns true. All
		/// coordinates are rounded to aDigits decimals first, so points that differ only beyond
		/// that precision count as equal.
		/// </summary>
		public static bool IsIntersection(List<Byte[]> aPolygon, CNC.Polygon aFirst, CNC.Polygon aLast, int aDigits)
		{
			int count = 0;

			if (aPolygon.Count > 2)
			{
				PointF pS = CNC.Polygon.GetPointF(aPolygon[0]);
				PointF pE = CNC.Polygon.GetPointF(aPolygon[aPolygon.Count - 1]);
				// The ring is closed by repeating the first coordinate when first and last differ
				// after rounding. The extra slot for that is reserved in the array size.
				if ((Math.Round(pS.X, aDigits) != Math.Round(pE.X, aDigits)) || (Math.Round(pS.Y, aDigits) != Math.Round(pE.Y, aDigits)))
					count = 1;
			}
			else
			{
				return true;
			}

			NetTopologySuite.Geometries.Coordinate[] coordinates = new NetTopologySuite.Geometries.Coordinate[aPolygon.Count + count];
			for (int i = 0; i < aPolygon.Count; i++)
			{
				coordinates[i] = new NetTopologySuite.Geometries.Coordinate(Math.Round(CNC.Polygon.GetX(aPolygon[i]),aDigits), Math.Round(CNC.Polygon.GetY(aPolygon[i]),aDigits));
			}
			if (count == 1)
				coordinates[coordinates.Length - 1] = new NetTopologySuite.Geometries.Coordinate(coordinates[0].X, coordinates[0].Y);
			NetTopologySuite.Geometries.GeometryFactory geometryFactory = new NetTopologySuite.Geometries.GeometryFactory();
			NetTopologySuite.Geometries.Polygon polygon = geometryFactory.CreatePolygon(coordinates);

			// When start and end coincide the move is a single point. It returns false if the
			// polygon contains that point, otherwise true.
			if ((Math.Round(aFirst.X, aDigits) == Math.Round(aLast.X, aDigits)) && (Math.Round(aFirst.Y, aDigits) == Math.Round(aLast.Y, aDigits)))
			{
				NetTopologySuite.Geometries.Point point = geometryFactory.CreatePoint(new NetTopologySuite.Geometries.Coordinate(Math.Round(aFirst.X, aDigits), Math.Round(aFirst.Y, aDigits)));
				if (polygon.Contains(point))
					return false;
				return true;
			}
			NetTopologySuite.Geometries.LineString lineString = geometryFactory.CreateLineString(new NetTopologySuite.Geometries.Coordinate[] { new NetTopologySuite.Geometries.Coordinate(Math.Round(aFirst.X, aDigits), Math.Round(aFirst.Y, aDigits)), new NetTopologySuite.Geometries.Coordinate(Math.Round(aLast.X, aDigits), Math.Round(aLast.Y, aDigits)) });

			try
			{
				if (polygon.Contains(lineString))
					return false;
				if (polygon.Intersects(lineString) && !polygon.Touches(lineString))
					return true;
				if (polygon.Touches(lineString))
					return true;
				if (!polygon.Intersects(lineString))
					return true;
			}
			catch { return true; }
			return false;
		}

		/// <summary>
		/// Widening with a pen of thickness breite adds a band of breite/2 on each side of the
		/// outline. Excluding that band shrinks the shape by breite/2, so breite 6 moves the edges
		/// 3 inward. Filter is the absolute flattening tolerance.
		/// </summary>
		public static PathGeometry RadiusCorrIn(System.Windows.Media.Geometry inGeom, double breite, double Filter = 1)
		{
			Pen pen = CreateMill(breite);
			PathGeometry Widen = inGeom.GetWidenedPathGeometry(pen, Filter, ToleranceType.Absolute);
			return Geometry.Combine(inGeom, Widen, GeometryCombineMode.Exclude, null, Filter, ToleranceType.Absolute) ;
		}
		/// <summary>
		/// Uniting the shape with the widened band grows it by breite/2 on every side.
		/// </summary>
		public static PathGeometry RadiusCorrOut(System.Windows.Media.Geometry inGeom, double breite, double Filter = 1)
		{
			Pen pen = CreateMill(breite);
			PathGeometry Widen = inGeom.GetWidenedPathGeometry(pen, Filter, ToleranceType.Absolute);

			return Geometry.Combine(inGeom, Widen, GeometryCombineMode.Union, null, Filter, ToleranceType.Absolute);
		}
		/// <summary>
		/// Round caps and joins keep the corners of the offset shape rounded.
		/// </summary>
		private static System.Windows.Media.Pen CreateMill(double breite)
		{
			
			return new System.Windows.Media.Pen
			{
				Thickness = breite,
				StartLineCap = System.Windows.Media.PenLineCap.Round,
				EndLineCap = System.Windows.Media.PenLineCap.Round,
				LineJoin = System.Windows.Media.PenLineJoin.Round
			};
		}

		/// <summary>
		/// Every VectorLength overload returns the straight-line distance, for example 5 between
		/// (0,0) and (3,4).
		/// </summary>
		public static double VectorLength(PointD aFirst, PointD aLast)
		{
			PointD myPoint = new PointD(0,0);
			myPoint.X = aLast.X - aFirst.X;
			myPoint.Y = aLast.Y - aFirst.Y;
			return Math.Sqrt(myPoint.X*myPoint.X + myPoint.Y*myPoint.Y);
		}
		
		public static double VectorLength(PointF aFirst, PointF aLast)
		{
			PointF p = new PointF(0,0);
			p.X = aLast.X - aFirst.X;
			p.Y = aLast.Y - aFirst.Y;
			return Math.Sqrt(p.X*p.X + p.Y*p.Y);
		}

		public static double VectorLength(PointF aFirst, float aLastX, float aLastY)
		{
			PointF p = new PointF(0,0);
			p.X = aLastX - aFirst.X;
			p.Y = aLastY - aFirst.Y;
			return Math.Sqrt(p.X*p.X + p.Y*p.Y);
		}
	
		public static double VectorLength(Point aFirst, Point aLast)
		{
			// The integer differences are squared as floats, not as ints.
			float x = aLast.X - aFirst.X;
			float y = aLast.Y - aFirst.Y;
			return Math.Sqrt(x*x + y*y);
		}
	
		public static double VectorLength(int aX1, int aY1, int aX2, int aY2)
		{
			float x = aX1-aX2;
			float y = aY1-aY2;
			return Math.Sqrt(x*x + y*y);
		}

		public static double VectorLength(float aX1, float aY1, float aX2, float aY2)
		{
			float x = aX1-aX2;
			float y = aY1-aY2;
			return Math.Sqrt(x*x + y*y);
		}
	
		/// <summary>
		/// Uses only X and Y of the points and ignores Z. Acos of |dx|/length folds every direction
		/// into 0..π/2: (0,0) to (1,1) and (0,0) to (−1,1) both give π/4.
		/// </summary>
		public static double Angle(PointF3D aFirst, PointF3D aLast)
		{
			double myR = aLast.X-aFirst.X;
			double myX = aLast.Y-aFirst.Y;
			double myZ2 = Math.Sqrt(myR*myR + myX*myX);
			double angle = 0;
			// A zero-length pair yields 0. Rounding can push the Acos argument slightly above 1,
			// and the resulting NaN is also mapped to 0.
			if (myZ2 != 0)
			{
				angle = Math.Acos(Math.Abs(myR)/myZ2);	
				if (Double.IsNaN(angle))
				{
					angle = 0;
				}
			}
			return angle;
		}
			
		/// <summary>
		/// Same folding as above. A pure vertical difference gives π/2 and a pure horizontal one
		/// gives 0.
		/// </summary>
		public static double Angle(PointF aFirst, PointF aLast)
		{
			float myX = aLast.X - aFirst.X;
			float myY = aLast.Y - aFirst.Y;
			double myZ2 = Math.Sqrt(myX*myX + myY*myY);
			double angle = 0;
			if (myZ2 != 0)
			{
				angle = Math.Acos(Math.Abs(myX)/myZ2);
				if (Double.IsNaN(angle))
				{
					return 0;
				}
				return angle;		
			}
			return 0;
		}

		public static double Angle(float aFirstX, float aFirstY, float aLastX, float aLastY)
		{
			float myX = aLastX - aFirstX;
			float myY = aLastY - aFirstY;
			double myZ2 = Math.Sqrt(myX*myX + myY*myY);
			double angle = 0;
			if (myZ2 != 0)
			{
				angle = Math.Acos(Math.Abs(myX)/myZ2);
				if (Double.IsNaN(angle))
				{
					return 0;
				}
				return angle;		
			}
			return 0;
		}

		public static double Angle(Point aFirst, Point aLast)
		{
			float myX = aLast.X - aFirst.X;
			float myY = aLast.Y - aFirst.Y;
			double myZ2 = Math.Sqrt(myX*myX + myY*myY);
			double angle = 0;
			if (myZ2 != 0)
			{
				angle = Math.Acos(Math.Abs(myX)/myZ2);
				if (Double.IsNaN(angle))
				{
					return 0;
				}
				return angle;		
			}
			return 0;
		}

		/// <summary>
		/// Returns degrees. Acos of dx/length without abs gives 0..180, and when aNext has the
		/// larger Y the result is mirrored to 360 − angle. From (0,0), the point (0,5) gives 270
		/// and (0,−5) gives 90. Identical points give 0.
		/// </summary>
		public static double AngleBetweenPoints(PointD aHorizontal, PointD aNext)
		{
			double myX = aNext.X - aHorizontal.X;
			double myY = aNext.Y - aHorizontal.Y;
			double myZ2 = Math.Sqrt(myX*myX + myY*myY);
			double angle=0;
			if (myZ2 != 0)
			{
				angle = MathEx.Angle(Math.Acos(myX/myZ2));
				if (Double.IsNaN(angle))
				{
					angle = 0;
				}
			}
			if (aHorizontal.Y < aNext.Y)
			{
				angle = 360 - angle;
			}
			return angle;
		}
			
		public static double AngleBetweenPoints(Point aHorizontal, Point aNext)
		{
			// The int components are divided by the double length, so the Acos argument is a
			// floating-point ratio.
			int myX = aNext.X - aHorizontal.X;
			int myY = aNext.Y - aHorizontal.Y;
			double myZ2 = Math.Sqrt(myX*myX + myY*myY);
			double angle=0;
			if (myZ2 != 0)
			{
				angle = MathEx.Angle(Math.Acos(myX/myZ2));
				if (Double.IsNaN(angle))
				{
					angle = 0;
				}
			}
			if (aHorizontal.Y < aNext.Y)
			{
				angle = 360 - angle;
			}
			return angle;
		}

	
		/// <summary>
		/// Each GetMaxXY overload takes the larger X and the larger Y independently, so (1,5) and
		/// (3,2) give (3,5).
		/// </summary>
		public static Point GetMaxXY(Point aFirst, Point aLast)
		{
			Point myPoint = aFirst;
			if (myPoint.X < aLast.X)
			{
				myPoint.X = aLast.X;
			}
			if (myPoint.Y < aLast.Y)
			{
				myPoint.Y = aLast.Y;
			}
			return myPoint;
		}

		public static PointF GetMaxXY(PointF aFirst, PointF aLast)
		{
			PointF myPoint = aFirst;
			if (myPoint.X < aLast.X)
			{
				myPoint.X = aLast.X;
			}
			if (myPoint.Y < aLast.Y)
			{
				myPoint.Y = aLast.Y;
			}
			return myPoint;
		}

		public static PointD GetMaxXY(double aX1, double aY1, double aX2, double aY2)
		{
			PointD myPoint = new PointD(aX1, aY1);
			if (aX1 < aX2)
			{
				myPoint.X = aX2;
			}
			if (aY1 < aY2)
			{
				myPoint.Y = aY2;
			}
			return myPoint;
		}

		public static PointD GetMaxXY(PointD aFirst, PointD aLast)
		{
			PointD myPoint = (PointD) aFirst.Clone();
			if (myPoint.X < aLast.X)
			{
				myPoint.X = aLast.X;
			}
			if (myPoint.Y < aLast.Y)
			{
				myPoint.Y = aLast.Y;
			}
			return myPoint;
		}


		/// <summary>
		/// Returns radius times π, half the circumference, so radius 2 gives about 6.283.
		/// </summary>
		public static double GetExtent(float aRadius)
		{
			return aRadius * Math.PI;
		}

		/// <summary>
		/// Each GetMinXY overload takes the smaller X and the smaller Y independently, so (1,5) and
		/// (3,2) give (1,2).
		/// </summary>
		public static PointD GetMinXY(double aX1, double aY1, double aX2, double aY2)
		{
			PointD myPoint = new PointD(aX1, aY1);
			if (aX1 > aX2)
			{
				myPoint.X = aX2;
			}
			if (aY1 > aY2)
			{
				myPoint.Y = aY2;
			}
			return myPoint;
		}

		public static PointD GetMinXY(PointD aFirst, PointD aLast)
		{
			PointD myPoint = (PointD)aFirst.Clone();
			if (myPoint.X > aLast.X)
			{
				myPoint.X = aLast.X;
			}
			if (myPoint.Y > aLast.Y)
			{
				myPoint.Y = aLast.Y;
			}
			return myPoint;
		}
		
		public static PointF GetMinXY(PointF aFirst, PointF aLast)
		{
			PointF myPoint = aFirst;
			if (myPoint.X > aLast.X)
			{
				myPoint.X = aLast.X;
			}
			if (myPoint.Y > aLast.Y)
			{
				myPoint.Y = aLast.Y;
			}
			return myPoint;
		}

		/// <summary>
		/// Width and height between two corners as non-negative values, returned in a PointF.
		/// </summary>
		public static PointF GetSize(PointF aFirst, PointF aLast)
		{
			return new PointF(Math.Abs(aFirst.X - aLast.X), Math.Abs(aFirst.Y - aLast.Y));
		}

		
		/// <summary>
		/// Each axis passes when |a−p| + |b−p| equals |a−b|, rounded to 4 decimals, which holds
		/// only when p lies between a and b on that axis. The test therefore accepts any point in
		/// the segment's bounding box, not only points on the line. For segment (0,0)-(4,4), the
		/// point (1,3) returns true.
		/// </summary>
		public static bool PointInVector(PointF aFirst, PointF aSecond, PointF aPoint)
		{
			if (
				(Math.Round(Math.Abs(aFirst.X-aPoint.X)+Math.Abs(aSecond.X-aPoint.X),4) == Math.Round(Math.Abs(aFirst.X-aSecond.X),4)) &&
				(Math.Round(Math.Abs(aFirst.Y-aPoint.Y)+Math.Abs(aSecond.Y-aPoint.Y),4) == Math.Round(Math.Abs(aFirst.Y-aSecond.Y),4)))
			{
				return true;
			}
			return false;
		}
		
		public static bool CutPoint (PointF aFirst, PointF aSecond, PointF aPoint, float aTolerance)
		{
			// Cross product of the segment direction with the vector from aFirst to aPoint. Its
			// size equals the point's distance from the line times the segment length.
			float myX = (aSecond.Y-aFirst.Y) * (aPoint.X - aFirst.X) - (aSecond.X - aFirst.X) * (aPoint.Y - aFirst.Y);
			// The range check on an axis is only done when the segment's extent on that axis
			// exceeds the tolerance. A nearly horizontal or vertical segment therefore does not
			// reject points just beside it on that flat axis.
			if (Math.Abs(aSecond.Y-aFirst.Y) > aTolerance)
			{
				if (aFirst.Y < aSecond.Y)
				{
					if (aPoint.Y < aFirst.Y || aPoint.Y > aSecond.Y)
					{
						return false;
					}
				}
				else
				{
					if (aPoint.Y < aSecond.Y || aPoint.Y > aFirst.Y)
					{
						return false;
					}
				}
			}
			if (Math.Abs(aSecond.X-aFirst.X) > aTolerance)
			{
				if (aFirst.X < aSecond.X)
				{
					if (aPoint.X < aFirst.X || aPoint.X > aSecond.X)
					{
						return false;
					}
				}
				else
				{
					if (aPoint.X < aSecond.X || aPoint.X > aFirst.X)
					{
						return false;
					}
				}
			}
			// The expression simplifies to aTolerance·(|dx| + |dy|). For segment (0,0)-(10,0) and
			// tolerance 0.1 the limit is 1. The point (5,0.05) gives a cross product of −0.5 and
			// is accepted, while (5,0.2) gives −2 and is rejected.
			float myT = Math.Abs(aSecond.Y-aFirst.Y) * (Math.Abs(aSecond.X-aFirst.X)/2+aTolerance) - Math.Abs(aSecond.X-aFirst.X) * (Math.Abs(aSecond.Y-aFirst.Y)/2-aTolerance);
			if (Math.Abs(myX) <= myT)
			{
				return true;
			}
			return false;
		}


		public static bool IsInArea (PointF aPoint, PointD aMin, PointD aMax)
		{
			// Both bounds are inclusive, so a point on the edge of the area counts as inside.
			if ((aPoint.X >= aMin.X && aPoint.X <= aMax.X) && (aPoint.Y >= aMin.Y && aPoint.Y <= aMax.Y))
			{
				return true;
			}
			return false;
		}



		public static Point GetMinXY(Point aFirst, Point aLast)
		{
			Point myPoint = aFirst;
			if (myPoint.X > aLast.X)
			{
				myPoint.X = aLast.X;
			}
			if (myPoint.Y > aLast.Y)
			{
				myPoint.Y = aLast.Y;
			}
			return myPoint;
		}

		public static PointF GetCentre(Rectangle aRectangle)
		{
			// Width/2 and Height/2 are integer divisions, so a 5-wide rectangle at X 0 gives
			// centre X 2, not 2.5.
			return new PointF(aRectangle.X + (aRectangle.Width / 2), aRectangle.Y + (aRectangle.Height / 2));
		}

		public static PointD GetCentre(double aMaxX, double aMaxY, double aMinX, double aMinY)
		{
			return new PointD(aMinX + (aMaxX - aMinX)/2, aMinY + (aMaxY - aMinY)/2);
		}
	
		public static PointF GetCentre(float aMaxX, float aMaxY, float aMinX, float aMinY)
		{
			return new PointF(aMinX + (aMaxX - aMinX)/2, aMinY + (aMaxY - aMinY)/2);
		}

		public static PointF GetCentre(Point aMax, Point aMin)
		{
			// Point components are ints here too, so the halving truncates before the result
			// becomes a PointF.
			return new PointF(aMin.X + (aMax.X - aMin.X)/2, aMin.Y + (aMax.Y - aMin.Y)/2);
		}
		
		public static PointD GetCentre(PointD aMax, PointD aMin)
		{
			return new PointD(aMin.X + (aMax.X - aMin.X)/2, aMin.Y + (aMax.Y - aMin.Y)/2);
		}

		public static PointF GetCentre(PointF aMax, PointF aMin)
		{
			return new PointF(aMin.X + (aMax.X - aMin.X)/2, aMin.Y + (aMax.Y - aMin.Y)/2);
		}

		public static double Angle(double aRadian)
		{
			// Converts radians to degrees: π gives 180.
			return aRadian * 360 / (Math.PI * 2);
		}
	
		public static double Radian(double aAngle)
		{
			// Converts degrees to radians: 180 gives π.
			return aAngle * ((Math.PI * 2) / 360);
		}

		/// <summary>
		/// Returns 0 when the maximum is zero and 100 at or above the maximum. Otherwise it
		/// truncates, so 2 of 3 gives 66. A negative aCurrent is not clamped.
		/// </summary>
		public static int GetPercent(double aMaxNumber, double aCurrent)
		{
			if (aMaxNumber == 0)
			{
				return 0;
			}
			else
			{
				if (aCurrent >= aMaxNumber)
				{
					return 100;
				}
			}
			return (int)(aCurrent * 100 / aMaxNumber);
		}

		public static double GetPercentOf(double aValue, double aPercent)
		{
			// 15 percent of 200 gives 30.
			return aValue * aPercent / 100;
		}
	}
}
