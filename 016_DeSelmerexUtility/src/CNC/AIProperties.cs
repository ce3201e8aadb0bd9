/*
 * Serializable holder for two settings: the arc detail level, Medium unless changed, and whether a
 * properties dialog is shown, true unless changed.
 */
using System;

namespace De.Selmerex.Utility.CNC
{
  [Serializable]
  public class AIProperties
  {
    private De.Selmerex.Utility.Formulary.ArcDetail myArcSolution = Formulary.ArcDetail.Medium;
    private bool myViewPropertiesDialog = true;
    public Formulary.ArcDetail ArcSolution
    {
      get { return myArcSolution; }
      set { myArcSolution = value; }
    }
    public bool ViewPropertiesDialog
    {
      get { return myViewPropertiesDialog; }
      set { myViewPropertiesDialog = value; }
    }
  }
}
