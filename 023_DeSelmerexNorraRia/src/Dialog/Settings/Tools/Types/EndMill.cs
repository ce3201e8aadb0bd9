/*
 * An end-mill tool type that builds on ToolBase, can be serialized, copies itself and describes
 * itself by its diameter.
 */
using System;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools.Types
{
  [Serializable]
  public class EndMill : ToolBase, ITool {
    public EndMill()
      : base(ToolTyp.EndMill) {
    }

    #region ITool Members

    /// <summary>
    /// The copy carries over only Text and Diameter.
    /// </summary>
    public object GetCopy ()
    {
      EndMill aRet = new EndMill();
      aRet.Text = this.Text;
      aRet.Diameter = this.Diameter;
      return aRet;
    }

    public string GetInfo ()
    {
      // For example, it gives TypeName followed by " (d= 6mm)".
      return TypeName + " (d= " + this.Diameter.ToString() + "mm)";
    }
    #endregion


  }
}
