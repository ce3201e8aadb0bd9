/*
 * Stores the settings for one thread as a serializable class. It defaults to the name M3, a pitch
 * of 2, a depth of 10, a safety distance of 1 and a downhill road of 5. InOutThread spreads Pitch
 * over each turn of the outline, ends the descent at Depth, and uses SafetyDistance as the raised
 * Z for entry and exit.
 */
namespace De.Selmerex.PolygonRoute.Settings
{
    /// <summary>
    /// Summary description for ThreadSettings
    /// </summary>
    [System.SerializableAttribute()]
    public class ThreadSettings
    {
        private string myName = "M3";
        private float myDownhillRoad = 5;
        private float mySafetyDistance = 1;
        private bool myThreadInside;
        private float myDepth = 10;
        private float myPitch = 2;

        public ThreadSettings()
        {
        }

        public string Name
        {
            get
            {
                return myName;
            }
            set
            {
                myName = value;
            }
        }

        public bool ThreadInside
        {
            get
            {
                return myThreadInside;
            }
            set
            {
                myThreadInside = value;
            }
        }

        public float DownhillRoad
        {
            get
            {
                return myDownhillRoad;
            }
            set
            {
                myDownhillRoad = value;
            }
        }

        public float SafetyDistance
        {
            get
            {
                return mySafetyDistance;
            }
            set
            {
                mySafetyDistance = value;
            }
        }

        /// <summary>
        /// Expected as a positive amount, because the thread's Z grows negative and its absolute
        /// value is compared against this depth.
        /// </summary>
        public float Depth
        {
            get
            {
                return myDepth;
            }
            set
            {
                myDepth = value;
            }
        }

        /// <summary>
        /// Z drop for one full pass through the outline's points, split evenly among those points.
        /// </summary>
        public float Pitch
        {
            get
            {
                return myPitch;
            }
            set
            {
                myPitch = value;
            }
        }
    }
}
