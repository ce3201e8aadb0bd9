using De.Selmerex.Utility.CNC;
using System;
using System.Collections.Generic;

namespace De.Selmerex.PolygonRoute.Optimization
{
    /// <summary>
    /// Turns each run of points drawn with the tool down into a smooth curve through the same
    /// points (a Catmull-Rom spline) with pieces of at most half a millimetre.
    /// </summary>
    public class Round
    {
        private const double C_PieceMM = 0.5;
        private const int C_MaxPieces = 100;
        private double myUnit;

        /// <param name="aUnit">File units per millimetre.</param>
        public Round(double aUnit)
        {
            myUnit = aUnit;
        }

        /// <summary>
        /// Returns a new list with the tools and settings of aList; aList is left as it is.
        /// </summary>
        public PolygonList Create(PolygonList aList)
        {
            PolygonList result = (PolygonList)aList.Clone();
            result.List = new List<byte[]>();
            List<Polygon> run = new List<Polygon>();
            foreach (byte[] point in aList.List)
            {
                Polygon p = new Polygon(point);
                if (!p.IsDown())
                {
                    AddRun(result.List, run);
                    run.Clear();
                }
                run.Add(p);
            }
            AddRun(result.List, run);
            return result;
        }

        private void AddRun(List<byte[]> aResult, List<Polygon> aRun)
        {
            for (int i = 0; i < aRun.Count; i++)
            {
                if (i == 0)
                {
                    aResult.Add(aRun[0].ToByteArray());
                    continue;
                }
                Polygon p0 = aRun[Math.Max(i - 2, 0)], p1 = aRun[i - 1], p2 = aRun[i], p3 = aRun[Math.Min(i + 1, aRun.Count - 1)];
                double length = Math.Sqrt((p2.X - p1.X) * (p2.X - p1.X) + (p2.Y - p1.Y) * (p2.Y - p1.Y));
                int pieces = (int)Math.Min(C_MaxPieces, Math.Max(1, Math.Ceiling(length / (C_PieceMM * myUnit))));
                for (int k = 1; k <= pieces; k++)
                {
                    double t = (double)k / pieces;
                    Polygon q = p2.Clone();
                    q.X = (float)CatmullRom(p0.X, p1.X, p2.X, p3.X, t);
                    q.Y = (float)CatmullRom(p0.Y, p1.Y, p2.Y, p3.Y, t);
                    q.Z = (float)(p1.Z + (p2.Z - p1.Z) * t);
                    aResult.Add(q.ToByteArray());
                }
            }
        }

        private static double CatmullRom(double a, double b, double c, double d, double t)
        {
            return 0.5 * (2 * b + (c - a) * t + (2 * a - 5 * b + 4 * c - d) * t * t + (3 * b - a - 3 * c + d) * t * t * t);
        }
    }
}
