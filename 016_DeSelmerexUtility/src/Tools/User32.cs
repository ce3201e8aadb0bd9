using System;
using System.Runtime.InteropServices;

namespace De.Selmerex.Utility.Tools
{
    /// <summary>
    /// This class will encapsulate all the User32 dll entry points while making use of the .NET DLLImport
    /// attribute.  You will notice the DLLImport attribute before every method, and something that may look odd.
    /// This
    /// basically is assigning a method in our class to an entry point in the DLL.  Once this is done we can simply call 
    /// the entry point method in our class and it will in turn call the respective method in the DLL.
    /// </summary>
    public static class User32
    {
        /// <summary>
        /// This is assigning the FindWindow method to the entry point in User32.dll, which is also called
        /// "FindWindow".  While FindWindow does appear a little redundant, this is done so that when entry points
        /// are called in native Win32 API code you do not have to go rummaging around in the definition to find 
        /// out how that exact .NET wrapper method was mapped - it's all right here in plain view.
        /// </summary>
        /// <param name="lpClassName">Name of the window class to search for.</param>
        /// <param name="lpWindowName">Optional name of the specific window to find.</param>
        /// <returns>0 if no window was found, otherwise non-zero.</returns>
        [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
    }
}
