/*
 * Writer contract: Save, plus a Saved flag, Message and count properties.
 */
namespace De.Selmerex.Utility.CNC
{
    public interface I_FileWriter
    {
        void Save();
        long CurrentCount { get; }
        long MaxCount { get; }
        string Message { get; }
        bool Saved { get; }
    }
}
