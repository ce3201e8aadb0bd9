using System;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools.Types
{
  /// <summary>
  /// Ball nose cutter, beside EndMill and Engrave: name and diameter.
  /// </summary>
  [Serializable]
  public class BallNose : ToolBase, ITool {
    public BallNose()
      : base(ToolTyp.BallNose) {
    }

    #region ITool Members

    public object GetCopy ()
    {
      BallNose aRet = new BallNose();
      aRet.Text = this.Text;
      aRet.Diameter = this.Diameter;
      return aRet;
    }

    public string GetInfo ()
    {
      return TypeName + " (d= " + this.Diameter.ToString() + "mm)";
    }
    #endregion
  }
}
