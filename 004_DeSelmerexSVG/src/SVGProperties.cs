using System;

namespace De.Selmerex.Utility.CNC
{
  /// <summary>
  /// SVG import settings, stored with the file settings; Tools is handed in by FileReader before
  /// each import and takes the colour of each path group.
  /// </summary>
  [Serializable]
  public class SVGProperties
  {
    private Formulary.ArcDetail myArcSolution = Formulary.ArcDetail.Medium;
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
    public ToolList Tools { get; set; } = new ToolList();
  }
}
