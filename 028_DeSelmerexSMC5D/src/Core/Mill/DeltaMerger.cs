/*
 * Replaces one DStruct in a list with two consecutive DStructs: the accelerate-and-cruise part and
 * the brake part described by a DeltaPart. The largest axis takes the DeltaPart distances
 * directly. Each other axis is scaled by its ratio to the largest delta, and the second record
 * gets the remainder. Records with no movement are then dropped, and the rest are written back at
 * the original index.
 */
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Core.Mill
{
    class DeltaMerger
    {
        /// <summary>
        /// The first record overwrites aIndex and the optional second is inserted right after it.
        /// The return value tells the caller how many list entries the original record now
        /// occupies.
        /// </summary>
        public int Merge(List<DStruct> aDStructList, int aIndex, DeltaPart aDeltaPart)
        {
            myToStructList = GetTwoDStructs(aDStructList[aIndex], aDeltaPart);
            ClearDStructWithZeroDelta(myToStructList);
            if (myToStructList.Count == 1)
                aDStructList[aIndex] = myToStructList[0];
            else
            {
                aDStructList[aIndex] = myToStructList[0];
                aDStructList.Insert(aIndex + 1, myToStructList[1]);
            }
            return myToStructList.Count;
        }

        #region ClearDStructWithZeroDelta
        /// <summary>
        /// Drops records with zero movement on all six axes. After a removal the index steps back
        /// so that the next loop increment revisits the position the following item shifted into.
        /// </summary>
        private void ClearDStructWithZeroDelta(List<DStruct> aList)
        {
            for (int i = 0; i < aList.Count; i++)
            {
                if ((aList[i].DeltaX == 0) && (aList[i].DeltaY == 0) && (aList[i].DeltaZ == 0) && (aList[i].DeltaA == 0) && (aList[i].DeltaB == 0) && (aList[i].DeltaC == 0))
                {
                    aList.RemoveAt(i);
                    if (i > 0)
                        i--;
                }
            }
        }
        #endregion ClearDStructWithZeroDelta

        #region CreateTwoDStructs
        private List<DStruct> GetTwoDStructs(DStruct aDstruct, DeltaPart aDeltaPart)
        {
            return CreateTwoDStructs(aDstruct, aDeltaPart, CreateFactor(aDstruct));
        }

        /// <summary>
        /// Ratios are signed: each non-largest delta is divided by the signed largest delta. The
        /// largest axis's own ratio stays 0 because it is never read. If the largest delta is 0,
        /// every ratio stays 0.
        /// </summary>
        private Factor CreateFactor(DStruct aDStruct)
        {
            Factor lFactor = new Factor();
            long lLargestDelta = myLargestDelta.GetLargestDelta(aDStruct);
            // Axis is only valid after the GetLargestDelta call on the line above.
            lFactor.MaxAxis = myLargestDelta.Axis;
            if (lLargestDelta != 0)
            {
                if (lFactor.MaxAxis != AxisNumber.X)
                    lFactor.X = (double)aDStruct.DeltaX / (double)lLargestDelta;
                if (lFactor.MaxAxis != AxisNumber.Y)
                    lFactor.Y = (double)aDStruct.DeltaY / (double)lLargestDelta;
                if (lFactor.MaxAxis != AxisNumber.Z)
                    lFactor.Z = (double)aDStruct.DeltaZ / (double)lLargestDelta;
                if (lFactor.MaxAxis != AxisNumber.A)
                    lFactor.A = (double)aDStruct.DeltaA / (double)lLargestDelta;
                if (lFactor.MaxAxis != AxisNumber.B)
                    lFactor.B = (double)aDStruct.DeltaB / (double)lLargestDelta;
                if (lFactor.MaxAxis != AxisNumber.C)
                    lFactor.C = (double)aDStruct.DeltaC / (double)lLargestDelta;
            }
            return lFactor;
        }

        /// <summary>
        /// Both records start as copies, so fields not set below, and on the second record
        /// StartSpeed and ReduceFlip too, keep the original values.
        /// </summary>
        private List<DStruct> CreateTwoDStructs(DStruct aDStruct, DeltaPart aDeltaPart, Factor aFactor)
        {
            List<DStruct> lList = new List<DStruct>(2);
            DStruct lDStruct1 = aDStruct.GetCopy();
            DStruct lDStruct2 = aDStruct.GetCopy();
            // The DeltaPart from DeltaAccelerationBrakeSimple adds up to the largest delta, so
            // these two values together reproduce it.
            if (aFactor.MaxAxis == AxisNumber.X)
            {
                lDStruct1.DeltaX = aDeltaPart.AccelerationAndWayWithConstantSpeed;
                lDStruct2.DeltaX = aDeltaPart.Brake;
            }
            if (aFactor.MaxAxis == AxisNumber.Y)
            {
                lDStruct1.DeltaY = aDeltaPart.AccelerationAndWayWithConstantSpeed;
                lDStruct2.DeltaY = aDeltaPart.Brake;
            }
            if (aFactor.MaxAxis == AxisNumber.Z)
            {
                lDStruct1.DeltaZ = aDeltaPart.AccelerationAndWayWithConstantSpeed;
                lDStruct2.DeltaZ = aDeltaPart.Brake;
            }
            if (aFactor.MaxAxis == AxisNumber.A)
            {
                lDStruct1.DeltaA = aDeltaPart.AccelerationAndWayWithConstantSpeed;
                lDStruct2.DeltaA = aDeltaPart.Brake;
            }
            if (aFactor.MaxAxis == AxisNumber.B)
            {
                lDStruct1.DeltaB = aDeltaPart.AccelerationAndWayWithConstantSpeed;
                lDStruct2.DeltaB = aDeltaPart.Brake;
            }
            if (aFactor.MaxAxis == AxisNumber.C)
            {
                lDStruct1.DeltaC = aDeltaPart.AccelerationAndWayWithConstantSpeed;
                lDStruct2.DeltaC = aDeltaPart.Brake;
            }

            // The first part is scaled and truncated toward zero, and the second gets the
            // remainder, so each axis still sums exactly to the original delta. For example, with
            // X largest at 1000, Y=333 and a first part of 700: Y1=(long)233.1=233 and Y2=100.
            if (aFactor.MaxAxis != AxisNumber.X)
            {
                lDStruct1.DeltaX = (long)(aDeltaPart.AccelerationAndWayWithConstantSpeed * aFactor.X);
                lDStruct2.DeltaX = aDStruct.DeltaX - lDStruct1.DeltaX;
            }
            if (aFactor.MaxAxis != AxisNumber.Y)
            {
                lDStruct1.DeltaY = (long)(aDeltaPart.AccelerationAndWayWithConstantSpeed * aFactor.Y);
                lDStruct2.DeltaY = aDStruct.DeltaY - lDStruct1.DeltaY;
            }
            if (aFactor.MaxAxis != AxisNumber.Z)
            {
                lDStruct1.DeltaZ = (long)(aDeltaPart.AccelerationAndWayWithConstantSpeed * aFactor.Z);
                lDStruct2.DeltaZ = aDStruct.DeltaZ - lDStruct1.DeltaZ;
            }
            if (aFactor.MaxAxis != AxisNumber.A)
            {
                lDStruct1.DeltaA = (long)(aDeltaPart.AccelerationAndWayWithConstantSpeed * aFactor.A);
                lDStruct2.DeltaA = aDStruct.DeltaA - lDStruct1.DeltaA;
            }
            if (aFactor.MaxAxis != AxisNumber.B)
            {
                lDStruct1.DeltaB = (long)(aDeltaPart.AccelerationAndWayWithConstantSpeed * aFactor.B);
                lDStruct2.DeltaB = aDStruct.DeltaB - lDStruct1.DeltaB;
            }
            if (aFactor.MaxAxis != AxisNumber.C)
            {
                lDStruct1.DeltaC = (long)(aDeltaPart.AccelerationAndWayWithConstantSpeed * aFactor.C);
                lDStruct2.DeltaC = aDStruct.DeltaC - lDStruct1.DeltaC;
            }
            // Only the first part starts at the DeltaPart's speed and carries its jerk-reduction
            // value.
            lDStruct1.StartSpeed = aDeltaPart.Speed;
            lDStruct1.ReduceFlip = aDeltaPart.ReduceFlipValue;
            lList.Add(lDStruct1);
            lList.Add(lDStruct2);
            return lList;
        }

        #region Factor
        /// <summary>
        /// Per-axis ratios to the largest delta, plus the axis those ratios are measured against.
        /// </summary>
        private struct Factor
        {
            public double X;
            public double Y;
            public double Z;
            public double A;
            public double B;
            public double C;
            public AxisNumber MaxAxis;
        }
        #endregion Factor
        #endregion CreateTwoDStructs

        #region Deklaration
        /// <summary>
        /// Holds the result of the last Merge call.
        /// </summary>
        private List<DStruct> myToStructList;
        private LargestDelta myLargestDelta = new LargestDelta();
        #endregion Deklaration
    }
}
