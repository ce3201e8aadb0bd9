using System;

namespace De.Selmerex.SMC5D.Core
{
    /// <summary>
    /// Converts a step rate into the controller's timer period (the emulator's Tact turns it back:
    /// rate = PicFreq / (2 * period)).
    /// </summary>
    internal static class Pic32Speed
    {
        public static uint GetPicPeriodSpeed(uint aStepsPerSec, uint aPicFreq)
        {
            return aPicFreq / (2 * Math.Max(aStepsPerSec, 1u));
        }

        /// <param name="aSpeed">Turns per minute.</param>
        public static uint GetPicPeriodLatheSpeed(int aSpeed, int aStepsTurn, uint aPicFreq)
        {
            return GetPicPeriodSpeed((uint)Math.Max(0L, (long)aSpeed * aStepsTurn / 60), aPicFreq);
        }
    }

    /// <summary>
    /// Sums the axis deltas of the records packed into one buffer, for the job log.
    /// </summary>
    internal class PufferSumTester
    {
        private long[] mySum = new long[6];

        public void ResetSum()
        {
            mySum = new long[6];
        }

        public void AddSum(DOPISZ_DANE aData)
        {
            mySum[0] += aData.X;
            mySum[1] += aData.Y;
            mySum[2] += aData.Z;
            mySum[3] += aData.A;
            mySum[4] += aData.B;
            mySum[5] += aData.C;
        }

        public string DeltaSum
        {
            get { return "X " + mySum[0] + " Y " + mySum[1] + " Z " + mySum[2] + " A " + mySum[3] + " B " + mySum[4] + " C " + mySum[5]; }
        }
    }
}
