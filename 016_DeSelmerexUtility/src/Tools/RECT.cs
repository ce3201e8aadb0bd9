/*
 * Sequential layout keeps the four ints in declared order, matching the native RECT carried in
 * APPBARDATA.rc.
 */
using System.Runtime.InteropServices;

namespace De.Selmerex.Utility.Tools
{
	/// <summary>
	/// simple rectangle structure
	/// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
		public int left;
		public int top;
		public int right;
		public int bottom;
    }
}
