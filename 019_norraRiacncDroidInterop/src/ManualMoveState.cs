namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// Value 0 is reserved for input that could not be parsed.
    /// </summary>
    public enum ManualMoveState
    {
        /// <summary>
        /// Unknown state; error on parsing
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Move state
        /// </summary>
        Move = 1,

        /// <summary>
        /// Stop state
        /// </summary>
        Stop = 2,

        Release = Stop
    }
}
