namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// An event arg for IcncDroidModule.ManualMoveStateChanged event
    /// </summary>
    public class ManualMoveStateChangedArgs : cncDroidClientBaseEventArgs
    {
        /// <summary>
        /// Actual state
        /// </summary>
        public ManualMoveState State { get; private set; }

        /// <summary>
        /// Manual move direction
        /// </summary>
        public ManualMoveDir MoveDir { get; private set; }

        /// <summary>
        /// The speed Id is stored as a raw byte, without checking it against the speeds sent by
        /// SendAvailableManualMoveSpeeds.
        /// </summary>
        public byte SpeedId { get; private set; }


        /// <summary>
        /// An event arg for IcncDroidModule.ManualMoveStateChanged event
        /// </summary>
        public ManualMoveStateChangedArgs(IcncDroidClient client, ManualMoveState state, ManualMoveDir moveDir, byte manualMoveSpeedId) : base(client)
        {
            // The values are stored as given, so State can be Unknown when parsing has failed.
            State = state;
            MoveDir = moveDir;
            SpeedId = manualMoveSpeedId;
        }
    }
}
