/*
 * Lets the user rebuild the order of one tool's polygons by clicking them one at a time. Start
 * calls Select with the tool number on the radius list, or on the vector list when the radius list
 * is empty. Each click in NextSelect collects the picked polygon into myList and deselects it.
 * Once nothing in the active list is selected, Set replaces that tool's entries with myList in
 * click order, and Abort clears the selection and IsOn.
 */
using System.Collections.Generic;
using System.Drawing;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Edit {
    public class WorkSequencing : Sequencing {
        private Editor.Selector.SelectorPointPreparer mySelectorPointPreparer;
        private List<byte[]> myList;
        /// <summary>
        /// Tool number from Start. It stays -1 until Start finds a non-empty list, and while it is
        /// -1 Set clears the whole active list instead of one tool.
        /// </summary>
        private int myT = -1;
        private bool myRadius;

        public WorkSequencing(CncEditor aCncEditor) : base(aCncEditor) {
            mySelectorPointPreparer = new Editor.Selector.SelectorPointPreparer(this.CncEditor);
        }

        public void Start(int aToolNumber) {
            myList = new List<byte[]>();
            if (this.CncEditor.GetRadius().List.Count > 0) {
                myT = aToolNumber;
                this.CncEditor.GetRadius().Select((byte)myT);
                myRadius = true;
                IsOn = true;
                this.CncEditor.View.Redraw();
            } else if (this.CncEditor.GetVectors().List.Count > 0) {
                myT = aToolNumber;
                this.CncEditor.GetVectors().Select((byte)myT);
                myRadius = false;
                IsOn = true;
                this.CncEditor.View.Redraw();
            }
        }

        public void NextSelect(Point aLocation) {
            PointD aPointMM = this.CncEditor.Calculation.GetPointFFromScreenToFile(this.CncEditor.Settings.Unit
                , this.CncEditor.Settings.Factor.GetSelectedFactorXY(), aLocation.X, aLocation.Y);
            if (mySelectorPointPreparer.Select(aPointMM, true)) {
                Add();
                EnableSelect();
                // When the last selected polygon has been picked, the reordering is committed and
                // the sequencing ends within the same click.
                if (!IsMoreForAddition()) {
                    Set();
                    Abort();
                }
                this.CncEditor.View.Redraw();
            }
        }

        public void Abort() {
            // myList is null until the first Start, so it is checked here; the selection and IsOn
            // are reset only when a list has entries.
            if (myList != null)
                myList.Clear();
            if (this.CncEditor.GetRadius().List.Count > 0) {
                this.CncEditor.GetRadius().RemoveSelect();
                IsOn = false;
                this.CncEditor.View.Redraw();
            } else if (this.CncEditor.GetVectors().List.Count > 0) {
                this.CncEditor.GetVectors().RemoveSelect();
                IsOn = false;
                this.CncEditor.View.Redraw();
            }
        }

        /// <summary>
        /// Wraps the pick in up copies of its first and last entries, so a polygon of 3 entries
        /// adds 5 to myList.
        /// </summary>
        private void Add() {
            if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0) {
                Polygon aFirst = new Polygon(mySelectorPointPreparer.SelectedVectorList.List[0]);
                aFirst.SetUp();

                myList.Add(aFirst.ToByteArray());
                myList.AddRange(mySelectorPointPreparer.SelectedVectorList.List);

                aFirst = new Polygon(mySelectorPointPreparer.SelectedVectorList.List[mySelectorPointPreparer.SelectedVectorList.List.Count - 1]);
                aFirst.SetUp();
                myList.Add(aFirst.ToByteArray());
            }
        }

        private void EnableSelect() {
            if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0) {
                if (myRadius)
                    this.CncEditor.GetRadius().RemoveSelectOfPolygon(mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex);
                else
                    this.CncEditor.GetVectors().RemoveSelectOfPolygon(mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex);
            }
        }

        public bool IsMoreForAddition() {
            if (myRadius)
                return this.CncEditor.GetRadius().IsSelected();
            else
                return this.CncEditor.GetVectors().IsSelected();
        }

        /// <summary>
        /// An undo snapshot precedes the change. The old entries are removed, and the collected
        /// ones are appended after whatever remains, each deselected and with its ID set to its
        /// position in myList.
        /// </summary>
        private void Set() {
            this.CncEditor.Edit.Undo.Save();
            if (myRadius) {
                if (myT == -1)
                    this.CncEditor.GetRadius().List.Clear();
                else
                    this.CncEditor.GetRadius().RemoveTool((byte)myT);
            } else {
                if (myT == -1)
                    this.CncEditor.GetVectors().List.Clear();
                else
                    this.CncEditor.GetVectors().RemoveTool((byte)myT);
            }
            for (int i = 0; i < myList.Count; i++) {
                Polygon aPolygon = new Polygon(myList[i]);
                aPolygon.Select(false);
                aPolygon.ID = i;
                if (myRadius)
                    this.CncEditor.GetRadius().List.Add(aPolygon.ToByteArray());
                else
                    this.CncEditor.GetVectors().List.Add(aPolygon.ToByteArray());
            }
            // Min/Max and the active tool numbers are recomputed because the list contents
            // changed.
            if (myRadius) {
                this.CncEditor.GetRadius().UpdateMinMax();
                this.CncEditor.GetRadius().UpdateActiveToolNumbers();
            } else {
                this.CncEditor.GetVectors().UpdateMinMax();
                this.CncEditor.GetVectors().UpdateActiveToolNumbers();
            }
        }
    }
}
