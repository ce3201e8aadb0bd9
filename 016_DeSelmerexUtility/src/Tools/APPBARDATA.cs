using System;

namespace De.Selmerex.Utility.Tools
{
	/// <summary>
	/// This describes the sizing and position of a docked appbar
	/// </summary>
    public struct APPBARDATA
    {
		/// <summary>
		/// Must hold the struct size before the call, or the shell rejects the data.
		/// </summary>
		public uint cbSize;         // size of this struct
		public IntPtr hWnd;         // hWnd of the appbar
		public uint uCallbackMessage; // unique message identifier
		public ABE uEdge;			// Edge identifier
		/// <summary>
		/// Screen coordinates of the docked edge, filled in or read by the shell.
		/// </summary>
		public RECT rc;				// The positioning
		public int lParam;
    }
}
