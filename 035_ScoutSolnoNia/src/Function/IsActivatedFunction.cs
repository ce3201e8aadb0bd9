/*
 * Reports whether the service client is authenticated, under the key IsActivated, always as a
 * success result.
 */
using System.Collections.Generic;

namespace Scout.SolnoNia.Function
{
    public class IsActivatedFunction : BaseScoutFunction
    {
        public override string Name => "IsActivated";


        public override Dictionary<string, object> Execute(Dictionary<string, object> args, eldaVel.Common2.PluginContext pluginContext, IScoutServiceClient serviceClient, IMachineMonitoringService monitoringService)
        {
            Dictionary<string, object> ret = successResult();
            // Activation is judged only by the client's state, not by the stored settings.
            ret.Add("IsActivated", serviceClient.IsAuthenticated);

            return ret;
        }
    }
}
