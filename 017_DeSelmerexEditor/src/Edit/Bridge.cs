/*
 * Cuts a bridge of set length out of a contour that the user clicks while bridge mode is on.
 * NextSet converts the click to file units, and Get copies the selected polygon's rows as lowered,
 * unselected points. Create inserts the projected click point on the nearest segment, then walks
 * forward and removes points until the bridge length is used up, splitting the last segment at the
 * exact distance. Set lifts the ends and splices the rows into the radius list, or into the vector
 * list if the radius list is empty. An undo snapshot is saved before the change and removed if a
 * step throws; Start, Stop and Abort only toggle the flag that NextSet checks.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Editor.Selector;
using De.Selmerex.Editor.View;
using System.Drawing;

namespace De.Selmerex.Editor.Edit
{
  public class Bridge
  {
    private CncEditor myCncEditor;
    private SelectorPointPreparer mySelectorPointPreparer;
    /// <summary>
    /// Pick tolerance in file units, recomputed by GetFang on every Create call.
    /// </summary>
    private double myFang = 0;
    /// <summary>
    /// Bridge mode flag; Stop and Abort both clear it.
    /// </summary>
    private bool myIsOn = false;
    public Bridge(CncEditor aCncEditor)
    {
      myCncEditor = aCncEditor;
      mySelectorPointPreparer = new SelectorPointPreparer(myCncEditor);
    }
    public void Start()
    {
      myIsOn = true;
    }
    public void Stop()
    {
      myIsOn = false;
    }
    /// <summary>
    /// Clicks are ignored unless Start has been called. Nothing happens without a selected polygon
    /// and a selected Txx whose tool exists in the vector tool table. The tool lookup happens
    /// before the undo snapshot, so a missing tool leaves no snapshot behind.
    /// </summary>
    public void NextSet(Point aLocation)
    {
      if(myIsOn)
      {
        PointD pointF = myCncEditor.Calculation.GetPointFFromScreenToFile(
          myCncEditor.Settings.Unit,
          myCncEditor.Settings.Factor.GetSelectedFactorXY(),
          aLocation.X,
          aLocation.Y);
        List<byte[]> aList = Get(pointF);
        if (aList.Count > 0 &&
          mySelectorPointPreparer.SelectorPoint.GetSelectedTxx() != null)
        {
          ToolProperty toolProperty = myCncEditor.GetVectors().Tools.GetTool(mySelectorPointPreparer.SelectorPoint.GetSelectedTxx().T);
          if (toolProperty == null)
            return;

          try
          {
            myCncEditor.Edit.Undo.Save();

            if (Create(aList, toolProperty, pointF))
            {
              Set(aList);

              myCncEditor.View.Draw(Drawing.Redraw);
            }
          }
          catch (Exception)
          {
            myCncEditor.Edit.Undo.RemoveLast();
          }
        }

      }
    }
    /// <summary>
    /// Returns an empty list when no polygon is picked at the point. Each copied row is set down
    /// and unselected, so the copies are not part of the selection that Set later deletes through
    /// DelSelected.
    /// </summary>
    private List<byte[]> Get(PointD aLocation)
    {
      List<byte[]> aList = new List<byte[]>();
      if (mySelectorPointPreparer.Select(aLocation, false))
      {
        Polygon polygon = null;
        foreach (byte[] aRow in mySelectorPointPreparer.SelectedVectorList.List)
        {
          polygon = new Polygon(aRow);
          polygon.SetDown();
          polygon.Select(false);
          aList.Add(polygon.ToByteArray());
        }
      }
      return aList;
    }
    /// <summary>
    /// The rows go in at the selected polygon's start index, then the selected rows are deleted,
    /// which leaves the new rows in their place. After that, tool numbers and extents are
    /// refreshed.
    /// </summary>
    private void Set(List<byte[]> aList)
    {
      PolygonSize aPolygonSize = new PolygonSize();
      // Empty rows and leading and trailing PUs rows are removed first, so the raised copies added
      // below sit directly on real cut points.
      aPolygonSize.RemoveEmpty(aList);
      aPolygonSize.RemoveFirstPUs(aList);
      aPolygonSize.RemoveLastPUs(aList);
      // A raised copy of the first point goes in front and a raised copy of the last point goes at
      // the end, so the tool lifts before moving to the contour start and after leaving its end.
      if (aList.Count > 0)
      {
        Polygon polygon;
        polygon = new Polygon(aList[0]);
        polygon.SetUp();
        aList.Insert(0, polygon.ToByteArray());
        polygon = new Polygon(aList[aList.Count - 1]);
        polygon.SetUp();
        aList.Add(polygon.ToByteArray());
      }

      if (myCncEditor.GetRadius().List.Count > 0)
      {
        myCncEditor.GetRadius().List.InsertRange(mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex, aList);
        myCncEditor.Edit.Del.DelSelected(false, myCncEditor.GetRadius(), false);
        myCncEditor.GetRadius().UpdateActiveToolNumbers();
        myCncEditor.GetRadius().UpdateMinMax();
      }
      else if (myCncEditor.GetVectors().List.Count > 0)
      {
        myCncEditor.GetVectors().List.InsertRange(mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex, aList);
        myCncEditor.Edit.Del.DelSelected(false, myCncEditor.GetVectors(), false);
        myCncEditor.GetVectors().UpdateActiveToolNumbers();
        myCncEditor.GetVectors().UpdateMinMax();
      }
    }
    /// <summary>
    /// Returns false only when no segment lies within the pick tolerance. Otherwise it edits aList
    /// in place and returns true.
    /// </summary>
    private bool Create(List<byte[]> aList, ToolProperty aToolProperty, PointD aLocation)
    {
      Polygon aPolygon = null;
      Polygon bPolygon = null;

      StartPoint aStartPoint = new StartPoint();
      bool isRound = aStartPoint.IsCase(aList);

      double length = GetLength(aToolProperty);

      myFang = GetFang();
      // The tolerance from GetFang is the width of 20 screen pixels in file units, so picking
      // stays equally easy at any zoom.
      int aStartIndex = PolygonList.GetNearLine(aList, myFang, new PointF((float)aLocation.X, (float)aLocation.Y));
      if (aStartIndex != -1)
      {
        // From here on aStartIndex points at the inserted click point, so the bridge starts
        // exactly where the user clicked.
        aStartIndex = InsertStart(aStartIndex, aLocation, aList);

        Polygon splintPolygon = null;
        do
        {
          for (int x = aStartIndex; x < aList.Count; x++)
          {
            aPolygon = new Polygon(aList[x]);
            // The first pass only records the start point. Each later pass measures the segment
            // from the previous point to the current one.
            if (bPolygon != null)
            {
              double mm = MathEx.VectorLength(aPolygon.GetPointF(), bPolygon.GetPointF());
              // A segment longer than the remaining length is split at that distance, and the
              // split point is inserted raised, which ends the gap. For example, with 4 left and a
              // 10-long segment, the new point lies 4 along it.
              if (mm > length)
              {
                splintPolygon = new Polygon((byte[])new Split().GetSplintered(bPolygon, aPolygon, (float)length)[0]);
                splintPolygon.SetUp();
                // After a wrap-around the walk restarts at index 0. There the split point replaces
                // the first row instead of being inserted before it.
                if (aStartIndex == 0)
                {
                  aList.RemoveAt(aStartIndex);
                  aList.Insert(aStartIndex, splintPolygon.ToByteArray());
                }
                else
                {
                  aList.Insert(x, splintPolygon.ToByteArray());
                }
                length = 0;
                break;
              }
              else
              {
                // A segment that fits inside the remaining length loses its end point. x-- keeps
                // the index on the row that slid into this slot, and bPolygon still holds the
                // removed point, so the next distance is measured from it.
                aList.RemoveAt(x);
                length -= mm;
                x--;
              }
            }
            bPolygon = aPolygon;
          }
          // Only when StartPoint.IsCase reported true does the walk continue from the start of the
          // list.
          if (!isRound)
            break;

          // With length left over, the walk wraps to index 0 and forgets the previous point, so no
          // distance is measured across the wrap.
          if (length > 0 && aList.Count > 0)
          {
            aStartIndex = 0;
            bPolygon = null;
            aPolygon = null;
          }
        }
        while (length > 0);
        return true;
      }
      return false;
    }
    /// <summary>
    /// Inserts the click point, adjusted by PointUpLine between the row at aStartIndex and the next
    /// row, right after aStartIndex. It returns the inserted point's index.
    /// </summary>
    private int InsertStart(int aStartIndex, PointD aLocation, List<byte[]> aList)
    {
      if (aList.Count > aStartIndex)
      {
        Polygon aPolygon = new Polygon(aList[aStartIndex]);
        Polygon bPolygon = new Polygon(aList[aStartIndex + 1]);
        Polygon cPolygon = aPolygon.Clone();
        cPolygon.X = (float)aLocation.X;
        cPolygon.Y = (float)aLocation.Y;
        cPolygon = PointUpLine.Get(aPolygon, bPolygon, cPolygon, mySelectorPointPreparer.SelectorPoint.DistanceBetweenPointAndLine);
        aList.Insert(aStartIndex + 1, cPolygon.ToByteArray());
        return aStartIndex + 1;
      }
      return aStartIndex;
    }
    public bool IsOn()
    {
      return myIsOn;
    }
    public void Abort()
    {
      myIsOn = false;
    }
    /// <summary>
    /// Bridge length is the tool diameter plus either 1 or the configured extra, divided by
    /// Settings.Unit. For example, diameter 3 with the +1 flag and Unit 0.01 gives (3+1)/0.01 =
    /// 400.
    /// </summary>
    private double GetLength(ToolProperty aToolProperty)
    {
      if (myCncEditor.Settings.BridgeSettings.BridgeDiameterPlus1mm)
      {
        return (aToolProperty.Diameter + 1) / myCncEditor.Settings.Unit;
      }
      else
      {
        return (aToolProperty.Diameter + myCncEditor.Settings.BridgeSettings.BridgeDiameterPlus) / myCncEditor.Settings.Unit;
      }
    }
    /// <summary>
    /// Converts screen X positions 0 and 20 to file units and takes their distance. If that
    /// distance is under 1, it is raised to 1, so the tolerance is never below 1 file unit.
    /// </summary>
    private double GetFang()
    {
      double one_from = Math.Abs(myCncEditor.Calculation.GetNumberXFromScreenToFile(
        myCncEditor.Settings.Unit,
        (float)myCncEditor.Settings.Factor.X,
        0));
      double two_from = Math.Abs(myCncEditor.Calculation.GetNumberXFromScreenToFile(
        myCncEditor.Settings.Unit,
        (float)myCncEditor.Settings.Factor.X,
         20));
      two_from = two_from - one_from;
      two_from = Math.Abs(two_from);
      if (two_from < 1)
      {
        two_from = 1;
      }
      return two_from;
    }
  }
}
