namespace De.Selmerex.NorraRia.SMC5D.AutoTool
{
    /// <summary>
    /// Kursstatus
    /// </summary>
    public class CourseStatus
    {
        /// <summary>
        /// Nichts
        /// </summary>
        public const int Neutral = 0;

        /// <summary>
        /// Warten auf Schließvorrichtung fertig
        /// </summary>
        public const int Wait = 2;

        /// <summary>
        /// Anfahrt Werkzeug
        /// </summary>
        public const int MoveToAutoTool = 3;

        /// <summary>
        /// Z-Achse runter beim Werkzeug
        /// </summary>
        public const int MoveZDownAutoTool = 4;

        /// <summary>
        /// Z-Achse hoch beim Werkzeug
        /// </summary>
        public const int MoveZUpAutoTool = 5;

        /// <summary>
        /// Relais auf
        /// </summary>
        public const int RelaisOn = 6;

        /// <summary>
        /// Relais aus
        /// </summary>
        public const int RelaisOff = 7;

        /// <summary>
        /// Werkzeugtest
        /// </summary>
        public const int CheckToolExcluded = 8;

        /// <summary>
        /// Hochfahren nach Werkzeugtest
        /// </summary>
        public const int MoveUpAfterCheckToolExcluded = 9;

        /// <summary>
        /// Macroausführung
        /// </summary>
        public const int MoveMacro = 10;

        /// <summary>
        /// Freiblasen
        /// </summary>
        public const int FreePuff = 11;

        /// <summary>
        /// Warte bis Spindel aus (Motor Stopp) ist
        /// </summary>
        public const int RelaySpindleCheckOffWait = 12;

        /// <summary>
        /// Holds one of the constants above. It is read and written from both the move-status
        /// handler and the timer thread, with no locking.
        /// </summary>
        private int myStatus;

        /// <summary>
        /// Gibt Status zurück
        /// </summary>
        public int Status {
            get { return myStatus; }
            set { myStatus = value; }
        }
    }
}
