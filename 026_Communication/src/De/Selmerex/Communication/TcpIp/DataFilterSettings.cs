namespace De.Selmerex.Communication.TcpIp {
    /// <summary>
    /// Filter für aktuelle TCP-Verbindungen (Text)
    /// </summary>
    public class DataFilterSettings : BasisDataFilterSettings
    {
        /// <summary>
        /// Plain integer settings with a default of 1; their meaning is set by the code that reads
        /// them.
        /// </summary>
        public int TypeSE { get; set; } = 1;
        public int SendType { get; set; } = 1;

    }

}
