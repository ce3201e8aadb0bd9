/*
 * Holds a serializable On flag, false by default, and a Distance value that defaults to 1.
 */
using System;

namespace De.Selmerex.SMC5D.Settings
{[Serializable]
 public  class SmoothSpeed
 {
  private bool myOn;

  public bool On {
   get { return myOn; }
   set { myOn=value; }
  }

  private decimal myDistance=1;

  public decimal Distance {
   get { return myDistance; }
   set { myDistance=value; }
  }
 }
}
