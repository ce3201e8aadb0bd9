/*
 * Storage for job queues and their files, used by the functions. GetQueueFileByFilePath yields a
 * (queue id, file id) pair or null for an unknown path, and its callers read Item1 and Item2 and
 * test for null.
 */
using Scout.SolnoNia.Data;
using System;
using System.Collections.Generic;

namespace Scout.SolnoNia
{
    public interface IJobQueueRepository
    {
        void AddQueue(long queueId);
        void AddQueues(IList<long> queuesIds);
        void DeleteQueue(long queueId);
        IList<JobQueue> GetQueuesInfos();
        void MarkQueueAsRead(long queueId, bool markRead);

        JobQueue GetFullQueueInfo(long queueId);

        bool HasQueueWithHigherPriorityToProcess(JobQueuePriority higherThan);
        Tuple<long, long> GetQueueFileByFilePath(string filepath);

        JobQueueFile SetFileProcessingStatus(long fileId, JobQueueFileProcessingStatus newStatus, bool increaseProcessedCount);
    }
}
