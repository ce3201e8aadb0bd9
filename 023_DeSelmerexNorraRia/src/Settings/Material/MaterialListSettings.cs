/*
 * Holds one material entry: a 3D size that defaults to 100 by 70 by 40, a color stored as an ARGB
 * integer, a name and an integer ID.
 */
using De.Selmerex.Utility.Formulary;
using System.Drawing;

namespace De.Selmerex.NorraRia.Settings.Material
{
  public class MaterialListSettings
  {
    private PointD3D mySize = new PointD3D(100, 70, 40);
    /// <summary>
    /// Color.FromArgb on this value gives back LightCyan.
    /// </summary>
    private int myColor = System.Drawing.Color.LightCyan.ToArgb();
    private string myName = "";
    private int myID = 0;

    public PointD3D Size
    {
      get { return mySize; }
      set { mySize = value; }
    }

    public int Color
    {
      get { return myColor; }
      set { myColor = value; }
    }

    public string Name
    {
      get { return myName; }
      set { myName = value; }
    }

    public int ID
    {
      get { return myID; }
      set { myID = value; }
    }
  }
}
