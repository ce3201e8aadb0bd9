namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// An event arg for IcncDroidModule.MessageBoxResponseReceived event
    /// </summary>
    public class MessageBoxResponseReceivedArgs : cncDroidClientBaseEventArgs
    {
        /// <summary>
        /// A Id of button choosen by user
        /// </summary>
        public byte ButtonId { get; private set; }

        /// <summary>
        /// An event arg for IcncDroidModule.MessageBoxResponseReceived event
        /// </summary>
        public MessageBoxResponseReceivedArgs(IcncDroidClient client, byte buttonId) : base(client)
        {
            // The Id of the chosen button is stored as the raw byte from the client, without
            // checking that the button was shown.
            ButtonId = buttonId;
        }
    }
}
