/*
 * Records each instance's creation time and returns it unchanged on every later call.
 */
using System;

namespace De.Selmerex.SMC5D.Basics
{
    internal class StartTime
    {
        public DateTime GetStartDateTime()
        {
            return myStartDateTime;
        }

        private DateTime myStartDateTime= DateTime.Now;
    }
}
