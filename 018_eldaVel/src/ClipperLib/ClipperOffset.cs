/*
 * Collects closed integer polygons, each with a join style. Execute turns each one into a
 * NetTopologySuite polygon, buffers it by delta and writes the rings of the result back as integer
 * paths. Added paths are never removed, so every Execute offsets all paths added so far.
 */
using System;
using System.Collections.Generic;
using NetTopologySuite.Geometries;
using NetTopologySuite.Operation.Buffer;

namespace ClipperLib
{
  public enum JoinType { jtSquare, jtRound, jtMiter }

  public enum EndType { etClosedPolygon, etClosedLine, etOpenButt, etOpenSquare, etOpenRound }

  /// <summary>
  /// Offsets closed polygons by a distance: a positive delta grows them, a negative one shrinks
  /// them. The geometry work is handed on to the buffer operation of NetTopologySuite. Results are
  /// outer rings counter-clockwise (Y up) and holes clockwise, without a repeated closing point.
  /// </summary>
  public class ClipperOffset
  {
    private readonly List<List<IntPoint>> myPaths = new List<List<IntPoint>>();
    private readonly List<JoinType> myJoins = new List<JoinType>();

    public double MiterLimit { get; set; }
    /// <summary>Largest distance between an arc and the line segments that stand for it.</summary>
    public double ArcTolerance { get; set; }
    /// <summary>Largest angle, in degrees, that one segment of a rounded corner spans.</summary>
    public double CreateArcFromAngleDeg { get; set; }

    public ClipperOffset(double miterLimit = 2.0, double arcTolerance = 0.25, double createArcFromAngleDeg = 10)
    {
      MiterLimit = miterLimit;
      ArcTolerance = arcTolerance;
      CreateArcFromAngleDeg = createArcFromAngleDeg;
    }

    public void AddPath(List<IntPoint> path, JoinType joinType, EndType endType)
    {
      if (endType != EndType.etClosedPolygon)
        throw new NotSupportedException("Only closed polygons are offset.");
      myPaths.Add(path);
      myJoins.Add(joinType);
    }

    public void Execute(ref List<List<IntPoint>> solution, double delta)
    {
      solution.Clear();
      GeometryFactory factory = new GeometryFactory();
      for (int p = 0; p < myPaths.Count; p++)
      {
        List<Coordinate> ring = new List<Coordinate>();
        // Repeated neighbouring points are dropped, so a path that ends where it started loses
        // only its closing copy in the next step.
        foreach (IntPoint ip in myPaths[p])
          if (ring.Count == 0 || ring[ring.Count - 1].X != ip.X || ring[ring.Count - 1].Y != ip.Y)
            ring.Add(new Coordinate(ip.X, ip.Y));
        if (ring.Count > 1 && ring[0].Equals2D(ring[ring.Count - 1]))
          ring.RemoveAt(ring.Count - 1);
        // Fewer than three distinct points enclose no area and give no output.
        if (ring.Count < 3)
          continue;
        ring.Add(ring[0].Copy());
        // Buffer(0) rebuilds the polygon as a valid geometry, for example when its edges cross.
        Geometry source = factory.CreatePolygon(ring.ToArray()).Buffer(0);
        BufferParameters parameters = new BufferParameters(QuadrantSegments(delta));
        parameters.JoinStyle = myJoins[p] == JoinType.jtRound ? JoinStyle.Round : myJoins[p] == JoinType.jtMiter ? JoinStyle.Mitre : JoinStyle.Bevel;
        parameters.MitreLimit = MiterLimit;
        Geometry result = BufferOp.Buffer(source, delta, parameters);
        // A shrink can split a shape into several polygons or remove it entirely. Each polygon
        // gives its outer ring, then its holes.
        for (int g = 0; g < result.NumGeometries; g++)
        {
          Polygon polygon = result.GetGeometryN(g) as Polygon;
          if (polygon == null || polygon.IsEmpty)
            continue;
          solution.Add(ToPath(polygon.ExteriorRing, true));
          for (int h = 0; h < polygon.NumInteriorRings; h++)
            solution.Add(ToPath(polygon.GetInteriorRingN(h), false));
        }
      }
    }

    /// <summary>
    /// Gives the segments per quarter circle: enough that the chord gap stays within ArcTolerance,
    /// and at least 90 / CreateArcFromAngleDeg. With the defaults and delta 100: 1 - 0.25/100 =
    /// 0.9975, acos of that is about 0.0707, and pi/2 over that is about 22.2; 90/10 = 9, so the
    /// result is 23.
    /// </summary>
    private int QuadrantSegments(double delta)
    {
      double steps = 1;
      double r = Math.Abs(delta);
      if (ArcTolerance > 0 && ArcTolerance < r)
        steps = Math.PI / 2 / Math.Acos(1 - ArcTolerance / r);
      if (CreateArcFromAngleDeg > 0)
        steps = Math.Max(steps, 90 / CreateArcFromAngleDeg);
      return Math.Max(1, (int)Math.Ceiling(steps));
    }

    private static List<IntPoint> ToPath(LineString ring, bool counterClockwise)
    {
      Coordinate[] coordinates = ring.Coordinates;
      List<IntPoint> path = new List<IntPoint>();
      // The last coordinate repeats the first and is left out.
      for (int i = 0; i < coordinates.Length - 1; i++)
        path.Add(new IntPoint(coordinates[i].X, coordinates[i].Y));
      double area = 0;
      for (int i = 0; i < path.Count; i++)
      {
        IntPoint a = path[i], b = path[(i + 1) % path.Count];
        area += (double)a.X * b.Y - (double)b.X * a.Y;
      }
      // A positive shoelace sum means counter-clockwise with Y up. The path is reversed when it
      // runs the other way than asked.
      if ((area > 0) != counterClockwise)
        path.Reverse();
      return path;
    }
  }
}
