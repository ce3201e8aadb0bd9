namespace De.Selmerex.NorraRia;

/// <summary>
/// Keeps Windows from going to sleep or switching the display off while the program runs.
/// </summary>
public class ExecutionState
{
    private const uint ES_CONTINUOUS = 0x80000000;
    private const uint ES_SYSTEM_REQUIRED = 0x00000001;
    private const uint ES_DISPLAY_REQUIRED = 0x00000002;

    [System.Runtime.InteropServices.DllImport("kernel32.dll")]
    private static extern uint SetThreadExecutionState(uint esFlags);

    public void KeepSystemAwake()
    {
        // Only Windows has this call; elsewhere there is nothing to keep awake.
        if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT)
        {
            SetThreadExecutionState(ES_CONTINUOUS | ES_SYSTEM_REQUIRED | ES_DISPLAY_REQUIRED);
        }
    }
}
