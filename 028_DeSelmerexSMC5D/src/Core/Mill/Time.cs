/*
 * Estimates movement times from speeds and distances. Ramp time is the speed difference divided by
 * a speed increment, then scaled down by a power of two; cruise time is distance over speed. The
 * increment and slope come from the settings when the settings constructor was used, and otherwise
 * from the two values passed directly.
 */
using De.Selmerex.SMC5D.Settings;
using System;

namespace De.Selmerex.SMC5D.Core.Mill
{
    internal class Time
    {
        private SMCSettings mySettings;
        private uint myInitSpeedIncrement;
        private byte myInitIncrementSlope;

        public Time(SMCSettings aSettings)
        {
            mySettings = aSettings;
        }

        public Time(uint aInitSpeedIncrement, byte aInitIncrementSlope)
        {
            myInitSpeedIncrement = aInitSpeedIncrement;
            myInitIncrementSlope = aInitIncrementSlope;
        }

        public double GetAccelerationTime(uint aEndStartSpeed, uint aMaxSpeed)
        {
            if (mySettings != null)
            {
                // Example: start speed 100, maximum 1100, increment 10 and slope 2 give 1000 / 10
                // = 100, divided by 2² = 25.
                return (int)((aMaxSpeed - aEndStartSpeed) / mySettings.INIT.Speed_Increment) / Math.Pow(2, mySettings.INIT.Increment_Slope);
            }
            else
            {
                return (int)((aMaxSpeed - aEndStartSpeed) / myInitSpeedIncrement) / Math.Pow(2, myInitIncrementSlope);
            }
        }

        public double GetConstantSpeedTime(long aMaxDelta, uint aMaxSpeed)
        {
            // A zero speed returns the distance itself instead of dividing by zero.
            if (aMaxSpeed == 0)
            {
                return Math.Abs(aMaxDelta);
            }
            return Math.Abs(aMaxDelta / (double)aMaxSpeed);
        }

        public double GetBrakeTime(uint aEndStartSpeed, uint aMaxSpeed)
        {
            return GetAccelerationTime(aMaxSpeed, aEndStartSpeed);
        }
    }
}
