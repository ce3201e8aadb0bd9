namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// An event args for cncDroidModule.ClientConnected event
    /// </summary>
    public class cncDroidClientConnectedEventArgs : cncDroidClientBaseEventArgs
    {
        /// <summary>
        /// An event args for cncDroidModule.ClientConnected event
        /// </summary>
        public cncDroidClientConnectedEventArgs(IcncDroidClient client) : base(client)
        {

        }
    }
}
