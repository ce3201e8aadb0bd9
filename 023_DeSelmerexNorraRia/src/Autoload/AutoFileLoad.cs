namespace De.Selmerex.Autoload;

/// <summary>
/// Settings of the automatic file load: the folder watched, the file type (extension without the
/// dot), whether the loaded file is announced and its job started.
/// </summary>
[System.Serializable]
public class AutoFileLoadSettings
{
    public bool On { get; set; }
    public string Path { get; set; } = "";
    public string FileType { get; set; } = "nc";
    public bool ShowJobDlg { get; set; } = true;
    public bool StartJob { get; set; }
}

/// <summary>
/// Watches the folder of the settings for a file of their type that is newer than the last
/// Start; File is the newest such file.
/// </summary>
public class AutoFileLoad
{
    private readonly AutoFileLoadSettings mySettings;
    private System.DateTime myStart;

    public AutoFileLoad(AutoFileLoadSettings aSettings)
    {
        mySettings = aSettings;
    }

    public string File { get; private set; } = "";

    /// <summary>Only files written after this call count as changed.</summary>
    public void Start()
    {
        myStart = System.DateTime.Now;
    }

    public bool FileChanged
    {
        get
        {
            if (!System.IO.Directory.Exists(mySettings.Path))
            {
                return false;
            }
            System.IO.FileInfo myNewest = null;
            foreach (System.IO.FileInfo myFile in new System.IO.DirectoryInfo(mySettings.Path).GetFiles("*." + mySettings.FileType))
            {
                if (myNewest == null || myFile.LastWriteTime > myNewest.LastWriteTime)
                {
                    myNewest = myFile;
                }
            }
            if (myNewest == null || myNewest.LastWriteTime <= myStart)
            {
                return false;
            }
            File = myNewest.FullName;
            return true;
        }
    }
}
