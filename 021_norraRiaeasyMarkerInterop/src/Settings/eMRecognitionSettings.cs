/*
 * Input to a recognition run: the objects to find, whether to start from the current position
 * (fixed at construction), and a test mode with an offset. Defaults are an empty object list, test
 * mode off and a zero offset.
 */
using System.Collections.Generic;

namespace norraRia.easyMarker.Interop.Settings
{
	public class eMRecognitionSettings
	{
		public IList<eMVectorObject> Objects { get; set; }
		public bool StartFromCurrentPosition { get; private set; }
		public bool IsTestMode { get; set; }
		public eMVector TestModeOffset { get; set; }

		public eMRecognitionSettings (bool startFromCurrentPosition)
		{
			Objects = new List<eMVectorObject> ();
			StartFromCurrentPosition = startFromCurrentPosition;
			IsTestMode = false;
			TestModeOffset = new eMVector ();
		}
	}
}
