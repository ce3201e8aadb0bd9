/*
 * Estimates how many position units an axis covers while its speed ramps. It steps the speed by
 * INIT.Speed_Increment from the lower speed up to the higher one. Each step adds that speed
 * divided by Slope and by 2 to the power Increment_Slope, truncated and counted as at least 1.
 * GetBrakeWay sums the whole ramp, while GetAccelerationBrakeWay also stops before the sum would
 * pass a given delta.
 */
using System;

namespace De.Selmerex.SMC5D.Core.Mill
{
    internal class AccelerationBrakeWay
    {
        #region Methoden

        public Int64 GetBrakeWay(INIT aInit, uint aActuallySpeed, uint aStopSpeed)
        {
            Int64 result = 0;
            Int64 wayMoment;
            Int32 j = 0;

            UInt32 startSpeed = aStopSpeed;

            UInt32 newSpeed;

        // Bei einigen Slope-Einstellungen entsteht sonst ein überlauf!
            if (aInit.Slope == 0)
            {
                // A zero Slope becomes 1 so the division by Slope in the loop has a nonzero
                // divisor.
                aInit.Slope = 1;
            }

            UInt32 oldSpeed = aActuallySpeed;
            double slopeFaktor = Math.Pow(2, aInit.Increment_Slope);

            newSpeed = startSpeed;
            // Example: stop speed 100, actual 130, Speed_Increment 10, Slope 2, Increment_Slope 1:
            // steps 110, 120, 130 add 27, 30, 32, giving 89. The step that reaches or passes the
            // actual speed is still counted, and a stop speed not below the actual speed gives 0.
            while (newSpeed < oldSpeed)
            {
                j += 1;
                newSpeed = (UInt32)(startSpeed + (j * aInit.Speed_Increment));
                if ((startSpeed > oldSpeed))
                {
                    break;
                }

                wayMoment = (UInt32)(newSpeed / aInit.Slope / slopeFaktor);
                if (wayMoment < 1)
                {
                    result = result + 1;
                }
                else
                {
                    result = result + wayMoment;
                }
            }

            return result;
        }

        /// <summary>
        /// Errechnet denn bremsweg für eine Bremsung von Max (oder Start) - Speed auf (Max-/StartSpeed) / 2 (da zwischen max & start)
        /// </summary>
        /// <param name="aInit"></param>
        /// <param name="aDStruct"></param>
        /// <param name="aLargestDelta"></param>
        /// <returns></returns>
        public Int64 GetAccelerationBrakeWay(INIT aInit, DStruct aDStruct, Int64 aLargestDelta)
        {
            return GetAccelerationBrakeWay(aInit, aDStruct.StartSpeed, aDStruct.MaxSpeed, aLargestDelta);
        }
        public Int64 GetAccelerationBrakeWay(INIT aInit, UInt32 aStartSpeed, UInt32 aMaxSpeed, Int64 aLargestDelta)
        {
            Int64 result = 0;
            Int64 wayMoment;
            Int32 j = 0;

            UInt32 startSpeed = aStartSpeed;

            UInt32 newSpeed;

            UInt32 oldSpeed = aMaxSpeed;
            // Ordering the two speeds makes the ramp always climb, so swapping the arguments gives
            // the same result.
            if (aStartSpeed > aMaxSpeed)
            {
                startSpeed = aMaxSpeed;
                oldSpeed = aStartSpeed;
            }

            // Bei einigen Slope-Einstellungen entsteht sonst ein überlauf!
            if (aInit.Slope == 0)
            {
                aInit.Slope = 1;
            }

            double slopeFaktor = Math.Pow(2, aInit.Increment_Slope);

            newSpeed = startSpeed;
            while (newSpeed < oldSpeed)
            {
                j += 1;
                newSpeed = (UInt32)(startSpeed + (j * aInit.Speed_Increment));
                
                if ((startSpeed > oldSpeed))
                {
                    break; 
                }

                wayMoment = (UInt32)(newSpeed / aInit.Slope / slopeFaktor);
                if (wayMoment < 1)
                {
                    if ((result + 1) > aLargestDelta)
                    {
                        break;
                    }

                    result = result + 1;
                }
                else
                {
                    // A step is added only if the sum stays within aLargestDelta; with the example
                    // above and aLargestDelta 60 the result is 57, since adding 32 would give 89.
                    if ((result + wayMoment) > aLargestDelta)
                    {
                        break;
                    }

                    result = result + wayMoment;
                }
            }

            return result;
        }
        #endregion
    }
}
