using System;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.NorraRia.SMC5D
{
    /// <summary>
    /// Lengthens the line from a first to a last point by a way at both ends, along the line.
    /// A line of no length has no direction: both new points are then NaN.
    /// </summary>
    public class VectorExtend
    {
        public PointD NewFirst { get; private set; } = new PointD(double.NaN, double.NaN);
        public PointD NewLast { get; private set; } = new PointD(double.NaN, double.NaN);

        public void Extend(PointD aFirst, PointD aLast, double aWay)
        {
            double dx = aLast.X - aFirst.X;
            double dy = aLast.Y - aFirst.Y;
            double length = Math.Sqrt(dx * dx + dy * dy);
            if (length == 0)
            {
                NewFirst = new PointD(double.NaN, double.NaN);
                NewLast = new PointD(double.NaN, double.NaN);
                return;
            }
            double ux = dx / length * aWay;
            double uy = dy / length * aWay;
            NewFirst = new PointD(aFirst.X - ux, aFirst.Y - uy);
            NewLast = new PointD(aLast.X + ux, aLast.Y + uy);
        }
    }
}
