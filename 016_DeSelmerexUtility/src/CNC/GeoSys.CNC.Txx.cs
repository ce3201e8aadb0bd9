/*
 * Wraps a single tool number T as a cloneable, serializable object; the parameterless constructor
 * leaves T at 0.
 */
using System;

namespace De.Selmerex.Utility.CNC; 

/// <summary>
/// Werkzeugnummer Txx
/// </summary>
[Serializable]
public class Txx : ICloneable
	{
  private int myTxx;



  public Txx() {}

  public object Clone()
    {
    return (MemberwiseClone());
    }

  public Txx( int aTxx )
    {
    myTxx = aTxx;
    }

  public Int32 T
    {
    set
      {
      myTxx = value;
      }
    get
      {
      return myTxx;
      }
    }
  }
