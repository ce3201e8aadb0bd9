using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.Events
{
    /// <summary>
    /// Status with which a run (move, job, tool change, scan) ended; the controller's own
    /// SMCStatusEventArgs under the name the run classes use.
    /// </summary>
    public class StatusEventArgs : SMCStatusEventArgs
    {
        public StatusEventArgs(SMCStatus aStatus) : base(aStatus)
        {
        }
    }
}
