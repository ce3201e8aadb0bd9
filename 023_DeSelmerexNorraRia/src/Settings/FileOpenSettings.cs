/*
 * Holds a single preview switch for opening files, on by default.
 */
using System;

namespace De.Selmerex.NorraRia.Settings
{
  [Serializable()]
  public class FileOpenSettings
  {
    private bool myPreviewOn = true;
    
    public bool PreviewOn
    {
        get { return myPreviewOn;  }
      set { myPreviewOn = value; }
    }
  }
}
