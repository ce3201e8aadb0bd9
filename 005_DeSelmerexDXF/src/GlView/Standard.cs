using System;
using System.Drawing;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.GlView.Standard
{
    /// <summary>
    /// A drawing element as read from a DXF file. Vertices holds one row (x, y, z) per point, or
    /// null for elements that are kept by their parameters (arcs, circles, an ellipse before
    /// cvEllipse2Poly); offset is added to every point when it is written.
    /// </summary>
    public abstract class Entity
    {
        public string Name { get; set; }
        public string BlockName { get; set; }
        /// <summary>
        /// Tool number, taken from the layer.
        /// </summary>
        public byte T { get; set; }
        public Color Color { get; set; }
        public float[,] Vertices { get; set; }
        public float[] offset = new float[3];

        protected static float[,] Rows(params float[][] aPoints)
        {
            var aRows = new float[aPoints.Length, 3];
            for (int i = 0; i < aPoints.Length; i++)
            {
                for (int k = 0; k < 3; k++)
                {
                    aRows[i, k] = aPoints[i][k];
                }
            }
            return aRows;
        }
    }

    public class Point : Entity
    {
        public Point(float aX, float aY, float aZ, Color aColor)
        {
            Vertices = Rows(new[] { aX, aY, aZ });
            Color = aColor;
        }
    }

    public class Line : Entity
    {
        public Line()
        {
        }

        public Line(float[] aStart, float[] aEnd, Color aColor)
        {
            initLine(aStart, aEnd, aColor);
        }

        /// <summary>
        /// Copies the two points, so the caller may reuse its arrays.
        /// </summary>
        public void initLine(float[] aStart, float[] aEnd, Color aColor)
        {
            Vertices = Rows(aStart, aEnd);
            Color = aColor;
        }
    }

    /// <summary>
    /// Points in order; AddVertex fills the rows that the constructor made room for.
    /// </summary>
    public class Polyline : Entity
    {
        private int myCount;

        public Polyline()
        {
        }

        public Polyline(int aCount, Color aColor)
        {
            Vertices = new float[aCount, 3];
            Color = aColor;
        }

        public void AddVertex(float[] aPoint)
        {
            for (int k = 0; k < 3; k++)
            {
                Vertices[myCount, k] = aPoint[k];
            }
            myCount++;
        }
    }

    /// <summary>
    /// Counter-clockwise arc, angles in degrees. A normal pointing down (-z, a mirrored drawing)
    /// turns it into the same arc seen from above: x and the angles are mirrored.
    /// </summary>
    public class Arc : Entity
    {
        public Arc(float aCenterX, float aCenterY, float aCenterZ, float aRadius, float aStartAngle, float aEndAngle, double[] aNormal, Color aColor)
        {
            Radius = aRadius;
            CenterY = aCenterY;
            CenterZ = aCenterZ;
            if (aNormal != null && aNormal[2] < 0)
            {
                CenterX = -aCenterX;
                StartAngle = 180 - aEndAngle;
                EndAngle = 180 - aStartAngle;
            }
            else
            {
                CenterX = aCenterX;
                StartAngle = aStartAngle;
                EndAngle = aEndAngle;
            }
            Color = aColor;
        }

        public float CenterX { get; }
        public float CenterY { get; }
        public float CenterZ { get; }
        public float Radius { get; }
        public float StartAngle { get; }
        public float EndAngle { get; }
        public ArcDetail ArcSolution { get; set; }
        public decimal VectorLength { get; set; }
    }

    public class Circle : Arc
    {
        public Circle(float aCenterX, float aCenterY, float aCenterZ, float aRadius, double[] aNormal, Color aColor)
            : base(aCenterX, aCenterY, aCenterZ, aRadius, 0, 360, aNormal, aColor)
        {
        }
    }

    /// <summary>
    /// Ellipse in the angle system that DxfReader.ReadELLIPSE hands in: the major axis (aMajor
    /// long) is the y axis turned clockwise by aShiftAngle degrees, the minor radius is aMinor, and
    /// the curve runs from aStart down to aEnd (degrees) with the local point
    /// (aMinor cos a, -aMajor sin a).
    /// </summary>
    public class Ellipse : Entity
    {
        private readonly float myCenterX, myCenterY, myCenterZ;
        private readonly double myMinor, myMajor, myShiftAngle, myStart, myEnd;

        public Ellipse(float aCenterX, float aCenterY, float aCenterZ, double aMinor, double aMajor, double aShiftAngle, double aStart, double aEnd, Color aColor)
        {
            myCenterX = aCenterX;
            myCenterY = aCenterY;
            myCenterZ = aCenterZ;
            myMinor = aMinor;
            myMajor = aMajor;
            myShiftAngle = aShiftAngle;
            myStart = aStart;
            myEnd = aEnd;
            Color = aColor;
        }

        public ArcDetail Resolution { get; set; }
        public decimal VectorLength { get; set; }

        /// <summary>
        /// Fills Vertices with the points of the ellipse, the end points included. Steps follow
        /// Resolution like Formulary.Arc (12 to 2 degrees), or VectorLength as chord on the major
        /// axis where it is set.
        /// </summary>
        public void cvEllipse2Poly()
        {
            // The reader starts an axis in the upper-left quadrant 180 degrees further on (450
            // instead of 270), so its turn is taken 180 degrees further on too.
            double aTurn = myShiftAngle > -90 && myShiftAngle < 0 ? myShiftAngle + 180 : myShiftAngle;
            aTurn = aTurn * Math.PI / 180;
            double aSweep = (myStart - myEnd) % 360;
            if (aSweep < 0)
            {
                aSweep += 360;
            }
            if (aSweep < 1e-6)
            {
                aSweep = 360;
            }
            double aStep = 8;
            if (VectorLength > 0 && myMajor > 0)
            {
                double x = (double)VectorLength / (2 * myMajor);
                aStep = x >= 1 ? 180 : Math.Max(0.0004, 2 * Math.Asin(x) * 180 / Math.PI);
            }
            else
            {
                switch (Resolution)
                {
                    case ArcDetail.Low: aStep = 12; break;
                    case ArcDetail.High: aStep = 6; break;
                    case ArcDetail.VeryHigh: aStep = 4; break;
                    case ArcDetail.Max: aStep = 2; break;
                }
            }
            int n = Math.Max(2, (int)Math.Ceiling(aSweep / aStep));
            Vertices = new float[n + 1, 3];
            for (int i = 0; i <= n; i++)
            {
                double a = (myStart - aSweep * i / n) * Math.PI / 180;
                double x = myMinor * Math.Cos(a), y = -myMajor * Math.Sin(a);
                Vertices[i, 0] = (float)(myCenterX + x * Math.Cos(aTurn) + y * Math.Sin(aTurn));
                Vertices[i, 1] = (float)(myCenterY - x * Math.Sin(aTurn) + y * Math.Cos(aTurn));
                Vertices[i, 2] = myCenterZ;
            }
        }
    }

    public class TriangularFace : Entity
    {
        public TriangularFace(float[] aP1, float[] aP2, float[] aP3, Color aColor)
        {
            Vertices = Rows(aP1, aP2, aP3);
            Color = aColor;
        }
    }

    public class QuadFace : Entity
    {
        public QuadFace(float aX1, float aY1, float aZ1, float aX2, float aY2, float aZ2, float aX3, float aY3, float aZ3, float aX4, float aY4, float aZ4, Color aColor)
        {
            Vertices = Rows(new[] { aX1, aY1, aZ1 }, new[] { aX2, aY2, aZ2 }, new[] { aX3, aY3, aZ3 }, new[] { aX4, aY4, aZ4 });
            Color = aColor;
        }
    }
}
