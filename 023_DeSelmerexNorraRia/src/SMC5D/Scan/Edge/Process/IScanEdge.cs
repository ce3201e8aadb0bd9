/*
 * Edge-scan process contract: start with scan data, pause, abort, and read the status directly or
 * through the SMCStatus event.
 */
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge.Process
{
    public interface IScanEdge
    {

        void Start(ScanEdgeData aScanEdgeData);
        void Abort();
        void Pause();
        SMCStatus Status { get; }

        event SMCStatusEventHandler OnSMCStatusEventHandler;
    }
}
