/*
 * Tracks the current selection: the active mode, the polygons from the editor's vector, radius and
 * drill lists that lie in the mouse-captured rectangle, and the move, rotate and copy state for
 * dragging them. Select converts the captured screen rectangle to file coordinates and fills the
 * selected lists through SelectorPoint according to the mode. On mouse down, DownSelected clears
 * the selection, starts a move or rotation, or commits a pending move through SelectorMake. Each
 * search first goes through RemoveSelect, which drops the drag flags, replaces the three lists and
 * clears the selection marks in the editor's lists. Replacing and copying work on the first
 * non-empty list in the order radius, vectors, drills.
 */
using De.Selmerex.Editor.View;
using System.Collections.Generic;
using System.Drawing;

namespace De.Selmerex.Editor.Selector
{
    /// <summary>
    /// Rechteck mit den Selektierten Polygonen
    /// </summary>
    public class SelectorRectPreparer
    {
        public delegate void SelectedModusEvent(object source, SelectedEventArgs e);
        /// <summary>
        /// SetModusEvent raises this with the newly chosen mode, and only when a handler is
        /// attached.
        /// </summary>
        public event SelectedModusEvent OnSelectedModus;

        private CncEditor myCncEditor;
        private Utility.Formulary.Calculation myCalculation;
        private Settings.EditorSettings mySettings;
        private SelectorRect mySelectorRect;

        /// <summary>
        /// RemoveSelect replaces these lists rather than clearing them, so a reference a caller
        /// keeps no longer reflects the selection after the next search.
        /// </summary>
        public Utility.CNC.PolygonList SelectedVectorList { get; protected set; } = new Utility.CNC.PolygonList();
        public Utility.CNC.PolygonList SelectedRadiusVectorList { get; protected set; } = new Utility.CNC.PolygonList();
        public Utility.CNC.PolygonList SelectedDrillList { get; protected set; } = new Utility.CNC.PolygonList(Utility.CNC.Dimension.Level2D);
        /// <summary>
        /// Drag start in file coordinates. It is set when the mouse goes down inside the frame and
        /// is read through StartMousePosition by SelectorDrawing.
        /// </summary>
        private Utility.Formulary.PointD myStartMousePosition = new Utility.Formulary.PointD(0, 0);
        public SelectorRectPreparer(CncEditor aCncEditor)
        {
            mySettings = aCncEditor.Settings; myCalculation = aCncEditor.Calculation;
            myCncEditor = aCncEditor;
            mySelectorRect = new SelectorRect(myCncEditor);
            mySelectorMake = new SelectorMake(myCncEditor);
        }
        /// <summary>
        /// OnSelectedModus
        /// </summary>
        private void SetModusEvent()
        {
            if (OnSelectedModus != null)
            {
                SelectedEventArgs e = new SelectedEventArgs(mySelectMode);
                OnSelectedModus(this, e);
            }
        }
        private SelectorMake mySelectorMake;
        public SelectorMake SelectorMake => mySelectorMake;
        /// <summary>
        /// Copy Polygon
        /// </summary>
        /// <returns></returns>
        public List<byte[]> GetCopySelectedPolygonList()
        {
            // Only one list is copied, so a selection of both vectors and drills yields just the
            // vectors.
            List<byte[]> aList = GetCopySelectedList(SelectedRadiusVectorList.List);

            if (aList.Count == 0)
            {
                aList = GetCopySelectedList(SelectedVectorList.List);
            }
            if (aList.Count == 0)
            {
                aList = GetCopySelectedList(SelectedDrillList.List);
            }

            return aList;
        }
        private List<byte[]> GetCopySelectedList(List<byte[]> aList)
        {
            System.Collections.Generic.List<byte[]> newList = new List<byte[]>();

            foreach (byte[] aBytes in aList)
            {
                // Each entry is decoded into a Polygon, set down, unselected and serialised again,
                // so the copies carry no selection mark.
                Utility.CNC.Polygon aPolygon = new Utility.CNC.Polygon(aBytes);
                aPolygon.SetDown();
                aPolygon.Select(false);
                newList.Add(aPolygon.ToByteArray());
            }
            return newList;
        }
        public void SetInsteadOfSelected(List<byte[]> aList, byte aTxx)
        {
            if (SelectedRadiusVectorList.List.Count > 0)
            {
                // The target is the editor's own list that matches the first non-empty selection.
                SetInsteadOfSelected(myCncEditor.GetRadius(), aList, aTxx);
                return;
            }
            if (SelectedVectorList.List.Count > 0)
            {
                SetInsteadOfSelected(myCncEditor.GetVectors(), aList, aTxx);
                return;
            }
            if (SelectedDrillList.List.Count > 0)
            {
                SetInsteadOfSelected(myCncEditor.GetDrills(), aList, aTxx);
                return;
            }
        }
        private void SetInsteadOfSelected(Utility.CNC.PolygonList aPolygonList, List<byte[]> aList, byte aTxx)
        {
            // Nothing happens for an empty replacement or when SelectorPoint has no start index
            // (-1).
            if (aList.Count == 0) { return; }

            int anIndex = mySelectorPoint.SelectedPolygonStartIndex;

            if (anIndex == -1) return;

            //Peek up vom vorherigen Polygon entfernen wenn es nicht das erst polygon ist
            if (anIndex > 0)
            {
                // An up entry directly before the selection is removed and the index moves back by
                // one, because the loop below sets the first inserted entry up.
                if (!Utility.CNC.Polygon.IsDown(aPolygonList.List[anIndex - 1]))
                {
                    aPolygonList.List.RemoveAt(anIndex - 1);
                    anIndex--;
                }
            }

            //Liste in die richtige Zeichengeschwindigkeit updaten
            for (int i = 0; i < aList.Count; i++)
            {
                // Every inserted entry gets the given Tx byte, and only the first is set up. For
                // example, three entries with aTxx 2 all get Tx 2, and entry 0 is up.
                Utility.CNC.Polygon.SetTx(aList[i], aTxx);
                if (i == 0)
                {
                    Utility.CNC.Polygon.SetUp(aList[i]);
                }
            }

            // The undo snapshot is taken before the insertion and the deletion.
            myCncEditor.Edit.Undo.Save();
            if (aPolygonList.List.Count == 0)
            {
                aPolygonList.List.AddRange(aList);
            }
            else
            {
                if (Utility.CNC.Polygon.IsDown(aPolygonList.List[anIndex]))
                {
                    // The entry at the insert point is set up before the block is inserted ahead
                    // of it.
                    Utility.CNC.Polygon.SetUp(aPolygonList.List[anIndex]);
                }
                aPolygonList.List.InsertRange(anIndex, aList);
            }

            //ausgewählte Polygone löschen
            Edit.Delete myDelSelected = new Edit.Delete(myCncEditor);
            // Insertion runs before DelSelected, so anIndex, taken from the selection start, is
            // still valid when the block is inserted.
            myDelSelected.DelSelected(false, aPolygonList, false);

            aPolygonList.UpdateActiveToolNumbers();
        }
        //Move
        private bool myMoveModus;
        public bool MoveModus => myMoveModus;
        private bool myRotateModus;
        public bool RotateModus => myRotateModus;
        /// <summary>
        /// Set by SetCopyModus and SetMoveModus; RemoveSelect leaves it alone. It decides whether a
        /// committed drag moves or copies.
        /// </summary>
        private bool myCopy;
        public bool CopyModus => myCopy;

        private SelectorMode mySelectMode;
        /// <summary>
        /// Holds the search bounds, the Enabled flag and the selection's start index; it is reset
        /// before every search.
        /// </summary>
        private SelectorPoint mySelectorPoint = new SelectorPoint();

        public void SetOn(SelectorMode aSelectorModus)
        {
            // The old selection is cleared, with its deselect event, before the mode changes.
            // Every mode except Point turns mouse capture on for a drag rectangle.
            RemoveSelect(true);
            mySelectMode = aSelectorModus;
            if (SelectorMode.Point != aSelectorModus)
            {
                myCncEditor.View.MouseCapture.Capture(true);
            }
            SetModusEvent();
        }
        public SelectorMode SelectedMode => mySelectMode;
        public SelectorPoint SelectorPoint => mySelectorPoint;
        public PointF Min => mySelectorPoint.Min;
        public PointF Max => mySelectorPoint.Max;
        public bool Enabled => mySelectorPoint.Enabled;

        public bool DisableModus()
        {
            if ((myMoveModus || myRotateModus))
            {
                // Returns true only if a drag was active. The rotation is turned back to angle 0
                // before the flags are dropped.
                myCncEditor.View.SelectorDrawing.SetDefaultRotate();
                myRotateModus = false;
                myMoveModus = false;
                return true;
            }
            return false;
        }

        public bool DisableSelector()
        {
            bool hasSelection = false;

            if (SelectedVectorList.List.Count > 0 ||
                SelectedDrillList.List.Count > 0 ||
                SelectedRadiusVectorList.List.Count > 0 ||
                mySelectorPoint.Enabled ||
                myMoveModus ||
                myRotateModus)
            {
                hasSelection = true;
            }

            // A chosen mode alone also makes the result true, even when every list is empty.
            if (myCncEditor.Edit.SelectorRectPreparer.SelectedMode != SelectorMode.None) hasSelection = true;

            mySelectMode = SelectorMode.None;
            myCncEditor.View.MouseCapture.Capture(false);
            RemoveSelect(true); return hasSelection;
        }

        //Mouse Down, wenn es ein Sellektierungsrahmen gibt
        public bool DownSelected()
        {
            // Returns true when the click is used up by committing a move or clearing the
            // selection. Returns false when the click starts a drag or there is no selection.
            if (mySelectorPoint.Enabled)
            {
                //wenn es moveModus ist nicht die Selectierung Löschn
                if (myMoveModus)
                {
                    // A mouse down while in move mode commits the pending move or copy.
                    Move(myCopy);
                    return true;
                }

                // The hit box is recomputed from the current Min/Max and mapping before the hit
                // test.
                mySelectorRect.SetMinMaxRect();

                //Select Löschen, wenn Mouse nicht im SelectorRect
                if (!mySelectorRect.IsInSelector())
                {
                    RemoveSelect(true);
                    // Capture is turned on again after clearing, so a new rectangle can be drawn.
                    myCncEditor.View.MouseCapture.Capture(true);
                    return true;
                }

                //Start Mouse Position ermitteln, Rotate oder Move
                SetStartMousePosition();
            }
            return false;
        }
        public void Unselect()
        {
            RemoveSelect(true);
            myCncEditor.View.MouseCapture.UpdateCursorLook();
        }

        private void SetStartMousePosition()
        {
            //Move oder Rotate ?
            if (!myRotateModus)
            {
                // A click on the centre box starts a rotation and any other click starts a move.
                // While already rotating, any click switches to moving.
                if (mySelectorRect.IsInCentreSelector())
                {
                    myMoveModus = false;
                    myRotateModus = true;
                }
                else
                {
                    myRotateModus = false;
                    myMoveModus = true;
                }
            }
            else
            {
                myRotateModus = false;
                myMoveModus = true;
            }

            //FromScreenToFile
            myStartMousePosition = myCncEditor.Calculation.GetPointFFromScreenToFile(mySettings.Unit, mySettings.Factor.GetSelectedFactorXY(), myCncEditor.Mouse.X, myCncEditor.Mouse.Y);
        }

        public bool Copy()
        {
            // Copies only when copy mode is chosen and a move drag is running.
            if (myCopy && myMoveModus)
            {
                mySelectorMake.Copy();
                return true;
            }
            return false;
        }

        private void Move(bool aCopy)
        {
            if (aCopy == false)
            {
                mySelectorMake.Move();
            }
            else
            {
                mySelectorMake.Copy();
            }
            // The mode is saved across DisableSelector, which sets it to None. SetOn then restores
            // it with capture and event, so the next selection can begin at once.
            SelectorMode aMode = mySelectMode;
            DisableSelector();
            SetOn(aMode);
        }

        /// <summary>
        /// wir nur gebraucht, wenn SelectorPoints.On
        /// </summary>   
        public void SetCopyModus()
        {
            myCopy = true;
        }
        /// <summary>
        /// wir nur gebraucht, wenn SelectorPoints.On
        /// </summary>
        public void SetMoveModus()
        {
            myCopy = false;
        }
        public Utility.Formulary.PointD StartMousePosition => myStartMousePosition;

        public void Select(MouseCapture aMouseCapture)
        {
            // SetMinMax runs first so every search uses the captured rectangle in file
            // coordinates.
            SetMinMax(aMouseCapture);

            switch (mySelectMode)
            {
                case SelectorMode.All:
                    if (SelectAll(true))
                    {
                        mySelectorPoint.SetSelectedEvent(mySelectMode);
                    }
                    break;
                case SelectorMode.Vectors:
                    if (SelectVectors(true))
                    {
                        mySelectorPoint.SetSelectedEvent(mySelectMode);
                    }
                    break;
                case SelectorMode.Drills:
                    if (SelectDrills(true))
                    {
                        mySelectorPoint.SetSelectedEvent(mySelectMode);
                    }
                    break;
                case SelectorMode.Polygons:
                    // Polygons mode tries ordinary vector polygons first and falls back to radius
                    // polygons only when none is found.
                    if (SelectPolygon(true))
                    {
                        mySelectorPoint.SetSelectedEvent(mySelectMode);
                    }
                    else if (SelectRadiusPolygon(true))
                    {
                        mySelectorPoint.SetSelectedEvent(mySelectMode);
                    }
                    break;
                case SelectorMode.RadiusPolygon:
                    if (SelectRadiusPolygon(true))
                    {
                        mySelectorPoint.SetSelectedEvent(mySelectMode);
                    }
                    break;
            }

            // The Point mode always gets the selected cursor, even with nothing selected.
            if (mySelectorPoint.Enabled || mySelectMode == SelectorMode.Point)
            {
                myCncEditor.View.CursorLook.Look = View.CursorLook.LookType.SelectedCursor;
            }
            else
            {
                myCncEditor.View.CursorLook.Look = View.CursorLook.LookType.SelectCursor;
            }
        }

        public void Update()
        {
            // The search is repeated with the stored bounds and without a deselect event, but only
            // for All, Polygons and RadiusPolygon; other modes keep their lists unchanged.
            switch (mySelectMode)
            {
                case SelectorMode.All:
                    SelectAll(false);
                    break;
                case SelectorMode.Polygons:
                    if (!SelectPolygon(false))
                    {
                        SelectRadiusPolygon(false);
                    }
                    break;
                case SelectorMode.RadiusPolygon:
                    SelectRadiusPolygon(false);
                    break;
                default:
                    {
                        return;
                    }
            }
        }
        private bool SelectAll(bool aSetDeSelectedEvent)
        {
            RemoveSelect(aSetDeSelectedEvent);
            mySelectorPoint.Reset();
            // If any radius vector lies in the box, All selects only radius vectors and skips
            // vectors and drills.
            if (mySelectorPoint.SearchVectors(myCncEditor.GetRadius(), SelectedRadiusVectorList, myMin, myMax))
            {
                return true;
            }

            // Both searches run even when the first finds something, so vectors and drills can be
            // selected together.
            bool b1 = mySelectorPoint.SearchVectors(myCncEditor.GetVectors(), SelectedVectorList, myMin, myMax);
            bool b2 = mySelectorPoint.SearchPoints(myCncEditor.GetDrills(), SelectedDrillList, myMin, myMax);

            if (b1 | b2)
            {
                return true;
            }

            return false;
        }
        private bool SelectDrills(bool aSetDeSelectedEvent)
        {
            RemoveSelect(aSetDeSelectedEvent);
            mySelectorPoint.Reset();
            // Success depends on the list count, not on the search's return value.
            mySelectorPoint.SearchPoints(myCncEditor.GetDrills(), SelectedDrillList, myMin, myMax);
            if (SelectedDrillList.List.Count > 0)
            {
                return true;
            }
            return false;
        }
        private bool SelectVectors(bool aSetDeSelectedEvent)
        {
            RemoveSelect(aSetDeSelectedEvent);
            mySelectorPoint.Reset();
            mySelectorPoint.SearchVectors(myCncEditor.GetVectors(), SelectedVectorList, myMin, myMax);
            if (SelectedVectorList.List.Count > 0)
            {
                return true;
            }
            return false;
        }
        private bool SelectPolygon(bool aSetDeSelectedEvent)
        {
            RemoveSelect(aSetDeSelectedEvent);
            mySelectorPoint.Reset();
            mySelectorPoint.SearchPolygon(myCncEditor.GetVectors(), SelectedVectorList, myMin, myMax);
            if (SelectedVectorList.List.Count > 0)
            {
                return true;
            }
            return false;
        }
        private bool SelectRadiusPolygon(bool aSetDeSelectedEvent)
        {
            RemoveSelect(aSetDeSelectedEvent);
            mySelectorPoint.Reset();
            mySelectorPoint.SearchPolygon(myCncEditor.GetRadius(), SelectedRadiusVectorList, myMin, myMax);
            if (SelectedRadiusVectorList.List.Count > 0)
            {
                return true;
            }
            return false;
        }
        private void RemoveSelect(bool aSetDeSelectedEvent)
        {
            myMoveModus = false; myRotateModus = false;

            mySelectorPoint.Reset();
            // Fresh lists replace the old ones: drills stay 2D, and the other two take the
            // dimension of the editor's vector list.
            SelectedDrillList = new Utility.CNC.PolygonList(Utility.CNC.Dimension.Level2D);
            SelectedVectorList = new Utility.CNC.PolygonList(myCncEditor.GetVectors().GetDimension());
            SelectedRadiusVectorList = new Utility.CNC.PolygonList(myCncEditor.GetVectors().GetDimension());

            // Selection marks are cleared in the editor's own lists as well.
            myCncEditor.GetVectors().RemoveSelect();
            myCncEditor.GetDrills().RemoveSelect();
            myCncEditor.GetRadius().RemoveSelect();

            if (aSetDeSelectedEvent)
            {
                mySelectorPoint.SetDeSelectedEvent();
            }
        }

        private Utility.Formulary.PointD myMin;
        private Utility.Formulary.PointD myMax;

        private void SetMinMax(MouseCapture aMouseCapture)
        {
            Point aPmin = new Point(aMouseCapture.ReadyMouseCapture.X, aMouseCapture.ReadyMouseCapture.Y);
            // Screen corners of the captured rectangle are the top-left corner plus width and
            // height. For example, X 40, Y 60 and a size of 100 by 50 give (40,60) and (140,110).
            Point aPmax = new Point(aPmin.X + aMouseCapture.ReadyMouseCapture.Width, aPmin.Y + aMouseCapture.ReadyMouseCapture.Height);
            mySelectorPoint.Reset();

            Utility.Formulary.PointD aMinPoint = myCalculation.GetPointFFromScreenToFile(mySettings.Unit, mySettings.Factor.GetSelectedFactorXY(), aPmin.X, aPmin.Y);
            Utility.Formulary.PointD aMaxPoint = myCalculation.GetPointFFromScreenToFile(mySettings.Unit, mySettings.Factor.GetSelectedFactorXY(), aPmax.X, aPmax.Y);

            // The points are sorted after mapping to file units, so myMin and myMax hold per-axis
            // minima and maxima whichever way the mapping orients the axes.
            myMin = Utility.Formulary.MathEx.GetMinXY(aMinPoint, aMaxPoint);
            myMax = Utility.Formulary.MathEx.GetMaxXY(aMinPoint, aMaxPoint);
        }
    }
}
