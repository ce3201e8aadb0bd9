/*
 * Machine contract: absolute and offset moves reporting success, motion state, position.
 */
namespace norraRia.easyMarker.Interop
{
	public interface IeMMachine
	{
		bool GoTo(double x, double y, double z);
		bool MoveTo(double offsetX, double offsetY);
		bool IsMoving {
			get;
		}

		eMVector Position {
			get;
		}
	}
}
