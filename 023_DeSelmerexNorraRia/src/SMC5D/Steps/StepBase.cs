/*
 * Shared base for step builders holding the document and settings; IsStart tells whether a tool's
 * steps belong to a resumed pause.
 */
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.SMC5D.Steps {
  /// <summary>
  /// Fäkltet die internene Funktionen zusammen
  /// </summary>
  public class StepBase {

    #region Members

    protected NorraRiaDoc myDocument;
    protected GeneralSettings mySettings;
    #endregion
    #region Methods

    /// <summary>
    /// Returns false only while a pause is executed and the pause polygon has a different tool;
    /// with no pause marker it returns true.
    /// </summary>
    protected bool IsStart(PolygonList aPolygonList, int aTxx) {
      if (myDocument.Pause.Execute) {
        int index = aPolygonList.IsPause();
        if (index > -1 && aPolygonList.GetPolygon(index).T != aTxx) {
          return false;
        }
      }
      return true;
    }
    #endregion
  }
}
