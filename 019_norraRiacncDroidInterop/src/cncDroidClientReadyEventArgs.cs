namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// An event args for cncDroidModule.ClientReady event
    /// </summary>
    public class cncDroidClientReadyEventArgs : cncDroidClientBaseEventArgs
    {
        /// <summary>
        /// An event args for cncDroidModule.ClientReady event
        /// </summary>
        public cncDroidClientReadyEventArgs(IcncDroidClient client) : base(client)
        {

        }
    }
}
