namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// Marks a type that ServiceLocator registers as one shared instance of each interface it implements.
    /// </summary>
    public interface IInteropSingletonDependency
    {
    }
}
