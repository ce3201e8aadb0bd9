/*
 * Tiles the editor's vector, radius and drill lists into a grid of offset copies. Each public copy
 * method takes an undo snapshot and stores the selection flag, copier settings and target list in
 * fields. It converts the step from millimetres to file units, widens it by the list's extent, and
 * then calls the grid Copy once per list. The grid Copy asks the pair-wise Copy for each cell and
 * collects byte arrays in a fresh list, which replaces the target's content before min/max and IDs
 * are rebuilt. IsSelected decides, against the shared selector rectangle, which segments a
 * selective copy includes.
 */
using System.Drawing; 

using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.Collections.Generic;

namespace De.Selmerex.Editor.Edit
{
	public class Copier
	{

		/// <summary>
		/// Output buffer for one grid run; the grid Copy creates it anew and the pair-wise Copy
		/// appends to it.
		/// </summary>
		private List<byte[]> myList;
		/// <summary>
		/// List being copied; the pair-wise Copy may insert Up entries into it, and the grid Copy
		/// finally replaces its content with myList.
		/// </summary>
		private PolygonList myPolygonList;

		private CncEditor myCncEditor;

		private Calculation myCalculation;

		/// <summary>
		/// Set by each public method before copying; when true, cells after the first copy only the
		/// segments IsSelected accepts.
		/// </summary>
		private bool mySelected;
		/// <summary>
		/// Null for drills, which turns off the Z, wait-time and spindle handling in the pair-wise
		/// Copy.
		/// </summary>
		private CopierProperties myCopierProperties;

		public Copier(CncEditor aCncEditor)
		{
			myCalculation = aCncEditor.Calculation;
			myCncEditor = aCncEditor;
		}

		public void CopyVectors(PointF aDistance, Point aNumber, bool aSelected, CopierProperties aProperties, uint aCopyM995Command, bool aFromZeroPoint)
		{
			if (myCncEditor.GetVectors().List.Count > 0)
			{
				myCncEditor.Edit.Undo.Save();
				mySelected = aSelected;
				myCopierProperties = aProperties;
				myPolygonList = myCncEditor.GetVectors();
				PointD xDistance = myCalculation.GetPointFromMMToFile(myCncEditor.Settings.Unit, aDistance.X, aDistance.Y);
				// Example: if the vectors span Min.X 0 to Max.X 100 and aDistance.X converts to 5,
				// the X step is 105 when aFromZeroPoint is false and just 5 when it is true.
				if (!aFromZeroPoint)
				{
					xDistance.X += myPolygonList.Max.X - myPolygonList.Min.X;
					xDistance.Y += myPolygonList.Max.Y - myPolygonList.Min.Y;
				}
				Copy(xDistance, aNumber, aCopyM995Command);
				// The radius list is tiled with the same step as the vectors, after myPolygonList
				// is switched to it.
				if (myCncEditor.GetRadius().List.Count > 0)
				{
					myPolygonList = myCncEditor.GetRadius();
					Copy(xDistance, aNumber, aCopyM995Command);
				}
			}
		}

		public void CopyDrills(PointF aDistance, Point aNumber, bool aSelected, uint aCopyM995Command, bool aFromZeroPoint)
		{
			if (myCncEditor.GetDrills().List.Count > 0)
			{
				myCncEditor.Edit.Undo.Save();
				mySelected = aSelected;
				// Drills never receive copier properties.
				myCopierProperties = null;
				myPolygonList = myCncEditor.GetDrills();
				PointD xDistance = myCalculation.GetPointFromMMToFile(myCncEditor.Settings.Unit, aDistance.X, aDistance.Y);
				// From the zero point the step is the gap plus Max + Min minus the zero position;
				// for example, Min.X 20, Max.X 50, zero X 0 and a gap of 0 give a step of 70.
				if (aFromZeroPoint)
				{
					xDistance.X += myPolygonList.Max.X + myPolygonList.Min.X - myCncEditor.Edit.Positions.GetZero().X;
					xDistance.Y += myPolygonList.Max.Y + myPolygonList.Min.Y - myCncEditor.Edit.Positions.GetZero().Y;
				}
				else
				{
					xDistance.X += myPolygonList.Max.X - myPolygonList.Min.X;
					xDistance.Y += myPolygonList.Max.Y - myPolygonList.Min.Y;
				}
				Copy(xDistance, aNumber, aCopyM995Command);
			}
		}

		public void CopyAll(PointF aDistance, Point aNumber, bool aSelected, CopierProperties aProperties, uint aCopyM995Command, bool aFromZeroPoint)
		{
			if (myCncEditor.GetVectors().List.Count > 0 || myCncEditor.GetDrills().List.Count > 0)
			{
				myCncEditor.Edit.Undo.Save();
				mySelected = aSelected;
				myCopierProperties = aProperties;
				myPolygonList = myCncEditor.GetVectors();
				// The step comes from the vector extent and is reused for radius and drills, so
				// all three grids share the same offsets.
				PointD xDistance = myCalculation.GetPointFromMMToFile(myCncEditor.Settings.Unit, aDistance.X, aDistance.Y);
				if (aFromZeroPoint)
				{
					xDistance.X += myPolygonList.Max.X + myPolygonList.Min.X - myCncEditor.Edit.Positions.GetZero().X;
					xDistance.Y += myPolygonList.Max.Y + myPolygonList.Min.Y - myCncEditor.Edit.Positions.GetZero().Y;
				}
				else
				{
					xDistance.X += myPolygonList.Max.X - myPolygonList.Min.X;
					xDistance.Y += myPolygonList.Max.Y - myPolygonList.Min.Y;
				}
				Copy(xDistance, aNumber, aCopyM995Command);
				if (myCncEditor.GetRadius().List.Count > 0)
				{
					myPolygonList = myCncEditor.GetRadius();
					Copy(xDistance, aNumber, aCopyM995Command);
				}
				myPolygonList = myCncEditor.GetDrills();
				// Cleared before the drill pass, so drills skip the Z, wait and spindle handling
				// that vectors and radius received.
				myCopierProperties = null;
				Copy(xDistance, aNumber, aCopyM995Command);
			}
		}

		private void Copy(PointD aDistance, Point aNumber, uint aCopyM995Command)
		{
			// Offset of the current cell. With aNumber (3,2) and step (10,5), the cells sit at
			// (0,0), (10,0), (20,0), (0,5), (10,5) and (20,5).
			PointD L_FirstDistance = new PointD(0, 0);
			// Only the first cell copies every entry regardless of selection, so the source
			// appears in full at offset (0,0).
			bool LB_AllStart = true;
			myList = new List<byte[]>();

			for (int LI_Y = 1; LI_Y <= aNumber.Y; LI_Y++)
			{
				for (int LI_X = 1; LI_X <= aNumber.X; LI_X++)
				{
					Copy(L_FirstDistance, LB_AllStart);
					L_FirstDistance.X += aDistance.X;
					LB_AllStart = false;
					// insert M995
					if (aCopyM995Command != 0 && myList.Count > 0 && LI_X < aNumber.X)
					{
						// Runs after every cell except the last in a row, and only when something
						// was collected: the newest entry gets the value 512 ORed into its
						// Commands.
						Polygon LPolygon = new Polygon(myList[myList.Count - 1]);
						LPolygon.Commands = BitNr.Or(512u, LPolygon.Commands);
						myList[myList.Count - 1] = LPolygon.ToByteArray();
					}
				}
				L_FirstDistance.X = 0;
				L_FirstDistance.Y += aDistance.Y;
			}
			// If either count in aNumber is zero or less, no cell runs and the target list is
			// replaced by an empty one.
			myPolygonList.List = myList;
			myPolygonList.UpdateMinMax();
			// IDs are rebuilt because the new list holds several copies of the same entries.
			myPolygonList.CreateID();
		}

		/// <summary>
		/// Appends one shifted copy of myPolygonList to myList, walking the list as pairs of
		/// previous and next entry so that each segment can be tested against the selection.
		/// </summary>
		private void Copy(PointD aDistance, bool aAll)
		{
			Polygon LPolygon = null;
			bool LFirstPolygon = true;

			// Add WaitZ before next copy
			if (myCopierProperties != null && myCopierProperties.WhenCopingAddZ && 
				myCopierProperties.WhenCopingAddZHeight != 0 && 
				myPolygonList.List.Count > 0)
			{
				// Before each cell, including the first, an Up copy of the source's last entry is
				// appended with Z replaced by the configured height.
				Polygon LPolygonZVector = new Polygon(myPolygonList.List[myPolygonList.List.Count-1]);
				LPolygonZVector.SetUp();
				LPolygonZVector.Z = (float)myCopierProperties.WhenCopingAddZHeight;
				myList.Add(LPolygonZVector.ToByteArray());
			}

			// Auf Up und Down Vektor prüfen und diesen auf Up setzen
			if (myPolygonList.List.Count > 0 && myPolygonList.GetDimension() == Dimension.Level2D)
			{
				// For 2D lists, a Down entry at either end gets an Up copy added beside it in the
				// source list itself; once both ends are Up, later cells add nothing more here.
				Polygon LStartPolygon = new Polygon(myPolygonList.List[0]);
				if (LStartPolygon.IsDown())
				{
					LStartPolygon.SetUp();
					myPolygonList.List.Insert(0, LStartPolygon.ToByteArray());
				}
				
				Polygon LLastPolygon = new Polygon(myPolygonList.List[myPolygonList.List.Count-1]);
				if (LLastPolygon.IsDown())
				{
					LLastPolygon.SetUp();
					myPolygonList.List.Add(LLastPolygon.ToByteArray());
				}
			}
				
			// The first entry has no previous one, so it is written only as the start of the first
			// accepted pair.
			for (int LI = 0; LI < myPolygonList.List.Count; LI ++)
			{
				Polygon LNextPolygon = new Polygon(myPolygonList.List[LI]);
				if (LPolygon != null)
				{
					if (!mySelected || IsSelected(LPolygon, LNextPolygon) || aAll)
					{
						if (LFirstPolygon)
						{
							// The previous entry of the first accepted pair is written once; later
							// accepted pairs add only their end entry.
							LFirstPolygon = false;
							// no insert of zero points
							if (LPolygon.X != -1e+30f) LPolygon.X += (float)aDistance.X;
							if (LPolygon.Y != -1e+30f) LPolygon.Y += (float)aDistance.Y;
							myList.Add(LPolygon.ToByteArray());
						}
						
						// A clone is shifted, so LNextPolygon stays unchanged when it becomes the
						// next pair's previous entry.
						Polygon LPolygonNew = LNextPolygon.Clone();
						// no insert of zero points
						if (LPolygonNew.X != -1e+30f) LPolygonNew.X += (float)aDistance.X;
						if (LPolygonNew.Y != -1e+30f) LPolygonNew.Y += (float)aDistance.Y;

						// Copier properties
						if (myCopierProperties != null)
						{
							// Only entries added here get these settings, and the first pair's
							// start entry is written without them; the spindle setting ORs 1 into
							// Commands.
							if (myCopierProperties.WhenCopyingDelWaitTime) LPolygonNew.Wait = 0;
							if (myCopierProperties.WhenCopingDelSpindleOff) LPolygonNew.Commands = BitNr.Or(1, LPolygonNew.Commands);
						}
						myList.Add(LPolygonNew.ToByteArray());
					}
				}
				LPolygon = LNextPolygon;
			}
		}

		/// <summary>
		/// Accepts a segment when the box spanned by its two points lies inside the selector
		/// rectangle, edges included, or when its end point lies inside and is not Down. Example:
		/// rectangle (0,0)-(10,10) and segment (2,2) to (12,3) fail both tests, because the box
		/// reaches X 12 and the end point lies outside.
		/// </summary>
		private bool IsSelected(Polygon aFirst, Polygon aLast)
		{
			PointF LMaximum = MathEx.GetMaxXY(new PointF(aFirst.X, aFirst.Y), new PointF(aLast.X, aLast.Y));
			PointF LMinimum = MathEx.GetMinXY(new PointF(aFirst.X, aFirst.Y), new PointF(aLast.X, aLast.Y));
			if (LMinimum.X >= myCncEditor.Edit.SelectorRectPreparer.Min.X)
			{
				if (LMinimum.Y >= myCncEditor.Edit.SelectorRectPreparer.Min.Y)
				{
					if (LMaximum.X <= myCncEditor.Edit.SelectorRectPreparer.Max.X)
					{
						if (LMaximum.Y <= myCncEditor.Edit.SelectorRectPreparer.Max.Y)
						{
							return true;
						}
					}
				}
			}

			if (aLast.X >= myCncEditor.Edit.SelectorRectPreparer.Min.X)
			{
				if (aLast.Y >= myCncEditor.Edit.SelectorRectPreparer.Min.Y)
				{
					if (aLast.X <= myCncEditor.Edit.SelectorRectPreparer.Max.X)
					{
						if (aLast.Y <= myCncEditor.Edit.SelectorRectPreparer.Max.Y && !aLast.IsDown())
						{
							return true;
						}
					}
				}
			}
			return false;
		}

	}

	/// <summary>
	/// Settings read only by the pair-wise Copy for vector and radius copies; CopyDrills and the
	/// drill pass of CopyAll ignore them.
	/// </summary>
	public class CopierProperties
	{
		private bool myWhenCopyingDelWaitTime;

		private bool myWhenCopingDelSpindleOff;

		private bool myWhenCopingAddZ;
		/// <summary>
		/// A height of zero disables the added Z entry even when WhenCopingAddZ is true.
		/// </summary>
		private decimal myWhenCopingAddZHeight;

		public bool WhenCopyingDelWaitTime
		{
			get { return myWhenCopyingDelWaitTime; }
			set { myWhenCopyingDelWaitTime = value; }
		}
		
		public bool WhenCopingDelSpindleOff
		{
			get { return myWhenCopingDelSpindleOff; }
			set { myWhenCopingDelSpindleOff = value; }
		}
		
		public bool WhenCopingAddZ
		{
			get { return myWhenCopingAddZ; }
			set { myWhenCopingAddZ = value; }
		}
		
		public decimal WhenCopingAddZHeight
		{
			get { return myWhenCopingAddZHeight; }
			set { myWhenCopingAddZHeight = value; }
		}
	}
}
