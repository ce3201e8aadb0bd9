using System;
using System.Drawing;

using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
  public class Distance
  {
    public Distance()
    {
    }

    public double Get(PointF aFirst, PointF aTwo)
    {
      return Math.Sqrt(Math.Pow(aFirst.X - aTwo.X, 2) + Math.Pow(aFirst.Y - aTwo.Y, 2));
    }

    public double Get(Polygon aFirst, Polygon aTwo)
    {
      return Math.Sqrt(Math.Pow(aFirst.X - aTwo.X, 2) + Math.Pow(aFirst.Y - aTwo.Y, 2));
    }

    public double Get(PointF aFirst, Polygon aTwo)
    {
      return Math.Sqrt(Math.Pow(aFirst.X - aTwo.X, 2) + Math.Pow(aFirst.Y - aTwo.Y, 2));
    }

    public double Get(Point aFirst, Point aTwo)
    {
      return Math.Sqrt(Math.Pow(aFirst.X - aTwo.X, 2) + Math.Pow(aFirst.Y - aTwo.Y, 2));
    }
  }
}
