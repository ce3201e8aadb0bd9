/*
 * Recognition outcome: a result type plus recognized objects; the constructor starts with an empty
 * list, not null.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace norraRia.easyMarker.Interop.Result
{
	public class eMRecognitionResult
	{
		public eMRecognitionResultType ResultType { get; set; }
		public IList<eMRecognizedObject> RecognizedObjects { get; set; }

		public eMRecognitionResult ()
		{
			RecognizedObjects = new List<eMRecognizedObject> ();
		}
	}
}
