/*
 * Tracks which vacuum areas a tool path crosses while lowered.
 * SetVacuumToVacuumAreaDrawingListIfLineIn is fed each step in turn and keeps the previous one.
 * For each lowered segment it moves every area that LineInArray accepts from
 * VacuumAreaDrawingNotUsed into VacuumAreaDrawing of the shared VacuumSettings. The clear and
 * reset methods prepare those two lists.
 */
#region Import

using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Move;

#endregion

namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Vacuum Helper
    /// </summary>
    public class VacuumHelper
    {
        #region Variabeln

        /// <summary>
        /// Previous step of the path, null until the first call. Neither the clear method nor the
        /// reset method resets it.
        /// </summary>
        private Step myLast;
        private VacuumSettings myVacuumSettings;

        #endregion

        #region Ctor

        /// <summary>
        /// Ctor
        /// </summary>
        public VacuumHelper(VacuumSettings aVacuumSettings)
        {
            this.myVacuumSettings = aVacuumSettings;
        }


        #endregion

        #region Public Methods

        /// <summary>
        /// Delete the Vacuum Area Drawing List
        /// </summary>
        public void ClearVacuumAreaDrawingList()
        {
            myVacuumSettings.VacuumAreaDrawing.Clear();
        }

        /// <summary>
        /// Set the All Vacuum Areas To Notused List
        /// </summary>
        public void SetAllVacuumAreaToNotUsed()
        {
            myVacuumSettings.VacuumAreaDrawingNotUsed.Clear();
            myVacuumSettings.VacuumAreaDrawingNotUsed.AddRange(myVacuumSettings.VacuumArea);
        }

        /// <summary>
        /// Add a Vacuum Area To Drawing List if Line line is in
        /// </summary>
        /// <param name="aNext">new point</param>
        public void SetVacuumToVacuumAreaDrawingListIfLineIn(Step aNext)
        {

            if (myVacuumSettings.On == true)
            {
                if (myVacuumSettings.VType == VacuumSettings.VacuumType.PermanentlyIfInArea)
                {
                    // The first step only sets the segment start, and a step with Down false only
                    // moves it, so raised moves never select an area.
                    if (myLast == null)
                    {
                        myLast = aNext.GetCopy();
                        return;
                    }

                    if (aNext.Down == false)
                    {
                        myLast = aNext.GetCopy();
                        return;
                    }

                    for (var i = 0; i < myVacuumSettings.VacuumArea.Count; i++)
                    {
                        if (VacuumHelper.LineInArray(myLast, aNext, myVacuumSettings.VacuumArea[i]))
                        {
                            Boolean aInList = true;
                            // Skips areas already in VacuumAreaDrawing, compared with Equals, so
                            // each area is added at most once.
                            for (var y = 0; y < myVacuumSettings.VacuumAreaDrawing.Count; y++)
                            {
                                if (myVacuumSettings.VacuumAreaDrawing[y].Equals(myVacuumSettings.VacuumArea[i]))
                                {
                                    aInList = false;
                                    break;
                                }
                            }
                            if (aInList == true)
                            {
                                this.myVacuumSettings.VacuumAreaDrawing.Add(myVacuumSettings.VacuumArea[i]);
                                this.myVacuumSettings.VacuumAreaDrawingNotUsed.Remove(myVacuumSettings.VacuumArea[i]);
                            }
                        }
                    }

                    // The end of this segment becomes the start of the next one.
                    myLast = aNext.GetCopy();
                }
            }
        }

        /// <summary>
        /// Check, the line is in the area
        /// </summary>
        /// <param name="aFirst">Line point first</param>
        /// <param name="aLast">Lien point last</param>
        /// <param name="aArea">Area</param>
        /// <returns>True line in area</returns>
        public static Boolean LineInArray(Step aFirst, Step aLast, VacuumArea aArea)
        {
            int aFirstValue = VacuumHelper.GetPointValue(aFirst, aArea);
            int aLastValue = VacuumHelper.GetPointValue(aLast, aArea);

            // This is the outcode trivial-reject test of Cohen–Sutherland clipping: it returns
            // false only when both ends lie beyond the same edge. With X and Y from 0 to 100,
            // (50,-10) gives 8 and (50,50) gives 0, so 8 & 0 = 0 and the segment counts as in.
            // (20,-5) and (80,-9) both give 8, so that segment does not.
            if (((aFirstValue & aLastValue) == 0)) return true;
            
            return false;
        }

        private static Int32 GetPointValue(Step aPoint, VacuumArea aArea)
        {
            int top = 0;

            // The bits are 8 for Y below YStart, 4 for Y above YEnd, 2 for X above XEnd and 1 for
            // X below XStart. Points on or inside the edges give 0. For example, (150,-10) against
            // 0..100 gives 8 + 2 = 10.
            if (aPoint.Y < (double)aArea.YStart) top = 1;
            top <<= 3;

            int bottom = 0;
            if (aPoint.Y > (double)aArea.YEnd) bottom = 1;
            bottom <<= 2;

            int right = 0;
            if (aPoint.X > (double)aArea.XEnd) right = 1;
            right <<= 1;

            int left = 0;
            if (aPoint.X < (double)aArea.XStart) left = 1;

            return top + bottom + right + left;
        }

        #endregion
    }
}
