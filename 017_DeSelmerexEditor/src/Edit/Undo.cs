/*
 * Keeps a bounded list of UndoMoment snapshots of the vector, drill and radius lists and restores
 * them on Back and Redo. After a Save, myIndex points one past the latest snapshot, and Back and
 * Redo move it down and up. When Back is called at the tip, it first appends the current state so
 * that Redo has something to return to. mySavedIndex records myIndex right after that extra save,
 * and Save and Redo check it before removing an entry.
 */
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Editor.Edit {
    public class Undo {
        private CncEditor myCncEditor;
        private List<UndoMoment> myList;
        private short myNumbers;
        private short myIndex = -1;
        private short mySavedIndex = -1;

        public Undo(CncEditor aCncEditor, short aNumbers) {
            myCncEditor = aCncEditor;
            myNumbers = aNumbers;
            myList = new List<UndoMoment>(aNumbers);
        }

        public void Save() {
            Save("", false);
        }

        public void Save(string aName) {
            Save(aName, false);
        }

        /// <summary>
        /// Compares against the snapshot just below myIndex, the latest one before the current
        /// position; returns false when myIndex is 0 or less.
        /// </summary>
        public bool IsNameOfLastSelected(string aName) {
            if (myIndex > 0) {
                if (myList[myIndex - 1].Name == aName)
                    return true;
            }
            return false;
        }

        public string LastName {
            get {
                if (myIndex > 0)
                    return myList[myIndex - 1].Name;
                else
                    return "";
            }
        }

        /// <summary>
        /// A new snapshot is always appended at the end, whatever myIndex is. Only one oldest entry
        /// is dropped per call, so lowering Numbers shrinks the list gradually, and aNotDel skips
        /// that trim, letting the list grow past Numbers.
        /// </summary>
        private void Save(string aName, bool aNotDel) {
            if (mySavedIndex != -1) {
                Remove(mySavedIndex);
                mySavedIndex = -1;
            }
            if (mySavedIndex == myIndex + 2)
                myIndex++;

            if (myList.Count >= myNumbers && !aNotDel)
                myList.RemoveAt(0);

            myList.Add(GetMoment(aName));

            myIndex = (short)myList.Count;
        }

        public void Clear() {
            myList.Clear();
            myIndex = -1;
        }

        /// <summary>
        /// Drops the newest snapshot and puts myIndex back one past the end; an empty list is left
        /// as is.
        /// </summary>
        public void RemoveLast() {
            if (myList.Count > 0) {
                myList.RemoveAt(myList.Count - 1);
                myIndex = (short)myList.Count;
            }
        }

        private void Remove(int aIndex) {
            if (myList.Count > aIndex) {
                myList.RemoveAt(aIndex);
                myIndex = (short)myList.Count;
            }
        }

        public int GetUndoNumbers() {
            return myList.Count;
        }

        public void Back() {
            // Trace: with three snapshots and myIndex 3, the current state is appended as a fourth
            // entry, myIndex drops to 2, and snapshot 2, the newest saved one, is restored.
            if (myIndex > 0) {
                if (myList.Count == myIndex) {
                    Save("", true);
                    mySavedIndex = myIndex;
                    myIndex--;
                }
                myIndex--;
                // After a snapshot's list is swapped in, tool numbers and Min/Max are recomputed
                // and the selection is cleared; the radius list is only reassigned.
                myCncEditor.GetVectors().List = myList[myIndex].DrawList.List;
                myCncEditor.GetVectors().UpdateActiveToolNumbers();
                myCncEditor.GetVectors().UpdateMinMax();
                myCncEditor.GetVectors().RemoveSelect();

                myCncEditor.GetDrills().List = myList[myIndex].DrillList.List;
                myCncEditor.GetDrills().UpdateActiveToolNumbers();
                myCncEditor.GetDrills().UpdateMinMax();
                myCncEditor.GetDrills().RemoveSelect();

                myCncEditor.GetRadius().List = myList[myIndex].RadiusList.List;
                myCncEditor.View.Draw(View.Drawing.Redraw);
                System.GC.Collect();
            }
        }

        public void Redo() {
            // Restores the entry just above myIndex when one exists and advances myIndex; at the
            // top of the list it does nothing.
            if (myList.Count > myIndex + 1 && myIndex + 1 != -1) {
                myCncEditor.GetVectors().List = myList[myIndex + 1].DrawList.List;
                myCncEditor.GetVectors().UpdateActiveToolNumbers();
                myCncEditor.GetVectors().UpdateMinMax();
                myCncEditor.GetVectors().RemoveSelect();

                myCncEditor.GetDrills().List = myList[myIndex + 1].DrillList.List;
                myCncEditor.GetDrills().UpdateActiveToolNumbers();
                myCncEditor.GetDrills().UpdateMinMax();
                myCncEditor.GetDrills().RemoveSelect();

                myCncEditor.GetRadius().List = myList[myIndex + 1].RadiusList.List;
                myIndex++;
                if (mySavedIndex == myIndex) {
                    Remove(myIndex);
                    mySavedIndex = -1;
                }
                myCncEditor.View.Draw(View.Drawing.Redraw);
                System.GC.Collect();
            }
        }

        /// <summary>
        /// Each list is taken via Clone and the selection is removed from that result, so restored
        /// states come back unselected.
        /// </summary>
        private UndoMoment GetMoment(string aName) {
            UndoMoment aMoment = new UndoMoment();
            aMoment.Name = aName;

            aMoment.DrawList = (PolygonList)myCncEditor.GetVectors().Clone();
            aMoment.DrawList.RemoveSelect();

            aMoment.DrillList = (PolygonList)myCncEditor.GetDrills().Clone();
            aMoment.DrillList.RemoveSelect();

            aMoment.RadiusList = (PolygonList)myCncEditor.GetRadius().Clone();
            aMoment.RadiusList.RemoveSelect();

            return aMoment;
        }

        public short Numbers {
            get {
                return myNumbers;
            }
            set {
                myNumbers = value;
            }
        }
    }

    /// <summary>
    /// Named snapshot of the vector (DrawList), drill and radius lists, as captured by
    /// Undo.GetMoment.
    /// </summary>
    public class UndoMoment {
        private string myName;
        private PolygonList myDrawList;
        private PolygonList myDrillList;
        private PolygonList myRadiusList;

        public UndoMoment() {}

        public string Name {
            get { return myName; }
            set { myName = value; }
        }

        public PolygonList DrawList {
            get { return myDrawList; }
            set { myDrawList = value; }
        }

        public PolygonList DrillList {
            get { return myDrillList; }
            set { myDrillList = value; }
        }

        public PolygonList RadiusList {
            get { return myRadiusList; }
            set { myRadiusList = value; }
        }
    }
}
