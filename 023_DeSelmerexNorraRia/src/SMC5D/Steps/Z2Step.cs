using De.Selmerex.NorraRia.Document;
using De.Selmerex.Utility.CNC;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.NorraRia.SMC5D.Steps {
  /// <summary>
  /// Klasse zur Umsetzung von System "Z2" als Spindel
  /// </summary>
  public class Z2Step {
    #region Members
    NorraRiaDoc myDocument;
    #endregion

    public Z2Step(NorraRiaDoc aDocument) {
      myDocument = aDocument;
    }

    #region Public Methods
    /// <summary>
    /// Steuert die Spindel Z2 ein oder aus. Kann aber auch die Dauerspindel ausschalten.
    /// </summary>
    /// <param name="aStep"></param>
    /// <param name="aToolProperty"></param>
    public void SetZ2Spindle(Step aStep, ToolProperty aToolProperty) {
      // With Z2 off the outputs stay untouched. With Z2 on, a Z2 tool with the relay option
      // switches the main spindle off and the Z2 relay on; every other case switches the Z2 relay
      // off.
      if (myDocument.Settings.SMC.Z2.On){
        if (aToolProperty.Z2 && myDocument.Settings.SMC.Z2.RelayOnForSpindleZ2) {
          aStep.SetOut(myDocument.Settings.SMC.Spindle, false);
          aStep.SetOut(myDocument.Settings.SMC.Z2.RelaySpindleZ2, true);
        }else {
          aStep.SetOut(myDocument.Settings.SMC.Z2.RelaySpindleZ2, false);
        }
      }
    }
    #endregion
  }
}
