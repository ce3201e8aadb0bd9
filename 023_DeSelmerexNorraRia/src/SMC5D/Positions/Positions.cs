/*
 * Plain data holders with no behavior of their own: Commute pairs a six-axis target point with
 * separate XY, Z, A, B and C speeds and a relative flag, and Coordinate stores a float pair,
 * prefixed A and R, for each of X, Y, Z and A.
 */
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.NorraRia.SMC5D.Positions
{
    public class Commute
    {
        /// <summary>
        /// Starts as a fresh PointD6D so a Commute made with the parameterless constructor has a
        /// point to read; the other constructor replaces it with the caller's object as given.
        /// </summary>
        public PointD6D Position { get; set; } = new PointD6D();
        public Commute() { }
        public Commute(PointD6D aPointD6D, double aSpeedXY, double aSpeedZ, double aSpeedA, double aSpeedB, double aSpeedC, bool aRelative)
        {
            this.Position = aPointD6D;
            this.SpeedXY = aSpeedXY;
            this.SpeedZ = aSpeedZ;
            this.SpeedA = aSpeedA;
            this.SpeedB = aSpeedB;
            this.SpeedC = aSpeedC;
            this.Relative = aRelative;
        }

        public double SpeedXY { get; set; }
        public double SpeedZ { get; set; }
        public double SpeedA { get; set; }
        public double SpeedB { get; set; }
        public double SpeedC { get; set; }
        public bool Relative { get; set; }
    }

    /// <summary>
    /// Each of the eight properties only reads or writes its own backing field; nothing links the A
    /// values to the R values.
    /// </summary>
    public class Coordinate
    {
        private float myAX;
        private float myAY;
        private float myAZ;
        private float myAA;

        private float myRX;
        private float myRY;
        private float myRZ;
        private float myRA;

        public Coordinate()
        {
        }

        public float AX { get { return myAX; } set { myAX = value; } }
        public float AY { get { return myAY; } set { myAY = value; } }
        public float AZ { get { return myAZ; } set { myAZ = value; } }
        public float AA { get { return myAA; } set { myAA = value; } }

        public float RX { get { return myRX; } set { myRX = value; } }
        public float RY { get { return myRY; } set { myRY = value; } }
        public float RZ { get { return myRZ; } set { myRZ = value; } }
        public float RA { get { return myRA; } set { myRA = value; } }
    }
}
