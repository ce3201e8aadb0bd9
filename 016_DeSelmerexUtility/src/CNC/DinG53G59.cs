/*
 * Holds a 3D point together with a G-code line and a start index.
 */
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Utility.CNC
{
  public class DinG53G59
  {
    private int myStartIndex = 0;
    private PointD3D myG53G59 = new PointD3D();
    private string myGCodeLine = "";

    public DinG53G59(PointD3D aG53G59, string aGCodeLine, int aStartIndex)
    {
      // Copies the coordinates into this object's own point, so changing the argument later leaves
      // this object unchanged. The G53G59 setter instead stores the reference it is given.
      myG53G59.X = aG53G59.X;
      myG53G59.Y = aG53G59.Y;
      myG53G59.Z = aG53G59.Z;
      myGCodeLine = aGCodeLine;
      myStartIndex = aStartIndex;
    }
    public PointD3D G53G59
    {
      get { return myG53G59; }
      set { myG53G59 = value; }
    }
    public string GCodeLine
    {
      get { return myGCodeLine; }
      set { myGCodeLine = value; }
    }
    public int StartIndex
    {
      get { return myStartIndex; }
      set { myStartIndex = value; }
    }
  }
}
