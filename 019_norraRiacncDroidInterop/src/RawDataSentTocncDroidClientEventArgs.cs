namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// An arg for <see cref="IcncDroidModule.RawDataSentToClient"/> event
    /// </summary>
    public class RawDataSentTocncDroidClientEventArgs : cncDroidClientBaseEventArgs
    {
        /// <summary>
        /// A byte array with data that modul tried to send
        /// </summary>
        public byte[] AttemptedDataToSend { get; private set; }

        /// <summary>
        /// Number of bytes cncDroidClient really sent
        /// </summary>
        public int ActualBytesSent { get; private set; }

        /// <summary>
        /// AttemptedDataToSend.Length == ActualBytesSent
        /// </summary>
        public bool AllDataSent
        {
            // A null array yields false even when ActualBytesSent is 0. For example, 10 bytes
            // attempted and 7 sent gives false; 10 and 10 gives true.
            get { return AttemptedDataToSend != null && AttemptedDataToSend.Length == ActualBytesSent; }
        }


        /// <summary>
        /// Create new instance of RawDataSentTocncDroidClientEventArgs
        /// </summary>
        public RawDataSentTocncDroidClientEventArgs(IcncDroidClient client, byte[] attemptedDataToSend, int actualBytesSent) : base(client)
        {
            // The array is kept by reference, so a handler that changes its contents changes what
            // other handlers see.
            AttemptedDataToSend = attemptedDataToSend;
            ActualBytesSent = actualBytesSent;
        }
    }

}
