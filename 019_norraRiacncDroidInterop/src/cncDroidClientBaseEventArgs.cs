using System;

namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// A base EventArgs for all cncDroidClient Events
    /// </summary>
    public abstract class cncDroidClientBaseEventArgs : EventArgs
    {
        /// <summary>
        /// A reference to cncDroidClient
        /// </summary>
        public IcncDroidClient Client { get; private set; }

        /// <summary>
        /// A base EventArgs for all cncDroidClient Events
        /// </summary>
        public cncDroidClientBaseEventArgs(IcncDroidClient client)
        {
            // The client reference is stored as given; it is not checked for null here, and it
            // cannot be changed after construction.
            this.Client = client;
        }
    }
}
