/*
 * Chooses the per-step speed increment for ramp calculations.
 */
using De.Selmerex.SMC5D.Basics;
using System.Collections.Generic;

namespace De.Selmerex.SMC5D.Core.Mill
{
    class SpeedIncrement
    {
        internal static uint GetSpeedIncrement(INIT aINIT, INIT2 aINIT2, DStruct aDStruct)
        {
            List<uint> SpeedIncrementList = new List<uint>();

            // When bit 128 of Options is clear, the global increment is used. When it is set and
            // exactly one axis has a nonzero delta, that axis's own increment is used. With zero
            // or several moving axes, it falls back to the global value.
            if (ControlByte.IsOne((byte)128, aINIT2.Options) == false)
            {
                return aINIT.Speed_Increment;
            }

            if (aDStruct.DeltaX != 0)
            {
                SpeedIncrementList.Add(aINIT2.Speed_IncrementX);
            }
            if (aDStruct.DeltaY != 0)
            {
                SpeedIncrementList.Add(aINIT2.Speed_IncrementY);
            }
            if (aDStruct.DeltaZ != 0)
            {
                SpeedIncrementList.Add(aINIT2.Speed_IncrementZ);
            }
            if (aDStruct.DeltaA != 0)
            {
                SpeedIncrementList.Add(aINIT2.Speed_IncrementA);
            }
            if (aDStruct.DeltaB != 0)
            {
                SpeedIncrementList.Add(aINIT2.Speed_IncrementB);
            }
            if (aDStruct.DeltaC != 0)
            {
                SpeedIncrementList.Add(aINIT2.Speed_IncrementC);
            }

            if (SpeedIncrementList.Count == 1)
            {
                return SpeedIncrementList[0];
            }

            return aINIT.Speed_Increment;
        }
    }
}
