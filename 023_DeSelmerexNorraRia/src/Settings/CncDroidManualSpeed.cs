namespace De.Selmerex.NorraRia.Settings
{
    /// <summary>
    /// Daten für die manuelle Aktion mit XY-Und Z-Knopf
    /// </summary>
    public class CncDroidManualSpeed
    {
        /// <summary>
        /// Name des Machining Places
        /// </summary>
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

        private string myName = "";

        /// <summary>
        /// Die entsprechende Geschwindigkeit
        /// </summary>
        public decimal Speed
        {
            get
            {
                return mySpeed;
            }
            set
            {
                mySpeed = value;
            }
        }
        private decimal mySpeed = 5;
    }
}
