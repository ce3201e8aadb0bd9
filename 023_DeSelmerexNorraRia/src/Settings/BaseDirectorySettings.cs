/*
 * Holds a directory, the last used directory and two flags; both strings start empty, not null.
 */
using System;

namespace De.Selmerex.NorraRia.Settings
{
  [Serializable()]
  public class BaseDirectorySettings
  {    
    public string Directory { get; set; } = "";
    public bool UseStandardOpenFileDialog { get; set; } = true;
    public string DirectoryLastUsed { get; set; } = "";
    public bool Use { get; set; }

  }
}
