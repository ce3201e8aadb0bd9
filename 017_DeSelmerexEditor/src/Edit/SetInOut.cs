/*
 * Adds a lead-in or lead-out path to a polyline that is picked in the editor. The first
 * CreateInOut click selects the polyline through SelectorPointPreparer and keeps its end vertices
 * in myFirst and myLast. Each mouse move then calls DrawInOut, which repaints the picture, marks
 * the path direction and rebuilds myPolygonList as a line or an arc from the reference vertex to
 * the pointer. The next click merges myPolygonList into the selected copy and writes it back into
 * the radius or vector list. myStart or myEnd picks lead-in or lead-out. Init must run first,
 * because it creates the arc builder used in curve mode.
 */
using De.Selmerex.Editor.Selector;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace De.Selmerex.Editor.Edit
{
  public class SetInOut : IDisposable
  {
    private CncEditor myCncEditor;

    /// <summary>
    /// True draws the path as one straight segment through DrawLine; false builds an arc through
    /// DrawCurve.
    /// </summary>
    public bool AsLine { get; set; } = true;

    private Pen myPen = new Pen(Color.Black);
    private Distance myDistance = new Distance();
    private Pen myPenDirectionWithStartArrow = new Pen(Color.LawnGreen);
    private Pen myPenDirectionWithEndArrow = new Pen(Color.LawnGreen);
    private Pen myPenDirectionWithoutArrow = new Pen(Color.LawnGreen);
    /// <summary>
    /// Preview path rebuilt on every DrawInOut call and consumed by the next CreateInOut click;
    /// when it is empty, that click aborts.
    /// </summary>
    private List<byte[]> myPolygonList = new List<byte[]>();
    private CurveToTangent myCurveToTangent = new CurveToTangent();
    private StartPoint myStartPoint = new StartPoint();
    private SelectorPointPreparer mySelectorPointPreparer;
    /// <summary>
    /// Index at which InsertInOut writes the edited polyline back; -1 means there is nothing to
    /// insert, and InsertInOut then does nothing.
    /// </summary>
    private int myStartIndex = -1;
    private CalculationTemplate myCalculationTemplate = new CalculationTemplate();

    /// <summary>
    /// The three direction pens are all 3 wide and differ only in where the arrow head sits: at the
    /// segment end, at the segment start, or nowhere.
    /// </summary>
    public SetInOut(CncEditor aCncEditor)
    {
      myCncEditor = aCncEditor;
      mySelectorPointPreparer = new SelectorPointPreparer(myCncEditor);
      myPenDirectionWithEndArrow.Width = 3;
      myPenDirectionWithEndArrow.CustomEndCap = new AdjustableArrowCap(6, 6);
      myPenDirectionWithoutArrow.Width = 3;
      myPenDirectionWithStartArrow.CustomStartCap = new AdjustableArrowCap(6, 6);
      myPenDirectionWithStartArrow.Width = 3;
    }

    private Polygon myFirst;
    private Polygon myLast;
    /// <summary>
    /// Screen length along the path, measured with the same distance helper, over which
    /// DrawDirectionInfo draws direction marks.
    /// </summary>
    private const int C_Length = 100;
    private Arc myArc;
    private bool myEnd;
    private bool myStart;

    /// <summary>
    /// Starts in lead-in mode and switches point selection on; myArc is created here and is needed
    /// by DrawCurve.
    /// </summary>
    public void Init(ArcDetail aDetail)
    {
      myStart = true;
      myEnd = false;
      myArc = new Arc(aDetail, 0, 3);
      mySelectorPointPreparer.SetOn();
    }

    /// <summary>
    /// Clearing both flags makes IsOn false, so CreateInOut and DrawInOut ignore input until Init
    /// or StartLine.
    /// </summary>
    public void Stop()
    {
      myStart = false;
      myEnd = false;
    }

    public bool IsOn()
    {
      return myStart || myEnd;
    }

    /// <summary>
    /// The first click selects a polyline; the second click commits the preview built by DrawInOut,
    /// or aborts when no preview exists (for example when DrawCurve found no centre).
    /// </summary>
    public void CreateInOut(Point aLocation)
    {
      if (!IsOn())
        return;

      if ((mySelectorPointPreparer.SelectedVectorList.List.Count == 0) || (myFirst == null) || (myLast == null))
      {
        SelectPolyline(aLocation);
      }
      else if (myPolygonList != null && myPolygonList.Count > 0)
      {
        InsertInOut();
      }
      else Abort();
    }

    public bool AsCurve { get; set; }

    /// <summary>
    /// When true, the lead-in always attaches at the first selected vertex and no new start vertex
    /// is inserted.
    /// </summary>
    public bool StartEndOnly { get; set; }

    /// <summary>
    /// The background image is drawn first so that the previous preview is wiped before the new one
    /// is painted.
    /// </summary>
    public void DrawInOut(PictureBox aPictureBox, Graphics aGraphics, Point aLocation)
    {
      if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0 &&
          IsOn() && myFirst != null && myLast != null)
      {
        Redraw(aPictureBox.Image, aGraphics);
        DrawInOut(aGraphics, aLocation);
      }
    }

    public void Dispose()
    {
      myPen?.Dispose();
      myPenDirectionWithStartArrow?.Dispose();
      myPenDirectionWithEndArrow?.Dispose();
      myPenDirectionWithoutArrow?.Dispose();
    }

    /// <summary>
    /// Turns the click into file coordinates, selects the polyline under it and sets myFirst,
    /// myLast and myStartIndex for the later insert.
    /// </summary>
    private void SelectPolyline(Point aLocation)
    {
      PointD point = myCncEditor.Calculation.GetPointFFromScreenToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), aLocation.X, aLocation.Y);

      if (mySelectorPointPreparer.Select(point, false) == false)
        return;

      List<byte[]> polygonList = mySelectorPointPreparer.SelectedVectorList.List;

      // Tolerance of 1 mm converted to file units, used to find the segment nearest the click.
      double snapSizeMM = myCncEditor.Calculation.GetNumberFromMMToFile(
          myCncEditor.Settings.Unit,
          myCncEditor.Settings.Factor.X,
          1);

      int nearLineIndex = PolygonList.GetNearLine(
          polygonList,
          snapSizeMM,
          new PointF((float)point.X, (float)point.Y));

      // In lead-in mode with the start-point case and a segment hit, the clicked spot can become a
      // new start vertex.
      if (myStart && !StartEndOnly &&
          myStartPoint.IsCase(polygonList) &&
          nearLineIndex != -1)
      {
        myStartIndex = InsertStart(nearLineIndex, point, polygonList);

        myFirst = myStartIndex < polygonList.Count
            ? new Polygon(polygonList[myStartIndex])
            : new Polygon(polygonList[0]);

        myLast = new Polygon(polygonList[polygonList.Count - 1]);
        // Overwrites the index returned by InsertStart, so the later InsertRange writes at
        // position 0.
        myStartIndex = 0;
        return;
      }

      // Otherwise the polyline keeps its own start and end vertices and goes back where it was
      // selected.
      myStartIndex = mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex;
      myFirst = new Polygon(polygonList[0]);
      myLast = new Polygon(polygonList[polygonList.Count - 1]);
    }

    // Checks whether the candidate is within the snap radius of an existing point.
    private bool IsNearPoint(PointF aExisting, PointF aCandidate, float aSnapSize)
    {
      // Both coordinate components of GetSize must be under the snap size, so the accepted region
      // is a square, not a circle.
      PointF aDistance = MathEx.GetSize(aExisting, aCandidate);
      return aDistance.X < aSnapSize && aDistance.Y < aSnapSize;
    }

    // Tries to snap the candidate to an existing point in aList at the given index.
    // If a snap opportunity exists, outputs the resulting index and returns true.
    // If the start point case applies, sets the start point there and snaps to index 0.
    // Otherwise snaps to the existing index as-is.
    private bool TrySnapToExistingPoint(List<byte[]> aList, int aIndex, PointF aCandidate, float aSnapSize, out int aResult)
    {
      Polygon existing = new Polygon(aList[aIndex]);
      if (IsNearPoint(existing.GetPointF(), aCandidate, aSnapSize))
      {
        if (myStartPoint.IsCase(aList))
        {
          myStartPoint.Set(aList, aIndex);
          aResult = 0;
        }
        else
        {
          aResult = aIndex;
        }
        return true;
      }
      aResult = -1;
      return false;
    }

    /// <summary>
    /// Returns the index of the vertex that becomes the lead-in start. The click snaps to a vertex
    /// of segment aStartIndex, or is moved by PointUpLine.Get and inserted after aStartIndex. It
    /// returns 0 whenever the start point was moved through myStartPoint.
    /// </summary>
    private int InsertStart(int aStartIndex, PointD aLocation, List<byte[]> aList)
    {
      // Snapping here uses 2 mm, twice the tolerance used to find the segment.
      float snapSize = (float)
        (
          myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY().X, 2)
        );

      // An index past the end is returned unchanged and nothing is inserted.
      if (aList.Count <= aStartIndex)
        return aStartIndex;

      int result;

      PointF candidate = new PointF((float)aLocation.X, (float)aLocation.Y);

      // Snap to existing vertex at StartIndex
      if (TrySnapToExistingPoint(aList, aStartIndex, candidate, snapSize, out result))
        return result;

      // Snap to existing vertex at StartIndex + 1
      if (TrySnapToExistingPoint(aList, aStartIndex + 1, candidate, snapSize, out result))
        return result;

      Polygon first = new Polygon(aList[aStartIndex]);
      Polygon second = new Polygon(aList[aStartIndex + 1]);

      // Cloned from the segment's second vertex so the new point keeps that vertex's other
      // attributes and only X and Y change.
      Polygon up = second.Clone();
      up.X = (float)aLocation.X;
      up.Y = (float)aLocation.Y;

      // The click is replaced by the point PointUpLine.Get derives from the segment, then snapping
      // is tried again with that point.
      up = PointUpLine.Get(first, second, up, mySelectorPointPreparer.SelectorPoint.DistanceBetweenPointAndLine);

      PointF upPoint = new PointF(up.X, up.Y);

      // Snap to existing vertex at StartIndex
      if (TrySnapToExistingPoint(aList, aStartIndex, upPoint, snapSize, out result))
        return result;

      // Snap to existing vertex at StartIndex + 1
      if (TrySnapToExistingPoint(aList, aStartIndex + 1, upPoint, snapSize, out result))
        return result;

      // Only reached when neither the raw nor the adjusted point snapped; the new vertex splits
      // the segment.
      aList.Insert(aStartIndex + 1, up.ToByteArray());

      if (myStartPoint.IsCase(aList))
      {
        myStartPoint.Set(aList, aStartIndex + 1);
        return 0;
      }

      return aStartIndex + 1;
    }

    /// <summary>
    /// Order matters: undo is saved, the preview is merged into the selected copy, and the copy's
    /// selection is cleared before it is inserted. Then the selected entries are deleted and the
    /// tool state is reset for a new pick.
    /// </summary>
    private void InsertInOut()
    {
      if (myStartIndex != -1)
      {
        myCncEditor.Edit.Undo.Save();
        AddToSelected();
        mySelectorPointPreparer.SelectedVectorList.RemoveSelect();

        if (myCncEditor.GetRadius().List.Count > 0)
        {
          // The radius list has priority; the vector list is used only when the radius list is
          // empty.
          myCncEditor.GetRadius().List.InsertRange(myStartIndex, mySelectorPointPreparer.SelectedVectorList.List);
        }
        else
        if (myCncEditor.GetVectors().List.Count > 0)
        {
          myCncEditor.GetVectors().List.InsertRange(myStartIndex, mySelectorPointPreparer.SelectedVectorList.List);
        }
        myCncEditor.Edit.Del.DelAllSelected(true, false);
        mySelectorPointPreparer.RemoveSelect();
        myFirst = myLast = null;
        myStartIndex = -1;
      }
    }

    /// <summary>
    /// Merges myPolygonList into the selected copy: before the last pen-down vertex for a lead-out,
    /// or in place of leading pen-up entries for a lead-in.
    /// </summary>
    private void AddToSelected()
    {
      List<byte[]> temp = mySelectorPointPreparer.SelectedVectorList.List;

      if (myEnd)
      {
        // Scans back to index 1; if no pen-down vertex is found, nothing is added.
        for (int ii = temp.Count - 1; ii > 0; ii--)
          if (new Polygon(temp[ii]).IsDown())
          {
            if (ii == temp.Count - 1)
              temp.AddRange(myPolygonList);
            else
              temp.InsertRange(ii, myPolygonList);
            break;
          }
      }
      else
      {
        // Entries before the first pen-down vertex are dropped. Example: for [Up0, Down1, Down2]
        // Up0 is removed, the lead-in is put in front, and a pen-up copy of the new first entry is
        // prepended.
        for (int ii = 0; ii < temp.Count; ii++)
          if (Polygon.IsDown(temp[ii]))
          {
            if (ii != 0)
              temp.RemoveRange(0, ii);
            temp.InsertRange(0, myPolygonList);
            Polygon polygon = new Polygon(temp[0]);
            polygon.SetUp();
            temp.Insert(0, polygon.ToByteArray());
            break;
          }
      }
    }

    private void Redraw(Image aImage, Graphics aGraphics)
    {
      aGraphics.DrawImage(aImage, 0, 0);
    }

    /// <summary>
    /// Lead-in works from the first vertex and lead-out from the last; the vertex is returned in
    /// screen coordinates and as a polygon.
    /// </summary>
    private Point GetReferencePoint(out Polygon aReferencePolygon)
    {
      if (myStart)
      {
        aReferencePolygon = myFirst;
        return myCncEditor.Calculation.GetPointFromFileToScreen(
            myCncEditor.Settings.Unit,
            myCncEditor.Settings.Factor.GetSelectedFactorXY(), myFirst.X, myFirst.Y);
      }
      else
      {
        aReferencePolygon = myLast;
        return myCncEditor.Calculation.GetPointFromFileToScreen(
            myCncEditor.Settings.Unit,
            myCncEditor.Settings.Factor.GetSelectedFactorXY(), myLast.X, myLast.Y);
      }
    }

    /// <summary>
    /// Recomputes the preview each call; myPolygonList holds only the path for the current pointer
    /// position.
    /// </summary>
    private void DrawInOut(Graphics aGraphics, Point aLocation)
    {
      myPolygonList.Clear();
      Point aFirst = GetReferencePoint(out Polygon aReferencePolygon);

      DrawDirectionInfo(aGraphics, aFirst);
      if (AsLine)
      {
        myPolygonList = DrawLine(aGraphics, aFirst, aLocation);
      }
      else
      {
        myPolygonList = DrawCurve(aGraphics, aReferencePolygon, aLocation);
      }
    }

    /// <summary>
    /// For a lead-in the result is a pen-up entry at the pointer followed by a pen-down copy of
    /// myFirst. For a lead-out it is a pen-down entry at the pointer followed by a pen-up copy of
    /// myLast.
    /// </summary>
    private List<byte[]> DrawLine(Graphics aGraphics, Point aFirst, Point aLocation)
    {
      List<byte[]> result = new List<byte[]>();

      aGraphics.DrawLine(myPen, aFirst, aLocation);
      PointD point = myCncEditor.Calculation.GetPointFFromScreenToFile(
          myCncEditor.Settings.Unit,
          myCncEditor.Settings.Factor.GetSelectedFactorXY(),
          aLocation.X,
          aLocation.Y);

      Polygon polygonInfo = (myStart ? myFirst : myLast).Clone();

      if (myStart)
      {
        polygonInfo.SetDown();
        result.Add(polygonInfo.ToByteArray());

        polygonInfo.SetUp();
        polygonInfo.X = (float)point.X;
        polygonInfo.Y = (float)point.Y;
        result.Insert(0, polygonInfo.ToByteArray());
      }
      else
      {
        polygonInfo.SetUp();
        result.Add(polygonInfo.ToByteArray());

        polygonInfo.SetDown();
        polygonInfo.X = (float)point.X;
        polygonInfo.Y = (float)point.Y;
        result.Insert(0, polygonInfo.ToByteArray());
      }
      return result;
    }

    /// <summary>
    /// Returns the neighbour vertex used as the tangent direction for the arc: the first vertex
    /// after index 0 in lead-in mode, or, scanning down from the second-to-last, in lead-out mode.
    /// In both branches only a point whose distance to myFirst is nonzero counts, and myFirst
    /// itself is returned when none does.
    /// </summary>
    private PointD GetLast()
    {
      List<byte[]> list = mySelectorPointPreparer.SelectedVectorList.List;

      if (myStart)
      {
        for (int ii = 1; ii < list.Count; ii++)
        {
          Polygon polygonInfo = new Polygon(list[ii]);
          double distance = myDistance.Get(myFirst.GetPointF(), polygonInfo.GetPointF());
          if (distance > 0)
            return polygonInfo.GetPointD();
        }
      }
      else
      {
        for (int ii = list.Count - 2; ii > 0; ii--)
        {
          Polygon polygonInfo = new Polygon(list[ii]);
          double distance = myDistance.Get(myFirst.GetPointF(), polygonInfo.GetPointF());
          if (distance > 0)
            return polygonInfo.GetPointD();
        }
      }
      return myFirst.GetPointD();
    }

    /// <summary>
    /// Refreshes the cached unit, factor and zoom so the per-point screen conversions in the
    /// drawing loops match the current view.
    /// </summary>
    private void PrepareCalculationTemplate()
    {
      myCalculationTemplate.CreatePointFromFileToScreen(
        myCncEditor.Settings.Unit,
        myCncEditor.Settings.Factor.GetSelectedFactorXY(),
        myCncEditor.Calculation.Zoom);
    }

    /// <summary>
    /// Builds an arc from the reference vertex to the pointer around a centre that CurveToTangent
    /// derives from the reference vertex, its neighbour and the pointer. It draws the arc as
    /// connected screen segments and returns the arc's polygon list.
    /// </summary>
    private List<byte[]> DrawCurve(Graphics aGraphics, Polygon aFirst, Point aLocation)
    {
      PointD point = myCncEditor.Calculation.GetPointFFromScreenToFile(
          myCncEditor.Settings.Unit,
          myCncEditor.Settings.Factor.GetSelectedFactorXY(),
          aLocation.X,
          aLocation.Y);
      PointD centre = myCurveToTangent.GetCentre(aFirst.GetPointD(), GetLast(), point);

      // When no centre exists, an empty list is returned, so a click at this position aborts
      // instead of inserting.
      if (centre == null)
        return new List<byte[]>();

      Polygon otherPolygon = aFirst.Clone();
      otherPolygon.SetDown();
      otherPolygon.X = (float)point.X;
      otherPolygon.Y = (float)point.Y;

      int probe = myCurveToTangent.Turn ? 2 : 3;
      myArc.SetParams(
        centre.X,
        centre.Y,
        aFirst.X,
        aFirst.Y,
        aFirst.Z,
        probe,
        otherPolygon,
        false,
        0f, 0f);
      myArc.Create();

      // The arc list is reversed for a lead-out.
      if (!myStart)
        myArc.PolygonList.Reverse();

      PrepareCalculationTemplate();

      bool first = true;
      Point lastPoint
        = new Point();
      foreach (byte[] arcPolygon in myArc.PolygonList)
      {
        Point aPoint = myCncEditor.Calculation.GetPointFromFileToScreen(myCalculationTemplate, Polygon.GetX(arcPolygon), Polygon.GetY(arcPolygon));
        if (!first)
          aGraphics.DrawLine(myPen, lastPoint, aPoint);
        lastPoint = aPoint;
        first = false;
      }
      return myArc.PolygonList;
    }

    /// <summary>
    /// Draws thick marks along the selected path from the reference vertex until about C_Length of
    /// screen distance is covered. A lead-in ends with an end-arrow segment; a lead-out starts with
    /// a start-arrow segment. Example in lead-in mode with 40-pixel segments: sums 40 and 80 draw
    /// plain lines, and at 120 an arrow segment is drawn and the loop ends.
    /// </summary>
    private void DrawDirectionInfo(Graphics aGraphics, Point aFirst)
    {
      Point last = aFirst;
      double distanceSum = 0;
      bool drawArrow = true;

      int jj = 1;

      var list = mySelectorPointPreparer.SelectedVectorList.List;

      PrepareCalculationTemplate();

      do
      {
        if (list.Count <= jj)
          break;

        // Lead-in walks forward from index 1; lead-out walks backward from the last entry.
        int selectedIndex = myStart ? jj : list.Count - jj;
        Polygon polygonInfo = new Polygon(list[selectedIndex]);
        Point aCurrentPoint = myCncEditor.Calculation.GetPointFromFileToScreen(myCalculationTemplate, polygonInfo.X, polygonInfo.Y);
        double distance = myDistance.Get(last, aCurrentPoint);
        if (distance > 0)
        {
          distanceSum += distance;
          // Parsed as (under the length and not at the last vertex) or lead-out mode, so in
          // lead-out mode no end arrow is ever drawn.
          if (distanceSum < C_Length && list.Count > jj + 1 || myStart == false)
          {
            if (drawArrow && myStart == false)
            {
              aGraphics.DrawLine(myPenDirectionWithStartArrow, last, aCurrentPoint);
              drawArrow = false;
            }
            else
            {
              aGraphics.DrawLine(myPenDirectionWithoutArrow, last, aCurrentPoint);
            }
            last = aCurrentPoint;
          }
          else
          {
            aGraphics.DrawLine(myPenDirectionWithEndArrow, last, aCurrentPoint);
          }
        }
        jj++;
      }
      while (list.Count > jj && distanceSum < C_Length);
    }

    /// <summary>
    /// Switching mode also clears every selection, so the next click picks a polyline again.
    /// </summary>
    public void EndLine()
    {
      myEnd = true;
      myStart = false;
      Reset();
    }

    public void StartLine()
    {
      myStart = true;
      myEnd = false;
      Reset();
    }

    public void Abort()
    {
      Reset();
    }

    /// <summary>
    /// Clears selection flags in both editor lists and in the selector, then repaints the view.
    /// </summary>
    private void Reset()
    {
      if (myCncEditor.GetRadius().List.Count > 0)
      {
        myCncEditor.GetRadius().RemoveSelect();
      }
      if (myCncEditor.GetVectors().List.Count > 0)
      {
        myCncEditor.GetVectors().RemoveSelect();
      }
      mySelectorPointPreparer.RemoveSelect();

      myCncEditor.View.Redraw();
    }
  }
}
