/*
 * Describes a camera interface by name, implementing type and exposure step count.
 */
using System;

namespace norraRia.easyMarker.Interop.Settings
{
	public interface IeMCameraInterfaceInfo
	{
		string Name { get; }
		Type Type { get; }
		int ExposuresSteps { get; }
	}
}
