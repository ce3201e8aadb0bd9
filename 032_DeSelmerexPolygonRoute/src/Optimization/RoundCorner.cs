using De.Selmerex.Utility.CNC;
using System;
using System.Collections.Generic;

namespace De.Selmerex.PolygonRoute.Optimization
{
    /// <summary>
    /// Rounds the corners of the contours of one tool: where the way turns by at least FromAngle
    /// degrees, the corner is replaced by an arc of diameter D (smaller where the sides are short).
    /// </summary>
    public class RoundCorner
    {
        private const double C_StepDeg = 10;

        /// <summary>
        /// The points of the tool after the last Create; empty when the tool has no points.
        /// </summary>
        public List<byte[]> List { get; } = new List<byte[]>();

        public void Create(List<byte[]> aList, ToolProperty aTool, double aD, double aFromAngle)
        {
            List.Clear();
            if (aTool == null)
                return;
            List<Polygon> points = new List<Polygon>();
            foreach (byte[] b in aList)
                if (Polygon.GetTx(b) == aTool.T)
                    points.Add(new Polygon(b));
            for (int i = 0; i < points.Count; i++)
            {
                Polygon p = points[i];
                if (i == 0 || i == points.Count - 1 || !p.IsDown() || !points[i + 1].IsDown())
                {
                    List.Add(p.ToByteArray());
                    continue;
                }
                AddCorner(points[i - 1], p, points[i + 1], aD / 2, aFromAngle);
            }
        }

        private void AddCorner(Polygon aPrev, Polygon aCorner, Polygon aNext, double aRadius, double aFromAngle)
        {
            double ux = aCorner.X - aPrev.X, uy = aCorner.Y - aPrev.Y, vx = aNext.X - aCorner.X, vy = aNext.Y - aCorner.Y;
            double lu = Math.Sqrt(ux * ux + uy * uy), lv = Math.Sqrt(vx * vx + vy * vy);
            double turn = lu == 0 || lv == 0 ? 0 : Math.Atan2(ux * vy - uy * vx, ux * vx + uy * vy);
            if (aRadius <= 0 || Math.Abs(turn) * 180 / Math.PI < aFromAngle || Math.Abs(turn) >= Math.PI - 1e-9)
            {
                List.Add(aCorner.ToByteArray());
                return;
            }
            ux /= lu; uy /= lu; vx /= lv; vy /= lv;
            double tan = Math.Tan(Math.Abs(turn) / 2);
            double t = Math.Min(aRadius * tan, Math.Min(lu, lv) / 2);
            double r = t / tan;
            double ax = aCorner.X - ux * t, ay = aCorner.Y - uy * t;
            double side = Math.Sign(turn);
            double cx = ax - uy * r * side, cy = ay + ux * r * side;
            double a0 = Math.Atan2(ay - cy, ax - cx);
            int steps = Math.Max(2, (int)Math.Ceiling(Math.Abs(turn) * 180 / Math.PI / C_StepDeg));
            for (int k = 0; k <= steps; k++)
            {
                double a = a0 + turn * k / steps;
                Polygon q = aCorner.Clone();
                q.X = (float)(cx + Math.Cos(a) * r);
                q.Y = (float)(cy + Math.Sin(a) * r);
                List.Add(q.ToByteArray());
            }
        }
    }
}
