/*
 * Turns a series of values into absolute positions or step differences anchored at a start
 * position; both modes share myValue, so call order matters.
 */
namespace De.Selmerex.SMC5D.Dialogs.Settings {
  // ##############################################################
  public class ListAsAbsPosition {
    // --------------------------------------------------------------
    private decimal myValue;
    private decimal myBack;
    private decimal myStartPosition;
    // --------------------------------------------------------------
    public ListAsAbsPosition(decimal aStartPosition) { 
      myStartPosition = aStartPosition;
      myBack = aStartPosition;
    }
    // --------------------------------------------------------------
    public decimal Get(bool aAbsolute, decimal aValue) { 
      decimal retVal;
      retVal = 0;
      if (aAbsolute) {
        // With start 10, inputs 2 then 3 return 12 then 15.
        myValue += aValue;
        retVal = myStartPosition + myValue;
      } else { 
        myValue = aValue;
        // With start 10, inputs 12 then 15 return 2 then 3.
        retVal = myValue - myBack;
        myBack = myValue;
      }
      return retVal; 
    }
    // --------------------------------------------------------------
  }
}
