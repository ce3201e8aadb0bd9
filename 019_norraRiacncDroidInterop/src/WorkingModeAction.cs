namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// Value 0 is reserved for input that could not be parsed.
    /// </summary>
    public enum WorkingModeAction
    {
        /// <summary>
        /// Unknown state; error on parsing
        /// </summary>
        Unknown = 0,

        Esc = 1,

        Pause = 2,

        Resume = 3,

        AbortProcessing = Esc
    }
}
