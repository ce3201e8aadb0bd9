/*
 * Stores info-center state: an integer scout status that starts at -1, and a list of GUID strings
 * for messages marked not to be shown, which IsGuidsOfDoNotShowMessage searches.
 */
using System;
using System.Collections.Generic;

namespace De.Selmerex.NorraRia.Settings.InfoCenter
{
  #region using

  #endregion

  [Serializable]
  public class InfoCenterSettings
  {
    #region Fields

    private int myScoutStatus = -1;
    private List<string> myGuidsOfDoNotShowMessages = new List<string>();
    #endregion

    #region Ctor

    public InfoCenterSettings()
    {
    }

    #endregion


    public int ScoutStatus
    {
      get { return myScoutStatus; }
      set { myScoutStatus = value; }
    }

    public List<string> GuidsOfDoNotShowMessages
    {
      get { return myGuidsOfDoNotShowMessages; }
      set { myGuidsOfDoNotShowMessages = value; }
    }

    /// <summary>
    /// Scans the list in order using string equality and returns true at the first match. An empty
    /// list or no match gives false, and a null argument matches only a null entry.
    /// </summary>
    public bool IsGuidsOfDoNotShowMessage(string aGuid)
    {
      for (int i = 0; i < GuidsOfDoNotShowMessages.Count; i++)
      {
        if (aGuid == GuidsOfDoNotShowMessages[i])
        {
          return true;
        }
      }

      return false;
    }
  }
}
