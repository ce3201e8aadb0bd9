/*
 * Kinds of entries the file-open dialog can list, from drives to cloud storage.
 */
namespace De.Selmerex.NorraRia.Dialog.File.Open
{
    public enum FileType
    {
        Drive,
        SystemFolder,
        FileFolder,
        File,
        Network,
        CloudStorage,
    }
}
