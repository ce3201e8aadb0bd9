/*
 * Holds the state of a paused machining run and is stored by XML serialization: pause type, date,
 * file, position, tool-change flag, code ID, repeat count and the index of a tool in a Txx list.
 * Reset clears the editor's pause position and the execute flag. It also removes the pause markers
 * that IsPause finds in the mill polygons and in the drills.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Editor;
using De.Selmerex.NorraRia.Settings;

namespace De.Selmerex.NorraRia.Document
{
  [Serializable]
  public class PauseData
  {
    #region public enums
    public enum PauseT{ Std, M00, M995_998, Extension};
    #endregion public enums

    /// <summary>
    /// Excluded from XML, so it returns to its default after deserialization.
    /// </summary>
    [XmlIgnore]
    public MACRO_START_POSITION M995_998_EXTENSION
    {
      get { return myM995_998; }
      set { myM995_998 = value; }
    }

    /// <summary>
    /// EXTENSION_ID
    /// ID wo die extension gestartet wird
    /// </summary>
    public short EXTENSION_ID
    {
      get { return myExtensionId; }
      set { myExtensionId = value; }
    }
    #region properties
    /// <summary>
    /// Written to XML as the element "PauseType", not under the property name.
    /// </summary>
    [XmlElement("PauseType", typeof(PauseT))]
    public PauseT PauseMode
    {
      get { return myPauseT; }
      set { myPauseT = value; }
    }

    public string Date
    {
      get { return myDate; }
      set { myDate = value; }
    }

    public string File
    {
      get { return myFile; }
      set { myFile = value; }
    }

    public PointD4D Position
    {
      get { return myPosition; }
      set { myPosition = value; }
    }
    /// <summary>
    /// ChangeTools
    /// when toolchange restart with T2 current T&lt;loadedT info tells user to change to loadedT 
    /// after pressing start or continue
    /// </summary>
    public bool ChangeTools
    {
      get { return myChangeTools; }
      set { myChangeTools = value; }
    }

    /// <summary>
    /// is set by execution to the M00 code of code number
    /// </summary>
    public int ID
    {
      get { return myID; }
      set { myID = value; }
    }
    public bool Execute
    {
      get { return myExecute; }
      set { myExecute = value; }
    }

    /// <summary>
    /// Read-only, so XmlSerializer does not write it; it changes only through SetTxxIndex.
    /// </summary>
    public int TxxIndex
    {
      get { return myTxxIndex; }
    }
    /// <summary>
    /// The scan continues after a hit, so with duplicate T values the last matching index wins.
    /// With no match TxxIndex keeps its earlier value, which is 0 on a new object. Example: T
    /// values 3, 5, 5 with aTxx 5 give index 2.
    /// </summary>
    public void SetTxxIndex(List<Txx> aTxxList, byte aTxx)
    {
      for (int i = 0; i < aTxxList.Count; i++)
      {
        if (aTxxList[i].T == aTxx)
        {
          myTxxIndex = i;
        }
      }
    }
    /// <summary>
    /// number of repetitions counted only for output on screen
    /// </summary>
    public int Repeat
    {
      get { return myRepeat; }
      set { myRepeat = value; }
    }

    #endregion properties

    /// <summary>
    /// IsPause returns -1 when a list holds no pause; otherwise that index is removed with
    /// DelPause, once for the mill polygons and once for the drills.
    /// </summary>
    public void Reset(CncEditor aEditor)
    {
      aEditor.Settings.Pause.Position = null;
      myExecute                 = false;
      //delete all pause commands
      int aIndex                = aEditor.Edit.Radius.GetMillPolygonList().IsPause();
      if (aIndex != -1)
      {
        aEditor.Edit.Radius.GetMillPolygonList().DelPause(aIndex);
      }

      aIndex                    = aEditor.GetDrills().IsPause();
      if (aIndex != -1)
      {
        aEditor.GetDrills().DelPause(aIndex);
      }
    }
    #region private class members
    private MACRO_START_POSITION myM995_998;
    private short myExtensionId;
    /// <summary>
    /// Starts empty rather than null.
    /// </summary>
    private string myFile = "";
    private PauseT myPauseT;
    private string myDate;
    private PointD4D myPosition;
    private bool myChangeTools;
    private int myID;
    private Boolean myExecute;
    private int myTxxIndex;
    private int myRepeat;

    #endregion private class members
  }
}
