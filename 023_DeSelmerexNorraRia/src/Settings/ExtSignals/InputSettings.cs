/*
 * Holds serializable settings for a list of input signals and a query count. InputSettings owns
 * the list. Each InputSignal pairs an Input value with an on flag, a name and a direction string.
 * Both classes only store values and contain no logic, so any checking of these values happens in
 * the code that reads them.
 */
using De.Selmerex.SMC5D.Basics;
using System;
using System.Collections.Generic;

namespace De.Selmerex.NorraRia.Settings.ExtSignals
{
  [Serializable]
  public class InputSettings
  {
    private byte myQueriesCount = 1;
    private List<InputSignal> myInputs = new List<InputSignal>();

    public byte QueriesCount
    {
      get { return myQueriesCount; }
      set { myQueriesCount = value; }
    }

    public List<InputSignal> InputSignals
    {
      get { return myInputs; }
      set { myInputs = value; }
    }
  }

  [Serializable]
  public class InputSignal
  {
    #region Properties
    private bool myOn = false;

    public bool On
    {
      get { return myOn; }
      set { myOn = value; }
    }

    private Input myInput;
    public Input Input
    {
      get { return myInput; }
      set { myInput = value; }
    }

    private string myName = "?";
    public string Name
    {
      get { return myName; }
      set { myName = value; }
    }

    private string myDirection = "";
    public string Direction
    {
      get { return myDirection; }
      set { myDirection = value; }
    }
    #endregion
  }
}
