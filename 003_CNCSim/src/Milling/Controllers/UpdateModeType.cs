/*
 * Names three update modes: no update, full update and minimal update.
 */
namespace CNCSim.Milling.Controllers
{
	public enum UpdateModeType
	{
		DontUpdate,
		UpdateAll,
		UpdateMinimal
	}
}
