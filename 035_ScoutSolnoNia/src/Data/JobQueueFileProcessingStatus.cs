/*
 * Processing states of a queue file; Processing marks a run already under way.
 */
namespace Scout.SolnoNia.Data
{
    public enum JobQueueFileProcessingStatus
    {
        Unknown,
        NotProcessing,
        Processing,
        Cancelled
    }
}
