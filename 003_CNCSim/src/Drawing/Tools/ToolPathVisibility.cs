/*
 * Enumerates three tool-path visibility choices; no behaviour is attached here.
 */
namespace CNCSim.Drawing.Tools
{
  public enum ToolPathVisibility
  {
    Whole,
    Hide,
    ProcessedOnly
  }
}
