using System;

namespace CNCSim
{
  /// <summary>
  /// Type of delegate used for line number update event.
  /// </summary>
  public delegate void SelectPathDelegate(int indexOfLine);
}
