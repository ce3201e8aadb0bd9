/*
 * Reports which queue file should be loaded after the given one. It maps the current file path to
 * a queue id and file id. It returns the same file while repeats remain, or the following file
 * once they are used up. A success result without NextFileInQueue means nothing follows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eldaVel.Common2;
using Scout.SolnoNia.Data;

namespace Scout.SolnoNia.Function
{
    public class GetNextFileFunction : BaseScoutFunction
    {
        const string CurrentFile = "CurrentFile";
        const string RetNextFileInQueue = "NextFileInQueue";


        public override string Name => "GetNextFile";


        public override Dictionary<string, object> Execute(Dictionary<string, object> args, PluginContext pluginContext, IScoutServiceClient serviceClient, IMachineMonitoringService monitoringService)
        {
            //check args
            var validRes = validateStringParamsPresence(args, CurrentFile);
            if (validRes != null)
            {
                return validRes;
            }

            Dictionary<string, object> ret = successResult();

            string currentFile = getString(args, CurrentFile);
            var queueFileId = monitoringService.QueueRepository.GetQueueFileByFilePath(currentFile);
            // An unknown path is not an error: success is returned with no next file.
            if (queueFileId == null)
            {
                return ret;
            }

            var queue = monitoringService.QueueRepository.GetFullQueueInfo(queueFileId.Item1);
            var file = queue.Files.FirstOrDefault(x => x.Id == queueFileId.Item2);
            if (file == null)
            {
                return ret;
            }

            int count = file.ProcessedCount;
            // A file that is Processing counts its current run, e.g. ProcessedCount 1, RepeatCount
            // 2 and Processing give 2, so the following file is chosen.
            if (file.ProcessingStatus == JobQueueFileProcessingStatus.Processing)
                ++count;

            if (count >= file.RepeatCount) // next file must exist, when not, then there is no next
            {
                // After the last file idx equals Count, so no key is added.
                var idx = queue.Files.IndexOf(file) + 1;
                if (idx < queue.Files.Count)
                {
                    var nextFile = queue.Files[idx];
                    ret.Add(RetNextFileInQueue, nextFile.FilePath);
                }
            }
            else
            {
                ret.Add(RetNextFileInQueue, file.FilePath);
            }

            return ret;
        }
    }
}
