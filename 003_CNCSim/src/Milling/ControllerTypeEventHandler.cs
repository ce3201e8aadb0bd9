using System;

namespace CNCSim.Milling
{
	/// <summary>
	/// Delegate type for events using Type objects.
	/// </summary>
  public delegate void ControllerTypeEventHandler(Type controllerType);
}
