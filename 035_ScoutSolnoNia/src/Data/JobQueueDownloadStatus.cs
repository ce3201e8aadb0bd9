/*
 * States of fetching a queue's info, including a failure state.
 */
namespace Scout.SolnoNia.Data
{
    public enum JobQueueDownloadStatus
    {
        Unknown,
        InfoNotDownloaded,
        DownloadingInfo,
        InfoDownloaded,
        InfoDownloadingError,
    }
}
