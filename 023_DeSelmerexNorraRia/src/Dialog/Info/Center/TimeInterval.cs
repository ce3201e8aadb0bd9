/*
 * Reports whether more than the given number of milliseconds have passed since the last true
 * result. The first call only starts the clock and returns false, and each true result restarts
 * it.
 */
using System;

namespace De.Selmerex.NorraRia.Dialog.Info.Center
{
    public class TimeInterval
    {
        private bool myStartInterval;
        private DateTime myStart;

        public bool IsNextInterval(double aMilliseconds)
        {
            if (!myStartInterval)
            {
                myStartInterval = true;
                myStart = DateTime.Now;
                return false;
            }
            else
            {
                DateTime now = DateTime.Now;
                double diff = now.Subtract(myStart).TotalMilliseconds;
                if (aMilliseconds < diff)
                {
                    myStart = DateTime.Now;
                    return true;
                }
                else
                    return false;
            }
        }
    }
}
