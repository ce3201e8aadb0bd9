/*
 * One file in a job queue, with its download and processing state and how many times it should run
 * against how many times it has run. CopyInfoFrom copies every property into a new instance.
 */
namespace Scout.SolnoNia.Data
{
    public class JobQueueFile
    {
        public const int MaxDownloadingRetries = 5;
        public const int DefaultRepeatCount = 1;

        public long Id { get; set; }
        public int DownloadingRetries { get; set; }
        public string Filename { get; set; }
        public string FilePath { get; set; }
        public string Description { get; set; }
        public JobQueueFileDownloadStatus DownloadStatus { get; set; }
        /// <summary>
        /// Target run count; GetNextFile and JobFinished treat the file as finished once
        /// ProcessedCount, plus one while Processing, reaches it.
        /// </summary>
        public int RepeatCount { get; set; }
        public int ProcessedCount { get; set; }
        public JobQueueFileProcessingStatus ProcessingStatus { get; set; }

        public static JobQueueFile CopyInfoFrom(JobQueueFile src)
        {
            var ret = new JobQueueFile();
            ret.Id = src.Id;
            ret.DownloadStatus = src.DownloadStatus;
            ret.DownloadingRetries = src.DownloadingRetries;
            ret.Filename = src.Filename;
            ret.FilePath = src.FilePath;
            ret.Description = src.Description;
            ret.RepeatCount = src.RepeatCount;
            ret.ProcessedCount = src.ProcessedCount;
            ret.ProcessingStatus = src.ProcessingStatus;

            return ret;
        }
    }
}
