/*
 * Creates a shortcut through the WScript.Shell COM object with late binding. CreateShortcut makes
 * a shortcut object for name.lnk on the current user's desktop. The target, arguments, working
 * directory and icon are then set on it. Save writes the file.
 */
using System;
using System.IO;
using System.Reflection;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    /// <summary>
    /// Creates a shortcut (.lnk) on the user's desktop through the Windows Script Host shell.
    /// </summary>
    public static class DesktopLink
    {
        public static void Create(string aName, string aTarget, string aIcon, string aArguments)
        {
            string lLinkFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), aName + ".lnk");
            // GetTypeFromProgID returns null when WScript.Shell is not registered, and
            // Activator.CreateInstance then throws.
            Type lShellType = Type.GetTypeFromProgID("WScript.Shell");
            object lShell = Activator.CreateInstance(lShellType);
            object lLink = lShellType.InvokeMember("CreateShortcut", BindingFlags.InvokeMethod, null, lShell, new object[] { lLinkFile });
            Type lLinkType = lLink.GetType();
            lLinkType.InvokeMember("TargetPath", BindingFlags.SetProperty, null, lLink, new object[] { aTarget });
            // A null aArguments becomes an empty string; the other arguments are passed on
            // unchanged.
            lLinkType.InvokeMember("Arguments", BindingFlags.SetProperty, null, lLink, new object[] { aArguments ?? "" });
            // The working directory is the target's folder; for a target C:\Apps\tool.exe it is
            // C:\Apps.
            lLinkType.InvokeMember("WorkingDirectory", BindingFlags.SetProperty, null, lLink, new object[] { Path.GetDirectoryName(aTarget) });
            lLinkType.InvokeMember("IconLocation", BindingFlags.SetProperty, null, lLink, new object[] { aIcon });
            // The .lnk file does not exist on disk until Save is invoked.
            lLinkType.InvokeMember("Save", BindingFlags.InvokeMethod, null, lLink, null);
        }
    }
}
