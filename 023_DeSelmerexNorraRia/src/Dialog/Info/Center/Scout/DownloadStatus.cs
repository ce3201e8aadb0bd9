namespace De.Selmerex.NorraRia.Dialog.Info.Center.Scout
{
    /// <summary>
    /// Download state of a queue file as the Scout plug-in reports it (its file download status
    /// numbers: 1 not yet downloaded, 2 downloading, 3 download failed, 4 downloaded).
    /// </summary>
    public enum DownloadStatus
    {
        Waiting = 1,
        Running = 2,
        Canceled = 3,
        Completed = 4
    }
}
