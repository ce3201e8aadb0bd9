/*
 * Holds two integer values, Speed and Time, both 0 until set.
 */
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.Settings
{
    public class MotorWarmLevelSettings
    {
        public int Speed { get; set; }

        public int Time { get; set; }

    }
}
