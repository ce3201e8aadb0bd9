/*
 * Queue priorities, sent out as ints: Unknown 0, Normal 100, High 101.
 */
namespace Scout.SolnoNia.Data
{
    public enum JobQueuePriority
    {
        Unknown,
        Normal = 100,
        High = 101
    }
}
