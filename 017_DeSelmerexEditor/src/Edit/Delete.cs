/*
 * Removes entries from the editor's vector, drill and radius lists, either by selection or by tool
 * number. Selected entries are first turned into Up moves and deselected, and runs of Up moves are
 * then collapsed; unselected entries are removed outright. The myUndo flag makes the first change
 * in a call take one undo snapshot and no more. Where a method reads the selector's mode, it
 * switches the selector off around the redraw and back on afterwards.
 */
using De.Selmerex.Editor.Selector;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Editor.View;

namespace De.Selmerex.Editor.Edit
{
	public class Delete
	{
		private CncEditor myCncEditor;
		/// <summary>
		/// Cleared by SaveUndo after the first snapshot. DelAllSelected, DelSelected and
		/// DelUnSelected set it from aUndo, while DelSelectedRadius uses whatever value is left.
		/// </summary>
		private bool myUndo = true;

		public Delete(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}

		public void DelToolOfVectors(int aTx)
		{
			bool LB_Modified = false;
			// Count is read on every pass because entries are removed in place; decrementing the
			// index makes the entry that slid into the freed slot get checked.
			for (int LI_Nr = 0; LI_Nr < myCncEditor.GetVectors().List.Count; LI_Nr ++)
			{
				if (Polygon.GetTx(myCncEditor.GetVectors().List[LI_Nr]) == aTx)
				{
					myCncEditor.GetVectors().List.RemoveAt(LI_Nr);
					LB_Modified = true;
					LI_Nr --;
				}
			}
			// Bounds and active tool numbers are refreshed only when something was removed.
			if (LB_Modified)
			{
				myCncEditor.GetVectors().UpdateMinMax();
				myCncEditor.GetVectors().UpdateActiveToolNumbers();
			}
		}
		
		public bool DelSelectedRadius(bool aRedraw)
		{
			bool LB_Delete = false;
			// Retain selector mode
			SelectorMode LMode = myCncEditor.Edit.SelectorRectPreparer.SelectedMode;
			bool LEnable = myCncEditor.Edit.SelectorRectPreparer.Enabled;

			if (myCncEditor.GetRadius().List.Count > 0 && Remove(myCncEditor.GetRadius()))
			{
				// Only the radius path trims leading and trailing PU entries after Remove.
				myCncEditor.GetRadius().RemoveFirstPUs();
				myCncEditor.GetRadius().RemoveLastPUs();
				myCncEditor.GetRadius().UpdateMinMax();
				myCncEditor.GetRadius().UpdateActiveToolNumbers();
				LB_Delete = true;
			}

			if (LB_Delete)
			{
				// The selector is switched off for the redraw and then restored to the mode read
				// before the deletion.
				if (LEnable) myCncEditor.Edit.SelectorRectPreparer.DisableSelector();
				if (aRedraw) myCncEditor.View.Draw(Drawing.Redraw);
				if (LEnable) myCncEditor.Edit.SelectorRectPreparer.SetOn(LMode);
			}
			return LB_Delete;
		}

		public bool DelAllSelected(bool aRedraw, bool aUndo)
		{
			bool LB_Delete = false;

			myUndo = aUndo;

			// Retain selector mode
			SelectorMode LMode = myCncEditor.Edit.SelectorRectPreparer.SelectedMode;
			bool LEnable = myCncEditor.Edit.SelectorRectPreparer.Enabled;

			// Remove runs only on non-empty lists because of the short-circuit test; a non-empty
			// list with nothing selected still goes through Remove's Up-collapsing pass.
			if (myCncEditor.GetVectors().List.Count > 0 && Remove(myCncEditor.GetVectors()))
			{
				myCncEditor.GetVectors().UpdateMinMax();
				myCncEditor.GetVectors().UpdateActiveToolNumbers();
				myCncEditor.RadiusListDeletedEvent();
				LB_Delete = true;
			}

			if (myCncEditor.GetDrills().List.Count > 0 && Remove(myCncEditor.GetDrills()))
			{
				myCncEditor.GetDrills().UpdateMinMax();
				myCncEditor.GetDrills().UpdateActiveToolNumbers();
				LB_Delete = true;
			}

			if (myCncEditor.GetRadius().List.Count > 0 && Remove(myCncEditor.GetRadius()))
			{
				myCncEditor.GetRadius().UpdateMinMax();
				myCncEditor.GetRadius().UpdateActiveToolNumbers();
				LB_Delete = true;
			}

			if (LB_Delete)
			{
				if (LEnable) myCncEditor.Edit.SelectorRectPreparer.DisableSelector();
				if (aRedraw) myCncEditor.View.Draw(Drawing.Redraw);
				if (LEnable) myCncEditor.Edit.SelectorRectPreparer.SetOn(LMode);
			}
			return LB_Delete;
		}

		public bool DelSelected(bool aRedraw, PolygonList aList, bool aUndo)
		{
			myUndo = aUndo;

			bool LB_Delete = Remove(aList);
			// The view is redrawn whatever aRedraw is. aRedraw only adds switching the selector
			// off, which is not restored here, and a second redraw.
			myCncEditor.View.Draw(Drawing.Redraw);

			if (aRedraw) 
			{
				myCncEditor.Edit.SelectorRectPreparer.DisableSelector();
				myCncEditor.View.Draw(Drawing.Redraw);
			}
            return LB_Delete;
		}

		/// <summary>
		/// Deleting a selected entry means turning it into an Up move, and the second pass then
		/// keeps only the last Up of each run. Example: Down, Up, Up, Up, Down becomes Down, Up,
		/// Down.
		/// </summary>
		private bool Remove(PolygonList aList)
		{
			bool LB_Delete = false;

			for (int LI_Nr = 0; LI_Nr < aList.List.Count; LI_Nr ++)
			{
				if (Polygon.IsSelected(aList.List[LI_Nr]))
				{
					// SaveUndo runs before the first change, so the snapshot holds the list as it
					// was.
					SaveUndo();
					LB_Delete = true;
					Polygon.SetUp(aList.List[LI_Nr]);
					Polygon.Select(aList.List[LI_Nr], false);
				}
			}
			// Remove all UPs
			bool LB_Up = false;
			for (int LI_Nr = 0; LI_Nr < aList.List.Count; LI_Nr ++)
			{
				if (!Polygon.IsDown(aList.List[LI_Nr]))
				{
					if (LB_Up)
					{
						aList.List.RemoveAt(LI_Nr - 1);
						LI_Nr --;
					}
					LB_Up = true;
				}
				else
					LB_Up = false;
			}

			// Letzte Vector auf Up setzen
			if (aList.List.Count > 1 && !Polygon.IsDown(aList.List[aList.List.Count-1]))
			{
				// When the list ends on an Up entry, that entry is replaced by an Up copy of the
				// one before it.
				Polygon LPolygon = new Polygon(aList.List[aList.List.Count-2]);
				LPolygon.SetUp();
				aList.List[aList.List.Count-1] = LPolygon.ToByteArray();
			}

			return LB_Delete;
		}

		public bool DelUnSelected(bool aRedraw, PolygonList aList, bool aUndo)
		{
			myUndo = aUndo;

			bool LB_Delete = RemoveUn(aList);
			myCncEditor.View.Draw(Drawing.Redraw);

			if (aRedraw) 
			{
				myCncEditor.Edit.SelectorRectPreparer.DisableSelector();
				myCncEditor.View.Draw(Drawing.Redraw);
			}
			return LB_Delete;
		}

		/// <summary>
		/// Unlike Remove, this deletes unselected entries directly; RemoveFirstPUs, RemoveLastPUs
		/// and RemoveEmpty then tidy the list before its bounds are recomputed.
		/// </summary>
		private bool RemoveUn(PolygonList aList)
		{
			bool LB_Delete = false;

			for (int LI_Nr = 0; LI_Nr < aList.List.Count; LI_Nr ++)
			{
				if (!Polygon.IsSelected(aList.List[LI_Nr]))
				{
					SaveUndo();
					LB_Delete = true;
					aList.List.RemoveAt(LI_Nr);
					LI_Nr --;
				}
			}

			if (LB_Delete)
			{
				aList.RemoveFirstPUs();
				aList.RemoveLastPUs();
				aList.RemoveEmpty();
				aList.UpdateMinMax();
			}
			return LB_Delete;
		}

		/// <summary>
		/// Takes at most one snapshot per call that set myUndo to true.
		/// </summary>
		private void SaveUndo()
		{
			if (myUndo)
			{
				myUndo = false;
				myCncEditor.Edit.Undo.Save();
			}
		}
	}
}
