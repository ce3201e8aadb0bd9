/*
 * Joins two picked polygons into one consecutive run of the active list by two clicks. Start
 * selects everything in the radius list, or in the vector list when the radius list is empty, and
 * each click in NextSelect picks the polygon under the cursor. The first pick records its start
 * index and collects its entries into myList. The second pick saves an undo snapshot, collects its
 * entries too, calls Del.DelUnSelected on the active list and inserts the collected entries at the
 * smaller of the two start indexes. Picked polygons are deselected as they are collected.
 */
using System.Collections.Generic;
using System.Drawing;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Edit {
    public class WorkPolySequencing : Sequencing {
        /// <summary>
        /// Collected entries of both picks in click order, with up entries added at the joins.
        /// </summary>
        private List<byte[]> myList = new List<byte[]>();
        private bool myRadius;
        private bool myFirstSelected;
        /// <summary>
        /// Start index of the first pick, lowered to the second pick's index when that is smaller,
        /// e.g. picks at 40 and 12 insert at 12.
        /// </summary>
        private int myInsertIndex = -1;
        private Editor.Selector.SelectorPointPreparer mySelectorPointPreparer;

        public WorkPolySequencing(CncEditor aCncEditor) : base(aCncEditor) {
            mySelectorPointPreparer = new Editor.Selector.SelectorPointPreparer(this.CncEditor);
        }

        public void Start() {
            myInsertIndex = -1;
            myFirstSelected = false;
            // IsOn is set even when both lists are empty, and myRadius then keeps its previous
            // value.
            IsOn = true;
            myList.Clear();
            if (this.CncEditor.GetRadius().List.Count > 0) {
                this.CncEditor.GetRadius().SelectAll();
                myRadius = true;
                this.CncEditor.Settings.WorkSequencing.On = true;
                this.CncEditor.View.Redraw();
            } else if (this.CncEditor.GetVectors().List.Count > 0) {
                this.CncEditor.GetVectors().SelectAll();
                myRadius = false;
                this.CncEditor.Settings.WorkSequencing.On = true;
                this.CncEditor.View.Redraw();
            }
        }

        public void NextSelect(Point aLocation) {
            PointD aPointMM = this.CncEditor.Calculation.GetPointFFromScreenToFile(this.CncEditor.Settings.Unit
                , this.CncEditor.Settings.Factor.GetSelectedFactorXY(), aLocation.X, aLocation.Y);
            if (mySelectorPointPreparer.Select(aPointMM, true)) {
                if (!myFirstSelected) {
                    myFirstSelected = true;
                    myInsertIndex = mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex;
                    Add();
                    EnableSelect(true);
                } else {
                    this.CncEditor.Edit.Undo.Save();
                    if (mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex < myInsertIndex)
                        myInsertIndex = mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex;
                    IsOn = false;
                    this.CncEditor.Settings.WorkSequencing.On = false;
                    Add();
                    EnableSelect(false);
                    DelUnSelected();
                    Insert();
                }
            }
        }

        private void Add() {
            if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0) {
                myList.AddRange(mySelectorPointPreparer.SelectedVectorList.List);
                Polygon aFirst = new Polygon(myList[myList.Count - 1]);
                // When the last collected entry is down, an up copy of it is appended, so the
                // collected run ends with an up entry at the same position.
                if (aFirst.IsDown()) {
                    aFirst.SetUp();
                    myList.Add(aFirst.ToByteArray());
                }
            }
        }

        private void EnableSelect(bool aRedraw) {
            if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0) {
                if (myRadius)
                    this.CncEditor.GetRadius().RemoveSelectOfPolygon(mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex);
                else
                    this.CncEditor.GetVectors().RemoveSelectOfPolygon(mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex);
                if (aRedraw)
                    this.CncEditor.View.Redraw();
            }
        }

        private void DelUnSelected() {
            if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0) {
                if (myRadius)
                    this.CncEditor.Edit.Del.DelUnSelected(false, this.CncEditor.GetRadius(), false);
                else
                    this.CncEditor.Edit.Del.DelUnSelected(false, this.CncEditor.GetVectors(), false);
            }
        }

        private void Insert() {
            if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0) {
                Polygon aFirst = new Polygon(myList[0]);
                // The run likewise starts with an up copy of its first entry when that entry is
                // down.
                if (aFirst.IsDown()) {
                    aFirst.SetUp();
                    myList.Insert(0, aFirst.ToByteArray());
                }
                if (myRadius) {
                    // The list is chosen by myRadius as set in Start, and IDs are reassigned after
                    // the insert.
                    this.CncEditor.GetRadius().List.InsertRange(myInsertIndex, myList);
                    this.CncEditor.GetRadius().RemoveSelect();
                    this.CncEditor.GetRadius().SetID();
                } else {
                    this.CncEditor.GetVectors().List.InsertRange(myInsertIndex, myList);
                    this.CncEditor.GetVectors().RemoveSelect();
                    this.CncEditor.GetVectors().SetID();
                }
            }
        }

        /// <summary>
        /// Clears the selection on the list Start would have chosen and switches WorkSequencing.On
        /// off.
        /// </summary>
        private void Reset() {
            if (this.CncEditor.GetRadius().List.Count > 0) {
                this.CncEditor.GetRadius().RemoveSelect();
                this.CncEditor.Settings.WorkSequencing.On = false;
                this.CncEditor.View.Redraw();
            } else if (this.CncEditor.GetVectors().List.Count > 0) {
                this.CncEditor.GetVectors().RemoveSelect();
                this.CncEditor.Settings.WorkSequencing.On = false;
                this.CncEditor.View.Redraw();
            }
        }

        public void Stop() {
            Reset();
        }
    }
}
