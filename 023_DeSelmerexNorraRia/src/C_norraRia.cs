namespace De.Selmerex.NorraRia;

/// <summary>
/// Program constants and folders: the configuration folder (local application data, one per
/// device suffix such as "\1"), the documents folder, the step temp file and the program name.
/// </summary>
public class C_norraRia
{
    /// <summary>Marker of an unset coordinate (the same value as Polygon.C_NotUsedValue).</summary>
    public const float C_No = De.Selmerex.Utility.CNC.Polygon.C_NotUsedValue;
    public const float NOT_USED = C_No;
    public const float C_FloatUnset = C_No;

    /// <summary>Polygon command bits (De.Selmerex.Utility.CNC.Commands) that the step writers test.</summary>
    public const int C_CommandPumpOn = (int)De.Selmerex.Utility.CNC.Commands.PumpOn;
    public const int C_CommandM00 = (int)De.Selmerex.Utility.CNC.Commands.StopOn;
    public const int C_CommandM53 = (int)De.Selmerex.Utility.CNC.Commands.M995;
    public const int C_CommandM54 = (int)De.Selmerex.Utility.CNC.Commands.M996;
    public const int C_CommandM55 = (int)De.Selmerex.Utility.CNC.Commands.M997;
    public const int C_CommandM56 = (int)De.Selmerex.Utility.CNC.Commands.M998;
    public const int C_CommandADA1 = (int)De.Selmerex.Utility.CNC.Commands.AD0;
    public const int C_CommandADA2 = (int)De.Selmerex.Utility.CNC.Commands.AD1;
    public const int C_CommandADA3 = (int)De.Selmerex.Utility.CNC.Commands.AD2;
    public const int C_CommandPU = (int)De.Selmerex.Utility.CNC.Commands.G28Z;
    public const int C_CommandUC = (int)De.Selmerex.Utility.CNC.Commands.G28P;

    /// <summary>Wait value of the extra step written before an extension polygon (JobExe C_Extension).</summary>
    public const short EXTENSION = -10;
    public const int Z2_OFF = 0;
    public const int Z2_ON = 1;

    /// <summary>Message of the program's own CncExceptions: with the ID it makes the string key ("norraRia_78").</summary>
    public const string C_norraRia_ = "norraRia_";

    private const string C_Folder = "\\Selmerex\\norraRia";
    private const string C_Version = "v8.0.214 Build 261106";

    /// <summary>Code handed to the route optimisation; the library needs none.</summary>
    public string RouteCode => "";

    public string GetConfigDirectory(string aDevice)
    {
        return System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + C_Folder + aDevice;
    }

    public string GetMyDocumentsDirectory(string aDevice)
    {
        return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + C_Folder + aDevice;
    }

    /// <summary>
    /// Older versions kept the configuration in the roaming application data; it is copied once,
    /// when the local folder does not exist yet.
    /// </summary>
    public void MigrateConfigFromRoamingToLocal(string aDevice)
    {
        string myRoaming = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + C_Folder + aDevice;
        if (!System.IO.Directory.Exists(GetConfigDirectory(aDevice)) && System.IO.Directory.Exists(myRoaming)
            && myRoaming != GetConfigDirectory(aDevice))
        {
            De.Selmerex.Utility.File.DirectoryFiles.DirectoryCopy(myRoaming, GetConfigDirectory(aDevice), true);
        }
    }

    /// <summary>Step file of the current job, relative to the configuration folder.</summary>
    public static string GetTempFile()
    {
        return "\\steps.tmp";
    }

    /// <summary>Program name followed by a blank, so that the version can follow it.</summary>
    public static string GetName(De.Selmerex.SMC5D.Settings.SoftwareVersion aVersion)
    {
        return "norraRia " + aVersion.Version + " ";
    }

    public static string GetVersion()
    {
        return C_Version;
    }

    /// <summary>Firmware version that this program ships for the controller type (firmware folder).</summary>
    public static ushort GetFirmwareVersion(De.Selmerex.SMC5D.Settings.SMCSettings aSettings)
    {
        return (ushort)(aSettings.SMCType == De.Selmerex.SMC5D.Settings.SMC.SMC5D_M4 ? 131 : 143);
    }

    public static string GetFirmwareVersionAsString(De.Selmerex.SMC5D.Settings.SMCSettings aSettings)
    {
        return GetFirmwareVersion(aSettings).ToString();
    }
}
