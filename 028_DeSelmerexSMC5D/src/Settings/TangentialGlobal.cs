/*
 * Combines two tangential relay settings, a list of per-tool relay entries, a Module and a GCode
 * flag.
 */
using System.Collections.Generic;

namespace De.Selmerex.SMC5D.Settings {
 public class TangentialGlobal {
  private TangentialRelay myTangentialRelay=new TangentialRelay();

  public TangentialRelay TangentialRelay {
   get { return myTangentialRelay; }
   set { myTangentialRelay=value; }
  }
  /// <summary>
  /// Both relay objects and the tool list are created up front, so they are not null unless a
  /// setter assigns null.
  /// </summary>
  public TangentialRelay TangentialBRelay { get; set; } = new TangentialRelay();

  private List<TangentialRelayForTool> myTangentialRelayForTool = new List<TangentialRelayForTool>();

  public List<TangentialRelayForTool> TangentialRelayForTool {
   get { return myTangentialRelayForTool; }
   set { myTangentialRelayForTool=value; }
  }
  private Basics.Module myMod;

  public Basics.Module Module {
   get { return myMod; }
   set { myMod=value; }
  }
  private bool myGcode;

  public bool GCode {
   get { return myGcode; }
   set { myGcode=value; }
		}
 }
}
