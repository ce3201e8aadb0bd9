namespace De.Selmerex.NorraRia.SMC5D.Scan.Area
{
    /// <summary>
    /// A point (or vector) of the XY plane.
    /// </summary>
    public class VSegment
    {
        public double x;
        public double y;

        public VSegment(double aX, double aY)
        {
            x = aX;
            y = aY;
        }
    }

    /// <summary>
    /// A straight line segment of the XY plane from its start to its end point.
    /// </summary>
    public class Segment
    {
        private readonly VSegment myStart;
        private readonly VSegment myEnd;

        public Segment(double aX1, double aY1, double aX2, double aY2)
        {
            myStart = new VSegment(aX1, aY1);
            myEnd = new VSegment(aX2, aY2);
        }

        /// <summary>
        /// The point of the segment closest to aPoint: its foot on the line, held to the end points.
        /// </summary>
        public VSegment ClosestTo(VSegment aPoint)
        {
            double dx = myEnd.x - myStart.x;
            double dy = myEnd.y - myStart.y;
            double length2 = dx * dx + dy * dy;
            if (length2 == 0)
            {
                return new VSegment(myStart.x, myStart.y);
            }
            double t = ((aPoint.x - myStart.x) * dx + (aPoint.y - myStart.y) * dy) / length2;
            if (t < 0) t = 0;
            if (t > 1) t = 1;
            return new VSegment(myStart.x + t * dx, myStart.y + t * dy);
        }
    }
}
