// Stand-in for procst.exe, the maker's restarter that Program.Main (023) starts beside the program when it
// is to restart, handing it the program's name ("cncp7.exe") and the text of its own Process object
// ("System.Diagnostics.Process (De.Selmerex.NorraRia)"). It waits until the process that started it has
// ended and then starts the program beside it again under Mono, as the README's start line does.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Procst
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // The starter is this process's parent (Linux: the fourth field of /proc/self/stat). Under
            // Mono the Process text names the program's assembly, which the parent's command line holds; a parent
            // without it is not the starter (which has already ended, and this process went to init). Mono's
            // WaitForExit does not wait for a process that is not its child, so /proc is polled until the
            // starter is gone or a zombie.
            string stat = File.ReadAllText("/proc/self/stat");
            string parent = "/proc/" + stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1];
            string text = string.Join(" ", args);
            string name = text.Substring(text.LastIndexOf('(') + 1).TrimEnd(')');
            try
            {
                if (File.ReadAllText(parent + "/cmdline").Contains(name))
                {
                    while (!File.ReadAllText(parent + "/stat").Contains(") Z "))
                    {
                        Thread.Sleep(100);
                    }
                }
            }
            catch (IOException)
            {
                // the starter has ended
            }

            // "cncp7.exe" is the maker's name of the program; here it is De.Selmerex.NorraRia.exe. The program
            // names this file with a backslash before it, which is no folder separator under Linux.
            string program = args.Length == 0 || args[0] == "cncp7.exe" ? "De.Selmerex.NorraRia.exe" : args[0];
            Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/')), program) + "\"") { UseShellExecute = false });
        }
    }
}
