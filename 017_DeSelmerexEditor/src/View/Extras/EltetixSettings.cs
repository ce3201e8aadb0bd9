/*
 * Holds the work-offset table and flags for the G53/G59 handling, and looks up the offset that
 * applies at a given program index. SearchG53G59Values stores its result in fields, which the
 * GetGCodeX and GetGCodeY getters then return.
 */
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace De.Selmerex.Editor.View.Extras
{
  public class EltetixSettings
  {
    private bool myShowEltetixOpenDlg;
    public bool ShowEltetixOpenDlg
    {
      get { return myShowEltetixOpenDlg; }
      set { myShowEltetixOpenDlg = value; }
    }

    private List<DinG53G59> myDinG53G59 = new List<DinG53G59>();
    /// <summary>
    /// XmlIgnore keeps this list out of XML serialization, so it is not saved with the other
    /// settings.
    /// </summary>
    [XmlIgnore]
    public List<DinG53G59> G53G59
    {
      get { return myDinG53G59; }
      set { myDinG53G59 = value; }
    }

    public void SearchG53G59Values(int aIndex)
    {
      // The result starts at (0,0) and stays there when the flag is false or no entry starts at or
      // before aIndex.
      myX = 0;
      myY = 0;
      if (DisableG53G59)
      {
        bool found = false;
        for (int i = 0; i < G53G59.Count; i++)
        {
          // Each matching entry overwrites the result, and the scan stops at the first
          // non-matching entry after a match. For a list sorted by StartIndex, this picks the last
          // start at or before aIndex. Example: starts 0, 10 and 20 with aIndex 15 give entry 10.
          if (G53G59[i].StartIndex <= aIndex)
          {
            myX = G53G59[i].G53G59.X;
            myY = G53G59[i].G53G59.Y;
            found = true;
          }
          else if (found)
            return;
        }
      }
    }

    private double myX;
    private double myY;
    public double GetGCodeX() { return myX; }
    public double GetGCodeY() { return myY; }

    private bool myDisableG53G59;
    public bool DisableG53G59
    {
      get { return myDisableG53G59; }
      set { myDisableG53G59 = value; }
    }
  }
}
