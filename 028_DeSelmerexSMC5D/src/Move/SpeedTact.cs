using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;

namespace De.Selmerex.SMC5D.Move
{
    /// <summary>
    /// Klasa do zmiany prędkości za pomocą taktownika prędkości.
    /// </summary>
    public class SpeedTact
    {
        private IPic32 myPic32DLL;
        ///<summary>
        ///Maksymalna wartość prędkości w procentach [%].
        ///</summary>
        public const int C_MaxPercent = 100;
        private DOPISZ_DANE myDOPISZ_DANE;
        private Connector myConnector;

        /// <summary>
        /// Tworzy instancję SpeedTact.
        /// </summary>
        /// <param name="aConnector">Connector.</param>
        public SpeedTact(Connector aConnector)
        {
            myConnector = aConnector;
            myPic32DLL = myConnector.Get();
        }

        /// <summary>
        /// Prędkość w procentach.
        /// </summary>
        public byte Percent
        {
            get
            {
                return (byte)myPic32DLL.JobSpeed;
            }
        }

        /// <summary>
        /// Zmiana prędkości.
        /// </summary>
        /// <param name="aPercent">Prędkość [%].</param>
        public void Tact(uint aPercent)
        {
            // aPercent is unsigned, so this test never succeeds; values above 100 are rejected
            // unless the emulator is in use.
            if (aPercent < 0)
                return;
            if (aPercent > 100 && !myConnector.IsEmulator())
                return;
            // The cast to byte keeps only the low 8 bits; with the emulator, 300 becomes 44 here
            // while the controller receives 300.
            myConnector.SpeedPercent = (byte)aPercent;
            myDOPISZ_DANE.Speed = aPercent;
            myPic32DLL.CHANGE_SPEED(myDOPISZ_DANE);
        }

        /// <summary>
        /// Czy prędkość zablokowana.
        /// </summary>
        /// <returns>True jeżeli prędkość jest zablokowana.</returns>
        public bool IsLock()
        {
            return myPic32DLL.IS_SPEED_LOCK();
        }

        /// <summary>
        /// Zmiana prędkości (taktowanie w dół).
        /// </summary>
        /// <returns>Prędkość w procentach.</returns>
        public byte TactMinus()
        {
            // Goes down one percent at a time and stops at 0; when it is already 0 the returned
            // value is the last one sent, not the value read back.
            if (Percent > 0)
            {
                myDOPISZ_DANE.Speed = (uint)(Percent - 1);
                myPic32DLL.CHANGE_SPEED(myDOPISZ_DANE);
            }
            return (byte)myDOPISZ_DANE.Speed;
        }

        /// <summary>
        /// Zmiana prędkości (taktowanie w górę).
        /// </summary>
        /// <returns>Prędkość w procentach.</returns>
        public byte TactPlus()
        {
            // Goes up in 1% steps and stops at C_MaxPercent (100), even though Tact accepts more
            // with the emulator.
            if (Percent < C_MaxPercent)
            {
                myDOPISZ_DANE.Speed = (uint)(Percent + 1);
                myPic32DLL.CHANGE_SPEED(myDOPISZ_DANE);
            }
            return (byte)myDOPISZ_DANE.Speed;
        }
    }
}
