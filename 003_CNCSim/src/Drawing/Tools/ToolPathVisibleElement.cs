/*
 * Enumerates three choices of which tool-path elements are shown; holds values only.
 */
namespace CNCSim.Drawing.Tools
{
  public enum ToolPathVisibleElement
  {
    All,
    LinesOnly,
    PositionsOnly
  }
}
