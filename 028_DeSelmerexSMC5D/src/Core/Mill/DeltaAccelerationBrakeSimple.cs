/*
 * Splits one motion segment into an accelerate-and-cruise part and a brake part along its largest
 * axis. CanMerge computes the acceleration and brake distances into the shared myMergeStruct.
 * GetMergeData reads them to build a DeltaPart, and Merge hands that DeltaPart to DeltaMerger,
 * which rewrites the segment list in place. Because myMergeStruct is instance scratch, CanMerge
 * must run immediately before the split is built, and one instance must not interleave calls for
 * different segments.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Core.Mill
{
    class DeltaAccelerationBrakeSimple
    {
        public const int C_SpeedConstValue = 256;

        public DeltaAccelerationBrakeSimple(SMCSettings aSettings)
        {
            mySettings = aSettings;
            myDeltaMerger = new DeltaMerger();
            // Two separate ABWay instances are built from the same settings. One is used only for
            // speed lookups, the other for distance lookups.
            myDeltaMaxSpeed = new ABWay(mySettings.INIT, mySettings.GetCopyOfINIT2Struct(false, false));
            myAccelerationBrakeWay = new ABWay(mySettings.INIT, mySettings.GetCopyOfINIT2Struct(false, false));
            // Converts the configured jerk-reduction value into steps using the X axis resolution.
            // The int cast truncates the result.
            myReduceJerkingStepValue = (int)(mySettings.ReduceJerkingValue / StepCalc.GetAxisResolution(mySettings.AxisX.StepsTurn, mySettings.AxisX.WayTurn));
        }
        private SMCSettings mySettings;
        private ABWay myAccelerationBrakeWay;
        private DeltaMerger myDeltaMerger;
        private ABWay myDeltaMaxSpeed;

        private LargestDelta myLargestDelta = new LargestDelta();

        /// <summary>
        /// LargestDelta keeps its sign, and all comparisons use absolute values. With aAcceleration
        /// the acceleration distance must fit within the segment; otherwise the brake distance must
        /// fit.
        /// </summary>
        internal bool CanMerge(DStruct aDStruct, uint aStartSpeed, bool aAcceleration)
        {
            myMergeStruct.LargestDelta = myLargestDelta.GetLargestDelta(aDStruct);
            myMergeStruct.AWay = myAccelerationBrakeWay.GetAccelerationWay(aDStruct, aStartSpeed, aDStruct.MaxSpeed, Math.Abs(myMergeStruct.LargestDelta));
            myMergeStruct.BWay = myAccelerationBrakeWay.GetBrakeWay(aDStruct, Math.Abs(myMergeStruct.LargestDelta));
            if (aAcceleration)
            {
                if (Math.Abs(myMergeStruct.AWay) <= Math.Abs(myMergeStruct.LargestDelta))
                    return true;
            }
            else
            {
                if (Math.Abs(myMergeStruct.BWay) <= Math.Abs(myMergeStruct.LargestDelta))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when nothing fits and aStartSpeed differs from the segment's own start
        /// speed, so Merge then leaves the list unchanged.
        /// </summary>
        internal DeltaPart? GetMergeData(DStruct aDStruct, uint aStartSpeed, bool aAcceleration)
        {
            if (CanMerge(aDStruct, aStartSpeed, aAcceleration))
                return CreateForSpeedInVector(aDStruct, aStartSpeed);
            else if (aStartSpeed == aDStruct.StartSpeed)
            {
                // Mittelwert
                DeltaPart lDP = new DeltaPart();
                // Integer division truncates toward zero, and the brake part takes the remainder
                // with the same sign. For example, 7 splits into 3 and 4, and -7 splits into -3
                // and -4.
                lDP.AccelerationAndWayWithConstantSpeed = myMergeStruct.LargestDelta / 2;
                if (myMergeStruct.LargestDelta < 0)
                    lDP.Brake = myMergeStruct.LargestDelta + Math.Abs(lDP.AccelerationAndWayWithConstantSpeed);
                else
                    lDP.Brake = myMergeStruct.LargestDelta - Math.Abs(lDP.AccelerationAndWayWithConstantSpeed);
                lDP.Speed = aDStruct.MaxSpeed;
                return lDP;
            }
            return null;
        }

        private DeltaPart? CreateForSpeedInVector(DStruct aDStruct, uint aStartSpeed)
        {
            DeltaPart lDP = new DeltaPart();
            // Both ramps fit: the brake part gets exactly the brake distance and the first part
            // gets the rest. For example, LargestDelta=1000 and BWay=300 give 700 and 300; for
            // -1000 they give -700 and -300.
            if ((Math.Abs(myMergeStruct.AWay) + Math.Abs(myMergeStruct.BWay)) <= Math.Abs(myMergeStruct.LargestDelta))
            {
                if (myMergeStruct.LargestDelta < 0)
                {
                    lDP.AccelerationAndWayWithConstantSpeed = myMergeStruct.BWay + myMergeStruct.LargestDelta;
                    lDP.Brake = -myMergeStruct.BWay;
                }
                else
                {
                    lDP.AccelerationAndWayWithConstantSpeed = myMergeStruct.LargestDelta - myMergeStruct.BWay;
                    lDP.Brake = myMergeStruct.BWay;
                }
                lDP.Speed = aDStruct.MaxSpeed;
                return lDP;
            }

            // The ramps overlap, so the overshoot AWay+BWay-|LargestDelta| is taken half from each
            // ramp. For example, L=1000, AWay=800 and BWay=600 have an overshoot of 400, giving
            // BWay=400 and then AWay=600.
            myMergeStruct.BWay = Math.Abs((myMergeStruct.BWay - Math.Abs(myMergeStruct.LargestDelta) + myMergeStruct.AWay) / 2 + Math.Abs(myMergeStruct.LargestDelta) - myMergeStruct.AWay);
            myMergeStruct.AWay = Math.Abs(myMergeStruct.LargestDelta) - myMergeStruct.BWay;
            // The speed reached after the shortened acceleration distance is capped at the
            // segment's MaxSpeed.
            lDP.Speed = myDeltaMaxSpeed.GetAccelerationSpeed(aDStruct, mySettings, myMergeStruct.AWay, aStartSpeed);
            if (lDP.Speed > aDStruct.MaxSpeed)
                lDP.Speed = aDStruct.MaxSpeed;

            lDP.Brake = myMergeStruct.BWay;
            // When the reached speed is above the segment start speed, the brake distance is
            // recomputed for braking from that speed back to the start speed.
            if (lDP.Speed <= aDStruct.StartSpeed)
                lDP.Brake = myMergeStruct.BWay;
            else
                lDP.Brake = myAccelerationBrakeWay.GetBrakeWay(aDStruct, lDP.Speed, aDStruct.StartSpeed);

            // Both parts take the sign of LargestDelta so that they add up to it.
            if (myMergeStruct.LargestDelta < 0)
            {
                lDP.AccelerationAndWayWithConstantSpeed = myMergeStruct.LargestDelta + lDP.Brake;
                lDP.Brake = -lDP.Brake;
            }
            else
                lDP.AccelerationAndWayWithConstantSpeed = myMergeStruct.LargestDelta - lDP.Brake;

            if (mySettings.ReduceJerking == true)
            {
                // When both parts are within the jerk threshold, ReduceFlipValue becomes |first
                // part|/1.1 truncated to short. For example, 5 gives 4. The value is reset to 0
                // when the truncation leaves it equal to the part itself, as it does for 0.
                if ((Math.Abs(lDP.AccelerationAndWayWithConstantSpeed) <= myReduceJerkingStepValue) && (Math.Abs(lDP.Brake) <= myReduceJerkingStepValue))
                {
                    lDP.ReduceFlipValue = (short)Math.Abs(lDP.AccelerationAndWayWithConstantSpeed / 1.1f);
                    if (lDP.ReduceFlipValue == (short)Math.Abs(lDP.AccelerationAndWayWithConstantSpeed))
                        lDP.ReduceFlipValue = 0;
                }
            }
            return lDP;
        }

        /// <summary>
        /// Returns 0 when no split was made. Otherwise it returns DeltaMerger's count of records
        /// that now occupy aIndex onward.
        /// </summary>
        internal int Merge(List<DStruct> aDStructList, int aIndex, uint aStartSpeed, bool aAcceleration)
        {
            DeltaPart? lDP = GetMergeData(aDStructList[aIndex], aStartSpeed, aAcceleration);
            if (lDP != null)
                return myDeltaMerger.Merge(aDStructList, aIndex, lDP.Value);
            return 0;
        }


        #region MergeStruct
        /// <summary>
        /// Per-instance scratch that CanMerge writes and GetMergeData and CreateForSpeedInVector
        /// read. CreateForSpeedInVector may overwrite AWay and BWay.
        /// </summary>
        internal struct MergeStruct
        {
            public long LargestDelta;
            public long AWay;
            public long BWay;
        }
        #endregion

        #region Deklaration
        private MergeStruct myMergeStruct;
        private int myReduceJerkingStepValue;
        #endregion
    }
}
