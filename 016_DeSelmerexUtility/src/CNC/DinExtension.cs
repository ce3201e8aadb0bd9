/*
 * Serializable record that pairs an id and a name with an optional string parameter and a list of
 * integer parameters.
 */
using System;
using System.Collections.Generic;

namespace De.Selmerex.Utility.CNC
{
  [Serializable]
  public class DinExtension
  {
    private short myId;
    private string myName;
    /// <summary>
    /// Stays null unless a constructor or the setter supplies a string.
    /// </summary>
    private string myStrParameter = null;
    /// <summary>
    /// Starts empty, so the constructors without an integer list leave an empty list rather than
    /// null.
    /// </summary>
    private List<int> myIntParameters = new List<int>();

    public DinExtension()
    {
    }
    public DinExtension(short aId, string aName, string aStrParameter)
    {
      myId = aId;
      Name = aName;
      StrParameter = aStrParameter;
    }
    public DinExtension(short aId, string aName, List<int> aIntParameters)
    {
      myId = aId;
      Name = aName;
      // Stores the caller's list reference, so later changes to that list show up here.
      IntParameters = aIntParameters;
    }
    public DinExtension(short aId, string aName, string aStrParameter, List<int> aIntParameters)
    {
      myId = aId;
      Name = aName;
      StrParameter = aStrParameter;
      IntParameters = aIntParameters;
    }

    public short Id
    {
      get { return myId; }
      set { myId = value; }
    }
    public string Name
    {
      get { return myName; }
      set { myName = value; }
    }
    public string StrParameter
    {
      get { return myStrParameter; }
      set { myStrParameter = value; }
    }
    public List<int> IntParameters
    {
      get { return myIntParameters; }
      set { myIntParameters = value; }
    }
  }
}
