/*
 * Implements the DeleteQueue plugin function: it requires an Id argument and asks the monitoring
 * service's queue repository to delete that queue, failing early when Id is absent.
 */
using System.Collections.Generic;
using eldaVel.Common2;

namespace Scout.SolnoNia.Function
{
    public class DeleteQueueFunction : BaseScoutFunction
    {
        private const string KeyQueueId = "Id";

        public override string Name => "DeleteQueue";

        //args: Id:long - queue id
        //output args: --
        public override Dictionary<string, object> Execute(Dictionary<string, object> args, PluginContext pluginContext, IScoutServiceClient serviceClient, IMachineMonitoringService monitoringService)
        {
            if (!args.ContainsKey(KeyQueueId))
            {
                return failureResult("missing parameter: Id");
            }
            // The cast needs the Id value to be a boxed long; a boxed int throws an
            // InvalidCastException here.
            long queueId = (long)args[KeyQueueId];
            monitoringService.QueueRepository.DeleteQueue(queueId);
            return successResult();
        }
    }
}
