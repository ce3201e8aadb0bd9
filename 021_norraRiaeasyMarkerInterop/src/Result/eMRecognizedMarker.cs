/*
 * Pairs a marker's source position with the position where it was recognized.
 */
namespace norraRia.easyMarker.Interop.Result
{
	public class eMRecognizedMarker
	{
		public eMVector SourcePosition { get; set; }
		public eMVector RecognizedPosition { get; set; }
	}
}
