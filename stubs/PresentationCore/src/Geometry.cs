// Stand-in for the run-time PresentationCore (WPF, not in Mono): only the path geometry members that the tool-radius correction calls; the geometry work is handed on to NetTopologySuite.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NTS = NetTopologySuite.Geometries;
using NetTopologySuite.Operation.Buffer;

[assembly: AssemblyVersion("4.0.0.0")]

namespace System.Windows.Media
{
    public enum FillRule { EvenOdd = 0, Nonzero = 1 }
    public enum GeometryCombineMode { Union = 0, Intersect = 1, Xor = 2, Exclude = 3 }
    public enum ToleranceType { Absolute = 0, Relative = 1 }
    public enum SweepDirection { Counterclockwise = 0, Clockwise = 1 }
    public enum PenLineCap { Flat = 0, Square = 1, Round = 2, Triangle = 3 }
    public enum PenLineJoin { Miter = 0, Bevel = 1, Round = 2 }

    public abstract class Transform
    {
    }

    public sealed class Pen
    {
        public double Thickness { get; set; } = 1;
        public PenLineCap StartLineCap { get; set; }
        public PenLineCap EndLineCap { get; set; }
        public PenLineJoin LineJoin { get; set; }
    }

    public abstract class Geometry
    {
        private static readonly NTS.GeometryFactory Factory = new NTS.GeometryFactory();

        internal abstract PathGeometry AsPath();

        /// <summary>
        /// The band that the pen covers when it strokes every figure.
        /// </summary>
        public PathGeometry GetWidenedPathGeometry(Pen pen, double tolerance, ToleranceType type)
        {
            // Tolerance is taken as an absolute distance whatever type says (WPF scales a Relative
            // one to the geometry's size); Segments turns it into the points per quarter circle of
            // rounded caps and joins.
            BufferParameters parameters = new BufferParameters(Segments(pen.Thickness / 2, tolerance));
            // Both ends take StartLineCap and a Triangle cap comes out flat; WPF caps each end
            // with its own cap, triangles included.
            parameters.EndCapStyle = pen.StartLineCap == PenLineCap.Round ? EndCapStyle.Round : pen.StartLineCap == PenLineCap.Square ? EndCapStyle.Square : EndCapStyle.Flat;
            parameters.JoinStyle = pen.LineJoin == PenLineJoin.Round ? JoinStyle.Round : pen.LineJoin == PenLineJoin.Miter ? JoinStyle.Mitre : JoinStyle.Bevel;
            NTS.Geometry band = Factory.CreateGeometryCollection();
            foreach (PathFigure figure in AsPath().Figures.List)
            {
                List<NTS.Coordinate> points = figure.Points();
                if (figure.IsClosed && points.Count > 1)
                    points.Add(points[0].Copy());
                if (points.Count < 2)
                    continue;
                band = band.Union(BufferOp.Buffer(Factory.CreateLineString(points.ToArray()), pen.Thickness / 2, parameters));
            }
            return FromNts(band);
        }

        /// <summary>
        /// Tolerance and type go unused as only straight segments exist; unlike WPF, which keeps
        /// each figure as drawn, this returns the filled area: figures under three points vanish,
        /// overlaps merge by FillRule and every figure comes back closed.
        /// </summary>
        public PathGeometry GetFlattenedPathGeometry(double tolerance, ToleranceType type)
        {
            return FromNts(ToNts(AsPath()));
        }

        /// <summary>
        /// Transform and tolerance are ignored, while WPF applies the transform to the combined
        /// geometry.
        /// </summary>
        public static PathGeometry Combine(Geometry geometry1, Geometry geometry2, GeometryCombineMode mode, Transform transform, double tolerance, ToleranceType type)
        {
            NTS.Geometry a = ToNts(geometry1.AsPath()), b = ToNts(geometry2.AsPath());
            switch (mode)
            {
                case GeometryCombineMode.Union: return FromNts(a.Union(b));
                case GeometryCombineMode.Intersect: return FromNts(a.Intersection(b));
                case GeometryCombineMode.Xor: return FromNts(a.SymmetricDifference(b));
                default: return FromNts(a.Difference(b));
            }
        }

        private static int Segments(double radius, double tolerance)
        {
            double r = Math.Abs(radius);
            if (tolerance <= 0 || tolerance >= r)
                return 2;
            return Math.Max(2, (int)Math.Ceiling(Math.PI / 2 / Math.Acos(1 - tolerance / r)));
        }

        /// <summary>
        /// The filled area: each figure is a ring; with EvenOdd overlaps cancel, with Nonzero they join.
        /// </summary>
        private static NTS.Geometry ToNts(PathGeometry path)
        {
            NTS.Geometry area = Factory.CreateGeometryCollection();
            foreach (PathFigure figure in path.Figures.List)
            {
                List<NTS.Coordinate> points = figure.Points();
                if (points.Count < 3)
                    continue;
                points.Add(points[0].Copy());
                NTS.Geometry ring = Factory.CreatePolygon(points.ToArray()).Buffer(0);
                area = path.FillRule == FillRule.EvenOdd ? area.SymmetricDifference(ring) : area.Union(ring);
            }
            return area;
        }

        /// <summary>
        /// Every ring of the area as a closed figure: the start point, then one poly-line of the
        /// other points that ends at the start again.
        /// </summary>
        private static PathGeometry FromNts(NTS.Geometry area)
        {
            PathGeometry path = new PathGeometry();
            for (int g = 0; g < area.NumGeometries; g++)
            {
                NTS.Polygon polygon = area.GetGeometryN(g) as NTS.Polygon;
                if (polygon == null || polygon.IsEmpty)
                    continue;
                AddRing(path, polygon.ExteriorRing);
                for (int h = 0; h < polygon.NumInteriorRings; h++)
                    AddRing(path, polygon.GetInteriorRingN(h));
            }
            return path;
        }

        private static void AddRing(PathGeometry path, NTS.LineString ring)
        {
            NTS.Coordinate[] c = ring.Coordinates;
            PathFigure figure = new PathFigure { StartPoint = new Point(c[0].X, c[0].Y), IsClosed = true };
            PolyLineSegment line = new PolyLineSegment();
            for (int i = 1; i < c.Length; i++)
                line.Points.Add(new Point(c[i].X, c[i].Y));
            figure.Segments.Add(line);
            path.Figures.Add(figure);
        }
    }

    public sealed class PathGeometry : Geometry
    {
        public FillRule FillRule { get; set; }

        public PathFigureCollection Figures { get; set; } = new PathFigureCollection();

        internal override PathGeometry AsPath()
        {
            return this;
        }
    }

    public sealed class PathFigure
    {
        public Point StartPoint { get; set; }
        public bool IsClosed { get; set; }
        public PathSegmentCollection Segments { get; set; } = new PathSegmentCollection();

        internal List<NTS.Coordinate> Points()
        {
            List<NTS.Coordinate> points = new List<NTS.Coordinate> { new NTS.Coordinate(StartPoint.X, StartPoint.Y) };
            foreach (PathSegment segment in Segments.List)
                foreach (Point p in segment.Vertices())
                    if (!points[points.Count - 1].Equals2D(new NTS.Coordinate(p.X, p.Y)))
                        points.Add(new NTS.Coordinate(p.X, p.Y));
            if (points.Count > 1 && points[0].Equals2D(points[points.Count - 1]))
                points.RemoveAt(points.Count - 1);
            return points;
        }
    }

    public abstract class PathSegment
    {
        internal abstract IEnumerable<Point> Vertices();
    }

    public sealed class LineSegment : PathSegment
    {
        public Point Point { get; set; }

        internal override IEnumerable<Point> Vertices()
        {
            yield return Point;
        }
    }

    public sealed class PolyLineSegment : PathSegment
    {
        public PointCollection Points { get; set; } = new PointCollection();

        internal override IEnumerable<Point> Vertices()
        {
            return Points.List;
        }
    }

    public class StandInCollection<T> : IEnumerable<T>
    {
        internal readonly List<T> List = new List<T>();

        public void Add(T value) { List.Add(value); }
        public int Count { get { return List.Count; } }
        public T this[int index] { get { return List[index]; } set { List[index] = value; } }
        IEnumerator<T> IEnumerable<T>.GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    public sealed class PathFigureCollection : StandInCollection<PathFigure>
    {
        public Enumerator GetEnumerator() { return new Enumerator(List); }

        public struct Enumerator : IEnumerator<PathFigure>
        {
            private List<PathFigure>.Enumerator e;
            internal Enumerator(List<PathFigure> list) { e = list.GetEnumerator(); }
            public PathFigure Current { get { return e.Current; } }
            object IEnumerator.Current { get { return e.Current; } }
            public bool MoveNext() { return e.MoveNext(); }
            /// <summary>
            /// Throws where WPF's enumerator returns to before the first item; the two enumerators
            /// below do the same.
            /// </summary>
            public void Reset() { throw new NotSupportedException(); }
            public void Dispose() { }
        }
    }

    public sealed class PathSegmentCollection : StandInCollection<PathSegment>
    {
        public Enumerator GetEnumerator() { return new Enumerator(List); }

        public struct Enumerator : IEnumerator<PathSegment>
        {
            private List<PathSegment>.Enumerator e;
            internal Enumerator(List<PathSegment> list) { e = list.GetEnumerator(); }
            public PathSegment Current { get { return e.Current; } }
            object IEnumerator.Current { get { return e.Current; } }
            public bool MoveNext() { return e.MoveNext(); }
            public void Reset() { throw new NotSupportedException(); }
            public void Dispose() { }
        }
    }

    public sealed class PointCollection : StandInCollection<Point>
    {
        public Enumerator GetEnumerator() { return new Enumerator(List); }

        public struct Enumerator : IEnumerator<Point>
        {
            private List<Point>.Enumerator e;
            internal Enumerator(List<Point> list) { e = list.GetEnumerator(); }
            public Point Current { get { return e.Current; } }
            object IEnumerator.Current { get { return e.Current; } }
            public bool MoveNext() { return e.MoveNext(); }
            public void Reset() { throw new NotSupportedException(); }
            public void Dispose() { }
        }
    }
}
