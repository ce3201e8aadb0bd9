/*
 * Holds one customer-specific flag, CopyZeroPointZ, off by default.
 */
namespace De.Selmerex.NorraRia.Settings
{
    public class FHUBridarel
    {
        public bool CopyZeroPointZ { get; set; } = false;
    }
}
