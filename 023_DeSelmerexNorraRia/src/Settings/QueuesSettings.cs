/*
 * Holds a single interval value, QueuesInterval, which starts at 60000 and accepts any int.
 */
namespace De.Selmerex.NorraRia.Settings
{
    public class QueuesSettings
    {
        private int myQueuesInterval = 60000;
        public int QueuesInterval
        {
            get
            {
                return myQueuesInterval;
            }
            set
            {
                myQueuesInterval = value;
            }
        }
    }
}
