/*
 * Simulation contract: start from a tool list at a tool index for one group, abort, and an
 * adjustable step size.
 */
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.SMC5D.Mill
{
    interface I_Simulation
    {
        void Start(List<Txx> aTxxList, int aTxxIndex, Group aGroup);
        void Abort();
        int StepSize { get; set; }
    }
}
