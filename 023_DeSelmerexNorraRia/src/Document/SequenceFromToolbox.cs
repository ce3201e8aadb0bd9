/*
 * Reorders the active tool lists of the mill polygons and of the drills so that they follow the
 * Sequence numbers in the matching tool list. Set() runs the private overload on each list and
 * writes the result back. The overload walks sequence numbers 1 to 254 and finds the first tool
 * carrying each one. It then moves the active tool with the same T from a working copy into the
 * result. Active tools that no sequence number reaches keep their relative order at the end.
 */
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.Document
{
	public class SequenceFromToolbox
	{
		#region Member variables
		private NorraRiaDoc myDocument;
		#endregion

		#region Constructors and Destructor
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aDocument"></param>
		public SequenceFromToolbox(NorraRiaDoc aDocument)
		{
			myDocument = aDocument;
		}
		#endregion

		#region Member functions

		public void Set()
		{
			myDocument.CncEditor.Edit.Radius.GetMillPolygonList().ActiveTools = Set(myDocument.CncEditor.Edit.Radius.GetMillPolygonList().ActiveTools, myDocument.CncEditor.Edit.Radius.GetMillPolygonList().Tools);
			myDocument.CncEditor.GetDrills().ActiveTools = Set(myDocument.CncEditor.GetDrills().ActiveTools, myDocument.CncEditor.GetDrills().Tools);
		}

		private List<Txx> Set(List<Txx> aActiveTools, ToolList aToolList)
		{
			List<Txx> tSeqList = new List<Txx>();
			tSeqList.AddRange(aActiveTools);
			List<Txx> tRet = new List<Txx>();
			// Example: T3 has Sequence 1, T5 has Sequence 2, and the active list is [T5, T7, T3].
			// Step i=1 moves T3, i=2 moves T5, and the remaining T7 is appended, giving [T3, T5,
			// T7].
			for (byte i = 1; i < 255; i++)
			{
				ToolProperty tNextTool = IsNext(i, aToolList);
				if (tNextTool != null)
				{
					int tIndex = IsActiveNext(tNextTool, tSeqList);
					if (tIndex != -1)
					{
						tRet.Add(tSeqList[tIndex]);
						// Removing the entry from the copy means each active tool lands in the
						// result only once.
						tSeqList.RemoveAt(tIndex);
					}
				}
			}
			tRet.AddRange(tSeqList);
			return tRet;
		}

		/// <summary>
		/// Returns the first non-null tool whose Sequence equals the number, or null when none has
		/// it.
		/// </summary>
		private ToolProperty IsNext(byte aToolNumber, ToolList aToolList)
		{
			for (int i = 0; i < aToolList.List.Count; i++)
			{
				ToolProperty tTool = aToolList.GetTool(i);
				if (tTool != null && tTool.Sequence == aToolNumber)
				{
					return tTool;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the index of the first active tool with the same T, or -1.
		/// </summary>
		private int IsActiveNext(ToolProperty aToolProperty, List<Txx> aActiveTools)
		{
			for (int i = 0; i < aActiveTools.Count; i++)
			{
				if (aActiveTools[i].T == aToolProperty.T)
				{
					return i;
				}
			}
			return -1;
		}

		#endregion
	}
}
