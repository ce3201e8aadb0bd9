/*
 * Decides what should run after a job on the given file finishes. It resolves the file path to its
 * queue and file and reports whether a higher-priority queue is waiting. Unless DontStartNextJob
 * is set, it uses the plugin result keys to ask the host to start either the same file again while
 * repeats remain, or the next file in the queue.
 */
using System.Collections.Generic;
using eldaVel.Common2;
using Scout.SolnoNia.Data;

namespace Scout.SolnoNia.Function
{
    public class JobFinishedFunction : BaseScoutFunction
    {
        const string CurrentFile = "CurrentFile";
        const string DontStartNextJob = "DontStartNextJob";

        const string RetCurrentFileInQueue = "CurrentFileInQueue";
        const string RetHasHigherPriorityQueue = "HasHigherPriorityQueue";
        const string RetCurrentFileLastInQueue = "CurrentFileLastInQueue";


        public override string Name => "JobFinished";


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
            // An absent DontStartNextJob reads as false, so the next job starts by default.
            bool startNextJob = !getBool(args, DontStartNextJob);

            var queueFileId = monitoringService.QueueRepository.GetQueueFileByFilePath(currentFile);
            if (queueFileId == null)
            {
                ret.Add(RetCurrentFileInQueue, false);
                return ret;
            }

            ret.Add(RetCurrentFileInQueue, true);
            var queue = monitoringService.QueueRepository.GetFullQueueInfo(queueFileId.Item1);
            var actPrio = queue.Priority;
            // HasHigherPriorityQueue is added only when true, and it does not stop a next job from
            // being requested below.
            if (monitoringService.QueueRepository.HasQueueWithHigherPriorityToProcess(actPrio))
            {
                ret.Add(RetHasHigherPriorityQueue, true);
            }

            var fileIdx = queue.Files.FindIndex(x => x.Id == queueFileId.Item2);
            if (fileIdx < 0)
            {
                ret.Add(RetCurrentFileInQueue, false);
                return ret;
            }

            var file = queue.Files[fileIdx];
            int count = file.ProcessedCount;
            // As in GetNextFile, a run under way counts, e.g. ProcessedCount 2, RepeatCount 3 and
            // Processing give 3, so the queue moves on.
            if (file.ProcessingStatus == JobQueueFileProcessingStatus.Processing)
                ++count;

            if (count >= file.RepeatCount) // next file must exist, when not, then there is no next
            {
                // On the last file nothing is started and only CurrentFileLastInQueue is reported,
                // whatever startNextJob is.
                if (fileIdx == queue.Files.Count - 1)
                {
                    // no more files
                    ret.Add(RetCurrentFileLastInQueue, true);
                }
                else if (startNextJob)
                {
                    var nextFile = queue.Files[fileIdx + 1];
                    ret.Add(PluginResultStartJob, true);
                    ret.Add(PluginResultLoadFilePath, nextFile.FilePath);
                }
            }
            else if (startNextJob)
            {
                // Repeats remain, so the same file is loaded again.
                ret.Add(PluginResultStartJob, true);
                ret.Add(PluginResultLoadFilePath, file.FilePath);
            }

            return ret;
        }
    }
}
