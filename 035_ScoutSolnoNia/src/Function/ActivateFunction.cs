/*
 * Stores an activation key for the current machine and applies it. It finds or creates the
 * ActivationInfo for the machine ID in the plugin settings and saves the settings. It then hands
 * the key to the service client and asks the monitoring service to send state.
 */
using System.Collections.Generic;
using System.Linq;
using Scout.SolnoNia.Data;

namespace Scout.SolnoNia.Function
{
    public class ActivateFunction : BaseScoutFunction
    {
        const string ActivationKey = "ActivationKey";


        public override string Name => "Activate";

        public override Dictionary<string, object> Execute(Dictionary<string, object> args, eldaVel.Common2.PluginContext pluginContext, IScoutServiceClient serviceClient, IMachineMonitoringService monitoringService)
        {
            var validRes = validateStringParamsPresence(args, ActivationKey);
            if (validRes != null)
            {
                return validRes;
            }

            var settings = pluginContext.GetSettings<Settings>();
            if (settings.ActivationInfos == null)
                settings.ActivationInfos = new List<ActivationInfo>();
            // Entries are matched on the monitoring service's machine ID, so each controller
            // serial keeps one entry and a repeated activation overwrites its key.
            var act = settings.ActivationInfos.FirstOrDefault(x => x.ControllerSN == monitoringService.MachineID);
            if (act == null)
            {
                act = new ActivationInfo() { ControllerSN = monitoringService.MachineID };
                settings.ActivationInfos.Add(act);
            }
            act.ActivationKey = getString(args, ActivationKey);

            // Saving is serialized by locking the shared plugin context.
            lock (pluginContext)
            {
                pluginContext.SettingsService.SaveSettings(settings);
            }

            // The client is authenticated with the same machine ID and the key that was just
            // stored.
            serviceClient.SetAuthentication(monitoringService.MachineID, act.ActivationKey);
            monitoringService.ScheduleSendState();

            return successResult();
        }
    }
}
