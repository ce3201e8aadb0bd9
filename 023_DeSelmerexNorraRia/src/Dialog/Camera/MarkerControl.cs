/*
 * Embeds the module's video view and lets the user start, stop and manually adjust a marker
 * recognition run over the editor's vectors. Init must run first, because every handler uses the
 * parent and module it stores. Start turns the editor's vector list into points in millimetres and
 * passes them to the module. While a run is active, Start stays disabled until ExecuteIdle or Stop
 * enables it again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using De.Selmerex.Editor.View;
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Interop.Settings;
using DevExpress.XtraEditors;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.Dialog.Camera
{
  public partial class MarkerControl : XtraUserControl
  {
    public MarkerControl()
    {
      InitializeComponent();
      // The navigation panel stays hidden until NavEnable finds the module ready.
      panelControlNav.Visible = false;
    }

    private NorraRiaApp myParent;
    private IeMModule myModule;
    private IList<eMVectorObject> myObjects;

    /// <summary>
    /// Start compares this name with the last undo entry.
    /// </summary>
    public const string MarkerControlStarted = "MarkerControlStarted";

    public void Init( NorraRiaApp aParent, IeMModule aModule )
    {
      myParent = aParent;
      myModule = aModule;
      var myView = myModule.ShowVideoControl();
      panelControlCamera.Controls.Add( myView );

      NavEnable();
    }

    public void NavEnable()
    {
      // Before Init the module is null, which keeps the panel hidden.
      if( myModule != null && myModule.IsCalibrated && myModule.IsModuleActivated && myModule.HasCameraSet )
        panelControlNav.Visible = true;
      else
        panelControlNav.Visible = false;
    }
    public void ExecuteRecognition( bool aStartFromCurrentPosition )
    {
      checkEditStartFromCurrentPosition.Checked = aStartFromCurrentPosition;
      // The handler ignores its arguments, so passing nulls is harmless.
      simpleButtonStart_Click( null, null );
    }

    private void simpleButtonStart_Click( object sender, EventArgs e )
    {
      // If the last undo entry carries this name, it is undone and the view is redrawn before a
      // new run.
      if( myParent.Document.CncEditor.Edit.Undo.IsNameOfLastSelected( MarkerControlStarted ) )
      {
        // letzte Undo Aktion auch löschen
        myParent.Document.CncEditor.Edit.Undo.Back();
        ((BitmapCreator)myParent.Document.CncEditor.View).Redraw();
      }

      CreateObjects();
      // With no usable points, nothing is sent and Start stays enabled.
      if( myObjects == null || myObjects.Count == 0 )
        return;

      var mySettings = new eMRecognitionSettings( checkEditStartFromCurrentPosition.Checked );
      mySettings.Objects = myObjects;
      simpleButtonStart.Enabled = false;
      myModule.ExecuteRecognition( mySettings );
    }
    public void ExecuteIdle()
    {
      // Passes false here, while Stop passes true and also pauses the parent.
      myModule.ExecuteIdle( false );
      simpleButtonStart.Enabled = true;
    }
    private void simpleButtonStop_Click( object sender, EventArgs e )
    {
      myParent.Pause();
      myModule.ExecuteIdle( true );
      simpleButtonStart.Enabled = true;
    }
    private void CreateObjects()
    {
      // The list is rebuilt on each call and holds at most one object in workplace space.
      myObjects = new List<eMVectorObject>();
      eMVectorObject myObject = new eMVectorObject();
      myObject.ObjectSpace = eMObjectSpaceType.Workplace; // Arbeitsraum

      // create points
      for( int i = 0; i < myParent.Document.CncEditor.GetVectors().List.Count; i++ )
      {
        // Entries whose X or Y equals -1e+30f are skipped. Index keeps the original position, so
        // if entry 1 is skipped the indices are 0, 2.
        if( Polygon.GetX( myParent.Document.CncEditor.GetVectors().List[i] ) != -1e+30f
        && Polygon.GetY( myParent.Document.CncEditor.GetVectors().List[i] ) != -1e+30f )
        {
          eMVectorIdx myPoint = new eMVectorIdx();
          // Each axis is converted with the editor unit and that axis's selected factor.
          eMVector myV = new eMVector( myParent.Document.CncEditor.Calculation.GetNumberFromFileToMM(
            myParent.Document.Settings.Editor.Unit,
            myParent.Document.Settings.Editor.Factor.GetSelectedFactor().X,
            Polygon.GetX( myParent.Document.CncEditor.GetVectors().List[i] ) ),
                                       myParent.Document.CncEditor.Calculation.GetNumberFromFileToMM(
            myParent.Document.Settings.Editor.Unit,
            myParent.Document.Settings.Editor.Factor.GetSelectedFactor().Y,
            Polygon.GetY( myParent.Document.CncEditor.GetVectors().List[i] ) ) );
          myPoint.Point = myV;
          myPoint.Index = i;
          myObject.Points.Add( myPoint );
        }
      }
      // An object with no points is left out, so myObjects ends up empty.
      if( myObject.Points.Count > 0 )
        myObjects.Add( myObject );
    }

    private void checkEditSetManPos_CheckedChanged( object sender, EventArgs e )
    {
      myModule.IsMarkerManualMode = checkEditSetManPos.Checked;
      // SetPos is enabled only while the module is in manual mode.
      simpleButtonSetPos.Enabled = myModule.IsMarkerManualMode;
    }

    private void simpleButtonSetPos_Click( object sender, EventArgs e )
    {
      myModule.AcceptCurrentPositionAsMarker();
    }
  }
}
