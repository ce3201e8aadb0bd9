/*
 * Returns one queue and its files as a flat dictionary. The queue id comes from the Id argument
 * and the queue is loaded in full. Its fields go under plain keys and each file's fields under
 * indexed keys such as Files[0].FilePath, with FilesCount telling how many indices to read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Scout.SolnoNia.Function
{
    public class GetQueueFunction : BaseScoutFunction
    {
        const string IdKey = "Id";

        const string RetQueueId = "Id";
        const string RetQueueName = "Name";
        const string RetQueueDescription = "Description";
        const string RetQueuePriority = "Priority";
        const string RetQueueIsUnread = "IsUnread";
        const string RetQueueFilesCount = "FilesCount";
        const string RetQueueFileId = "Files[{0}].Id";
        const string RetQueueFileFilePath = "Files[{0}].FilePath";
        const string RetQueueFileFilename = "Files[{0}].Filename";
        const string RetQueueFileDescription = "Files[{0}].Description";
        const string RetQueueFileRepeatCount = "Files[{0}].RepeatCount";
        const string RetQueueFileProcessedCount = "Files[{0}].ProcessedCount";
        const string RetQueueFileProcessingStatus = "Files[{0}].ProcessingStatus";
        const string RetQueueFileDownloadStatus = "Files[{0}].DownloadStatus";


        public override string Name => "GetQueue";

        public override Dictionary<string, object> Execute(Dictionary<string, object> args, eldaVel.Common2.PluginContext pluginContext, IScoutServiceClient serviceClient, IMachineMonitoringService monitoringService)
        {
            // getLong returns 0 when Id is absent, so 0 means no id; an Id stored as a type other
            // than long throws in the cast.
            long id = getLong(args, IdKey);
            if (id == 0)
            {
                return failureResult("queue Id not set");
            }

            Dictionary<string, object> ret = successResult();

            // A null result from the repository turns into a failure result.
            var queue = monitoringService.QueueRepository.GetFullQueueInfo(id);
            if (queue == null)
            {
                return failureResult("queue not found");
            }

            // Written under IdKey, which has the same value "Id" as RetQueueId.
            ret.Add(IdKey, queue.Id);
            ret.Add(RetQueueName, queue.Name);
            ret.Add(RetQueueDescription, queue.Description);
            // Enums are sent as ints, e.g. High as 101.
            ret.Add(RetQueuePriority, (int)queue.Priority);
            ret.Add(RetQueueIsUnread, queue.IsUnread);
            ret.Add(RetQueueFilesCount, queue.Files.Count);

            // Keys are formatted with the zero-based index, so the second file's id lands under
            // Files[1].Id.
            for (int i = 0; i < queue.Files.Count; i++)
            {
                var f = queue.Files[i];
                ret.Add(string.Format(RetQueueFileId, i), f.Id);
                ret.Add(string.Format(RetQueueFileFilePath, i), f.FilePath);
                ret.Add(string.Format(RetQueueFileFilename, i), f.Filename);
                ret.Add(string.Format(RetQueueFileDescription, i), f.Description);
                ret.Add(string.Format(RetQueueFileRepeatCount, i), f.RepeatCount);
                ret.Add(string.Format(RetQueueFileProcessedCount, i), f.ProcessedCount);
                // Processing and download statuses also go out as enum ints, e.g. Processing as 2.
                ret.Add(string.Format(RetQueueFileProcessingStatus, i), (int)f.ProcessingStatus);
                ret.Add(string.Format(RetQueueFileDownloadStatus, i), (int)f.DownloadStatus);
            }

            return ret;
        }
    }
}
