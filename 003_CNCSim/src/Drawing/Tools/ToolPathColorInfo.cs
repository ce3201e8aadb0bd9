/*
 * Pairs a Color with an integer start index; it holds data only and has no behaviour.
 */
using System.Drawing;

namespace CNCSim.Drawing.Tools
{
  public struct ToolPathColorInfo
  {
    public Color Color;

    public int StartIndex;
  }
}
