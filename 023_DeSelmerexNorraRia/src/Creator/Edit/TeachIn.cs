using System;
using System.Windows.Forms;
using De.Selmerex.Editor.View;
using De.Selmerex.NorraRia.Dialog.Edit.Teach;

namespace De.Selmerex.NorraRia.Creator.Edit
{
  /// <summary>
  /// Die Teachin-Funktion ist zum Abfahren evtl. vorhandener Positionen.
  /// </summary>
  public class TeachIn
  {
    private NorraRiaApp myParent;

    private DlgTeachIn myDlgTeachIn;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="aParent">NorraRiaApp, from where the Dialog is to open.</param>
    public TeachIn( NorraRiaApp aParent )
    {
      myParent = aParent;
    }

    /// <summary>
    /// Create the Window
    /// </summary>
    public void Create()
    {
      // Only one teach-in window exists at a time. A closed (disposed) window is recreated; an
      // open one is only brought to the front.
      if( myDlgTeachIn == null || myDlgTeachIn.IsDisposed )
      {
        myDlgTeachIn = new DlgTeachIn( myParent );

        // Daten beim Schließen in FileSettings speichern.
        // Save data in ..Setup.ini
        myDlgTeachIn.Disposed += Disposed;
        myDlgTeachIn.HpglSpline = myParent.Document.Settings.TeachIn.HpglSpline;
        myDlgTeachIn.DINSpline = myParent.Document.Settings.TeachIn.DINSpline;
        // Owned by the main window, so it stays above the main window and closes with it.
        myParent.AddOwnedForm( myDlgTeachIn );
        myDlgTeachIn.Show();
      }
      else
      {
        myDlgTeachIn.Select();
      }
    }
    /// <summary>
    /// Adds a point to the <code>DlgTeachIn</code>.
    /// </summary>
    public void AddPosition( )
    {
      // Does nothing while the window is not open, so calling this without Create has no effect.
      if( myDlgTeachIn != null && !myDlgTeachIn.IsDisposed )
      {
        myDlgTeachIn.Add();
      }
    }

    /// <summary>
    /// Wenn Fenster geschlossen wird, dann die Werte in Ini speichern.
    /// </summary>
    private void Disposed( object sender, EventArgs e )
    {
      myParent.Document.Settings.TeachIn.HpglSpline = myDlgTeachIn.HpglSpline;
      myParent.Document.Settings.TeachIn.DINSpline = myDlgTeachIn.DINSpline;
    }

  }
}
