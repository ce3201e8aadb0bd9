using System;
using System.Runtime.InteropServices;

namespace De.Selmerex.Utility.Tools
{
    /// <summary>
	/// I'm more used to packaging DLLEntryPoints in a static class, just a preference though.
	/// 
	/// This class encapsulates all of the functions that I need to get at inside of the shell32.dll.
	/// They are all static methods, which means that I do not need to have an instance of the 
	/// Shell class around to use them.  This makes sense since a Shellbar can apear anywhere and is kind of like a
	/// static instance anyway.
	/// </summary>
    public static class Shell32
    {
		/// <summary>
		/// Sends a appbar message to the taskbar.  This is currently the only API call in this class.
		/// It is enough to create, position, update and destroy the taskbar and its contained information.
		/// 
		/// To use this function:
		/// 
		/// 1) Create a new APPBARDATA (as below).
		/// 2) Set the size of the struct(structname.cbSize = Marshal.SizeOf(structname)).
		/// 3) Assign the hWnd and uCallbackMessage members.
		/// 4) Call the function
		/// </summary>
		/// <param name="dwMessage">A DWORD value that indicates the meaning of the other parameters.</param>
		/// <param name="pData">A pointer to an APPBARDATA structure that contains information used by and set by the system.</param>
		/// <returns>The meaning of the return value depends on the message identifier specified by the dwMessage parameter.
		/// Some messages require an additional value, which is described in the context of the message. Ignored messages must
		/// return the default value FALSE.</returns>
        [DllImport("shell32.dll", EntryPoint = "SHAppBarMessage", SetLastError = true)]
        public static extern IntPtr SHAppBarMessage(ABM dwMessage, [In]ref APPBARDATA pData);
    }
}
