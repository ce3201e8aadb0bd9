/*
 * Holds serializable Z2 options: a Z2Mode, an On flag, X and Y offsets, and a relay for the Z2
 * spindle. The relay's output defaults to Con2Pin3, and the flag that enables it starts false.
 */
using System;

namespace De.Selmerex.SMC5D.Settings {
 [Serializable]
 public class Z2Settings {

  private Z2Mode myMode;

  public Z2Mode Mode {
   get { return myMode; }
   set { myMode=value; }
  }
  private bool myOn;

  public bool On {
   get { return myOn; }
   set { myOn=value; }
  }
  private double myOffsetX;

  public double OffsetX {
   get { return myOffsetX; }
   set { myOffsetX=value; }
  }
  private double myOffsetY;

  public double OffsetY {
   get { return myOffsetY; }
   set { myOffsetY=value; }
  }
  private bool myRelayOnForSpindleZ2;

  public bool RelayOnForSpindleZ2 {
   get { return myRelayOnForSpindleZ2; }
   set { myRelayOnForSpindleZ2=value; }
  }
  private Basics.Output myRelayForSpindleZ2 = Basics.Output.Con2Pin3;

  public Basics.Output RelaySpindleZ2 {
   get { return myRelayForSpindleZ2; }
   set { myRelayForSpindleZ2=value; }
  }
 }
}
