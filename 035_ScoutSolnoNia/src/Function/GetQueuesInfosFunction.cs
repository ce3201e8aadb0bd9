/*
 * Lists summary info for all queues, or only the unread ones, as a Count key plus Queues[i].*
 * keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Scout.SolnoNia.Function
{
    public class GetQueuesInfosFunction : BaseScoutFunction
    {
        const string UnreadOnly = "UnreadOnly";

        const string RetCount = "Count";
        const string RetQueueId = "Queues[{0}].Id";
        const string RetQueueName = "Queues[{0}].Name";
        const string RetQueuePriority = "Queues[{0}].Priority";
        const string RetQueueIsUnread = "Queues[{0}].IsUnread";
        const string RetQueueIsReady = "Queues[{0}].IsReady";
        const string RetQueueIsAllProcessed = "Queues[{0}].IsAllProcessed";


        public override string Name => "GetQueuesInfos";


        public override Dictionary<string, object> Execute(Dictionary<string, object> args, eldaVel.Common2.PluginContext pluginContext, IScoutServiceClient serviceClient, IMachineMonitoringService monitoringService)
        {
            // An absent UnreadOnly reads as false, so all queues are listed.
            bool unreadOnly = getBool(args, UnreadOnly);

            Dictionary<string, object> ret = successResult();

            var queues = monitoringService.QueueRepository.GetQueuesInfos();
            // Filtering happens after fetching, so Count and the indices refer to the filtered
            // list, e.g. 3 queues with one unread give Count 1 and only Queues[0].
            if (unreadOnly)
                queues = queues.Where(x => x.IsUnread).ToList();

            ret.Add(RetCount, queues.Count);
            for (int i = 0; i < queues.Count; i++)
            {
                ret.Add(string.Format(RetQueueId, i), queues[i].Id);
                ret.Add(string.Format(RetQueueName, i), queues[i].Name);
                // Priority goes out as its enum int.
                ret.Add(string.Format(RetQueuePriority, i), (int)queues[i].Priority);
                ret.Add(string.Format(RetQueueIsUnread, i), queues[i].IsUnread);
                // IsReady and IsAllProcessed are read from the returned objects, not recomputed
                // here; JobQueue.CopyInfoFrom derives such flags from a queue's files.
                ret.Add(string.Format(RetQueueIsReady, i), queues[i].IsReady);
                ret.Add(string.Format(RetQueueIsAllProcessed, i), queues[i].IsAllProcessed);
            }
            
            return ret;
        }
    }
}
