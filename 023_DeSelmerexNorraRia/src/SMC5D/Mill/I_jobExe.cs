/*
 * Controls a job for one group: start, continue, pause, abort, with status, pause flag and current
 * step.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.NorraRia.SMC5D.Mill
{
    interface I_JobExe
    {
        void Start(Group aGroup);
        void Continue();
        void Abort();
        void Pause();
        SMCStatus Status{ get; }
        int SetM00ForAllCommands { set; }
        bool IsPause { get; }
        Step CurrentStep();
    }
}
