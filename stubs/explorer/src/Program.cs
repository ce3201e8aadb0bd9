// Stand-in for explorer.exe, the Windows shell, which the About dialog (023 DlgAboveElraLio) and System Info
// (023 SystemInfoControl) start with the working folder ("explorer.exe", folder) to show it. It hands the folder
// to the desktop's opener, xdg-open (Debian's xdg-utils), which opens it with the desktop's file manager.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Explorer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // Mono hands the program's argument text over as a Unix shell reads it: split at its blanks, and the
            // backslashes that the program joins its paths with are dropped (".../share\Selmerex\norraRia" comes as
            // ".../shareSelmerexnorraRia"). The folder is found again by going down from the root through the folders
            // whose names the rest of the text begins with; text that names no folder is handed on as it came.
            string text = string.Join(" ", args);
            Process.Start(new ProcessStartInfo("xdg-open", "\"" + (Find("/", text) ?? text) + "\"") { UseShellExecute = false });
        }

        private static string Find(string folder, string rest)
        {
            rest = rest.TrimStart('/');
            return rest.Length == 0 ? folder : Directory.GetDirectories(folder)
                .Where(d => rest.StartsWith(Path.GetFileName(d), StringComparison.Ordinal))
                .Select(d => Find(d, rest.Substring(Path.GetFileName(d).Length))).FirstOrDefault(f => f != null);
        }
    }
}
