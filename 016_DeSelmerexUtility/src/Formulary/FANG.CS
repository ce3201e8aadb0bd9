using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
  public class Fang
  {
    Distance myDistance = new Distance();

    public Fang()
    {

    }

    public bool IsFang(Polygon aPolygonFirst, Polygon aPolygonNext, double aFangArea)
    {
      if (myDistance.Get(aPolygonFirst, aPolygonNext) <= aFangArea)
      {
        return true;
      }

      return false;
    }
  }
}
