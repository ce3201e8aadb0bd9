namespace De.Selmerex.NorraRia;

/// <summary>
/// The controller connection saved while the emulator is switched on, restored when it is
/// switched off.
/// </summary>
public class ConnectionType
{
    public bool ConnectionByUSB { get; set; }
    public string IP { get; set; }
    public int Port { get; set; }
    public De.Selmerex.SMC5D.Settings.SMC SMCType { get; set; }
}
