/*
 * Applies a finished selection to the editor's drill and vector lists by moving or copying the
 * selected entries by the mouse offset. Move and Copy both compute the offset with GetMove. Then,
 * depending on SelectorRectPreparer.SelectedMode, they pass the prepared SelectedDrillList or
 * SelectedVectorList to MovePoints or AddPoints. The myUndo flag is shared by these helpers, so
 * the undo state is saved at most once per operation, just before the first change. Each operation
 * ends in SendMessage, which raises DataChanged and calls RadiusListDeletedEvent.
 */
using System.Collections.Generic;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility;
using De.Selmerex.Editor.Settings;

namespace De.Selmerex.Editor.Selector
{
    /// <summary>
    /// Klasse um die Operationen (S,C,V) vorzubereiten
    /// </summary>
    public class SelectorMake
    {
        /// <summary>
        /// Delegat-Methode für NachrichtenRoute "EditorEventHandler"
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        public delegate void EditorEventHandler(object source, EditorEventArgs e);

        /// <summary>
        /// Event für die Nachrichtenroute "EditorEventHandler"
        /// </summary>
        public event EditorEventHandler OnEditorEventHandler;

        private CncEditor myCncEditor;
        private EditorSettings mySettings;
        /// <summary>
        /// Stays true until the first change of the current Move or Copy; both reset it to true, so
        /// each operation saves at most one undo step.
        /// </summary>
        private bool myUndo = true;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="aCncEditor"></param>
        public SelectorMake(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
            mySettings = myCncEditor.Settings;
        }

        /// <summary>
        /// Auswahl verschieben
        /// </summary>
        public void Move()
        {
            bool myMoved = false;
            PointD myMovePoint = GetMove(myCncEditor.Mouse.X, myCncEditor.Mouse.Y);
            myUndo = true;
            // Drills take part in All and Drills modes; vectors take part in All, Vectors and
            // Polygons modes.
            if (myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.All || myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.Drills)
                myMoved = MovePoints(myCncEditor.GetDrills(), myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList, myMovePoint, true);
            if (myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.All || myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.Vectors || myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.Polygons)
                myMoved = MovePoints(myCncEditor.GetVectors(), myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList, myMovePoint, true);
            else
            {
                // Reached in every mode other than All, Vectors and Polygons; here the selected
                // entries of the drill list are removed through Edit.Delete.
                Edit.Delete myDelete = new Edit.Delete(myCncEditor);
                myDelete.DelSelected(false, myCncEditor.GetDrills(), false);
            }
            // Only after a real move is the selection mode turned off and the view redrawn;
            // SendMessage runs in either case.
            if (myMoved)
            {
                myCncEditor.Edit.SelectorRectPreparer.DisableModus();
                myCncEditor.View.Redraw();
            }
            SendMessage();
        }

        /// <summary>
        /// Auswahl kopieren
        /// </summary>
        public void Copy()
        {
            // Unlike Move, Copy appends the shifted entries to the end of each list and leaves the
            // originals in place.
            PointD myMovePoint = GetMove(myCncEditor.Mouse.X, myCncEditor.Mouse.Y);
            myUndo = true;
            if (myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.All || myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.Drills)
                AddPoints(myCncEditor.GetDrills(), myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList, myMovePoint);
            if (myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.All || myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.Vectors || myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.Polygons)
                AddPoints(myCncEditor.GetVectors(), myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList, myMovePoint);
            SendMessage();
        }

        /// <summary>
        /// Neue Position an andere Klassen übergeben
        /// </summary>
        private void SendMessage()
        {
            if (OnEditorEventHandler != null)
            {
                EditorEventArgs ea = new EditorEventArgs(EditorStatus.DataChanged);
                OnEditorEventHandler(this, ea);
            }
            // This runs even when no handler is attached to OnEditorEventHandler.
            myCncEditor.RadiusListDeletedEvent();
        }

        /// <summary>
        /// Die neue Position auf den Bildschirm berechnen
        /// </summary>
        /// <param name="aX"></param>
        /// <param name="aY"></param>
        /// <returns></returns>
        private  PointD GetMove(int aX, int aY)
        {
            // Converts the screen pixel to file coordinates using the current unit and selected
            // factor, then subtracts the start position so the result is an offset; e.g. start
            // (10,5) and a mouse mapped to (12.5,4) give a move of (2.5,-1).
            PointD myMovePoint = myCncEditor.Calculation.GetPointFFromScreenToFile(mySettings.Unit, new PointD(mySettings.Factor.GetSelectedFactor().X, mySettings.Factor.GetSelectedFactor().Y), aX, aY);
            myMovePoint.X -= myCncEditor.Edit.SelectorRectPreparer.StartMousePosition.X;
            myMovePoint.Y -= myCncEditor.Edit.SelectorRectPreparer.StartMousePosition.Y;
            return myMovePoint;
        }

        /// <summary>
        /// Die ausgewählten Punkt im Verlauf verschieben
        /// </summary>
        /// <param name="aList"></param>
        /// <param name="aCopy"></param>
        /// <param name="aMove"></param>
        /// <param name="aDelSelected"></param>
        /// <returns></returns>
        private bool MovePoints(PolygonList aList, PolygonList aCopy, PointD aMove, bool aDelSelected)
        {
            bool myMoved = false;
            for (int i = 0; i < aList.List.Count; i++)
            {
                // Only the first selected entry is handled, because the loop breaks after it, so
                // all shifted copies are inserted as one block where the selection begins.
                if (Polygon.IsSelected(aList.List[i]))
                {
                    if (myUndo)
                    {
                        myUndo = false;
                        myCncEditor.Edit.Undo.Save();
                    }
                    // The index version of AddPoints deselects the copies it inserts, so
                    // DelSelected below removes only the original selected entries and keeps the
                    // new ones.
                    AddPoints(aList, aCopy, aMove, i);
                    if (aDelSelected)
                    {
                        Edit.Delete myDelete = new Edit.Delete(myCncEditor);
                        myDelete.DelSelected(false, aList, false);
                    }
                    myMoved = true;
                    break;
                }
            }
            // Bounds are recomputed only when the list actually changed.
            if (myMoved)
                aList.UpdateMinMax();
            return myMoved;
        }

        /// <summary>
        /// Die Punkte am Ende der Liste einfügen
        /// </summary>
        /// <param name="aList"></param>
        /// <param name="aCopy"></param>
        /// <param name="aMove"></param>
        private void AddPoints(PolygonList aList, PolygonList aCopy, PointD aMove)
        {
            bool myFirst = true;
            for (int i = 0; i < aCopy.List.Count; i++)
            {
                Polygon myCopyPolygon = new Polygon(aCopy.List[i]);
                myCopyPolygon.X += (float)aMove.X;
                myCopyPolygon.Y += (float)aMove.Y;
                if (myFirst)
                {
                    // If the first copied entry IsDown, a clone with SetUp is put in front of it,
                    // so the copied block starts with an up entry at its shifted start point.
                    if (myCopyPolygon.IsDown())
                    {
                        Polygon myPolygon = myCopyPolygon.Clone();
                        myPolygon.SetUp();
                        aList.List.Add(myPolygon.ToByteArray());
                    }
                    myFirst = false;
                }
                // The undo state is saved just before the first entry is added, so an empty aCopy
                // saves nothing.
                if (myUndo)
                {
                    myUndo = false;
                    myCncEditor.Edit.Undo.Save();
                }
                aList.List.Add(myCopyPolygon.ToByteArray());
            }
            // myUndo is false once an undo step has been saved in this operation, by this call or
            // an earlier one; only then are the bounds recomputed.
            if (!myUndo)
                aList.UpdateMinMax();
        }

        /// <summary>
        /// Die Punkte an der gegebenen Stelle Einfügen
        /// </summary>
        /// <param name="aList"></param>
        /// <param name="aCopy"></param>
        /// <param name="aMove"></param>
        /// <param name="aInsertIndex"></param>
        private void AddPoints(PolygonList aList, PolygonList aCopy, PointD aMove, int aInsertIndex)
        {
            bool myFirst = true;
            for (int i = 0; i < aCopy.List.Count; i++)
            {
                Polygon myCopyPolygon = new Polygon(aCopy.List[i]);
                myCopyPolygon.X += (float)aMove.X;
                myCopyPolygon.Y += (float)aMove.Y;
                // Clearing the selection flag keeps the inserted copies out of the later
                // DelSelected call in MovePoints.
                myCopyPolygon.Select(false);
                if (myFirst)
                {
                    if (myCopyPolygon.IsDown())
                    {
                        Polygon myPolygon = myCopyPolygon.Clone();
                        myPolygon.SetUp();
                        // Post-incrementing aInsertIndex puts each entry right after the previous
                        // one; e.g. with index 4 and a down first entry, the up clone goes to 4,
                        // the copies to 5, 6 and onward, and the old entry at 4 moves behind the
                        // block.
                        aList.List.Insert(aInsertIndex++, myPolygon.ToByteArray());
                    }
                    myFirst = false;
                }
                if (myUndo)
                {
                    myUndo = false;
                    myCncEditor.Edit.Undo.Save();
                }
                aList.List.Insert(aInsertIndex++,myCopyPolygon.ToByteArray());
            }
        }
    }
}
