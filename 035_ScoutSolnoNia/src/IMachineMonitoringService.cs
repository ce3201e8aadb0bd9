/*
 * Machine-side service that exposes the machine ID, machine info and queue repository and offers
 * initialization, start and a request to send state; it is disposable.
 */
using System;

namespace Scout.SolnoNia
{
    public interface IMachineMonitoringService : IDisposable
    {
        string MachineID { get; }
        De.Selmerex.Utility.CNC.Info.MachInfo MachInfo { get; }
        IJobQueueRepository QueueRepository { get; }

        bool Initialize(norraRia.iPlugin.PluginArgs args, string forceLocalControllerSN, bool debug);

        void ScheduleSendState();

        bool Start();
    }

    /// <summary>
    /// Machine status
    /// </summary>
    public enum MachineStatus
    {
        Unknown, Idle, Job, Offline
    }
}
