namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// An event arg for IcncDroidModule.CommandsRecevied event
    /// </summary>
    public class CommandsReceviedArgs : cncDroidClientBaseEventArgs
    {
        /// <summary>
        /// The file name and the command text are stored as given; either one may be null.
        /// </summary>
        public string FileName { get; private set; }

        public string Commands { get; private set; }

        /// <summary>
        /// An event arg for IcncDroidModule.CommandsRecevied event
        /// </summary>
        public CommandsReceviedArgs(IcncDroidClient client, string filename, string commands) : base(client)
        {
            FileName = filename;
            Commands = commands;
        }
    }
}
