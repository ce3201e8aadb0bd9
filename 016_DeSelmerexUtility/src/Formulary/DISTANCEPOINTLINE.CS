using System.Drawing;

namespace De.Selmerex.Utility.Formulary
{
  public class DistancePointLine
  {
    double myFang;

    public DistancePointLine()
    {

    }

    public DistancePointLine(double aFang)
    {
      myFang = aFang;
    }

    public double Distance
    {
      get;
      set;
    } = double.MaxValue;

    public double Fang
    {
      get { return myFang; }
      set { myFang = value; }
    }
    /// <summary>
    /// Methode prüft ob der zu prüfende Punkt im Umkreis der Linie liegt
    /// </summary>
    public bool ISNearLine(PointF aP1, PointF aP2, PointF aPoint)
    {
      PointF XMin = MathEx.GetMinXY(aP1, aP2);
      PointF XMax = MathEx.GetMaxXY(aP1, aP2);
      Distance = DistancePointStraightLine.Get(XMin, XMax, aPoint);

      return Distance <= myFang;
    }
  }
}
