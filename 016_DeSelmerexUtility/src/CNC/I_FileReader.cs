/*
 * Contract for a per-type file reader: IsThis tests a path, Create processes it, and MaxCount with
 * CurrentCount report counts.
 */
using De.Selmerex.Help;

namespace De.Selmerex.Utility.CNC
{
    public interface I_FileReader
    {
        string FileType { get; }
        string Name { get; }
        string Message { get; }

        bool ShowProperties(object aFormObject, HelpSettings aHelpSettings);
        void Create(string aFile);
        bool IsThis(string aFile);

        long MaxCount { get; }
        long CurrentCount { get; }
    }
}
