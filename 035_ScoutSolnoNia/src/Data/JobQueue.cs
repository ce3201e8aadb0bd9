/*
 * Holds a job queue's metadata and file list and builds detached copies of it. CopyInfoFrom copies
 * the scalar fields and derives IsReady and IsAllProcessed from the source's files without copying
 * them. CopyFullFrom builds on it and adds a copy of each file.
 */
using System.Collections.Generic;
using System.Linq;

namespace Scout.SolnoNia.Data
{
    public class JobQueue
    {
        public const int MaxDownloadingInfoRetries = 5;

        public long Id { get; set; }
        public JobQueueDownloadStatus DownloadStatus { get; set; }
        public int DownloadingInfoRetries { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public JobQueuePriority Priority { get; set; }
        public bool IsUnread { get; set; }
        public List<JobQueueFile> Files { get; set; }

        // ret value info only
        // all files are downloaded
        public bool IsReady { get; set; }
        public bool IsAllProcessed { get; set; }

        public static JobQueue CopyInfoFrom(JobQueue src)
        {
            JobQueue ret = new JobQueue();
            ret.Id = src.Id;
            ret.DownloadStatus = src.DownloadStatus;
            ret.DownloadingInfoRetries = src.DownloadingInfoRetries;
            ret.Name = src.Name;
            ret.Description = src.Description;
            ret.Priority = src.Priority;
            ret.IsUnread = src.IsUnread;
            // True only when Files is non-null and every file is Downloaded; an empty list gives
            // true, since All over no items holds.
            ret.IsReady = src.Files != null && src.Files.All(x => x.DownloadStatus == JobQueueFileDownloadStatus.Downloaded);
            // A file counts as processed once ProcessedCount reaches RepeatCount, e.g. 2 of 2;
            // null Files gives false.
            ret.IsAllProcessed = src.Files != null && src.Files.All(x => x.ProcessedCount >= x.RepeatCount);

            return ret;
        }

        public static JobQueue CopyFullFrom(JobQueue src)
        {
            JobQueue ret = CopyInfoFrom(src);
            // A null source list becomes an empty list, so a full copy never has null Files.
            ret.Files = src.Files != null ? (from f in src.Files
                                             select JobQueueFile.CopyInfoFrom(f)).ToList() : new List<JobQueueFile>();

            return ret;
        }
    }
}
