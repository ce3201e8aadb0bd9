/*
 * Tracks the active work offset for G53 and G54 to G59. SetG54_G59 reads X, Y and Z values from
 * the line into the point for the chosen code. If neither a value nor a placeholder is found, it
 * derives the offset from the configured position minus the zero position. If any axis is a "$"
 * placeholder, it opens a modal input dialog on the main window's thread. PointXYZ then returns
 * the zero point while G53 is active, otherwise the last selected offset. The shared
 * DinProperties.G53G59 list is cleared by the constructor, and SetG53 appends entries carrying the
 * line and polygon index.
 */
using System.Diagnostics;
using System.Windows.Forms;

using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.CNC.Parameter; // RMemory
using De.Selmerex.Utility.Parser; // DllString
using De.Selmerex.Utility; // Formulary

namespace De.Selmerex.Din66025
{
  /// <summary>
  /// Summary description for G53G60.
  /// </summary>
  public class G53G60
  {
    /// <summary>
    /// When true, PointXYZ returns myG53asZero instead of the last G54 to G59 offset.
    /// </summary>
    private bool myG53 = false;

    /// <summary>
    /// This point is only read, so while G53 is active PointXYZ returns the default-constructed
    /// point.
    /// </summary>
    private Utility.Formulary.PointD3D myG53asZero = new Utility.Formulary.PointD3D ();
    private Utility.Formulary.PointD3D myG54 = new Utility.Formulary.PointD3D ();
    private Utility.Formulary.PointD3D myG55 = new Utility.Formulary.PointD3D ();
    private Utility.Formulary.PointD3D myG56 = new Utility.Formulary.PointD3D ();
    private Utility.Formulary.PointD3D myG57 = new Utility.Formulary.PointD3D ();
    private Utility.Formulary.PointD3D myG58 = new Utility.Formulary.PointD3D ();
    private Utility.Formulary.PointD3D myG59 = new Utility.Formulary.PointD3D ();
    /// <summary>
    /// The offset that PointXYZ reports after G54 to G59, set at the end of each handled case.
    /// </summary>
    private Utility.Formulary.PointD3D myPointD3D = new Utility.Formulary.PointD3D ();

    private DinProperties myDinProperties = null;

    /// <summary>
    /// The found and placeholder flags are written by Init and read right after it by the calling
    /// case; a placeholder axis never counts as found.
    /// </summary>
    private bool myFoundValueX;
    private bool myFoundValueY;
    private bool myFoundValueZ;
    private bool myPlaceholderX;
    private bool myPlaceholderY;
    private bool myPlaceholderZ;

    /// <summary>
    /// Konstruktor
    /// </summary>
    public G53G60 (DinProperties aDinProperties)
    {
      // The instance writes into aDinProperties.G53G59, so that list is shared with whoever else
      // holds the properties.
      myDinProperties = aDinProperties;
      myDinProperties.G53G59.Clear ();  // Lösche ggf. die alten Einträge.
    }

    /// <summary>
    /// Welcher Code?
    /// </summary>
    public void SetG53 (string aLine, int aPolygonIndex)
    {
      myG53 = true;

      // The recorded G53 entry carries a default point, i.e. no offset, together with the line and
      // the polygon it belongs to.
      myDinProperties.G53G59.Add (new DinG53G59 (new Utility.Formulary.PointD3D (), aLine, aPolygonIndex)); 
    }

    /// <summary>
    /// Welcher Code?
    /// </summary>
    public void SetG60 ()
    {
      // Only the G53 flag is cleared, so PointXYZ falls back to the offset chosen by the last G54
      // to G59.
      myG53 = false;
    }
    
    /// <summary>
    /// Welcher Code?
    /// </summary>
    public int SetG54_G59 (int aG5459, string aLine, int aIndex, int aPolygonIndex, RMemory aRMemory)
    {
      int retIndex = aIndex;

      // Codes other than 54 to 59 match no case and leave every offset unchanged.
      switch (aG5459)
      {
        case 54 :
          myG53 = false;
          // Init reads any X, Y, Z values and placeholders at or after aIndex and sets the flags
          // tested below.
          aIndex = Init (myG54, aLine, aIndex, aRMemory);

          // Wenn aus der Konfiguration übernommen wurde, muss die Abweichung berechnet werden.
          if ((myFoundValueX == false) && (myFoundValueY == false) && (myFoundValueZ == false) &&
              (myPlaceholderX == false) && (myPlaceholderY == false) && (myPlaceholderZ == false))
          {
            // Example: with a configured G54 position of (100, 50, 0) and a zero position of (20,
            // 10, 0), the offset becomes (80, 40, 0); if no position is configured, the previous
            // myG54 stays.
            Position aTempPos = myDinProperties.GetPositionWithG54G59Command ("G54");
            if (aTempPos != null)
            {
              myG54 = new Utility.Formulary.PointD3D (aTempPos.X - myDinProperties.ZeroPosition.X,
                                              aTempPos.Y - myDinProperties.ZeroPosition.Y,
                                              aTempPos.Z - myDinProperties.ZeroPosition.Z);
            }
          }

          // Ist ein Input notwendig?
          if ((myPlaceholderX) || (myPlaceholderY) || (myPlaceholderZ))
          {
            // Form modal aufrufen
            Control theControl = Control.FromHandle (Process.GetCurrentProcess ().MainWindowHandle);
            // Invoke runs the dialog on the thread that owns the main window and waits for it.
            // Because ShowDialog is modal, the line is not processed further until the dialog
            // closes.
            theControl.Invoke (new MethodInvoker(() =>
            {
                using (DlgG54G59Input theDlgG54G59Input = new DlgG54G59Input())
                {
                  // The dialog gets the flags so it knows which axes are placeholders and which
                  // already have values.
                  theDlgG54G59Input.Init
                  (aLine, myDinProperties, myG54, myPlaceholderX, myPlaceholderY, myPlaceholderZ,
                     myFoundValueX, myFoundValueY, myFoundValueZ);
                  theDlgG54G59Input.ShowDialog(theControl);
                }
            }));
          }
          // Assigned after the fallback and the dialog, so it picks up the point built by the
          // configuration branch.
          myPointD3D = myG54;
          break;

        case 55 :
          myG53 = false;
          // Same steps as G54, using myG55 and the configuration key "G55".
          aIndex = Init (myG55, aLine, aIndex, aRMemory);

          // Wenn aus der Konfiguration übernommen wurde, muss die Abweichung berechnet werden.
          if ((myFoundValueX == false) && (myFoundValueY == false) && (myFoundValueZ == false) &&
              (myPlaceholderX == false) && (myPlaceholderY == false) && (myPlaceholderZ == false)) 
          {
            Position aTempPos = myDinProperties.GetPositionWithG54G59Command ("G55");
            if (aTempPos != null)
            {
              myG55 = new Utility.Formulary.PointD3D (aTempPos.X - myDinProperties.ZeroPosition.X,
                                              aTempPos.Y - myDinProperties.ZeroPosition.Y,
                                              aTempPos.Z - myDinProperties.ZeroPosition.Z);
            }
          }

          // Ist ein Input notwendig?
          if ((myPlaceholderX) || (myPlaceholderY) || (myPlaceholderZ))
          {
            // Form modal aufrufen
            Control theControl = Control.FromHandle (Process.GetCurrentProcess ().MainWindowHandle);
            theControl.Invoke (new MethodInvoker(() =>
            {
                using (DlgG54G59Input theDlgG54G59Input = new DlgG54G59Input())
                {
                  theDlgG54G59Input.Init
                  (aLine, myDinProperties, myG55, myPlaceholderX, myPlaceholderY, myPlaceholderZ,
                     myFoundValueX, myFoundValueY, myFoundValueZ);
                  theDlgG54G59Input.ShowDialog(theControl);
                }
            }));
          }
          myPointD3D = myG55;
          break;

        case 56 :
          myG53 = false;
          // Same steps as G54, using myG56 and the configuration key "G56".
          aIndex = Init (myG56, aLine, aIndex, aRMemory);

          // Wenn aus der Konfiguration übernommen wurde, muss die Abweichung berechnet werden.
          if ((myFoundValueX == false) && (myFoundValueY == false) && (myFoundValueZ == false) &&
              (myPlaceholderX == false) && (myPlaceholderY == false) && (myPlaceholderZ == false))
          {
            Position aTempPos = myDinProperties.GetPositionWithG54G59Command ("G56");
            if (aTempPos != null)
            {
              myG56 = new Utility.Formulary.PointD3D (aTempPos.X - myDinProperties.ZeroPosition.X,
                                              aTempPos.Y - myDinProperties.ZeroPosition.Y,
                                              aTempPos.Z - myDinProperties.ZeroPosition.Z);
            }
          }

          // Ist ein Input notwendig?
          if ((myPlaceholderX) || (myPlaceholderY) || (myPlaceholderZ))
          {
            // Form modal aufrufen
            Control theControl = Control.FromHandle (Process.GetCurrentProcess ().MainWindowHandle);
            theControl.Invoke (new MethodInvoker(() =>
            {
                using (DlgG54G59Input theDlgG54G59Input = new DlgG54G59Input())
                {
                  theDlgG54G59Input.Init
                  (aLine, myDinProperties, myG56, myPlaceholderX, myPlaceholderY, myPlaceholderZ,
                     myFoundValueX, myFoundValueY, myFoundValueZ);
                  theDlgG54G59Input.ShowDialog(theControl);
                }
            }));
          }
          myPointD3D = myG56;
          break;

        case 57 :
          myG53 = false;
          // Same steps as G54, using myG57 and the configuration key "G57".
          aIndex = Init (myG57, aLine, aIndex, aRMemory);

          // Wenn aus der Konfiguration übernommen wurde, muss die Abweichung berechnet werden.
          if ((myFoundValueX == false) && (myFoundValueY == false) && (myFoundValueZ == false) &&
              (myPlaceholderX == false) && (myPlaceholderY == false) && (myPlaceholderZ == false))
          {
            Position aTempPos = myDinProperties.GetPositionWithG54G59Command ("G57");
            if (aTempPos != null)
            {
              myG57 = new Utility.Formulary.PointD3D (aTempPos.X - myDinProperties.ZeroPosition.X,
                                              aTempPos.Y - myDinProperties.ZeroPosition.Y,
                                              aTempPos.Z - myDinProperties.ZeroPosition.Z);
            }
          }

          // Ist ein Input notwendig?
          if ((myPlaceholderX) || (myPlaceholderY) || (myPlaceholderZ))
          {
            // Form modal aufrufen
            Control theControl = Control.FromHandle (Process.GetCurrentProcess ().MainWindowHandle);
            theControl.Invoke (new MethodInvoker(() =>
            {
                using (DlgG54G59Input theDlgG54G59Input = new DlgG54G59Input())
                {
                  theDlgG54G59Input.Init
                  (aLine, myDinProperties, myG57, myPlaceholderX, myPlaceholderY, myPlaceholderZ,
                     myFoundValueX, myFoundValueY, myFoundValueZ);
                  theDlgG54G59Input.ShowDialog(theControl);
                }
            }));
          }
          myPointD3D = myG57;
          break;

        case 58 :
          myG53 = false;
          // Same steps as G54, using myG58 and the configuration key "G58".
          aIndex = Init (myG58, aLine, aIndex, aRMemory);
          myPointD3D = myG58;

          // Wenn aus der Konfiguration übernommen wurde, muss die Abweichung berechnet werden.
          if ((myFoundValueX == false) && (myFoundValueY == false) && (myFoundValueZ == false) &&
              (myPlaceholderX == false) && (myPlaceholderY == false) && (myPlaceholderZ == false))
          {
            Position aTempPos = myDinProperties.GetPositionWithG54G59Command ("G58");
            if (aTempPos != null)
            {
              myG58 = new Utility.Formulary.PointD3D (aTempPos.X - myDinProperties.ZeroPosition.X,
                                              aTempPos.Y - myDinProperties.ZeroPosition.Y,
                                              aTempPos.Z - myDinProperties.ZeroPosition.Z);
            }
          }

          // Ist ein Input notwendig?
          if ((myPlaceholderX) || (myPlaceholderY) || (myPlaceholderZ))
          {
            // Form modal aufrufen
            Control theControl = Control.FromHandle (Process.GetCurrentProcess ().MainWindowHandle);
            theControl.Invoke (new MethodInvoker(() =>
            {
                using (DlgG54G59Input theDlgG54G59Input = new DlgG54G59Input())
                {
                  theDlgG54G59Input.Init
                  (aLine, myDinProperties, myG58, myPlaceholderX, myPlaceholderY, myPlaceholderZ,
                     myFoundValueX, myFoundValueY, myFoundValueZ);
                  theDlgG54G59Input.ShowDialog(theControl);
                }
            }));
          }
          // This second assignment decides the result, since the fallback may have replaced myG58
          // with a new point.
          myPointD3D = myG58;
          break;

        case 59 :
          myG53 = false;
          // Same steps as G54, using myG59 and the configuration key "G59".
          aIndex = Init (myG59, aLine, aIndex, aRMemory);

          // Wenn aus der Konfiguration übernommen wurde, muss die Abweichung berechnet werden.
          if ((myFoundValueX == false) && (myFoundValueY == false) && (myFoundValueZ == false) &&
              (myPlaceholderX == false) && (myPlaceholderY == false) && (myPlaceholderZ == false))
          {
            Position aTempPos = myDinProperties.GetPositionWithG54G59Command ("G59");
            if (aTempPos != null)
            {
              myG59 = new Utility.Formulary.PointD3D (aTempPos.X - myDinProperties.ZeroPosition.X,
                                              aTempPos.Y - myDinProperties.ZeroPosition.Y,
                                              aTempPos.Z - myDinProperties.ZeroPosition.Z);
            }
          }

          // Ist ein Input notwendig?
          if ((myPlaceholderX) || (myPlaceholderY) || (myPlaceholderZ))
          {
            // Form modal aufrufen
            Control theControl = Control.FromHandle (Process.GetCurrentProcess ().MainWindowHandle);
            theControl.Invoke (new MethodInvoker(() =>
            {
                using (DlgG54G59Input theDlgG54G59Input = new DlgG54G59Input())
                {
                  theDlgG54G59Input.Init
                  (aLine, myDinProperties, myG59, myPlaceholderX, myPlaceholderY, myPlaceholderZ,
                     myFoundValueX, myFoundValueY, myFoundValueZ);
                  theDlgG54G59Input.ShowDialog(theControl);
                }
            }));
          }
          myPointD3D = myG59;
          break;
      }

      if (retIndex < aIndex)
      {
        myDinProperties.G53G59.Add (new DinG53G59 (new Utility.Formulary.PointD3D (myG54.X, myG54.Y, myG54.Z), aLine, aPolygonIndex)); 
      }
      return aIndex;
    }

    /// <summary>
    /// Initialisierungsroutine
    /// </summary>
    private int Init (Utility.Formulary.PointD3D aG5459, string aLine, int aIndex, RMemory aRMemory)
    {
      // Init
      myFoundValueX = myFoundValueY = myFoundValueZ = false;

      // Get X
      int aTempIndex = aLine.IndexOf ("X$", aIndex);
      if (aTempIndex != -1)
      {
        myPlaceholderX = true;
      }
      else
      {
        myPlaceholderX = false;
        // The first X at or after aIndex is taken, wherever it stands in the rest of the line.
        aTempIndex = aLine.IndexOf ("X", aIndex);
        if (aTempIndex != -1)
        {
          // "X=" introduces an R-parameter expression that needs aRMemory; otherwise the number
          // after the letter is read, e.g. "X12.5" gives 12.5.
          if ((aRMemory != null) && (aLine[aTempIndex+1] =='='))
          {
            aG5459.X = (float)new R ().Get (aLine.Substring (aTempIndex+2), aRMemory);
          }
          else
          { 
            aG5459.X = DllString.StrToF (aLine.Substring (aTempIndex+1));
          }
          myFoundValueX = true;
        }
      }

      // Get Y
      aTempIndex = aLine.IndexOf ("Y$", aIndex);
      if (aTempIndex != -1)
      {
        myPlaceholderY = true;
      }
      else
      {
        myPlaceholderY = false;
        // Same rule as for X: a placeholder first, then the first Y with either an R expression or
        // a number.
        aTempIndex = aLine.IndexOf ("Y", aIndex);
        if (aTempIndex != -1)
        {
          if ((aRMemory != null) && (aLine[aTempIndex+1] =='='))
          {
            aG5459.Y = (float)new R ().Get (aLine.Substring (aTempIndex+2), aRMemory);
          }
          else
          { 
            aG5459.Y = DllString.StrToF (aLine.Substring (aTempIndex+1));
          }
          myFoundValueY = true;
        }
      }

      // Get Z
      aTempIndex = aLine.IndexOf ("Z$", aIndex);
      if (aTempIndex != -1)
      {
        myPlaceholderZ = true;
      }
      else
      {
        myPlaceholderZ = false;
        // Same rule as for X: a placeholder first, then the first Z with either an R expression or
        // a number.
        aTempIndex = aLine.IndexOf ("Z", aIndex);
        if (aTempIndex != -1)
        {
          if ((aRMemory != null) && (aLine[aTempIndex+1] =='='))
          {
            aG5459.Z = (float)new R ().Get (aLine.Substring (aTempIndex+2), aRMemory);
          }
          else
          { 
            aG5459.Z = DllString.StrToF (aLine.Substring (aTempIndex+1));
          }
          myFoundValueZ = true;
        }
      }

      // aIndex is returned as received; the scan does not advance it.
      return aIndex;
    }

    /// <summary>
    /// Before any G54 to G59 has been handled, this is the default-constructed point.
    /// </summary>
    public Utility.Formulary.PointD3D PointXYZ
    {
      get
      {
        if (myG53)
        {
          return myG53asZero;
        }
        return myPointD3D;
      }
    }
  }
}
