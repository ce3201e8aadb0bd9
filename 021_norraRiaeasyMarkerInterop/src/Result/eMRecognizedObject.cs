/*
 * Links an object index and input shape to its transformed output points and the markers used.
 */
using System.Collections.Generic;

namespace norraRia.easyMarker.Interop.Result
{
	public class eMRecognizedObject
	{
		public int ObjectIndex { get; set; }
		public eMVectorObject InputObject { get; set; }
		public eMVectorIdxList OutputObject { get; set; }
		public IList<eMRecognizedMarker> Markers { get; set; }
	}
}
