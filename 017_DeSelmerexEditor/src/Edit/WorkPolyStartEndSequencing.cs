using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System;
using System.Collections.Generic;
using System.Drawing;
using De.Selmerex.Editor.Selector;

namespace De.Selmerex.Editor.Edit
{
  /// <summary>
  /// Moves a clicked path to the very start or end of the machining order.
  /// </summary>
  public class WorkPolyStartEndSequencing : Sequencing
  {
    public WorkPolyStartEndSequencing(CncEditor aCncEditor) : base(aCncEditor)
    { 
      mySelectorPointPreparer= new SelectorPointPreparer(CncEditor);
    }
    public void Start(bool aInsertFirst)
    {
      myInsertFirst = aInsertFirst;
      InitStart();
    }
    public void Start()
    {
      InitStart();
    }

    private void InitStart()
    {
      myRadius = false;
      IsOn = false;
      myList.Clear();
    }

    // handling second mouse click 
    public void NextSelect(Point aLocation)
    {
      // location of click into real(datei) coordinates
      PointD point = CncEditor.Calculation.GetPointFFromScreenToFile(CncEditor.Settings.Unit, CncEditor.Settings.Factor.GetSelectedFactorXY(), aLocation.X, aLocation.Y);

      // try to find a selectable object in distance
      if (mySelectorPointPreparer.Select(point, true))
      {
        CncEditor.Edit.Undo.Save(); // save before change data
        // The order of these steps matters. The path is copied before the selection flags change,
        // and the deletion relies on the selection flags set just before it.
        Add();                      // first or last station by pen
        EnableSelect(false);        // flag data for deletion in next step, later selected data will be extracted by client by "AllSelect"
        DelUnSelected();            // deletes all not selected expected first or last station
        Insert();                   // inserts the selected in the list(0/end) of the not deleted in the step befor
        InitStart();
      }
    }

    private void Add()
    {
      if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0)
      {
        myList.AddRange(mySelectorPointPreparer.SelectedVectorList.List);

        // A pen-up copy of the last point is appended, so the tool lifts after the moved path.
        Polygon polygonInfo = new Polygon(myList[(myList.Count - 1)]);
        if (polygonInfo.IsDown())
        {
          polygonInfo.SetUp();
          myList.Add(polygonInfo.ToByteArray());
        }
      }
    }

    private void EnableSelect(bool aRedraw) // unselect theese unnecessary before deletion
    {
      if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0)
      {
        if (myRadius)
        {
          CncEditor.GetRadius().RemoveSelectOfPolygon(mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex);
        }
        else
        {
          CncEditor.GetVectors().RemoveSelectOfPolygon(mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex);
        }
        if (aRedraw)
        {
          CncEditor.View.Redraw();
        }
      }
    }

    private void DelUnSelected()
    {
      if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0)
      {
        if (myRadius)
        {
          CncEditor.Edit.Del.DelUnSelected(false, CncEditor.GetRadius(), false);
        }
        else
        {
          CncEditor.Edit.Del.DelUnSelected(false, CncEditor.GetVectors(), false);
        }
      }
    }

    private void Insert()
    {
      if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0)
      {
        // test for beeing start (pen down) e.g. send from last selected item 
        Polygon polygonInfo = new Polygon(myList[0]);
        // Prepends a pen-up copy of the first point, so the tool travels to the path raised.
        if (polygonInfo.IsDown())
        {
          polygonInfo.SetUp();
          myList.Insert(0, polygonInfo.ToByteArray());
        }
        if (myRadius)
        {
          if (myInsertFirst)
          {
            CncEditor.GetRadius().List.InsertRange(0, myList);    // add at start
          }
          else
          {
            CncEditor.GetRadius().List.AddRange(myList);        // add at end
          }
          CncEditor.GetRadius().RemoveSelect();
          CncEditor.GetRadius().SetID();
        }
        else
        {
          if (myInsertFirst)
          {
            CncEditor.GetVectors().List.InsertRange(0, myList);    // add at start
          }
          else
          {
            CncEditor.GetVectors().List.AddRange(myList);        // add at end
          }
          CncEditor.GetVectors().RemoveSelect();
          CncEditor.GetVectors().SetID();
        }
      }
    }

    private void Reset()
    {
      if (CncEditor.GetRadius().List.Count > 0)
      {
        CncEditor.GetRadius().RemoveSelect();
        CncEditor.View.Redraw();
      }
      else
      if (CncEditor.GetVectors().List.Count > 0)
      {
        CncEditor.GetVectors().RemoveSelect();
        CncEditor.View.Redraw();
      }
    }

    public void Stop()
    {
      IsOn = false;
      Reset();
      // Forces a garbage collection after large lists may have been copied and deleted.
      System.GC.Collect();
    }

    private bool myRadius;
    private SelectorPointPreparer mySelectorPointPreparer;
    private bool myInsertFirst;
    private List<byte[]> myList = new List<byte[]>();

    // reset number of selected, take known border into selected area
    public void Select()
    {
      // The radius list wins when both lists hold data, which decides which list the later steps
      // edit.
      IsOn = true;
      if (CncEditor.GetRadius().List.Count > 0)
      {
        CncEditor.GetRadius().SelectAll();
        myRadius = true;
        CncEditor.View.Redraw();
      }
      else
      if (CncEditor.GetVectors().List.Count > 0)
      {
        CncEditor.GetVectors().SelectAll();
        myRadius = false;
        CncEditor.View.Redraw();
      }
    }
  }
}
