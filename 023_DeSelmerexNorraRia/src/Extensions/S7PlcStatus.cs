/*
 * Connection states reported for an S7 PLC link, including an error state.
 */
namespace De.Selmerex.NorraRia.Extensions
{
    public enum S7PlcStatus
    {
        Connected,
        Disconnected,
        Error
    }
}
