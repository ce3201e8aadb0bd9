/*
 * Holds scout queue data as plain objects: summary entries (ScoutQueueInfo) and full queues
 * (ScoutQueue) with their files, kept in two separate lists on ScoutQueueAdmin. The two are linked
 * only by Id, and GetScoutQueue resolves a summary to its full queue by that key.
 */
using System.Collections.Generic;

namespace De.Selmerex.NorraRia.Creator.Scout
{
    public class ScoutQueueAdmin
    {
        /// <summary>
        /// The info and queue lists are independent; nothing here keeps them in step, so a summary
        /// may have no matching queue.
        /// </summary>
        private List<ScoutQueueInfo> myScoutQueueInfo = new List<ScoutQueueInfo>();
        private List<ScoutQueue> myScoutQueue = new List<ScoutQueue>();

        public List<ScoutQueueInfo> QueueInfo
        {
            get { return this.myScoutQueueInfo; }
            set { this.myScoutQueueInfo = value; }
        }

        public List<ScoutQueue> ScoutQueue
        {
            get { return this.myScoutQueue; }
            set { this.myScoutQueue = value; }
        }

        /// <summary>
        /// Linear search over ScoutQueue that returns the first queue whose Id equals the summary's
        /// Id, or null when none matches. The argument must not be null whenever the list is
        /// non-empty, since its Id is read on each iteration.
        /// </summary>
        public ScoutQueue GetScoutQueue(ScoutQueueInfo aScoutQueueInfo)
        {
            for (int i = 0; i < this.ScoutQueue.Count; i++)
            {
                if (aScoutQueueInfo.Id == this.ScoutQueue[i].Id)
                {
                    return this.ScoutQueue[i];
                }
            }
            return null;
        }
    }

    public class ScoutQueue
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public int Priority { get; set; }

        public bool IsUnread { get; set; }

        private List<ScoutQueueFile> myScoutQueueFile = new List<ScoutQueueFile>();

        public List<ScoutQueueFile> Files
        {
            get { return this.myScoutQueueFile; }
            set { this.myScoutQueueFile = value; }
        }
    }

    public class ScoutQueueFile
    {
        public long Id { get; set; }

        public string FilePath { get; set; }

        public string Description { get; set; }

        public int DownloadStatus { get; set; }

        public int RepeatCount { get; set; }

        public int ProcessedCount { get; set; }

        public int ProcessingStatus { get; set; }
    }

    public class ScoutQueueInfo
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public int Priority { get; set; }

        public bool IsUnread { get; set; }

        public bool IsReady { get; set; }

        public bool IsAllProcessed { get; set; }
    }
}
