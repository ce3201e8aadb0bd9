using System;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Editor.View;
using De.Selmerex.Editor.Settings;
using PointD = De.Selmerex.Utility.Formulary.PointD;

namespace De.Selmerex.Editor.Selector {

  ///<summary>preparation for a point searsh</summary>
  public class SelectorPointPreparer {
    CncEditor myCncEditor;     //access many functions
    /// <summary>
    /// Snap distance in screen units, and also the lowest snap distance in file units that GetFang
    /// returns.
    /// </summary>
    const float C_Fang = 50;   //Umschaltschwelle

    public SelectorPointPreparer( CncEditor aCncEditor ) {
      myCncEditor = aCncEditor;
    } // SelPreparat

    private SelectorMode mySelectMode = SelectorMode.None;

    private SelectorPoint mySelectorPoint = new SelectorPoint(); //this object contains the selection information

    ///<summary>
    /// the selected points possibly all points on a vector
    ///</summary>
    private PolygonList mySelectedVectorList = new PolygonList(); //from this object we can find the source vector

    ///<summary>
    /// the selected points possibly all polygon points on a vector (all visible points incl. peaks)
    ///</summary>
    public PolygonList SelectedVectorList {
      get { return mySelectedVectorList; }
    }

    public SelectorPoint SelectorPoint {
      get { return mySelectorPoint; }
    }

    public delegate void SelectedModusEvent( object source, SelectedEventArgs e );

    public SelectorMode SelectedMode { get { return mySelectMode; } } //without this function, I can't see the details from existing functions

    public void SetOn() {
      RemoveSelect();
      mySelectMode = SelectorMode.Point;  //sets the current selection mode
      myCncEditor.View.CursorLook.Look = CursorLook.LookType.DefaultCursor;
    } //MousPointSetOn

    ///<summary>
    /// Select a Polygon 
    ///</summary>
    public bool Select( PointD aLocation, bool aSelected ) {
      myCncEditor.View.CursorLook.Look = CursorLook.LookType.DefaultCursor;
      // Arcs are searched first; closed polygons are tried only when no arc was hit.
      if ( SelectRadiusPolygon( aLocation, aSelected ) ) {
        mySelectorPoint.SetSelectedEvent( aLocation, SelectorMode.Point );
        return true;
      }
      if ( SelectPolygon( aLocation, aSelected ) ) {
        mySelectorPoint.SetSelectedEvent( aLocation, SelectorMode.Point );
        return true;
      }

      return false;
    }

    /// <summary>
    /// Returns 0 for an arc hit, 1 for a polygon hit and -1 when nothing lies near the point.
    /// </summary>
    public int Select( PointD aLocation ) {
      myCncEditor.View.CursorLook.Look = CursorLook.LookType.DefaultCursor;
      if ( SelectRadiusPolygon( aLocation ) ) {
        mySelectorPoint.SetSelectedEvent( aLocation, SelectorMode.Point );
        return 0;
      }
      if ( SelectPolygon( aLocation ) ) {
        mySelectorPoint.SetSelectedEvent( aLocation, SelectorMode.Point );
        return 1;
      }

      return -1;
    }

    public void RemoveSelect() {
      mySelectorPoint.Reset();
      // The list is rebuilt with the current vector dimension, because the drawing may have
      // changed since the last search.
      mySelectedVectorList = new PolygonList(myCncEditor.GetVectors().GetDimension());  //generate a new PolygonList
      mySelectMode = SelectorMode.None;
    } //MausPunktRemoveSelect

    private bool SelectPolygon( PointD aLocation, bool aSelected ) {
      // If any arc exists, no polygon is searched, so an arc search that missed still ends with
      // nothing selected.
      if ( myCncEditor.GetRadius().List.Count == 0 ) {
        //if there are radii, then only select the radii and do not select the closed polygons.
        mySelectorPoint.Reset();
        // A new list is needed each time; the search fills the list that it is given.
        mySelectedVectorList = new PolygonList( myCncEditor.GetVectors().GetDimension() );
        mySelectorPoint.SearchPolygon( myCncEditor.GetVectors(), mySelectedVectorList, GetFang(), aLocation, aSelected );
        if ( mySelectedVectorList.List.Count > 0 )
          return true;
      }
      return false;
    } //MausPunktPolygonAblesen

    /// <summary>
    /// Converts the snap distance from screen to file units as the difference between the screen
    /// points 0 and C_Fang. The result is never smaller than C_Fang, so the snap area widens when
    /// zoomed out and keeps a floor of C_Fang when zoomed in.
    /// </summary>
    private double GetFang() {
      var lScreenOriginY = Math.Abs( myCncEditor.Calculation.GetNumberXFromScreenToFile( myCncEditor.Settings.Unit, (float)myCncEditor.Settings.Factor.X, 0 ) );
      var right = Math.Abs( myCncEditor.Calculation.GetNumberXFromScreenToFile( myCncEditor.Settings.Unit, (float)myCncEditor.Settings.Factor.X, (int)C_Fang ) );
      right -= lScreenOriginY;
      right = Math.Abs( right );
      if ( right < C_Fang )
        right = C_Fang;
      return right;
    }

    private bool SelectPolygon( PointD aLocation ) {
      if ( myCncEditor.GetRadius().List.Count == 0 ) {
        mySelectorPoint.Reset();
        mySelectedVectorList = new PolygonList( myCncEditor.GetVectors().GetDimension() );
        // This overload passes no snap distance, so the search uses whatever distance
        // SelectorPoint applies itself.
        mySelectorPoint.SearchPolygon( myCncEditor.GetVectors(), mySelectedVectorList, aLocation );
        if ( mySelectedVectorList.List.Count > 0 )
          return true;
      }
      return false;
    } //MausPunktPolygonAblesen

    private bool SelectRadiusPolygon( PointD aLocation, bool aSelected ) {
      mySelectorPoint.Reset();
      mySelectedVectorList = new PolygonList( myCncEditor.GetVectors().GetDimension() );
      mySelectorPoint.SearchPolygon( myCncEditor.GetRadius(), mySelectedVectorList, GetFang(), aLocation, aSelected );
      if ( mySelectedVectorList.List.Count > 0 )
        return true;
      return false;
    } //MausPunktPolygonAblesen

    private bool SelectRadiusPolygon( PointD aLocation ) {
      mySelectorPoint.Reset();
      mySelectedVectorList = new PolygonList( myCncEditor.GetVectors().GetDimension() );
      mySelectorPoint.SearchPolygon( myCncEditor.GetRadius(), mySelectedVectorList, aLocation );
      if ( mySelectedVectorList.List.Count > 0 )
        return true;
      return false;
    } //MausPunktPolygonAblesen
  } //SelectPointPreprator
} //namespace
