namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// Gives an access to norraRia current state; used by <see cref="IcncDroidModule"/>.
    /// </summary>
    public interface InorraRiaStateProvider
    {
        /// <summary>
        /// Gets reference to actual/latest norraRia state (position, mode, file processed).
        /// </summary>
        norraRiaState GetCurrentState();
    }
}
