namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// An event arg for IcncDroidModule.ExecuteFunctionRequested event
    /// </summary>
    public class ExecuteFunctionEventArgs : cncDroidClientBaseEventArgs
    {
        /// <summary>
        /// A button Id for requested function.
        /// </summary>
        public byte ButtonId { get; private set; }

        /// <summary>
        /// An event arg for IcncDroidModule.ExecuteFunctionRequested event
        /// </summary>
        public ExecuteFunctionEventArgs(IcncDroidClient client, byte buttonId) : base(client)
        {
            // The button Id is passed through as a raw byte, without checking it against the
            // functions that were sent.
            ButtonId = buttonId;
        }
    }
}
