/*
 * Contract for a named function taking an argument dictionary and services and returning a result
 * dictionary.
 */
using eldaVel.Common2;
using System.Collections.Generic;

namespace Scout.SolnoNia.Function
{
    public interface IScoutFunction
    {
        string Name { get; }
        Dictionary<string, object> Execute(Dictionary<string, object> args, PluginContext pluginContext, IScoutServiceClient serviceClient, IMachineMonitoringService monitoringService);
    }
}
