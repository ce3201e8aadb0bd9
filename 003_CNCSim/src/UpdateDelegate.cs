using System;

namespace CNCSim
{
  /// <summary>
  /// Type of delegate for update event.
  /// </summary>
  public delegate void UpdateDelegate(float progressPercent);
}
