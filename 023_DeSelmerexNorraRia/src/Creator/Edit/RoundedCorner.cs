using De.Selmerex.NorraRia.SMC5D;
using De.Selmerex.Utility.CNC;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Creator.Edit
{
  /// <summary>
  /// Eckenausrundungen an Kanten.
  /// </summary>
  public class RoundedCorner
  {
    private NorraRiaApp myParent;
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="aParent"></param>
    public RoundedCorner( NorraRiaApp aParent )
    {
      myParent = aParent;
    }

    /// <summary>
    /// Anzeige des Dialoges DlgRoundCorner um Eckenausrundungen an Kanten durchzuführen.
    /// </summary>
    public void Show()
    {
      // A new modal dialog is created on every call, and it is not disposed after it closes.
      var myDlgTeachIn = new De.Selmerex.NorraRia.Dialog.Edit.DlgRoundCorner(myParent);
      myDlgTeachIn.ShowDialog();
    }
  }
}
