using System;

namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// An event arg for IcncDroidModule.WorkingModeActionChanged event
    /// </summary>
    public class WorkingModeActionChangedArgs : cncDroidClientBaseEventArgs
    {
        /// <summary>
        /// Requested action
        /// </summary>
        public WorkingModeAction Action { get; private set; }

        /// <summary>
        /// An event arg for IcncDroidModule.WorkingModeActionChanged event
        /// </summary>
        public WorkingModeActionChangedArgs(IcncDroidClient client, WorkingModeAction action) : base(client)
        {
            // Action may be Unknown when the client's request could not be parsed; handlers should
            // expect that value.
            Action = action;
        }
    }
}
