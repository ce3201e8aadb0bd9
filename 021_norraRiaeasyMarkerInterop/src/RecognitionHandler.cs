/*
 * Callback signature that delivers one recognition result to an event subscriber.
 */
using norraRia.easyMarker.Interop.Result;

namespace norraRia.easyMarker.Interop
{
	public delegate void RecognitionHandler(eMRecognitionResult recognitionResult);
}
