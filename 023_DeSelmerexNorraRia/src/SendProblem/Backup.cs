using System.IO.Compression;

namespace De.Selmerex.SendProblem;

/// <summary>
/// System backup: the settings files of the configuration folder packed into one zip file, and
/// the restore that unpacks such a file into the configuration folder again.
/// </summary>
public class Backup
{
    /// <summary>Full path of the file that the last BackupSystem wrote.</summary>
    public string BackupFile { get; private set; } = "";

    /// <summary>
    /// Writes aFiles into aDirectory + aName; each entry keeps its path below aDirectory (or below
    /// the nearest folder above it that holds the file).
    /// </summary>
    public bool BackupSystem(System.Collections.Generic.List<string> aFiles, string aDirectory, string aName)
    {
        BackupFile = aDirectory + aName;
        string myRoot = System.IO.Path.GetFullPath(aDirectory).TrimEnd('\\', '/');
        foreach (string myFile in aFiles)
        {
            while (!System.IO.Path.GetFullPath(myFile).StartsWith(myRoot + System.IO.Path.DirectorySeparatorChar) && System.IO.Path.GetDirectoryName(myRoot) != null)
            {
                myRoot = System.IO.Path.GetDirectoryName(myRoot);
            }
        }
        if (System.IO.File.Exists(BackupFile))
        {
            System.IO.File.Delete(BackupFile);
        }
        using (System.IO.Compression.ZipArchive myZip = System.IO.Compression.ZipFile.Open(BackupFile, System.IO.Compression.ZipArchiveMode.Create))
        {
            foreach (string myFile in aFiles)
            {
                string myFull = System.IO.Path.GetFullPath(myFile);
                if (myFull != System.IO.Path.GetFullPath(BackupFile))
                {
                    myZip.CreateEntryFromFile(myFull, myFull.Substring(myRoot.Length + 1).Replace('\\', '/'));
                }
            }
        }
        return true;
    }

    /// <summary>Unpacks aFile into aDirectory, replacing the files there.</summary>
    public void RestoreSystem(string aDirectory, string aFile, bool aCrypt)
    {
        using (System.IO.Compression.ZipArchive myZip = System.IO.Compression.ZipFile.OpenRead(aFile))
        {
            foreach (System.IO.Compression.ZipArchiveEntry myEntry in myZip.Entries)
            {
                string myTarget = System.IO.Path.GetFullPath(System.IO.Path.Combine(aDirectory, myEntry.FullName));
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(myTarget));
                if (myEntry.Name.Length > 0)
                {
                    myEntry.ExtractToFile(myTarget, true);
                }
            }
        }
    }
}
