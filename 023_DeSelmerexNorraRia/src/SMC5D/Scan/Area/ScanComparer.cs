/*
 * Orders scan steps along one axis chosen from two sample steps: the axis with the larger absolute
 * difference, Y on a tie, ascending if the first sample is lower there, else descending.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Area
{
  public class ScanComparer : IComparer<Step>
  {
    #region Definitions
    
    #endregion
    #region Members
    private bool myToBig = false;
    private bool myX;
    #endregion
    #region Constructor
    public ScanComparer(Step aFirst, Step aNext)
    {
      // Samples (0,0) and (5,2) choose X ascending; (3,4) and (3,1) choose Y descending.
      if (Math.Abs(aFirst.X - aNext.X) > Math.Abs(aFirst.Y - aNext.Y))
      {
        myX = true;
        if (aFirst.X < aNext.X)
          myToBig = true;
        else
          myToBig = false;
      }
      else
      {
        myX = false;
        if (aFirst.Y < aNext.Y)
          myToBig = true;
        else
          myToBig = false;
      }
    }
    #endregion
    #region Properties
    #endregion
    #region Methods
    public int Compare(Step aFirst, Step aLast)
    {
      if (myX)
        return SortX(aFirst, aLast);
      return SortY(aFirst, aLast);
    }

    private int SortX(object aFirst, object aLast)
    {
      // Coordinates are scaled by 1000 and truncated, so steps closer than 0.001 compare equal;
      // e.g. 2.0005 against 2.0 gives 0.
      int result = (int)(((Step)aFirst).X * 1000 - ((Step)aLast).X * 1000);
      if (myToBig) 
        return result;
      return -result;      
    }

    private int SortY(object aFirst, object aLast)
    {
      int result = (int)(((Step)aFirst).Y * 1000 - ((Step)aLast).Y * 1000);
      if (myToBig) 
        return result;
      return -result;      
    }
    #endregion
  }
}
