namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// IP Geräte Eigenschaft
    /// </summary>
    public class IPDevice
    {
        /// <summary>
        /// Mac‚s der SMC
        /// </summary>
        public static string C_MacPartSMC5dM4 = "00-60-37";
        /// <summary>
        /// MAC prefixes of the P32 controllers. Note that the last entry uses dashes while the
        /// others use colons, so string matches must allow for both separators.
        /// </summary>
        public static string[] C_MacPartSMC5dP32 = new string[] { "80:1F:12", "54:10:EC", "00:1E:C0", "00:04:A3", "D8-80-39" };


        /// <summary>
        /// IP des Endgerätes
        /// </summary>
        public string IP { get; set; }
        /// <summary>
        /// Hostname des Endgerätes
        /// </summary>
        public string HostName
        {
            get { return myHostMame; }
            set { myHostMame = value; }
        }
        
        /// <summary>
        /// MAC des Endgerätes
        /// </summary>
        public string MAC
        {
            get { return myMac; }
            set { myMac = value; }
        }
        /// <summary>
        /// Both backing fields start as empty strings, so HostName and MAC read as empty rather
        /// than null when a lookup fails.
        /// </summary>
        string myHostMame = "";
        string myMac = "";

    }
}
