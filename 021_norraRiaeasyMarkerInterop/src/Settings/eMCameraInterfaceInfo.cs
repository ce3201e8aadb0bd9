using System;

namespace norraRia.easyMarker.Interop.Settings
{
	/// <summary>
	/// The description a camera interface hands out through ICameraInterface.Info.
	/// </summary>
	public class eMCameraInterfaceInfo : IeMCameraInterfaceInfo
	{
		public string Name { get; private set; }
		public Type Type { get; private set; }
		public int ExposuresSteps { get; private set; }

		public eMCameraInterfaceInfo (string name, Type type, int exposuresSteps)
		{
			Name = name;
			Type = type;
			ExposuresSteps = exposuresSteps;
		}
	}
}
