using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Grf4
{
  /// <summary>
  /// Content of a drawing saved in the older GRF layout.
  /// </summary>
  public class Grf4Data
  {
    public PointD4D Zero { get; set; } = new PointD4D();
    public PolygonList Drills { get; set; } = new PolygonList();
    public PolygonList Vectors { get; set; } = new PolygonList();
    public PolygonList RadiusCorrection { get; set; } = new PolygonList();
    public double Unit { get; set; } = 1;
    public PointD4D Factor { get; set; } = new PointD4D(1, 1, 1, 1);
  }
}
