/*
 * A shape made of indexed points and the coordinate space they use.
 */
namespace norraRia.easyMarker.Interop
{
	public class eMVectorObject
	{
		public eMVectorIdxList Points { get; set; }
		public eMObjectSpaceType ObjectSpace { get; set; }
		public eMVectorObject ()
		{
			Points = new eMVectorIdxList ();
		}
	}
}
