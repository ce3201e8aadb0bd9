namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// An arg for cncDroidModule.RawDataReceivedFromClient event
    /// </summary>
    public class RawDataReceivedFromcncDroidClientEventArgs : cncDroidClientBaseEventArgs
    {
        /// <summary>
        /// A byte array with data received 
        /// </summary>
        public byte[] DataRecevied { get; private set; }

        /// <summary>
        /// An arg for cncDroidModule.RawDataReceivedFromClient event
        /// </summary>
        public RawDataReceivedFromcncDroidClientEventArgs(IcncDroidClient client, byte[] dataRecevied) : base(client)
        {
            // The received array is kept by reference and is not copied, so handlers share one
            // buffer.
            DataRecevied = dataRecevied;
        }
    }
}
