/*
 * Moves the start of a closed polyline to the vertex nearest a click. The selected copy is rotated
 * so that vertex comes first, written back in place of the selected original, and listeners are
 * told through StartPointChanged. Open polylines are rejected and reported with a false flag.
 */
using De.Selmerex.Editor.Selector;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.Collections.Generic;
using System.Drawing;

namespace De.Selmerex.Editor.Edit
{
  public class StartPointControl
  {
    public StartPointControl(CncEditor aCncEditor)
    {
      myCncEditor = aCncEditor;
      mySelectorPointPreparer = new SelectorPointPreparer(myCncEditor);
    }

    public void Start()
    {
      IsOn = true;
    }

    public void Stop()
    {
      IsOn = false;
    }

    /// <summary>
    /// aChanged is false only when the picked polyline is open; aRadiusSelected is true when the
    /// selector's result was 0.
    /// </summary>
    public delegate void StartPointChangedDelegate(bool aChanged, object aStartPointControl, bool aRadiusSelected);
    public event StartPointChangedDelegate StartPointChanged;
    private CncEditor myCncEditor;
    private SelectorPointPreparer mySelectorPointPreparer;

    /// <summary>
    /// Nothing is raised when the click hits no polyline. A closed hit raises the event with true
    /// even when Create left the list unchanged.
    /// </summary>
    public void NextSet(Point aLocation)
    {
      bool radiusSelected = false;

      // Get coordinates where the pointer hits
      PointD point = myCncEditor.Calculation.GetPointFFromScreenToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), aLocation.X, aLocation.Y);

      // This selects a list of polygons if hit.
      List<byte[]> list = new List<byte[]>();
      if (SelectList(point, list) == 0)
        radiusSelected = true;
      // If the hit is on a line point, the list is not zero.
      if (list.Count > 0)
      {
        // Test that it's NOT closed shape
        if (!PolygonList.IsClosed(list, 3))
        {
          mySelectorPointPreparer.RemoveSelect();
          myCncEditor.Edit.SelectorRectPreparer.Unselect();
          if (StartPointChanged != null)
          {
            StartPointChanged(false, this, radiusSelected);
          }
          return;
        }

        // Undo is saved only when a rotation happens, just before the data changes.
        if (Create(list, mySelectorPointPreparer.SelectorPoint.PolygonNearIndex))
        {
          myCncEditor.Edit.Undo.Save();
          Set(list);
        }
        mySelectorPointPreparer.RemoveSelect();
        myCncEditor.View.Redraw();

        if (StartPointChanged != null)
        {
          StartPointChanged(true, this, radiusSelected);
        }
      }
    }

    /// <summary>
    /// Copies every selected entry as pen-down and unselected, so the copy can be reordered freely;
    /// the selector's raw result is returned to the caller.
    /// </summary>
    private int SelectList(PointD aLocation, List<byte[]> aList)
    {
      int selectResult = mySelectorPointPreparer.Select(aLocation);
      if (selectResult != -1)
      {
        foreach (byte[] array in mySelectorPointPreparer.SelectedVectorList.List)
        {
          Polygon polygonInfo = new Polygon(array);

          // The first is set as start point, as polygon is
          // ... cut / segmented from nearIndex afterwards.
          polygonInfo.SetDown();
          polygonInfo.Select(false);
          aList.Add(polygonInfo.ToByteArray());
        }
      }
      return selectResult;
    }

    /// <summary>
    /// Inserts the copy at the original polyline's start index, then deletes the still-selected
    /// original and refreshes tool numbers and bounds; the radius list has priority over the vector
    /// list.
    /// </summary>
    private void Set(List<byte[]> aList)
    {
      if (myCncEditor.GetRadius().List.Count > 0)
      {
        myCncEditor.Edit.Insert.Set(aList, false, mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex);
        myCncEditor.Edit.Del.DelSelected(false, myCncEditor.GetRadius(), false);
        myCncEditor.GetRadius().UpdateActiveToolNumbers();
        myCncEditor.GetRadius().UpdateMinMax();
      }
      else
      if (myCncEditor.GetVectors().List.Count > 0)
      {
        myCncEditor.Edit.Insert.Set(aList, true, mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex);
        myCncEditor.Edit.Del.DelSelected(false, myCncEditor.GetVectors(), false);
        myCncEditor.GetVectors().UpdateActiveToolNumbers();
        myCncEditor.GetVectors().UpdateMinMax();
      }
    }

    /// <summary>
    /// Rotates the list so the entry at aStartPunkt comes first, then appends a copy of it to close
    /// the shape. Example: [P0,P1,P2,P3] with index 2 becomes [P2,P3,P0,P1,P2]. With -1 the list is
    /// untouched.
    /// </summary>
    private bool Create(List<byte[]> aList, int aStartPunkt)
    {
      if (aStartPunkt != -1)
      {
        // backup
        List<byte[]> backup = aList.GetRange(0, aStartPunkt);
        // remove
        aList.RemoveRange(0, aStartPunkt);
        // add 
        aList.AddRange(backup);
        aList.Add(new Polygon(aList[0]).ToByteArray());
        return true;
      }
      return false;
    }

    public bool IsOn { get; protected set; } // only by Start and Stop !
  }
}
