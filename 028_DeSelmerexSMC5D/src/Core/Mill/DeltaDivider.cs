/*
 * Slices one segment's per-axis deltas into Divider equal unsigned 16-bit shares. InitDivider must
 * run first, and GetDelta is then called Divider times per axis. A per-axis fractional carry keeps
 * the shares summing to the full delta.
 */
using System;

namespace De.Selmerex.SMC5D.Core.Mill
{
    class DeltaDivider
    {
        /// <summary>
        /// With Divider 1 the whole absolute delta is returned directly. InitDivider only picks 1
        /// when the largest delta is below 65535, so the value fits.
        /// </summary>
        public ushort GetDelta(DStruct aDStruct, De.Selmerex.SMC5D.Basics.AxisNumber aAxis)
        {
            ushort lRet = 0;
            switch (aAxis)
            {
                case Basics.AxisNumber.X:
                    if (myDivider == 1)
                        lRet = (ushort)Math.Abs(aDStruct.DeltaX);
                    else
                        lRet = CreateDelta(aDStruct.DeltaX, 0);
                    break;
                case Basics.AxisNumber.Y:
                    if (myDivider == 1)
                        lRet = (ushort)Math.Abs(aDStruct.DeltaY);
                    else
                        lRet = CreateDelta(aDStruct.DeltaY, 1);
                    break;
                case Basics.AxisNumber.Z:
                    if (myDivider == 1)
                        lRet = (ushort)Math.Abs(aDStruct.DeltaZ);
                    else
                        lRet = CreateDelta(aDStruct.DeltaZ, 2);
                    break;
                case Basics.AxisNumber.A:
                    if (myDivider == 1)
                        lRet = (ushort)Math.Abs(aDStruct.DeltaA);
                    else
                        lRet = CreateDelta(aDStruct.DeltaA, 3);
                    break;
                case Basics.AxisNumber.B:
                    if (myDivider == 1)
                        lRet = (ushort)Math.Abs(aDStruct.DeltaB);
                    else
                        lRet = CreateDelta(aDStruct.DeltaB, 4);
                    break;
                case Basics.AxisNumber.C:
                    if (myDivider == 1)
                        lRet = (ushort)Math.Abs(aDStruct.DeltaC);
                    else
                        lRet = CreateDelta(aDStruct.DeltaC, 5);
                    break;
            }
            return lRet;
        }

        /// <summary>
        /// Each call returns the truncated share plus the accumulated fraction, then keeps only the
        /// fractional part of the carry. For example, delta 5 with divider 2 gives 2.5: the first
        /// call returns 2 with carry 0.5, and the second returns 3 with carry back to 0, so the
        /// total is 5.
        /// </summary>
        private ushort CreateDelta(long aDelta, int aAxis)
        {
            decimal lTemp = Math.Abs((decimal)aDelta / (decimal)myDivider);
            ushort lRet = (ushort)(lTemp + myComma[aAxis]);
            myComma[aAxis] += lTemp - (int)lTemp;
            myComma[aAxis] = myComma[aAxis] - (int)myComma[aAxis];
            return lRet;
        }

        public int Divider { get { return myDivider; } }
        #region InitDivider
        /// <summary>
        /// Dividing by this value keeps each axis's share below 65535, so the ushort conversion in
        /// CreateDelta does not overflow. InitDivider does not reset the carries in myComma, so
        /// they persist from one segment to the next.
        /// </summary>
        public void InitDivider(long aLargestDelta)
        {
            myDivider = (int)(Math.Abs(aLargestDelta) / 65535 + 1); // bei 65535 -> Div = 2; bei 2*65535-1 -> Div=2
        }

        private decimal[] myComma = new decimal[6];
        private int myDivider = 1;
        #endregion InitDivider
    }
}
