/*
 * Tells whether a queue with a higher priority than the current file's queue is waiting to be
 * processed. It resolves the current file path to its queue, reads that queue's priority and asks
 * the repository. The answer goes under HasHigherPriorityQueue.
 */
using System.Collections.Generic;
using eldaVel.Common2;
using Scout.SolnoNia.Data;

namespace Scout.SolnoNia.Function
{
    public class HasHigherPriorityQueueFunction : BaseScoutFunction
    {
        const string CurrentFile = "CurrentFile";
        const string RetHasHigherPriorityQueue = "HasHigherPriorityQueue";

        /// <summary>
        /// The function name is the same string as its result key.
        /// </summary>
        public override string Name => RetHasHigherPriorityQueue;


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
            // An unknown path returns success without the key, which a caller must tell apart from
            // false.
            if (queueFileId == null)
            {
                return ret;
            }

            var queue = monitoringService.QueueRepository.GetFullQueueInfo(queueFileId.Item1);
            var actPrio = queue.Priority;
            if (monitoringService.QueueRepository.HasQueueWithHigherPriorityToProcess(actPrio))
            {
                ret.Add(RetHasHigherPriorityQueue, true);
            }
            else
            {
                ret.Add(RetHasHigherPriorityQueue, false);
            }

            return ret;
        }
    }
}
