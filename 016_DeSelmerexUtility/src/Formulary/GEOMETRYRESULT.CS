using System.Collections.Generic;

namespace De.Selmerex.Utility.Formulary
{
  public class GeometryResult
  {
    public bool FirstIntersectionPointSame
    {
      get;
      set;
    }

    public bool LastIntersectionPointSame
    {
      get;
      set;
    }

    public Intersection Status
    {
      get;
      set;
    }

    public List<byte[]> Result
    {
      get;
      set;
    }

    public enum Intersection
    {
      Unknown,
      Contains,
      Intersects,
      Touches,
      NoIntersects
    }
  }
}
