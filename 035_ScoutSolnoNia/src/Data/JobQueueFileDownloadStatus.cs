/*
 * Per-file download states, with separate failure states for fetching and for writing.
 */
namespace Scout.SolnoNia.Data
{
    public enum JobQueueFileDownloadStatus
    {
        Unknown,
        NotDownloaded,
        Downloading,
        DownloadingError,
        Downloaded,
        WriteError
    }
}
