/*
 * Removes points from the editor's polygon lists, where each point is a byte array handled through
 * static Polygon helpers. Selected points are not cut out directly. Remove turns them into pen-up
 * points, deselects them, and then collapses each run of non-down points to a single point. An
 * undo snapshot is taken at most once per Remove or RemoveUn pass through Saved. Whether it is
 * taken depends on myUndo, which DelSelected and DelUnSelected overwrite and which stays in effect
 * for later calls. The public delete methods switch the rectangle selector off around the redraw
 * and then restore its previous mode.
 */
using De.Selmerex.Editor.Selector;
using De.Selmerex.Editor.View;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.Collections.Generic;
using System.Linq;

namespace De.Selmerex.Editor.Edit
{
    public class Deletor
    {
        private CncEditor myCncEditor;
        /// <summary>
        /// Starts true. After DelSelected or DelUnSelected it holds their last aUndo argument,
        /// which DelSelectedRadius and DelAllSelected then reuse.
        /// </summary>
        private bool myUndo = true;

        public Deletor(CncEditor aCncEditor)
        {
            myCncEditor=aCncEditor;
        }

        /// <summary>
        /// Removes every vector point with tool number aTx. Min/max and the active tool numbers are
        /// recomputed only if at least one point went.
        /// </summary>
        public void DelToolOfVectors(int aTx) {
            bool deleted = false;
            for (int i = 0; i < myCncEditor.GetVectors().List.Count; i++) {
                if (Polygon.GetTx(myCncEditor.GetVectors().List[i])==aTx) {
                    myCncEditor.GetVectors().List.RemoveAt(i);
                    deleted=true;
                    // Stepping back after RemoveAt makes the element that moved into slot i get
                    // checked too.
                    i--;
                }
            }
            if (deleted) {
                myCncEditor.GetVectors().UpdateMinMax();
                myCncEditor.GetVectors().UpdateActiveToolNumbers();
            }
        }

        public bool DelSelectedRadius(bool aRedraw)
        {
            bool deleted = false;
            SelectorMode lastSelector = myCncEditor.Edit.SelectorRectPreparer.SelectedMode;
            bool enabled = myCncEditor.Edit.SelectorRectPreparer.Enabled;
				
            // The && short-circuit means Remove runs only on a non-empty list.
            if (myCncEditor.GetRadius().List.Count > 0 &&
				Remove(myCncEditor.GetRadius())
				)
            {
				// Pen-up points left at either end by Remove are stripped before the bounds are
				// recomputed.
				myCncEditor.GetRadius().RemoveFirstPUs();
				myCncEditor.GetRadius().RemoveLastPUs();
				myCncEditor.GetRadius().UpdateMinMax();
				myCncEditor.GetRadius().UpdateActiveToolNumbers();
                deleted = true;
            }

            if (deleted)
            {
                // Selector mode and enabled state were captured before any change, so the redraw
                // runs with the selector off and SetOn restores the prior mode afterward.
                if (enabled)
                    myCncEditor.Edit.SelectorRectPreparer.DisableSelector();

                if (aRedraw)
                    myCncEditor.View.Draw(Drawing.Redraw);

                if (enabled)
                    myCncEditor.Edit.SelectorRectPreparer.SetOn(lastSelector);
            }
            return deleted;
        }

		/// <summary>
		/// Checks vectors, drills and radius in that order, each on its own. The result is true if
		/// any of them reports a change. One redraw covers all three.
		/// </summary>
		public bool DelAllSelected(bool aRedraw)
        {
            bool deleted = false;
            SelectorMode lastSelector = myCncEditor.Edit.SelectorRectPreparer.SelectedMode;
            bool enabled=myCncEditor.Edit.SelectorRectPreparer.Enabled;
				
            if (myCncEditor.GetVectors().List.Count > 0 &&
				Remove(myCncEditor.GetVectors())
				)
            {
				myCncEditor.GetVectors().UpdateMinMax();
				myCncEditor.GetVectors().UpdateActiveToolNumbers();
				// The radius-deleted notification is raised after the vector list changes.
				myCncEditor.RadiusListDeletedEvent();
                deleted = true;
            }
            if (myCncEditor.GetDrills().List.Count > 0 &&
				Remove(myCncEditor.GetDrills())
				)
            {
				myCncEditor.GetDrills().UpdateMinMax();
				myCncEditor.GetDrills().UpdateActiveToolNumbers();
                deleted = true;
            }

            if (myCncEditor.GetRadius().List.Count > 0 &&
				Remove(myCncEditor.GetRadius()) )
            {
				myCncEditor.GetRadius().UpdateMinMax();
				myCncEditor.GetRadius().UpdateActiveToolNumbers();
                deleted = true;
            }

            if(deleted) {
                if (enabled)
                    myCncEditor.Edit.SelectorRectPreparer.DisableSelector();

                if (aRedraw)
                    myCncEditor.View.Draw(Drawing.Redraw);

                if (enabled)
                    myCncEditor.Edit.SelectorRectPreparer.SetOn(lastSelector);
            }

            return deleted;
        }

        /// <summary>
        /// The view is redrawn once in every case. With aRedraw, the selector is switched off and
        /// the view is redrawn a second time.
        /// </summary>
        public bool DelSelected(bool aRedraw,PolygonList aList,bool aUndo) {
            myUndo = aUndo;
            bool deleted = Remove(aList);
            myCncEditor.View.Draw(Drawing.Redraw);
            if (aRedraw)
            {
                myCncEditor.Edit.SelectorRectPreparer.DisableSelector();
                myCncEditor.View.Draw(Drawing.Redraw);
            }
            return deleted;
        }

        /// <summary>
        /// The first pass turns every selected point into a deselected pen-up point. The second
        /// pass removes a non-down point whenever the point before it was also non-down. For
        /// example, D,U,U,U,D becomes D,U,D: the first U sets the flag, and each following U
        /// removes its predecessor at i-1 and steps back. The return value is the flag from Saved.
        /// </summary>
        private bool Remove(PolygonList aList) {
            bool deleted = false;
            for (int i = 0; i < aList.List.Count; i++)
            {
                if (Polygon.IsSelected(aList.List[i]))
                {
                    deleted = Saved(deleted);
                    Polygon.SetUp(aList.List[i]);
                    Polygon.Select(aList.List[i], false);
                }
            }
            // True while the previous point was not down. A down point resets it.
            bool firstDown = false;
            for (int i = 0; i < aList.List.Count; i++)
            {
                if (!Polygon.IsDown(aList.List[i]))
                {
                    if (firstDown)
                    {
                        aList.List.RemoveAt(i - 1);
                        i--;
                    }
                    else
                    {
                        firstDown = true;
                    }
                }
                else
                {
                    firstDown = false;
                }
            }
            return deleted;
        }

        public bool DelUnSelected(bool aRedraw, PolygonList aList, bool aUndo) {
            myUndo = aUndo;
            bool deleted = RemoveUn(aList);
            myCncEditor.View.Draw(Drawing.Redraw);
            if (aRedraw)
            {
                myCncEditor.Edit.SelectorRectPreparer.DisableSelector();
                myCncEditor.View.Draw(Drawing.Redraw);
            }
            return deleted;
        }

        /// <summary>
        /// Removes every unselected point outright. If the flag from Saved is set, the ends are
        /// then trimmed of pen-up points, empty entries are dropped and the bounds are recomputed.
        /// </summary>
        private bool RemoveUn(PolygonList aList) {
            bool deleted = false;
            for (int i = 0; i < aList.List.Count; i++)
            {
                if (!Polygon.IsSelected(aList.List[i]))
                {
                    deleted = Saved(deleted);
                    aList.List.RemoveAt(i);
                    i--;
                }
            }
            if (deleted)
            {
                aList.RemoveFirstPUs();
                aList.RemoveLastPUs();
                aList.RemoveEmpty();
                aList.UpdateMinMax();
            }
            return deleted;
        }

        /// <summary>
        /// Takes an undo snapshot only for the first change of a pass, and only when myUndo is set.
        /// The flag turns true only in that case, so it marks whether a snapshot was taken.
        /// </summary>
        private bool Saved(bool aDeleted) {
            if (myUndo && !aDeleted)
            {
                myCncEditor.Edit.Undo.Save();
                aDeleted = true;
            }
            return aDeleted;
        }

    }
}
