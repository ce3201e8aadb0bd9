using System;
using System.Drawing;

namespace CNCSim.Milling
{
	/// <summary>
	/// Delegate type for events using Color objects.
	/// </summary>
  public delegate void ColorEventHandler(Color col);
}
