/*
 * Event delegate and arguments that pass a camera center position in millimetres.
 */
using System;

namespace norraRia.easyMarker.Interop
{
	public class CameraImageUpdatedArgs : EventArgs
	{
		public eMVector CameraCenterMM { get; set; }
	}
	public delegate void CameraImageUpdatedHandler(CameraImageUpdatedArgs args);
}
