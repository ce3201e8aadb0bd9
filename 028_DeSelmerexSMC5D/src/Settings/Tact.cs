/*
 * Serializable holder for one Invert flag, which stays false unless set.
 */
using System;

namespace De.Selmerex.SMC5D.Settings
{[Serializable()]
 public class Tact
 {
  public Tact()
  {
  }
  private bool myInvert;

  public bool Invert {
   get { return myInvert; }
   set { myInvert=value; }
  }
 }
}
