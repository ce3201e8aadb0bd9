/*
 * Common control surface of a running SMC5D process: abort, pause, check, status, run name and
 * dialog lock.
 */
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.SMC5D
{
    interface I_Runtime
    {
        void Abort();
        void Pause();
        SMCStatus Status { get; }
        string RunName { get; }
        void Check();
        bool LockDialog { get; }
    }
}
