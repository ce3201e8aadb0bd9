/*
 * Turns vector geometry into drill entries in two ways: isolated Down points become drills in
 * place, and pairs of crossing two-entry strokes become a drill at their intersection. Start picks
 * the mode and shows a wait cursor while it runs. It then optionally deletes the consumed input,
 * refreshes the drill list's tool numbers and bounds, and redraws. Each drill is written to the
 * drill list as an Up, Down, Up triple of one point, and an undo snapshot is taken once before the
 * first drill. UpdateTools can copy the source tool's settings into the drill list's tool table.
 */
using System;
using System.Collections.Generic;

using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Edit
{
	/// <summary>
	/// Wandelt Konturpolygone in Drills um
	/// </summary>
	public class DrillConverter
	{
		public enum Drill {Points, Crosses}

		private CncEditor myCncEditor;
		/// <summary>
		/// Shared intersection calculator; BetweenVectors leaves the crossing in CutPoint, which
		/// SetDrillsFromCrosses reads right after SearchCrosses returns.
		/// </summary>
		private Cut myCut = new Cut();

		public DrillConverter(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
			// Für die Abfrage, ob es sich um ein Kreuz handelt, ist es gut, wenn die Polygon auf 1 mm rasterisiert sind
			myCut.Tolerance = 1;
		}

		public void Start(DrillConverter.Drill aDrill, bool aDelInputDrills, bool aOnlyTool, byte aTool, bool aCopyTools)
		{
			myCncEditor.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			switch (aDrill)
			{
				case DrillConverter.Drill.Points:
					SetDrillsFromPoints(aDelInputDrills, aCopyTools);
					break;
				case DrillConverter.Drill.Crosses:
					SetDrillsFromCrosses(aOnlyTool, aTool, aDelInputDrills, aCopyTools);
					break;
			}
			myCncEditor.Cursor = System.Windows.Forms.Cursors.Default;

			// In points mode the used vectors were marked selected, so DelAllSelected removes
			// them. It runs without a redraw and without undo, relying on the snapshot a converter
			// takes before its first drill.
			if (aDelInputDrills)
			{
				Delete LKSToolDelete = new Delete(myCncEditor);
				LKSToolDelete.DelAllSelected(false, false);
			}

			myCncEditor.GetDrills().UpdateActiveToolNumbers();
			myCncEditor.GetDrills().UpdateMinMax();
			myCncEditor.View.Redraw();
		}

		private void SetDrillsFromCrosses(bool aOnlyTool, byte aTool, bool aDelInputDrills, bool aCopyTools)
		{
			bool LB_Setting = false;
			int LI_T = -1;

			PolygonGroup LGroup = new PolygonGroup();
			// A group with exactly two entries whose second is Down is a single straight stroke,
			// and only such groups are tested for crossings.
			List<List<Polygon>> LPolygonLines = LGroup.CreateGroups(myCncEditor.GetVectors().List);
			for (int LI_Grp = 0; LI_Grp < LPolygonLines.Count; LI_Grp ++)
			{
				List<Polygon> LPolygonLine = LPolygonLines[LI_Grp];
				if (LPolygonLine.Count == 2 && LPolygonLine[1].IsDown())
				{
					int LI_IntersectGrp = SearchCrosses(LPolygonLines, LI_Grp, aOnlyTool, aTool);
					if (LI_IntersectGrp != -1)
					{
						if (!LB_Setting)
						{
							myCncEditor.Edit.Undo.Save();
							LB_Setting = true;
						}
						// PolygonLine an der Schnittstelle anlegen
						Polygon LPolygonDrill = LPolygonLine[1].Clone();
						// The clone keeps the stroke's end-entry fields, such as its tool; only X
						// and Y come from the crossing.
						LPolygonDrill.X = myCut.CutPoint.X;
						LPolygonDrill.Y = myCut.CutPoint.Y;
						LPolygonDrill.SetUp();
						myCncEditor.GetDrills().List.Add(LPolygonDrill.ToByteArray());
						LPolygonDrill.SetDown();
						myCncEditor.GetDrills().List.Add(LPolygonDrill.ToByteArray());
						LPolygonDrill.SetUp();
						myCncEditor.GetDrills().List.Add(LPolygonDrill.ToByteArray());
						LI_T = UpdateTools(LI_T, LPolygonDrill, aCopyTools);

						// angelistete Gruppen löschen, möglichst keine Punkte vernichten
						if (aDelInputDrills)
						{
							// The partner is removed first because its index is larger and would
							// shift if the current group went first; decrementing LI_Grp then
							// makes the loop test the group that moved into the current slot.
							LPolygonLines.RemoveAt(LI_IntersectGrp);
							LPolygonLines.Remove(LPolygonLine);
							LI_Grp--;
						}
					}

				}
			}
			if (aDelInputDrills & LB_Setting)
			{
				// Only when input is to be deleted and a drill was made are the remaining groups
				// linked back into a list that replaces the vectors.
				LGroup.LinkGroups(LPolygonLines, 0);
				LGroup.CreateOutList();
				myCncEditor.GetVectors().List = LGroup.List;
				myCncEditor.GetVectors().UpdateMinMax();
				myCncEditor.GetVectors().UpdateActiveToolNumbers();
				GC.Collect();
			}
				
		}

		/// <summary>
		/// Tests only groups after the given one, so each pair is compared once, and returns the
		/// first one that crosses it, or -1. With aOnlyTool set, a candidate counts only if its
		/// second entry uses aTool.
		/// </summary>
		private int SearchCrosses(List<List<Polygon>> aList, int aIndexOfFirstLine, bool aOnlyTool, byte aTool)
		{
			List<Polygon> LPolygonLineFirst = aList[aIndexOfFirstLine];

			for (int LI_Grp = aIndexOfFirstLine + 1; LI_Grp < aList.Count; LI_Grp ++)
			{
				List<Polygon> LPolygonLine = aList[LI_Grp];
				if (!aOnlyTool || (aOnlyTool && aTool == LPolygonLine[1].T))
				{
					// Group der zweiten Linie prüfen
					if (LPolygonLineFirst.Count == 2 && LPolygonLine[1].IsDown())
					{
						if (myCut.BetweenVectors(LPolygonLineFirst[0].GetPointF(), LPolygonLineFirst[1].GetPointF(), LPolygonLine[0].GetPointF(), LPolygonLine[1].GetPointF()))
						{
							return LI_Grp;
						}
					}
				}
			}
			return -1;
		}
		
		private void SetDrillsFromPoints(bool aDelInputDrills, bool aCopyTools)
		{
			bool LB_Setting = false;
			int LI_T = -1;
			// A Down entry becomes a drill when it stands alone. That means index 0 followed by a
			// non-Down entry; a middle entry between two non-Down entries with the same XYZABC as
			// the one before; or the last entry after a non-Down one. The tests exclude one
			// another by index and count, so an entry yields at most one drill.
			for (int LI_Nr = 0; LI_Nr < myCncEditor.GetVectors().List.Count; LI_Nr ++)
			{
				Polygon LPolygon = new Polygon(myCncEditor.GetVectors().List[LI_Nr]);
				if (LPolygon.IsDown())
				{
					if (LI_Nr == 0)
					{
						if (myCncEditor.GetVectors().List.Count > 1 && !Polygon.IsDown(myCncEditor.GetVectors().List[LI_Nr + 1]))
						{
							if (!LB_Setting)
							{
								myCncEditor.Edit.Undo.Save();
								LB_Setting = true;
							}
							LI_T = UpdateTools(LI_T, LPolygon, aCopyTools);
							// SetUp, SetDown and SetUp on the same object write the three drill
							// entries one after another.
							LPolygon.SetUp();
							myCncEditor.GetDrills().List.Add(LPolygon.ToByteArray());
							LPolygon.SetDown();
							myCncEditor.GetDrills().List.Add(LPolygon.ToByteArray());
							LPolygon.SetUp();
							myCncEditor.GetDrills().List.Add(LPolygon.ToByteArray());
							if (aDelInputDrills)
							{
								// Marking the source selected lets Start's DelAllSelected remove
								// it afterwards.
								Polygon.Select(myCncEditor.GetVectors().List[LI_Nr], true);
							}
						}
					}
					if (LI_Nr > 0 && myCncEditor.GetVectors().List.Count > LI_Nr + 1
						&& !Polygon.IsDown(myCncEditor.GetVectors().List[LI_Nr - 1])
						&& !Polygon.IsDown(myCncEditor.GetVectors().List[LI_Nr + 1])
						&& LPolygon.EqualsXYZABC(new Polygon(myCncEditor.GetVectors().List[LI_Nr - 1])))
					{
						if (!LB_Setting)
						{
							myCncEditor.Edit.Undo.Save();
							LB_Setting = true;
						}
						LI_T = UpdateTools(LI_T, LPolygon, aCopyTools);
						LPolygon.SetUp();
						myCncEditor.GetDrills().List.Add(LPolygon.ToByteArray());
						LPolygon.SetDown();
						myCncEditor.GetDrills().List.Add(LPolygon.ToByteArray());
						LPolygon.SetUp();
						myCncEditor.GetDrills().List.Add(LPolygon.ToByteArray());
						if (aDelInputDrills)
						{
							Polygon.Select(myCncEditor.GetVectors().List[LI_Nr], true);
						}
					}
					if (LI_Nr > 0 && myCncEditor.GetVectors().List.Count == LI_Nr + 1
						&& !Polygon.IsDown(myCncEditor.GetVectors().List[LI_Nr - 1]))
					{
						if (!LB_Setting)
						{
							myCncEditor.Edit.Undo.Save();
							LB_Setting = true;
						}
						LI_T = UpdateTools(LI_T, LPolygon, aCopyTools);
						LPolygon.SetUp();
						myCncEditor.GetDrills().List.Add(LPolygon.ToByteArray());
						LPolygon.SetDown();
						myCncEditor.GetDrills().List.Add(LPolygon.ToByteArray());
						LPolygon.SetUp();
						myCncEditor.GetDrills().List.Add(LPolygon.ToByteArray());
						if (aDelInputDrills)
						{
							Polygon.Select(myCncEditor.GetVectors().List[LI_Nr], true);
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies the vector list's settings for tool T into the drill list's tool table only when
		/// T changes. The returned number is passed back in, so a run of drills with one tool
		/// copies it once.
		/// </summary>
		private int UpdateTools(int aTxx, Polygon aPolygon, bool aCopyTools)
		{
			if (aCopyTools && aTxx != aPolygon.T)
			{
				aTxx = aPolygon.T;
				ToolProperty LTool = myCncEditor.GetVectors().Tools.GetTool(aTxx);
				myCncEditor.GetDrills().Tools.UpdateTool(LTool);
			}
			return aTxx;
		}

	}
}
