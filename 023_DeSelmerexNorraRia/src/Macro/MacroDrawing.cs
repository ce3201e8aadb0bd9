/*
 * Gives macros a few drawing edits by forwarding to the document's CNC editor: polygon sorting,
 * rotation, moves, and reading or changing tool numbers. The tool methods share one rule for which
 * list to use: the radius list if it has entries, after its active tool numbers are refreshed, and
 * otherwise the vector list.
 */
using De.Selmerex.Editor.Edit;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.Collections.Generic;

namespace De.Selmerex.NorraRia.Macro
{
	public class MacroDrawing
	{
		private NorraRiaApp myParent;

		public MacroDrawing(NorraRiaApp aParent)
		{
			myParent = aParent;
		}

		public void SortPolygonsShortToLong()
		{
			new PolygonSort(myParent.Document.CncEditor).SortShortToLong();
		}
		public void SortPolygonsSmart()
		{
			new PolygonSort(myParent.Document.CncEditor).SortSmart();
		}

		public void RotateDrawing(float aAngle, bool aRight)
		{
			myParent.Document.CncEditor.Edit.Rotate.RotateVectors(aAngle, aRight, null);
		}

		public void MoveDrawingToZeroPoint()
		{
			myParent.Document.CncEditor.Edit.Move.SetVectorsToZeroPoint(0, 0, true);
		}

		public void MoveDrawingRelative(double aRelativeXMillimeter, double aRelativeYMillimeter)
		{
			myParent.Document.CncEditor.Edit.Move.MoveVectorsRelative(aRelativeXMillimeter, aRelativeYMillimeter, true);
		}

		public void ChangeFirstTool(byte aNewTool)
		{
			PolygonList polyList = null;
			if (myParent.Document.CncEditor.GetRadius().List.Count > 0)
			{
				myParent.Document.CncEditor.GetRadius().UpdateActiveToolNumbers();
				polyList = myParent.Document.CncEditor.GetRadius();
			}
			else if (myParent.Document.CncEditor.GetVectors().List.Count > 0)
			{
				polyList = myParent.Document.CncEditor.GetVectors();
			}
			if (polyList != null)
			{
				if (polyList.ActiveTools.Count > 0)
				{
					// Only the first active tool's number is passed together with aNewTool, so any
					// other active tools are left out of this call.
					polyList.ChangeToolNumber((byte)polyList.ActiveTools[0].T, aNewTool);
				}
			}
		}

		public void SetAllToTool(byte aNewTool)
		{
			PolygonList polyList = null;
			if (myParent.Document.CncEditor.GetRadius().List.Count > 0)
			{
				myParent.Document.CncEditor.GetRadius().UpdateActiveToolNumbers();
				polyList = myParent.Document.CncEditor.GetRadius();
			}
			else
			{
				polyList = myParent.Document.CncEditor.GetVectors();
			}
			bool doit = false;
			List<Txx> changelist = new List<Txx>();
			// One Txx with aNewTool is added per active tool, so the list length matches the
			// active tool count. The undo save and the change run only if some tool differs: if
			// every active tool is already 4 and aNewTool is 4, nothing is saved or changed.
			for (int i = 0; i < polyList.ActiveTools.Count; i++)
			{
				if (polyList.ActiveTools[i].T != aNewTool)
				{
					doit = true;
				}
				changelist.Add(new Txx(aNewTool));
			}
			if (doit)
			{
				myParent.Document.CncEditor.Edit.Undo.Save();
				polyList.ChangeToolNumber(changelist);
			}
		}

		/// <summary>
		/// Returns -1 when neither list has entries, or when the chosen list has no active tools.
		/// </summary>
		public int GetFirstActiveToolNumber()
		{
			PolygonList polyList = null;
			if (myParent.Document.CncEditor.GetRadius().List.Count > 0)
			{
				myParent.Document.CncEditor.GetRadius().UpdateActiveToolNumbers();
				polyList = myParent.Document.CncEditor.GetRadius();
			}
			else if (myParent.Document.CncEditor.GetVectors().List.Count > 0)
			{
				polyList = myParent.Document.CncEditor.GetVectors();
			}
			if (polyList != null)
			{
				if (polyList.ActiveTools.Count > 0)
				{
					return polyList.ActiveTools[0].T;
				}
				else { return -1; }
			}
			return -1;
		}
	}
}
