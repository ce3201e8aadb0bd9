/*
 * Marks the queue given by the Id argument as read in the repository; an absent or zero Id fails.
 */
using System.Collections.Generic;

namespace Scout.SolnoNia.Function
{
    public class QueueReadFunction : BaseScoutFunction
    {
        const string IdKey = "Id";


        public override string Name => "QueueRead";

        public override Dictionary<string, object> Execute(Dictionary<string, object> args, eldaVel.Common2.PluginContext pluginContext, IScoutServiceClient serviceClient, IMachineMonitoringService monitoringService)
        {
            long id = getLong(args, IdKey);
            if (id == 0)
            {
                return failureResult("queue Id not set");
            }

            // Passing true marks the queue read; this function never marks one unread.
            monitoringService.QueueRepository.MarkQueueAsRead(id, true);

            return successResult();
        }
    }
}
