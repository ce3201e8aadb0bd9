// Stand-in for Microsoft.WindowsAPICodePack.Taskbar (not served by any registry): only the members this program calls.
// There is no Windows taskbar here: the manager keeps the progress state and value that the job shows.
namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        NoProgress = 0,
        Indeterminate = 1,
        Normal = 2,
        Error = 4,
        Paused = 8
    }

    public class TaskbarManager
    {
        private static readonly TaskbarManager myInstance = new TaskbarManager();

        public static TaskbarManager Instance => myInstance;

        public TaskbarProgressBarState State { get; private set; } = TaskbarProgressBarState.NoProgress;

        public int Value { get; private set; }

        public int Maximum { get; private set; } = 100;

        public void SetProgressState(TaskbarProgressBarState state)
        {
            State = state;
        }

        public void SetProgressValue(int currentValue, int maximumValue)
        {
            Value = currentValue;
            Maximum = maximumValue;
        }
    }
}
