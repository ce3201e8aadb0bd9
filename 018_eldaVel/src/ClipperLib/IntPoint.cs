using System;
using System.Collections.Generic;

namespace ClipperLib
{
  /// <summary>
  /// Point in integer coordinates with a Z value and a tag of source indexes that travels with it.
  /// Two points are equal when X and Y are equal.
  /// </summary>
  public struct IntPoint
  {
    public long X;
    public long Y;
    public long Z;
    public HashSet<int> Tag;

    public IntPoint(long x, long y, long z = 0, HashSet<int> tag = null)
    {
      this.X = x; this.Y = y; this.Z = z; this.Tag = tag;
    }

    public IntPoint(double x, double y, double z = 0, HashSet<int> tag = null)
    {
      this.X = (long)Math.Round(x); this.Y = (long)Math.Round(y); this.Z = (long)Math.Round(z); this.Tag = tag;
    }

    public static long DistSquared(IntPoint a, IntPoint b)
    {
      long dx = a.X - b.X, dy = a.Y - b.Y;
      return dx * dx + dy * dy;
    }

    public static long DistSquared3D(IntPoint a, IntPoint b)
    {
      long dz = a.Z - b.Z;
      return DistSquared(a, b) + dz * dz;
    }

    public static IntPoint operator -(IntPoint a, IntPoint b)
    {
      return new IntPoint(a.X - b.X, a.Y - b.Y, a.Z - b.Z, null);
    }

    public static bool operator ==(IntPoint a, IntPoint b)
    {
      return a.X == b.X && a.Y == b.Y;
    }

    public static bool operator !=(IntPoint a, IntPoint b)
    {
      return !(a == b);
    }

    public override bool Equals(object obj)
    {
      return obj is IntPoint && this == (IntPoint)obj;
    }

    public override int GetHashCode()
    {
      return X.GetHashCode() ^ (Y.GetHashCode() * 31);
    }
  }

  /// <summary>
  /// Segment from Start to End.
  /// </summary>
  public class IntSegment
  {
    public IntPoint Start { get; set; }
    public IntPoint End { get; set; }
  }
}
