namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// An event args for cncDroidModule.ClientDisconnected event
    /// </summary>
    public class cncDroidClientDisconnectedEventArgs : cncDroidClientBaseEventArgs
    {
        /// <summary>
        /// An event args for cncDroidModule.ClientDisconnected event
        /// </summary>
        public cncDroidClientDisconnectedEventArgs(IcncDroidClient client) : base(client)
        {

        }
    }
}
