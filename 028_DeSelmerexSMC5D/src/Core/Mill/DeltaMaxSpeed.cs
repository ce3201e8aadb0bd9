/*
 * Finds the highest speed reachable over the distance aDelta starting from aEndStartSpeed. It runs
 * the same stepped ramp sum as AccelerationBrakeWay, using SMCSettings.INIT, and returns the last
 * speed whose cumulative way still fits.
 */
using System;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Core.Mill
{
    /// <summary>
    /// Diese Hilfs-Klasse errechnet die Max-Geschwindigkeit be  einem gegebenen Delta, anders herum nicht möglich
    /// (in so weit reverse-engeniering ;-()
    /// </summary>
    internal class DeltaMaxSpeed
    {
        private SMCSettings mySettings;

        public DeltaMaxSpeed(SMCSettings aSettings)
        {
            this.mySettings = aSettings;
        }

        public UInt32 Get(Int64 aDelta, UInt32 aEndStartSpeed)
        {
            // A delta of ±1 leaves no room to speed up, and a delta of 0 skips the loop, returning
            // aEndStartSpeed too.
            if (Math.Abs(aDelta) == 1)
                return aEndStartSpeed;

            Int64 hWayMoment;
            Int32 hIndex = 0;
            UInt32 hActualSpeed = aEndStartSpeed; // Marks the fastest point! (that's what we search!)

            UInt32 hNewSpeed = aEndStartSpeed;
            Int64 hWaySum = 0;

            while (hWaySum < Math.Abs(aDelta))
            {
                hIndex += 1;
                hActualSpeed = (uint)(aEndStartSpeed + (hIndex * this.mySettings.INIT.Speed_Increment));
                if ((hWaySum > Math.Abs(aDelta)))
                    break;

                hWayMoment = (uint)(hActualSpeed / this.mySettings.INIT.Slope / Math.Pow(2, this.mySettings.INIT.Increment_Slope));
                if (hWayMoment < 1)
                {
                    hWaySum += 1;
                }
                else
                {
                    if ((hWaySum + hWayMoment) > Math.Abs(aDelta))
                    {
                        break;
                    }
                    hWaySum += hWayMoment;
                }
                // Example: end speed 100, Speed_Increment 10, Slope 2, Increment_Slope 1, delta
                // 60: 110 and 120 add 27 and 30 (sum 57); 130 would reach 89, so 120 is returned.
                hNewSpeed = hActualSpeed;
            }

            return hNewSpeed;
        }
    }
}
