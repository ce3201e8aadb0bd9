/*
 * Drives the lathe spindle of the controller reached through the Connector. Set turns a requested
 * speed and direction into a LATHE command using the lathe settings. GetMaxSpeed derives the
 * highest allowed speed from the stepping driver frequency.
 */
#region Import

using De.Selmerex.SMC5D.Core;

#endregion

namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Lathe
    /// </summary>
    public class Lathe
    {
        private Connector myConnector;

        /// <summary>
        /// Ctor
        /// </summary>
        public Lathe(Connector aConnector)
        {
            myConnector = aConnector;
        }

        /// <summary>
        /// Set Lathe Speed
        /// </summary>
        /// <param name="aSpeed">Speed: 1-Maximum</param>
        /// <param name="aDirection">Direction: TRUE-CW, FALSE-CCW</param>
        public void Set(int aSpeed, bool aDirection)
        {
            LATHE aLathe = new LATHE();

            // Direction true is sent as 0 and false as 1.
            if (aDirection == true)
                aLathe.Direction = 0; //CW
            else aLathe.Direction = 1; //CCW

            aLathe.Speed = Pic32Speed.GetPicPeriodLatheSpeed(aSpeed, myConnector.SMCSettings.Lathe.StepsTurn, myConnector.SMCSettings.PicFreq);

            aLathe.Acceleration = myConnector.SMCSettings.Lathe.Acceleration;

            myConnector.Get().SET_LATHE(aLathe);
        }

        /// <summary>
        /// Get the Maximum speed
        /// </summary>
        public int GetMaxSpeed()
        {
            if (myConnector.SMCSettings.Lathe.StepsTurn == 0) return 0;
            
            // Frequence is scaled by 1000 before the integer division, e.g. 25 with 200 StepsTurn
            // gives 25000 / 200 = 125. The zero check above avoids a division by zero.
            return (int)(myConnector.SMCSettings.SteppingDriver.Frequence * 1000) / myConnector.SMCSettings.Lathe.StepsTurn;
        }
    }
}
