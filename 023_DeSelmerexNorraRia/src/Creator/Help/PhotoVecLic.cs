/*
 * Stores the application object passed to its constructor.
 */
namespace De.Selmerex.NorraRia.Creator.Help
{
	public class PhotoVecLic
	{
		private NorraRiaApp myParent;

		public PhotoVecLic( NorraRiaApp aParent )
		{
			myParent = aParent;
		}

		public void Create()
		{
		}
	}
}
