namespace De.Selmerex.NorraRia.Dialog.Info
{
    /// <summary>
    /// The program's name and version and its working (configuration) folder, as the system
    /// information panel shows them.
    /// </summary>
    public class SoftwareInfo
    {
        public SoftwareInfo(NorraRiaApp aParent)
        {
            Version = C_norraRia.GetName(aParent.SoftwareVersion) + C_norraRia.GetVersion();
            WorkingDirectory = aParent.Document.CurrentDirectory;
        }

        public string Version { get; }

        public string WorkingDirectory { get; }
    }
}
