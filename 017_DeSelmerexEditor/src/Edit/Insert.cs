/*
 * Places a pending set of polygon entries into the editor's drawing data. A caller first hands
 * over a list and its data type with AddToSet. A Set call with a screen point, or with a list and
 * a millimetre position, then shifts every entry so the list's minimum corner lands on that point.
 * It appends the entries to the drill or vector list after saving undo, then redraws and raises
 * DataChanged. A third Set overload splices raw entries into the vector or radius list at an index
 * and adds pen-up entries around them.
 */
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.Collections.Generic;

namespace De.Selmerex.Editor.Edit
{
    public class Insert
    {
        private CncEditor myCncEditor;
        /// <summary>
        /// Pending entries waiting to be placed. AddToSet replaces them and Reset empties them
        /// after each successful placement.
        /// </summary>
        private PolygonList myList = new PolygonList();
        private DataType myType;

        public delegate void EditorEventHandler(object source, EditorEventArgs e);
        /// <summary>
        /// Raised by SendMessage with EditorStatus.DataChanged after a placement, and only when a
        /// handler is attached.
        /// </summary>
        public event EditorEventHandler OnEditorEventHandler;

        public Insert(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }

        /// <summary>
        /// Drops the pending list and reports whether it held any entries, so a caller can tell
        /// whether something was cancelled.
        /// </summary>
        public bool Reset()
        {
            bool isList = false;
            if (myList.List.Count > 0)
            {
                isList = true;
            }
            myList = new PolygonList();
            System.GC.Collect();
            return isList;
        }

        public void AddToSet(PolygonList aList, DataType aType)
        {
            myList = aList;
            myType = aType;
        }
        /// <summary>
        /// Returns false and changes nothing when no list is pending. Undo is saved before the
        /// entries are moved, so the whole placement can be undone. Reset runs afterwards, so a
        /// second call places nothing.
        /// </summary>
        public bool Set(int aScreenX, int aScreenY)
        {
            if (myList.List.Count > 0)
            {
                myCncEditor.Edit.Undo.Save();
                PointD pnt = CalculateFromScreen(myList, aScreenX, aScreenY);
                Move(myList, pnt);
                Add(myList, myType);
                myCncEditor.View.Draw(Editor.View.Drawing.Redraw);
                Reset();
                SendMessage();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Places aList rather than the pending list, yet still calls Reset, so any pending list is
        /// discarded as well.
        /// </summary>
        public bool Set(PolygonList aList, double aX, double aY, DataType aType)
        {
            if (aList.List.Count > 0)
            {
                myCncEditor.Edit.Undo.Save();
                PointD pnt = CalculateFromMM(aList, aX, aY);
                Move(aList, pnt);
                Add(aList, aType);
                myCncEditor.View.Draw(Editor.View.Drawing.Redraw);
                Reset();
                SendMessage();
                return true;
            }
            return false;
        }

        /// <summary>
        /// aVectors selects the vector list, otherwise the radius list is used. aIndex is the
        /// position in that list where the entries go.
        /// </summary>
        public void Set(List<byte[]> aList, bool aVectors, int aIndex)
        {
            if (aVectors)
            {
                Set(myCncEditor.GetVectors(), aList, aIndex);
            }
            else
            {
                Set(myCncEditor.GetRadius(), aList, aIndex);
            }
        }

        private void Set(PolygonList aSource, List<byte[]> aList, int aIndex)
        {
            int sourceIndex = aIndex;

            // If the inserted run ends with the pen down, an up copy of its last entry is appended
            // so the tool lifts before the entries that follow.
            if(aList.Count>0 && Polygon.IsDown(aList[aList.Count - 1]))
            {
                Polygon poly = new Polygon(aList[aList.Count - 1]);
                poly.SetUp();
                aList.Add(poly.ToByteArray());
            }

            // Inserting strictly inside the list (index above zero and below its count) puts an up
            // copy of the first entry in front, so the tool travels up to the start. At index zero
            // or at the end no such entry is added.
            if (aSource.List.Count > sourceIndex && sourceIndex > 0)
            {
                Polygon poly = new Polygon(aList[0]);
                poly.SetUp();
                aList.Insert(0, poly.ToByteArray());
            }

            aSource.List.InsertRange(sourceIndex, aList);
        }

        private void SendMessage()
        {
            if (OnEditorEventHandler != null)
            {
                EditorEventArgs args = new EditorEventArgs(EditorStatus.DataChanged);
                // Use the () operator to raise the event.
                OnEditorEventHandler(this, args);
            }
        }

        private void Add(PolygonList aList, DataType aType)
        {
            if (aType == DataType.Drills)
            {
                CopyPolygonList(myCncEditor.GetDrills(), aList);
                myCncEditor.GetDrills().UpdateMinMax();
            }
            else
            {
                CopyPolygonList(myCncEditor.GetVectors(), aList);
                myCncEditor.GetVectors().UpdateMinMax();
            }
        }

        /// <summary>
        ///Kopiert PolygonList
        /// </summary>
        /// <param name="aFinishList">Das Ziel</param>
        /// <param name="aSourceList">Die Vorlage</param>
        private void CopyPolygonList(PolygonList aFinishList, PolygonList aSourceList)
        {
            // Entries are appended by reference, so the destination shares the byte arrays of the
            // source.
            aFinishList.List.AddRange(aSourceList.List);
            // Tools are merged by their T value. A source tool is added only if no destination
            // tool already has the same T.
            foreach (Txx tool in aSourceList.ActiveTools)
            {
                bool newTool = true;
                for (int i = 0; i < aFinishList.ActiveTools.Count; i++)
                {
                    if (aFinishList.ActiveTools[i].T == tool.T)
                    {
                        newTool = false;
                        break;
                    }
                }
                if (newTool)
                {
                    aFinishList.ActiveTools.Add(tool);
                }
            }
        }

        private void Move(PolygonList aList, PointD aPosition)
        {
            for (int i = 0; i < aList.List.Count; i++)
            {
                Polygon.AddX(aList.List[i], (float)aPosition.X);
                Polygon.AddY(aList.List[i], (float)aPosition.Y);
            }
        }

        private PointD CalculateFromMM(PolygonList aList, double aX, double aY)
        {
            PointD pnt = new PointD(0, 0);
            // Converts the millimetre position to file units using the current unit and the
            // selected X and Y factors.
            double x = myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactor().X, aX);
            double y = myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactor().Y, aY);

            // The offset is the target minus the list minimum, so adding it moves the minimum
            // corner onto the target. With a null list the offset stays (0,0).
            if (aList != null)
            {
                pnt.X = x - aList.Min.X;
                pnt.Y = y - aList.Min.Y;
            }
            
            return pnt;
        }

        private PointD CalculateFromScreen(PolygonList aList, int aX, int aY)
        {
            // Example: a click that maps to (100,50) in file units, with a list minimum of (10,5),
            // gives the offset (90,45), which Move then adds to every entry.
            PointD pnt = myCncEditor.Calculation.GetPointFFromScreenToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), aX, aY);
            if (aList != null)
            {
                pnt.X -= aList.Min.X;
                pnt.Y -= aList.Min.Y;
            }
            return pnt;
        }
    }
}
