using System.Diagnostics;

namespace De.Selmerex.Utility.WMI
{
	/// <summary>
	/// Counts the running instances of this program (this process included).
	/// </summary>
	public class Instance
	{
		public int Count
		{
			get { return Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length; }
		}

		/// <summary>
		/// Checks again at the time of the call that a second instance is still running.
		/// </summary>
		public bool Two()
		{
			return Count >= 2;
		}
	}
}
