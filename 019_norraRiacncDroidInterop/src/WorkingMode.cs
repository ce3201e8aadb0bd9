namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// Unknown is 0, which is the default for a new norraRiaState.
    /// </summary>
    public enum WorkingMode
    {
        Unknown = 0,

        Manual = 1,

        Job = 2,

        JobPaused = 3,

        Running = Job,

        Idle = Manual
    }
}
