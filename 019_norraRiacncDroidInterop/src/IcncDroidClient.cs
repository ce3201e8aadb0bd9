namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// An interface for cncDroidClient class
    /// </summary>
    public interface IcncDroidClient
    {
        /// <summary>
        /// client's IP address
        /// </summary>
        string ClientAddress { get; }

        /// <summary>
        /// client's port
        /// </summary>
        int ClientPort { get; }
    }
}
