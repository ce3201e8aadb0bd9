/*
 * Returns the shortest distance from aPoint to the segment aP1–aP2 using NetTopologySuite geometry
 * distance; for example, point (1,3) against (0,0)-(2,0) gives 3.
 */
using NetTopologySuite.Geometries;

namespace De.Selmerex.Utility.Formulary
{
    public class DistancePointStraightLine
    { 
        public static double Get(System.Drawing.PointF aP1, System.Drawing.PointF aP2, System.Drawing.PointF aPoint)
        {
            // Equal end points are handled here with a plain Euclidean distance, so a zero-length
            // LineString is never built.
            if (aP1.Equals(aP2))
            {
                return System.Math.Sqrt(
                    System.Math.Pow(aPoint.X - aP1.X, 2) +
                    System.Math.Pow(aPoint.Y - aP1.Y, 2));
            }
            Point p1 = new Point(aPoint.X, aPoint.Y);
            LineString lineString = new LineString(new Coordinate[] { 
                new Coordinate(aP1.X, aP1.Y), 
                new Coordinate(aP2.X, aP2.Y)
            });

            return p1.Distance(lineString);
        }
    }
}
