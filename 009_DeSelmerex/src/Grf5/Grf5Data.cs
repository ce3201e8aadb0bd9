/*
 * Holds the document-level values that Grf5Reader fills while parsing: material size, colour and
 * offset, zero point, scaling factor and unit, descriptive text, and the polygon lists for
 * vectors, drills and radius correction. Every property except ZeroName starts with a default, and
 * a value missing from the file keeps it: for example a 100 by 100 material size, black colour and
 * a unit of 1. ZeroName stays null unless the file provides it.
 */
using System.Drawing;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Grf5
{
  public class Grf5Data
  {
    int myFactorType;

    public PointD3D MaterialSize { get; set; } = new PointD3D() { X = 100, Y = 100 };
    public int MaterialColor { get; set; } = Color.Black.ToArgb();
    /// <summary>
    /// When the file has a RadiusList, the reader replaces this list with the one it builds.
    /// </summary>
    public PolygonList RadiusCorrection { get; set; } = new PolygonList(Dimension.Level2D);
    public PolygonList Vectors { get; set; } = new PolygonList();
    public PolygonList Drills { get; set; } = new PolygonList();
    public string MaterialName { get; set; } = "";
    public string DocumentTitle { get; set; } = "";
    public string DocumentTheme { get; set; } = "";
    public string DocumentAuthor { get; set; } = "";
    public string DocumentDescription { get; set; } = "";
    public int Year { get; set; } = 2023;
    public int Month { get; set; } = 1;
    public int Day { get; set; } = 1;

    PointD4D myFactor = new PointD4D();

    PointD3D myOffset = new PointD3D();
    double myUnit = 1;
    string myGRFVersion = "";

    public PointD4D Factor { get { return myFactor; } set { myFactor = value; } }
    public int FactorType { get { return myFactorType; } set { myFactorType = value; } }
    public PointD3D MaterialOffset { get { return myOffset; } set { myOffset = value; } }
    public double Unit { get { return myUnit; } set { myUnit = value; } }
    public string GRFVersion { get { return myGRFVersion; } set { myGRFVersion = value; } }
    public PointD6D Zero { get { return myZero; } set { myZero = value; } }
    public string ZeroName { get; set; }

    PointD6D myZero = new PointD6D();

  }
}
