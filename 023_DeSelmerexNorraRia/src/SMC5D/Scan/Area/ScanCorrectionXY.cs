/*
 * Corrects the X and Y of a sequence of motion steps against a grid of measured scan points,
 * either streaming from a step file or in place on a list. For each pair of consecutive steps, it
 * places both ends in the raster grid and saves the corrected first end. It then adds corrected
 * points wherever the segment crosses a grid line, and saves the corrected second end. Raster
 * numbers, slope and in-cell offsets live in fields shared between the Set methods, so those
 * methods must run in the order both loops use. CalculateStepSize and SetStartMxy must run before
 * any pair is handled.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Area
{
	public class ScanCorrectionXY
	{
		private StepReader myStepReader;
		private StepWriter myStepWriter;
		private ScanDataXY myScanData;

		/// <summary>
		/// Corrected output waiting to be flushed to the writer in file mode, or copied back into
		/// the caller's list.
		/// </summary>
		private List<Step> myStepResultList = new List<Step>();
		/// <summary>
		/// Grid-line crossings for the current pair only; SetInsideCorrection clears and rebuilds
		/// it for each pair.
		/// </summary>
		private List<Step> myStepInsideList = new List<Step>();
		/// <summary>
		/// Width and height of one raster cell, set by CalculateStepSize.
		/// </summary>
		private PointF myRSize = new PointF(0, 0);	// Rastertabellengröße

		/// <summary>
		/// Stays null until the first step is read, so the first step is only saved together with
		/// its successor.
		/// </summary>
		private Step myFirst;
		private Step myNext;

		/// <summary>
		/// Fractional cell coordinates: the integer part is the cell index and the fraction the
		/// position inside the cell. SetInsideCorrection walks the first pair forward, so after
		/// that call they no longer describe aFirst.
		/// </summary>
		private double myRNumberX1;				// aktuelle Rasternummer aFirst
		private double myRNumberY1;				// aktuelle Rasternummer aFirst

		private double myRNumberX2;				// aktuelle Rasternummer aNext
		private double myRNumberY2;				// aktuelle Rasternummer aNext

		/// <summary>
		/// Zero for segments parallel to either axis; see SetVectorInclination.
		/// </summary>
		private double myInclination;			// aktuelle Steigung aLength(aNext - aFirst)
		private double myVLengthX1;				// Abstand aktueller Punkt zur Rasterecke aFirst
		private double myVLengthY1;				// Abstand aktueller Punkt zur Rasterecke aFirst
		private double myVLengthX2;				// Abstand aktueller Punkt zur Rasterecke aNext
		private double myVLengthY2;				// Abstand aktueller Punkt zur Rasterecke aNext

		/// <summary>
		/// Start gradients from SetStartMxy, added as border terms to every correction.
		/// </summary>
		private double myStartMx;
		private double myStartMy;

		private string myStepFile = "";
		/// <summary>
		/// Appended to the step file path to name the temporary output file, which replaces the
		/// original in Finish.
		/// </summary>
		private const char C_AddExt = '$';
		/// <summary>
		/// Result buffer size above which the buffer is filtered and written out.
		/// </summary>
		private const int C_MaxSteps = 200;

		public ScanCorrectionXY(ScanDataXY aScanDataXY)
		{
			myScanData = aScanDataXY;
		}
		/// <summary>
		/// Streams the file through the pair loop into a temporary file and swaps that file in at
		/// the end. The original is only deleted in Finish, so a throw inside the loop leaves it
		/// untouched. A file with a single step yields no output steps, since steps are only saved
		/// in pairs.
		/// </summary>
		public void CorrectionXY(string aStepFile)
		{
			try
			{
				myStepFile = aStepFile;
				myStepReader = new StepReader(aStepFile);
				myStepWriter = new StepWriter(aStepFile + C_AddExt);

				CalculateStepSize();
				SetStartMxy();				// Startmessungswerte der X-Achse 

				while ((myNext = myStepReader.Read()) != null)
				{
					if (myFirst != null && myNext != null)
					{
						// Berechnung aller notwendigen Parameter
						//
						SetRasterNumber(myFirst, myNext);
						SetVectorInclination(myFirst, myNext);
						// Must follow SetRasterNumber, whose values it splits into in-cell
						// offsets; the first end is saved before SetInsideCorrection overwrites
						// myRNumberX1 and myRNumberY1.
						SetVectorLength();

						// Alle Steps die betragsmäßig kleiner als eine Rasterecke sind
						Save(XYCorrection(myFirst, myVLengthX1, myVLengthY1, myRNumberX1, myRNumberY1), myStepResultList);

						// Sonderfall 0 0 /0 0-kein Abfahren des Scanarray, direkt an die Ziel-XY gehen
						if (myFirst.X != 0 || myFirst.Y != 0 ||
							myNext.X != 0 || myNext.Y != 0)
						{
							// InsideList: Alle Steps die größer als eine Rasterecke sind wird hier aufgebaut.
							//
							SetInsideCorrection(myFirst, myNext);
							// Crossings computed on the extended line are dropped here unless they
							// lie on the segment itself.
							SetCutPointsFilter (myFirst, myNext);

							// InsideList: SortInsidePoints
							//
							SortInsidePoints(myFirst, myNext);

							// InsideList: AddInsideList
							//
							AddInsideList();
						}
						// Alle Steps die betragsmäßig kleiner als eine Rasterecke sind
						Save(XYCorrection(myNext, myVLengthX2, myVLengthY2, myRNumberX2, myRNumberY2), myStepResultList);
					}
					// The second end is saved again as the next pair's first end; Filtering
					// removes that repeat before writing.
					myFirst = myNext;
					// Writes only once the buffer passes C_MaxSteps; Finish writes whatever is
					// left.
					SaveToFile(false);
				}
				Finish();
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// In-memory variant of CorrectionXY: the same pair loop, but the caller's list is replaced
		/// with the corrected steps, and no Filtering or writing happens.
		/// </summary>
		public void Correction(List<Step> aStepList)
		{
			try
			{
				CalculateStepSize();
				SetStartMxy();				// Startmessungswerte der X-Achse 
				foreach(Step lStep in aStepList)
				{
					myNext = lStep;
					if (myFirst != null && myNext != null)
					{
						// Berechnung aller notwendigen Parameter
						//
						SetRasterNumber(myFirst, myNext);
						SetVectorInclination(myFirst, myNext);
						SetVectorLength();

						// Alle Steps die betragsmäßig kleiner als eine Rasterecke sind
						Save(XYCorrection(myFirst, myVLengthX1, myVLengthY1, myRNumberX1, myRNumberY1), myStepResultList);

						// Sonderfall 0 0 /0 0-kein Abfahren des Scanarray, direkt an die Ziel-XY gehen
						if (myFirst.X != 0 || myFirst.Y != 0 ||
							myNext.X != 0 || myNext.Y != 0)
						{
							// InsideList: Alle Steps die größer als eine Rasterecke sind wird hier aufgebaut.
							//
							SetInsideCorrection(myFirst, myNext);
							SetCutPointsFilter(myFirst, myNext);

							// InsideList: SortInsidePoints
							//
							SortInsidePoints(myFirst, myNext);

							// InsideList: AddInsideList
							//
							AddInsideList();
						}
						// Alle Steps die betragsmäßig kleiner als eine Rasterecke sind
						Save(XYCorrection(myNext, myVLengthX2, myVLengthY2, myRNumberX2, myRNumberY2), myStepResultList);
					}
					myFirst = myNext;
				}
				// Replaced only after the loop, because changing the list while foreach enumerates
				// it would throw.
				aStepList.Clear();
				aStepList.AddRange(myStepResultList);
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		private void SaveToFile(bool aFinale)
		{
			// && binds tighter than ||, so this flushes when the buffer holds more than
			// C_MaxSteps, or on the final call when anything is left.
			if (myStepResultList.Count > C_MaxSteps || myStepResultList.Count > 0 && aFinale)
			{
				Filtering();

				myStepWriter.Write(myStepResultList);
				myStepResultList.Clear();
			}
		}
		/// <summary>
		/// Final flush, then deletes the original step file and renames the temporary one into its
		/// place.
		/// </summary>
		private void Finish()
		{
			SaveToFile(true);
			myStepReader.Close();
			myStepWriter.Close();

			//	alte Datei löschen
			File.Delete(myStepFile);

			//	neue Datei umbenennen
			File.Move(myStepFile + C_AddExt, myStepFile);
		}

		/// <summary>
		/// Keeps only crossings whose nearest point on the segment lies within 0.001 in both X and
		/// Y. After a removal, i is stepped back so the element that shifted into slot i is checked
		/// too.
		/// </summary>
		private void SetCutPointsFilter(Step aFirst, Step aLast)
		{
			Segment lsegment = new Segment(aFirst.X, aFirst.Y, aLast.X, aLast.Y);

			for(int i=0; i < myStepInsideList.Count; i++)
			{
				Step lStep = myStepInsideList[i];
				VSegment lVSegment = new VSegment(lStep.X, lStep.Y);

				VSegment lDelta = lsegment.ClosestTo(lVSegment);
				if (Math.Abs(lDelta.x - lVSegment.x) > 0.001f || Math.Abs(lDelta.y - lVSegment.y) > 0.001f)
				{
					myStepInsideList.RemoveAt(i);
					if (myStepInsideList.Count > 0)
						i--;
				}
			}

		}

		/// <summary>
		/// Orders the crossings with a comparer built from both endpoints, before AddInsideList
		/// appends them between the two saved ends.
		/// </summary>
		private void SortInsidePoints(Step aFirst, Step aNext)
		{
			myStepInsideList.Sort(new ScanComparer(aFirst, aNext));
		}
		private void AddInsideList()
		{
			myStepResultList.AddRange(myStepInsideList);
		}

		/// <summary>
		/// Walks the first end's raster numbers toward the second's, at most one grid line per axis
		/// per pass, and collects a corrected crossing at each line. The walk stops when both cell
		/// indices match or any raster number is negative. It also stops when a pass changes
		/// nothing, which keeps a clamped or stuck walk from looping forever.
		/// </summary>
		private void SetInsideCorrection(Step aFirst, Step aNext)
		{
			myStepInsideList.Clear();

			while ((int)myRNumberX1 != (int)myRNumberX2 ||
				(int)myRNumberY1 != (int)myRNumberY2)
			{
				double 
					lRNumberX1_old = myRNumberX1,
					lRNumberX2_old = myRNumberX2,
					lRNumberY1_old = myRNumberY1,
					lRNumberY2_old = myRNumberY2;

				if (lRNumberX1_old < 0 || lRNumberX2_old < 0 || lRNumberY1_old < 0 || lRNumberY2_old < 0) break;

				SetInsideAngle(aFirst, aNext);

				if (lRNumberX1_old == myRNumberX1 && lRNumberX2_old == myRNumberX2 &&
					lRNumberY1_old == myRNumberY1 && lRNumberY2_old == myRNumberY2) break;
			}
		}
		/// <summary>
		/// Picks the walk by direction; ties go to the earlier case, e.g. dx = 0 with dy &gt; 0
		/// takes Case1.
		/// </summary>
		private void SetInsideAngle(Step aFirst, Step aNext)
		{
			if ((aFirst.X <= aNext.X) && (aFirst.Y <= aNext.Y))
				Case1(aFirst, aNext);
			else if ((aFirst.X >= aNext.X) && (aFirst.Y <= aNext.Y))
				Case2(aFirst, aNext);
			else if ((aFirst.X >= aNext.X) && (aFirst.Y >= aNext.Y))
				Case3(aFirst, aNext);
			else if ((aFirst.X <= aNext.X) && (aFirst.Y >= aNext.Y))
				Case4(aFirst, aNext);
		}
		private void Case1(Step aFirst, Step aNext)
		{
			if ((int)myRNumberX1 < (int)myRNumberX2)
			{
				if ((myRNumberX1 + 1) < myScanData.ScanSettings.DivX)
					myRNumberX1 ++;
				else
					myRNumberX1 = myScanData.ScanSettings.DivX;
						
				Save(XYCorrection(CutPoint1(aFirst, aNext, myRNumberX1)), myStepInsideList);
			}

			if ((int)myRNumberY1 < (int)myRNumberY2)
			{
				if ((myRNumberY1 + 1) < myScanData.ScanSettings.DivY)
					myRNumberY1 ++;
				else
					myRNumberY1 = myScanData.ScanSettings.DivY;

				Save(XYCorrection(CutPoint2(aFirst, aNext, myRNumberY1)), myStepInsideList);
			}
		}
		private void Case2(Step aFirst, Step aNext)
		{
			if ((int)myRNumberX1 > (int)myRNumberX2)
				if ((int)(myRNumberX1-1) >= 0)
				{
					Save(XYCorrection(CutPoint1(aFirst, aNext, myRNumberX1)), myStepInsideList);
					myRNumberX1 --;
				}

			if ((int)myRNumberY1 < (int)myRNumberY2 || myRNumberY1 < 0)
			{
				if ((myRNumberY1 + 1) < myScanData.ScanSettings.DivY)
					myRNumberY1 ++;
				else
					myRNumberY1 = myScanData.ScanSettings.DivY;
						
				Save(XYCorrection(CutPoint2(aFirst, aNext, myRNumberY1)), myStepInsideList);
			}
		}
		/// <summary>
		/// Moving left and down on both axes; once a cell index reaches 0 it jumps straight to the
		/// target's value, so the walk ends instead of going negative.
		/// </summary>
		private void Case3(Step aFirst, Step aNext)
		{
			if ((int)myRNumberX1 > (int)myRNumberX2)
			{
				Save(XYCorrection(CutPoint1(aFirst, aNext, myRNumberX1)), myStepInsideList);

				if ((int)myRNumberX1 == 0)
					myRNumberX1 = myRNumberX2;
				else if ((int)(myRNumberX1-1) >= 0)
					myRNumberX1 --;
			}

			if ((int)myRNumberY1 > (int)myRNumberY2)
			{
				Save(XYCorrection(CutPoint2(aFirst, aNext, myRNumberY1)), myStepInsideList);

				if ((int)myRNumberY1 == 0)
					myRNumberY1 = myRNumberY2;
				else if ((int)(myRNumberY1-1) >= 0)
					myRNumberY1 --;
			}
		}
		/// <summary>
		/// Moving right and down: X advances as in Case1, and Y steps down the way X does in Case2.
		/// </summary>
		private void Case4(Step aFirst, Step aNext)
		{
			if ((int)myRNumberX1 < (int)myRNumberX2 || myRNumberX1 < 0)
			{
				if ((myRNumberX1 + 1) < myScanData.ScanSettings.DivX)
					myRNumberX1 ++;
				else
					myRNumberX1 = myScanData.ScanSettings.DivX;

				Save(XYCorrection(CutPoint1(aFirst, aNext, myRNumberX1)), myStepInsideList);
			}

			if ((int)myRNumberY1 > (int)myRNumberY2)
				if ((int)(myRNumberY1 -1) >= 0)
				{
					Save(XYCorrection(CutPoint2(aFirst, aNext, myRNumberY1)), myStepInsideList);
					myRNumberY1 --;
				}
		}

		/// <summary>
		/// Intersects the segment's line with the vertical grid line x = BorderX + index × cell
		/// width, using y = slope × (x − aFirst.X) + aFirst.Y. The point lies on the line, so
		/// RLengthX is 0; its Z and other data come from a copy of aNext.
		/// </summary>
		private ZData CutPoint1(Step aFirst, Step aNext, double aRNumberX1)
		{
			double 
				lX = myScanData.ScanSettings.BorderX + (int)aRNumberX1 * myRSize.X,
				lY = myInclination * (lX - aFirst.X) + aFirst.Y;

			ZData lZData = new ZData();

			lZData.RNumberX = aRNumberX1;
			lZData.RNumberY = (lY - myScanData.ScanSettings.BorderY) / myRSize.Y;
			lZData.RLengthX = 0;
			lZData.RLengthY = (lY - myScanData.ScanSettings.BorderY) - (int)lZData.RNumberY * myRSize.Y;

			lZData.Step	= aNext.GetCopy();
			lZData.Step.X = (float)lX;
			lZData.Step.Y = (float)lY;

			return lZData;
		}
		/// <summary>
		/// Intersects with the horizontal grid line of the given index. A zero slope is taken as a
		/// vertical segment, so the crossing keeps aFirst.X and no division by zero occurs.
		/// </summary>
		private ZData CutPoint2(Step aFirst, Step aNext, double aRNumberY1)
		{
			double 
				lY = myScanData.ScanSettings.BorderY + (int)aRNumberY1 * myRSize.Y,
				lX;

			if (myInclination == 0)
				lX = aFirst.X;
			else
				lX = (lY - aFirst.Y + myInclination * aFirst.X) / myInclination;

			ZData lZData = new ZData();

			lZData.RNumberX = (lX - myScanData.ScanSettings.BorderX) / myRSize.X;
			lZData.RNumberY = aRNumberY1;
			lZData.RLengthY = 0;
			lZData.RLengthX = (lX - myScanData.ScanSettings.BorderX) - (int)lZData.RNumberX * myRSize.X;

			lZData.Step	= aNext.GetCopy();
			lZData.Step.X = lX;
			lZData.Step.Y = lY;

			return lZData;
		}
		/// <summary>
		/// Stores a copy, so later changes to the source step do not reach the list.
		/// </summary>
		private void Save(Step aNext, List<Step> aStepList)
		{
			Step lStep = aNext.GetCopy();
			aStepList.Add(lStep);
		}
		/// <summary>
		/// Removes each step equal to its predecessor in X, Y, Z, Speed and Out; i is stepped back
		/// so a run of repeats collapses to one step.
		/// </summary>
		private void Filtering()
		{
			for(int i=1; i < myStepResultList.Count; i++)
			{
				Step 
					lStep2 = myStepResultList[i], 
					lStep1 = myStepResultList[i-1];

				if ((lStep1.X == lStep2.X) && (lStep1.Y == lStep2.Y) && (lStep1.Z == lStep2.Z) && 
					(lStep1.Speed == lStep2.Speed) && (lStep1.Out == lStep2.Out))
				{
					myStepResultList.RemoveAt(i);
					i--;
				}
			}
		}

		/// <summary>
		/// Example: BorderX = 10, cell width 20 and X = 55 give (55 − 10) / 20 = 2.25, i.e. cell 2,
		/// a quarter of the way in.
		/// </summary>
		private void SetRasterNumber(Step aFirst, Step aNext)
		{
			myRNumberX1 = (aFirst.X - myScanData.ScanSettings.BorderX) / myRSize.X;
			myRNumberY1 = (aFirst.Y - myScanData.ScanSettings.BorderY) / myRSize.Y;
			myRNumberX2 = (aNext.X - myScanData.ScanSettings.BorderX) / myRSize.X;
			myRNumberY2 = (aNext.Y - myScanData.ScanSettings.BorderY) / myRSize.Y;
		}
		/// <summary>
		/// Usable area between the borders, split into DivX by DivY cells; e.g. AreaX 300, BorderX
		/// 10 and DivX 28 give a width of 10.
		/// </summary>
		private void CalculateStepSize()
		{
			myRSize.X = (myScanData.ScanSettings.AreaX - (2 * myScanData.ScanSettings.BorderX)) / myScanData.ScanSettings.DivX;
			myRSize.Y = (myScanData.ScanSettings.AreaY - (2 * myScanData.ScanSettings.BorderY)) / myScanData.ScanSettings.DivY;
		}
		/// <summary>
		/// Slope dy/dx of the pair, set to 0 when either difference is 0, which also avoids
		/// dividing by zero for vertical segments.
		/// </summary>
		private void SetVectorInclination(Step aFirst, Step aNext)
		{
			double 
				lXdif = (aNext.X - aFirst.X),
				lYdif = (aNext.Y - aFirst.Y);

			if (lXdif == 0 || lYdif == 0)
			{
				myInclination = 0;
				return;
			}
			myInclination = (aNext.Y - aFirst.Y) / (aNext.X - aFirst.X);
		}
		/// <summary>
		/// Distance from each end to its cell's lower corner: the fraction of the raster number
		/// times the cell size, e.g. 2.25 with width 20 gives 5. The cast truncates toward zero, so
		/// a negative raster number yields a negative length.
		/// </summary>
		private void SetVectorLength()
		{
			myVLengthX1 = (myRNumberX1 - (int)myRNumberX1) * myRSize.X; // X1
			myVLengthY1 = (myRNumberY1 - (int)myRNumberY1) * myRSize.Y; // Y1
			myVLengthX2 = (myRNumberX2 - (int)myRNumberX2) * myRSize.X; // X2
			myVLengthY2 = (myRNumberY2 - (int)myRNumberY2) * myRSize.Y; // Y2
		}
		private Step XYCorrection(ZData aZData)
		{
			return XYCorrection(aZData.Step, aZData.RLengthX, aZData.RLengthY, aZData.RNumberX, aZData.RNumberY);
		}
		/// <summary>
		/// Interpolates the scan value at the step from a grid corner and its X and Y neighbours.
		/// It then shifts the copy by the difference to the first scan point plus the start terms.
		/// The grid index is row-major with DivX + 1 points per row: DivX = 4 and raster 2.3/1.6
		/// give index 7, X neighbour 8 and Y neighbour 12. Steps at the origin are returned as they
		/// are, not copied, and an index still out of range returns an uncorrected copy.
		/// </summary>
		private Step XYCorrection(Step aStep, double aRLengthX, double aRLengthY, double aRNumberX, double aRNumberY)
		{
			if ((aStep.X == 0) && (aStep.Y == 0)) return aStep;

			bool 
				lIndex1 = false,
				lIndex2 = false;
			// A raster number at or past DivX is moved back one cell and flagged, so the base
			// value comes from the neighbour or the last scan point instead of the corner.
			if (aRNumberX >= myScanData.ScanSettings.DivX)
			{
				aRNumberX -= 1;	// 1 Spalte Überfahrt + 1 Spalte Zurückfahrt
				lIndex1 = true;
			}
			if (aRNumberY >= myScanData.ScanSettings.DivY)
			{
				aRNumberY -= 1; 
				lIndex2 = true;
			}

			// Rastertabellen Index: ([aRNumber (Y) * AnzX1] + aRNumber(X))
			//
			int lIndex = (int)aRNumberY * (myScanData.ScanSettings.DivX + 1) /* Y breite Rastertabelle */ + (int)aRNumberX;

			if (lIndex < 0)
				lIndex = 0;

			int lIndexX = lIndex + 1;
			int lIndexY = lIndex + myScanData.ScanSettings.DivX + 1; /* Y breite Rastertabelle */

			// A neighbour past the end of the list falls back to the corner itself, which makes
			// that axis's gradient zero.
			if (myScanData.ScanListXY.Count <= lIndexX)
				lIndexX = lIndex;		// Linie am Rand verwerfen
			if (myScanData.ScanListXY.Count <= lIndexY)
				lIndexY = lIndex;		// Linie am Rand verwerfen

			Step Next = aStep.GetCopy();
			if (myScanData.ScanListXY.Count > lIndex && myScanData.ScanListXY.Count > lIndexX && myScanData.ScanListXY.Count > lIndexY)
			{
				double 
					lMx = myScanData.ScanListXY[lIndex].X,
					lOffX = myScanData.ScanListXY[lIndexX].X,
					lOffY = myScanData.ScanListXY[lIndexY].X,
					lxc = (lMx - lOffX) / myRSize.X,
					lyc = (lMx - lOffY) / myRSize.Y,
					lNextX, lNextY;

				//Korrektur des X-Wertes
				//
				if (lIndex1 == true && lIndex2 == false)
				{
					// ---> Fahr außerhalb der Rastertabelle
					lNextX = lOffX - lxc * aRLengthX - lyc * aRLengthY;
				}
				else if (lIndex1 == false && lIndex2 == true)
				{
					// ---> Fahr außerhalb der Rastertabelle
					lNextX = lOffY - lxc * aRLengthX - lyc * aRLengthY;
				}
				else if (lIndex1 == true && lIndex2 == true)
				{
					// ---> Fahr außerhalb der Rastertabelle
					lNextX = myScanData.ScanListXY[myScanData.ScanListXY.Count - 1].X - lxc * aRLengthX - lyc * aRLengthY;
				}
				else
				{
					lNextX = lMx - lxc * aRLengthX - lyc * aRLengthY;
				}
				Next.X -= (float)(myScanData.ScanListXY[0].X - lNextX + (myScanData.ScanSettings.BorderX * myStartMx) + (myScanData.ScanSettings.BorderY * myStartMy));

				//Korrektur des Y-Wertes
				//
				if (lIndex1 == true && lIndex2 == false)
				{
					// ---> Fahr außerhalb der Rastertabelle
					lNextY = lOffX - lxc * aRLengthX - lyc * aRLengthY;
				}
				else if (lIndex1 == false && lIndex2 == true)
				{
					// ---> Fahr außerhalb der Rastertabelle
					lNextY = lOffY - lxc * aRLengthX - lyc * aRLengthY;
				} 
				else if (lIndex1 == true && lIndex2 == true)
				{
					// ---> Fahr außerhalb der Rastertabelle
					lNextY = myScanData.ScanListXY[myScanData.ScanListXY.Count - 1].Y - lxc * aRLengthX - lyc * aRLengthY;
				}
				else
				{
					lNextY = lMx - lxc * aRLengthX - lyc * aRLengthY;
				}
				Next.Y -= (float)(myScanData.ScanListXY[0].Y - lNextY + (myScanData.ScanSettings.BorderX * myStartMx) + (myScanData.ScanSettings.BorderY * myStartMy));
			}
			return Next;
		}
		/// <summary>
		/// Start gradients come from the first scan point, its X neighbour (index 1) and its Y
		/// neighbour (index DivX + 1). The scan list must hold at least DivX + 2 points or the
		/// indexer throws. CalculateStepSize must run first, since this divides by the cell size.
		/// </summary>
		private void SetStartMxy()
		{
			int lIndexX = myScanData.ScanSettings.DivX + 1;	// X Differenzwert der Startmessung

			double
				C31_MX = myScanData.ScanListXY[0].X,
				C32_OffX = myScanData.ScanListXY[1].X,
				C34_NewOffY = myScanData.ScanListXY[lIndexX].X;

			myStartMx = (C31_MX - C32_OffX) / myRSize.X;
			myStartMy = (C31_MX - C34_NewOffY) / myRSize.Y;
		}
	}
}
