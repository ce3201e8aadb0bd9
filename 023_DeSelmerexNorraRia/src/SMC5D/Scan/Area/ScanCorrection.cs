/*
 * Corrects the Z of tool path steps so they follow a scanned height grid. It works on one of two
 * sources: it streams steps from a step file into a temporary file that then replaces the source,
 * or it rewrites a step list in place. Each step is shifted by myZero and rounded on read, and
 * each consecutive pair of steps forms a segment whose endpoints get raster cell numbers, a slope
 * and in-cell offsets. Between the two corrected endpoints, the points where a planar segment
 * crosses grid lines are computed, Z-corrected, filtered onto the segment, sorted and inserted.
 * CalculateStepSize and SetStartMxy must run before any segment is processed, because every raster
 * number and Z correction depends on them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

using De.Selmerex.Editor;
using De.Selmerex.Editor.Settings;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.Utility;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Area
{
    public class ScanCorrection
    {
        /// <summary>
        /// Offset subtracted from every step on read and added back in Save, so all grid maths
        /// works in coordinates relative to it.
        /// </summary>
        private PointF myZero = new PointF(0, 0);
        
        private StepReader myStepReader; 
        private StepWriter myStepWriter;
        private ScanData myScanData;
        /// <summary>
        /// Corrected output steps; on the file path SaveToFile flushes them in chunks, and on the
        /// list path they are copied back into the caller's list.
        /// </summary>
        private List<Step> myStepResultList = new List<Step>();
        /// <summary>
        /// Grid-line cut points of the current segment, cleared and rebuilt by SetInsideCorrection
        /// for each segment.
        /// </summary>
        private List<Step> myStepInsideList = new List<Step>();
        /// <summary>
        /// Previous and current step, which together form the segment being processed; Save also
        /// reads them to limit which points it keeps.
        /// </summary>
        private Step myFirst;
        private Step myNext;
        /// <summary>
        /// Width and height of one grid cell, set by CalculateStepSize.
        /// </summary>
        private PointF myRSize = new PointF(0, 0);
        /// <summary>
        /// Fractional raster coordinates of the segment's first (1) and next (2) endpoint; the
        /// integer part is the cell, and the Case methods advance the first pair while generating
        /// cut points.
        /// </summary>
        private double myRNumberX1;
        private double myRNumberY1;
        private double myRNumberX2;
        private double myRNumberY2;
        /// <summary>
        /// Slope dy/dx of the current segment, zero for horizontal and vertical segments.
        /// </summary>
        private double myInclination;
        /// <summary>
        /// Offsets of each endpoint inside its cell, in length units.
        /// </summary>
        private double myVLengthX1;
        private double myVLengthY1;
        private double myVLengthX2;
        private double myVLengthY2;
        /// <summary>
        /// Z slopes of the first grid cell in X and Y, used to extrapolate across BorderX and
        /// BorderY.
        /// </summary>
        private double myStartMx;
        private double myStartMy;
        private string myStepFile = "";
        private const int C_Round = 3;
        private const char C_AddExt = '$';
        /// <summary>
        /// Number of buffered result steps that must be exceeded before SaveToFile writes a chunk.
        /// </summary>
        private const int C_MaxSteps = 200;
        /// <summary>
        /// Upper bound on corrected Z for steps that are not Down.
        /// </summary>
        private double myZMax;

        public ScanCorrection(ScanData aScanData, PointF aZero)
        {
            myScanData = aScanData;
            myZero = aZero;
        }

        /// <summary>
        /// The first step only seeds myFirst, and each further step closes a segment whose
        /// endpoints and cut points go to myStepResultList, so a file with a single step yields no
        /// output steps. The endpoint shared by two segments is saved twice, and Filtering removes
        /// consecutive equal steps before each chunk is written.
        /// </summary>
        public void Correction(string aStepFile, double aZMax)
        {
            myZMax = aZMax;
            WarningIs3DData = false;
            try
            {
                myStepFile = aStepFile;
                myStepReader = new StepReader(aStepFile);
                // Output goes to a sibling file with the C_AddExt suffix, which Finish moves over
                // the source once both files are closed.
                myStepWriter = new StepWriter(aStepFile + C_AddExt);
                // The cell size must exist before SetStartMxy runs, and every raster number
                // divides by it.
                CalculateStepSize();
                SetStartMxy();
                while ((myNext = GetNext()) != null)
                {
                    if (myFirst != null && myNext != null)
                    {
                        // Order matters: SetVectorLength reads the raster numbers, and the inside
                        // correction uses both the raster numbers and the slope.
                        SetRasterNumber(myFirst, myNext);
                        SetVectorInclination(myFirst, myNext);
                        SetVectorLength();
                        
                        // The first endpoint is saved before SetInsideCorrection, because that
                        // method advances myRNumberX1 and myRNumberY1.
                        Save(ZCorrection(myFirst, myVLengthX1, myVLengthY1, myRNumberX1, myRNumberY1), myStepResultList);

                        //falls die Nullpunkte gleich sind :
                        if (myFirst.X == 0 && myFirst.Y == 0 &&
                            myNext.X == 0 && myNext.Y == 0)
                        { }
                        else
                        {
                            // A segment that moves in XY while changing Z only gets its endpoints
                            // corrected, and WarningIs3DData is raised.
                            if (!Is3D(myFirst, myNext))
                            {
                                // Cut points are generated, pruned to those lying on the segment,
                                // sorted by ScanComparer and appended between the two endpoints.
                                SetInsideCorrection(myFirst, myNext);
                                SetCutPointsFilter(myFirst, myNext);
                                SortInsidePoints(myFirst, myNext);
                                AddInsideList();
                            }
                        }
                        
                        Save(ZCorrection(myNext, myVLengthX2, myVLengthY2, myRNumberX2, myRNumberY2), myStepResultList);
                    }
                    // The current step becomes the start of the next segment.
                    myFirst = myNext;
                    
                    // Writes nothing until more than C_MaxSteps steps are buffered.
                    SaveToFile(false);
                }
                Finish();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// True when any segment in the last run moved in XY and Z at once; each Correction call
        /// resets it at its start.
        /// </summary>
        public bool WarningIs3DData { get; private set; }

        /// <summary>
        /// A pure Z move with the same XY never counts as 3D, and neither does an XY move at
        /// constant Z.
        /// </summary>
        private bool Is3D(Step aFirst, Step aNext)
        {
            if (aFirst.X != aNext.X || aFirst.Y != aNext.Y)
            {
                if (aFirst.Z != aNext.Z)
                {
                    WarningIs3DData = true;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs the same per-segment processing as the file variant on steps held in memory.
        /// GetNext shifts the input steps in place, and Filtering is not applied on this path.
        /// </summary>
        public void Correction(List<Step> aStepList, double aZMax)
        {
            myZMax = aZMax;
            WarningIs3DData = false;
            try
            {
                CalculateStepSize();
                SetStartMxy();
                foreach (Step step in aStepList)
                {
                    myNext = GetNext(step);
                    if (myFirst != null && myNext != null)
                    {
                        SetRasterNumber(myFirst, myNext);
                        SetVectorInclination(myFirst, myNext);
                        SetVectorLength();
                        
                        Save(ZCorrection(myFirst, myVLengthX1, myVLengthY1, myRNumberX1, myRNumberY1), myStepResultList);

                        //falls die Nullpunkte gleich sind :
                        if (myFirst.X == 0 && myFirst.Y == 0 &&
                            myNext.X == 0 && myNext.Y == 0)
                        { }
                        else
                        {
                            if (!Is3D(myFirst, myNext))
                            {
                                SetInsideCorrection(myFirst, myNext);
                                SetCutPointsFilter(myFirst, myNext);
                                SortInsidePoints(myFirst, myNext);
                                AddInsideList();
                            }
                        }
                        
                        Save(ZCorrection(myNext, myVLengthX2, myVLengthY2, myRNumberX2, myRNumberY2), myStepResultList);
                    }
                    myFirst = myNext;
                }
                // The input list is emptied and refilled with the results, so the caller's own
                // list object holds the corrected path.
                aStepList.Clear();
                aStepList.AddRange(myStepResultList);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Writes when the buffer exceeds C_MaxSteps, or on the final call if anything is left;
        /// Filtering runs per chunk, so repeats across a chunk boundary are not compared.
        /// </summary>
        private void SaveToFile(bool aFinale)
        {
            if (myStepResultList.Count > C_MaxSteps ||
                (myStepResultList.Count > 0 && aFinale))
            {
                Filtering();
                myStepWriter.Write(myStepResultList);
                myStepResultList.Clear();
            }
        }
        
        /// <summary>
        /// Reader and writer must be closed before the source is deleted and the temporary file is
        /// moved onto its name.
        /// </summary>
        private void Finish()
        {
            SaveToFile(true);
            myStepReader.Close();
            myStepWriter.Close();
            
            File.Delete(myStepFile);
            
            File.Move(myStepFile + C_AddExt, myStepFile);
        }

        /// <summary>
        /// Drops cut points that lie more than 0.001 in X or Y from their closest point on the
        /// segment. Stored points carry myZero again, so it is subtracted to compare them with the
        /// zero-relative segment. After a removal the index steps back, so the element that moved
        /// into slot i is checked next.
        /// </summary>
        private void SetCutPointsFilter(Step aFirst, Step aLast)
        {
            //die Z-Einschübe mit der Strecke vergleichen
            Segment segment = new Segment(aFirst.X, aFirst.Y, aLast.X, aLast.Y);
            for (int i = 0; i < myStepInsideList.Count; i++ )
            {
                Step step = myStepInsideList[i];
                VSegment vSegment = new VSegment(step.X - myZero.X, step.Y - myZero.Y);
                VSegment vSnap = segment.ClosestTo(vSegment);

                double X = System.Math.Abs(vSnap.x - vSegment.x);
                double Y = System.Math.Abs(vSnap.y - vSegment.y);

                if (X > 0.001f || Y > 0.001f)
                {
                    myStepInsideList.RemoveAt(i);
                    if (myStepInsideList.Count > 0) i--;
                }
            }
        }

        /// <summary>
        /// Orders the cut points with a ScanComparer built from the segment's endpoints before they
        /// are appended.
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
        /// A null from the reader ends the Correction loop.
        /// </summary>
        private Step GetNext()
        {
            Step step = myStepReader.Read();
            return GetNext(step);          
        }

        /// <summary>
        /// Shifts the step in place by myZero and rounds X and Y to C_Round decimals; a null step
        /// passes through unchanged.
        /// </summary>
        private Step GetNext(Step aStep)
        {
            if (aStep != null)
            {
                aStep.X -= myZero.X;
                aStep.Y -= myZero.Y;
                aStep.X = (float)System.Math.Round(aStep.X, C_Round);
                aStep.Y = (float)System.Math.Round(aStep.Y, C_Round);
            }
            return aStep;
        }
        
        private void SetInsideCorrection(Step aFirst, Step aNext)
        {
            myStepInsideList.Clear();
            while ((int)myRNumberX1 != (int)myRNumberX2 || (int)myRNumberY1 != (int)myRNumberY2)
            {
                double aOldX = myRNumberX1;
                double aOldNextX = myRNumberX2;
                double aOldNextY = myRNumberY1;
                double aOldRNumberY = myRNumberY2;
                if (aOldX < 0 || aOldNextX < 0 || aOldNextY < 0 || aOldRNumberY < 0)
                {
                    break;
                }
                SetInsideAngle(aFirst, aNext);
                if (aOldX == myRNumberX1 && aOldNextX == myRNumberX2 &&
                    aOldNextY == myRNumberY1 && aOldRNumberY == myRNumberY2)
                {
                    break; //falls es zu einer Endlosschleife kommt
                }
            }
        }

        /// <summary>
        /// Picks the Case by direction: Case1 when X and Y rise, Case2 when X falls and Y rises,
        /// Case3 when both fall, and Case4 when X rises and Y falls. Ties go to the earlier case,
        /// so a zero-length segment goes to Case1.
        /// </summary>
        private void SetInsideAngle(Step aFirst, Step aNext)
        {
            //1-4 Quadranten :
            if (aFirst.X <= aNext.X && aFirst.Y <= aNext.Y) Case1(aFirst, aNext);
            else if (aFirst.X >= aNext.X && aFirst.Y <= aNext.Y) Case2(aFirst, aNext);
            else if (aFirst.X >= aNext.X && aFirst.Y >= aNext.Y) Case3(aFirst, aNext);
            else if (aFirst.X <= aNext.X && aFirst.Y >= aNext.Y) Case4(aFirst, aNext);
        }

        private void Case1(Step aFirst, Step aNext)
        {
            if ((int)myRNumberX1 < (int)myRNumberX2)
            {
                if (myRNumberX1 + 1 < myScanData.ScanSettings.DivX) myRNumberX1++;
                else myRNumberX1 = myScanData.ScanSettings.DivX;
                     
                Save(ZCorrection(CutPoint1(aFirst, aNext, myRNumberX1)), myStepInsideList);
            }

            if ((int)myRNumberY1 < (int)myRNumberY2)
            {
                if (myRNumberY1 + 1 < myScanData.ScanSettings.DivY) myRNumberY1++;
                else myRNumberY1 = myScanData.ScanSettings.DivY;
                     
                Save(ZCorrection(CutPoint2(aFirst, aNext, myRNumberY1)), myStepInsideList);
            }
        }

        private void Case2(Step aFirst, Step aNext)
        {
            if ((int)myRNumberX1 > (int)myRNumberX2 && (int)(myRNumberX1 - 1) >= 0)
            {
                Save(ZCorrection(CutPoint1(aFirst, aNext, myRNumberX1)), myStepInsideList);
                myRNumberX1--;
            }
            
            if ((int)myRNumberY1 < (int)myRNumberY2 || myRNumberY1 < 0)
            {
                if (myRNumberY1 + 1 < myScanData.ScanSettings.DivY) myRNumberY1++;
                else myRNumberY1 = myScanData.ScanSettings.DivY;
                Save(ZCorrection(CutPoint2(aFirst, aNext, myRNumberY1)), myStepInsideList);
            }
        }

        private void Case3(Step aFirst, Step aNext)
        {
            if ((int)myRNumberX1 > (int)myRNumberX2)
            {
                Save(ZCorrection(CutPoint1(aFirst, aNext, myRNumberX1)), myStepInsideList);

                if ((int)myRNumberX1 == 0)
                {
                    myRNumberX1 = myRNumberX2;
                }
                else
                {
                    if ((int)(myRNumberX1 - 1) >= 0) myRNumberX1--;
                }
            }

            if ((int)myRNumberY1 > (int)myRNumberY2)
            {
                Save(ZCorrection(CutPoint2(aFirst, aNext, myRNumberY1)), myStepInsideList);
                if ((int)myRNumberY1 == 0) myRNumberY1 = myRNumberY2;
                else
                {
                    if ((int)(myRNumberY1 - 1) >= 0) myRNumberY1--;
                }
            }
        }

        /// <summary>
        /// A rising X is handled as in Case1 and a falling Y as in Case2.
        /// </summary>
        private void Case4(Step aFirst, Step aNext)
        {
            if ((int)myRNumberX1 < (int)myRNumberX2 || myRNumberX1 < 0)
            {
                if (myRNumberX1 + 1 < myScanData.ScanSettings.DivX) myRNumberX1++;
                else myRNumberX1 = myScanData.ScanSettings.DivX;
                    
                Save(ZCorrection(CutPoint1(aFirst, aNext, myRNumberX1)), myStepInsideList);
            }

            if ((int)myRNumberY1 > (int)myRNumberY2 && (int)(myRNumberY1 - 1) >= 0)
            {
                Save(ZCorrection(CutPoint2(aFirst, aNext, myRNumberY1)), myStepInsideList);
                myRNumberY1--;
            }
        }

        /// <summary>
        /// Intersects the segment with the vertical grid line at column (int)aRNumberX1, using y =
        /// m(x - x1) + y1. The point lies on the line, so RLengthX is zero, and RNumberY and
        /// RLengthY are derived from y. The step comes from aNext.GetCopy() with only X and Y
        /// replaced.
        /// </summary>
        private ZData CutPoint1(Step aFirst, Step aNext, double aRNumberX1)
        {
            //x-Wert 
            double xInside = myScanData.ScanSettings.EffectiveBorderLeft + (int)aRNumberX1 * myRSize.X;
            
            //y-Wert 
            double yInside = myInclination * (xInside - aFirst.X) + aFirst.Y;

            ZData aZData = new ZData();
            //Offset Z-Korrektur
            aZData.RNumberX = aRNumberX1;
            aZData.RNumberY = (yInside - myScanData.ScanSettings.EffectiveBorderBottom) / myRSize.Y;
            aZData.RLengthX = 0;
            aZData.RLengthY = yInside - myScanData.ScanSettings.EffectiveBorderBottom -
                    (int)aZData.RNumberY * myRSize.Y;
            
            aZData.Step = aNext.GetCopy();
            aZData.Step.X = (float)xInside;
            aZData.Step.Y = (float)yInside;

            return aZData;
        }

        /// <summary>
        /// Intersects the segment with the horizontal grid line at row (int)aRNumberY1. A zero
        /// slope here comes from a vertical segment, since a horizontal one crosses no row line, so
        /// x is taken from the first point; otherwise x = (y - y1 + m x1) / m. RLengthY is zero
        /// because the point lies on the line.
        /// </summary>
        private ZData CutPoint2(Step aFirst, Step aNext, double aRNumberY1)
        {
            double xInside;
            double yInside = myScanData.ScanSettings.EffectiveBorderBottom + (int)aRNumberY1 * myRSize.Y;
            
            if (myInclination == 0) xInside = aFirst.X;
            else xInside = (yInside - aFirst.Y + myInclination * aFirst.X) / myInclination;

            ZData aZData = new ZData();
            //Offset Z-Korrektur
            aZData.RNumberX = (xInside - myScanData.ScanSettings.EffectiveBorderLeft) / myRSize.X;
            aZData.RNumberY = aRNumberY1;
            aZData.RLengthY = 0;
            aZData.RLengthX = xInside - myScanData.ScanSettings.EffectiveBorderLeft -
                (int)aZData.RNumberX * myRSize.X;
            aZData.Step = aNext.GetCopy();
            aZData.Step.X = xInside;
            aZData.Step.Y = yInside;
            return aZData;
        }

        /// <summary>
        /// Converts a zero-relative step back to absolute, rounded coordinates. It adds the step
        /// only if its unshifted X lies between myFirst.X and myNext.X inclusive, which rejects cut
        /// points outside the segment's X range.
        /// </summary>
        private void Save(Step aNext, List<Step> aStepList)
        {
            Step step = aNext.GetCopy();
            step.X += myZero.X;
            step.Y += myZero.Y;
            
            step.X = (float)System.Math.Round(step.X, C_Round);
            step.Y = (float)System.Math.Round(step.Y, C_Round);

            if ((aNext.X >= myFirst.X && aNext.X <= myNext.X) ||
                (aNext.X <= myFirst.X && aNext.X >= myNext.X))     
                aStepList.Add(step);
        }

        /// <summary>
        /// Removes each step that IsEqual reports equal to its predecessor, stepping i back so a
        /// run of repeats collapses to one step.
        /// </summary>
        private void Filtering()
        {
            for (int i = 1; i < myStepResultList.Count; i++)
            {
                Step step1 = myStepResultList[i]; 
                //ohne Z-Vergleich, da Z-Ausgleich nicht regelmäßig eingesetzt wird
                
                if (myStepResultList[i-1].IsEqual(step1, true))
                {
                    myStepResultList.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// A raster coordinate is (coordinate - effective border) / cell size; with border 5 and
        /// cell 10, X = 32 gives 2.7, which is cell 2 and 0.7 of a cell in.
        /// </summary>
        private void SetRasterNumber(Step aFirst, Step aNext)
        {
            myRNumberX1 = (aFirst.X - myScanData.ScanSettings.EffectiveBorderLeft) / myRSize.X;
            myRNumberY1 = (aFirst.Y - myScanData.ScanSettings.EffectiveBorderBottom) / myRSize.Y;
            
            myRNumberX2 = (aNext.X - myScanData.ScanSettings.EffectiveBorderLeft) / myRSize.X;
            myRNumberY2 = (aNext.Y - myScanData.ScanSettings.EffectiveBorderBottom) / myRSize.Y;
        }

        /// <summary>
        /// Cell size = (area - both effective borders) / divisions; DivX cells need DivX + 1 scan
        /// points per row.
        /// </summary>
        private void CalculateStepSize()
        {
            //Unterteilung der Messpunkte (Scanpunkte)
            myRSize.X = (myScanData.ScanSettings.AreaX - myScanData.ScanSettings.EffectiveBorderLeft -
                myScanData.ScanSettings.EffectiveBorderRight) / myScanData.ScanSettings.DivX;
            myRSize.Y = (myScanData.ScanSettings.AreaY - myScanData.ScanSettings.EffectiveBorderBottom -
                myScanData.ScanSettings.EffectiveBorderTop) / myScanData.ScanSettings.DivY;
        }

        /// <summary>
        /// Zero for horizontal and vertical segments; CutPoint2 relies on this to avoid dividing by
        /// the slope.
        /// </summary>
        private void SetVectorInclination(Step aFirst, Step aNext)
        {
            double aDiffX = aNext.X - aFirst.X;
            double aDiffY = aNext.Y - aFirst.Y;

            if (aDiffX == 0 || aDiffY == 0)
            {
                myInclination = 0;
                return;
            }
             
            myInclination = (aNext.Y - aFirst.Y) / (aNext.X - aFirst.X);
        }

        /// <summary>
        /// Each offset is the fractional part of the raster coordinate times the cell size, so 2.7
        /// cells of size 10 gives 7.
        /// </summary>
        private void SetVectorLength()
        {
            myVLengthX1 = (myRNumberX1 - (int)myRNumberX1) * myRSize.X;
            myVLengthY1 = (myRNumberY1 - (int)myRNumberY1) * myRSize.Y;
            myVLengthX2 = (myRNumberX2 - (int)myRNumberX2) * myRSize.X;
            myVLengthY2 = (myRNumberY2 - (int)myRNumberY2) * myRSize.Y;
        }

        private Step ZCorrection(ZData aZData)
        {
            return ZCorrection(aZData.Step, aZData.RLengthX, aZData.RLengthY, aZData.RNumberX, aZData.RNumberY);
        }

        /// <summary>
        /// Returns aStep itself, unchanged, when X or Y is not positive. Otherwise it finds the
        /// cell's lower-left scan point at row * (DivX + 1) + column, plus its right and upper
        /// neighbours, and evaluates the plane through them at the in-cell offsets. Points on the
        /// last column or row are moved back one cell, and the base Z is then the right, upper or
        /// last scan point. A neighbour index beyond the list falls back to the base index, giving
        /// zero slope in that direction.
        /// </summary>
        private Step ZCorrection(Step aStep, double aRLengthX, double aRLengthY, double aRNumberX, double aRNumberY)
        {
            if (aStep.X <= 0 || aStep.Y <= 0) return aStep;
            
            bool aDivX = false;
            if (aRNumberX >= myScanData.ScanSettings.DivX) 
            { 
                aRNumberX--;
                aDivX = true;
            }

            bool aDivY = false;
            if (aRNumberY >= myScanData.ScanSettings.DivY)
            { 
                aRNumberY--;
                aDivY = true;
            }

            // For example, DivX = 4, RNumberX = 2.5 and RNumberY = 1.25 give index 1 * 5 + 2 = 7,
            // right neighbour 8 and upper neighbour 12.
            int aIndex = (int)aRNumberY * (myScanData.ScanSettings.DivX + 1) + (int)aRNumberX;

            if (aIndex < 0) return aStep.GetCopy();

            int aIRechts = aIndex + 1;
            int aIOben = aIndex + myScanData.ScanSettings.DivX + 1;

            if (myScanData.ScanList.Count <= aIRechts) aIRechts = aIndex;
            if (myScanData.ScanList.Count <= aIOben) aIOben = aIndex;

            Step aResultStep = aStep.GetCopy();

            if (myScanData.ScanList.Count <= aIndex ||
                myScanData.ScanList.Count <= aIRechts ||
                myScanData.ScanList.Count <= aIOben)
                return aResultStep;

            //Korrekturwert :
            double aZ = ((ScanPoint)myScanData.ScanList[aIndex]).Z;
            double aZRechts = ((ScanPoint)myScanData.ScanList[aIRechts]).Z;
            double aZOben = ((ScanPoint)myScanData.ScanList[aIOben]).Z;

            // With Z 1.0, right 0.8, upper 0.9 and cells of 10, the slopes are 0.02 and 0.01, and
            // offsets 5 and 2.5 then give a correction value of 1.0 - 0.1 - 0.025 = 0.875.
            double aMX = (aZ - aZRechts) / myRSize.X;
            double aMY = (aZ - aZOben) / myRSize.Y;

            double aKorrekturwert;

            if (aDivX && !aDivY)
            {
                aKorrekturwert = aZRechts - aMX * aRLengthX - aMY * aRLengthY;
            }
            else if (aDivY && !aDivX)
            {
                aKorrekturwert = aZOben - aMX * aRLengthX - aMY * aRLengthY;
            }
            else if (aDivX & aDivY)
            {
                aKorrekturwert = ((ScanPoint) myScanData.ScanList[myScanData.ScanList.Count - 1]).Z 
                    - aMX * aRLengthX - aMY * aRLengthY;
            }
            else
            {
                aKorrekturwert = aZ - aMX * aRLengthX - aMY * aRLengthY;
            }

            // Z is lowered by how far the first scan point lies above this surface value, plus the
            // first cell's slopes extrapolated over BorderX and BorderY; a point level with the
            // first scan point loses only that border term.
            aResultStep.Z -= (float)(((ScanPoint)myScanData.ScanList[0]).Z - 
                aKorrekturwert + myScanData.ScanSettings.BorderX * myStartMx +
                myScanData.ScanSettings.BorderY * myStartMy);

            //Korrekturwert darf myZMax nicht überschreiten :

            if (!aResultStep.Down && aResultStep.Z > myZMax)
                aResultStep.Z = myZMax;

            return aResultStep;
        }

        /// <summary>
        /// Computes the first cell's slopes from scan points 0, 1 and DivX + 1, so the list must
        /// hold at least DivX + 2 points and the cell size must already be set.
        /// </summary>
        private void SetStartMxy()
        {
            int aX = myScanData.ScanSettings.DivX + 1;
            double aZ = ((ScanPoint)myScanData.ScanList[0]).Z;
            double aZX = ((ScanPoint)myScanData.ScanList[1]).Z;
            double aZY = ((ScanPoint)myScanData.ScanList[aX]).Z;
            myStartMx = (aZ - aZX) / myRSize.X;
            myStartMy = (aZ - aZY) / myRSize.Y;
        }

    }
}
