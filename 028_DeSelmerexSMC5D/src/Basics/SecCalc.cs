using System;

namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Time Calculation in human redable time.
    /// </summary>
    public class SecCalc
    {
        int myHour;
        int myMinutes;
        int mySeconds;
        String myTime;


        /// <summary>
        /// Convert Seconds to human readable time.
        /// </summary>
        public void Convert(Int64 aSecunds)
        {
            // The cast applies to aSecunds before the division, so values above int.MaxValue wrap
            // around.
            myHour = (int)aSecunds / 3600; //f.e. 3900 / 3600 = 1
            myMinutes = (int)((aSecunds - myHour * 3600) / 60); //1x3600 = 3600 | 3900 - 3600 = 300 / 60; = 5 min
            mySeconds = (int)(aSecunds - ((myHour * 3600) + myMinutes * 60)); //1x3600+5x60 = 3900 | 3900-3900 = 0
        }

        /// <summary>
        /// Hour
        /// </summary>
        public int Hour
        {
            get { return myHour; }
        }
        /// <summary>
        /// Minutes
        /// </summary>
        public int Minutes
        {
            get { return myMinutes; }
        }
        /// <summary>
        /// Seconds
        /// </summary>
        public int Seconds
        {
            get { return mySeconds; }
        }

        /// <summary>
        /// Time as string
        /// </summary>
        public String Time
        {
            get
            {
                myTime = "";
                // Hours are shown when nonzero, even if negative, while minutes and seconds are
                // shown only when positive.
                if (Hour != 0) myTime = Hour.ToString() + "h ";
                if (Minutes > 0) myTime = myTime + Minutes.ToString() + "min ";
                if (Seconds > 0) myTime = myTime + Seconds.ToString() + "s";
                // A zero or all-zero result shows as "0s" rather than an empty string.
                if (myTime == "") myTime = "0s";

                return myTime;
            }
        }
    }
}
