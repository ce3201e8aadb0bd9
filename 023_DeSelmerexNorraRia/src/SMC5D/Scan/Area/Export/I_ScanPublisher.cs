/*
 * Exports scan data to a file under a given name.
 */
namespace De.Selmerex.NorraRia.SMC5D.Scan.Area.Export
{
    public interface I_ScanPublisher
    {
        void Save(string aFileName, ScanData aScanData);
    }
}
