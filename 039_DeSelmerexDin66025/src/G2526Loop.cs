/*
 * Supports G25/G26 repetition. G25 reads the repeat count Q, SetPosition remembers the first
 * jump-back position, and each G26 moves the parser back there while the count stays above one.
 * With Q3, G26 jumps back twice (3→2, 2→1) and then returns false, so the section between them
 * runs three times in all.
 */
using De.Selmerex.Utility.CNC.Parameter; // RMemory
using De.Selmerex.Utility.Parser; // DllString

namespace De.Selmerex.Din66025
{
  /// <summary>
  /// Summary description for G2526Loop.
  /// </summary>
  public class G2526Loop
  {
    int myQ = 0;
    /// <summary>
    /// -1 marks that no position has been set yet.
    /// </summary>
    long myPosition = -1;

    /// <summary>
    /// Konstruktor
    /// </summary>
    public G2526Loop ()
    {
    }

    /// <summary>
    /// Wiederholungen festlegen  
    /// </summary>
    public bool G25 (string aLine, RMemory aRMemory)
    {
      // The search starts at index 2, past a two-character prefix such as "G25".
      int aIndex = aLine.IndexOf ('Q', 2);
      if (aIndex != -1)
      {
        if (aLine.Length > aIndex + 1)
        {
          if ((aRMemory != null) && (aLine[aIndex + 1] == '='))
          {
            // "Q=" is followed by an R-parameter expression, evaluated against aRMemory and cast
            // to int.
            myQ = (int)new R ().Get (aLine.Substring (aIndex + 2), aRMemory);
            return true;
          }
          else
            if ((aLine[aIndex + 1] > '0') && (aLine[aIndex + 1] <= '9'))
          {
            myQ = DllString.StrToL (aLine.Substring (aIndex + 1));
            return true;
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Rücksprungposition festlegen  
    /// </summary>
    public void SetPosition (long aPosition)
    {
      // Only the first call counts, so later calls cannot move the jump-back target.
      if (myPosition == -1)
      {
        myPosition = aPosition;
      }
    }

    /// <summary>
    /// Wiederholungen wieder herstellen    
    /// </summary>
    public bool G26 (Din66025Parser aDin66025Parser)
    {
      if ((myQ > 1) && (myPosition != -1))
      {
        aDin66025Parser.Position = myPosition;
        myQ--;
        return true;
      }
      return false;
    }
  }
}
