/*
 * Derives a packed axis word for one motion record: a code for the axis with the largest step
 * count in the low bits, plus one flag bit per axis for direction. Set reads each axis's direction
 * from the signs of the record's deltas, while Get takes the six directions from the caller.
 * DirectionOfAxis reads a flag back out of an already packed word. Both packing paths choose the
 * same largest axis, because ties go to the earlier axis in X, Y, Z, A, B, C order.
 */
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Core.Mill
{
    class DataOfAxes
    {
        /// <summary>
        /// Returns 0 for a waiting record and leaves Dane_osi at its previous value. Otherwise the
        /// axis code is 1–6 for X–C, and ties keep the earlier axis because each comparison is
        /// strict. A zero delta counts as positive. For example, with Y largest, DeltaX=5,
        /// DeltaY=-3 and the other deltas 0, the result is 2+128+32+16+8+256 = 442.
        /// </summary>
        public ushort Set(DStruct aDStruct, DOPISZ_DANE aDopiszDane)
        {
            if (aDStruct.Wait != 0)
                return 0;
            long lNominal = aDopiszDane.X;
            Dane_osi = 1; // X
            if (lNominal < aDopiszDane.Y)
            {
                lNominal = aDopiszDane.Y;
                Dane_osi = 2; // Y
            }
            if (lNominal < aDopiszDane.Z)
            {
                lNominal = aDopiszDane.Z;
                Dane_osi = 3; // Z
            }
            if (lNominal < aDopiszDane.A)
            {
                lNominal = aDopiszDane.A;
                Dane_osi = 4; // A
            }
            if (lNominal < aDopiszDane.B)
            {
                lNominal = aDopiszDane.B;
                Dane_osi = 5; // B
            }
            // The comparison value is not updated for C because no axis is compared after it.
            if (lNominal < aDopiszDane.C)
            {
                Dane_osi = 6; // C
            }
            if (aDStruct.DeltaX >= 0)
                Dane_osi+=128; // X + und -
            if (aDStruct.DeltaY >= 0)
                Dane_osi+=64; // Y + und -
            if (aDStruct.DeltaZ >= 0)
                Dane_osi+=32; // Z + und -
            if (aDStruct.DeltaA >= 0)
                Dane_osi+=16; // A + und -
            if (aDStruct.DeltaB >= 0)
                Dane_osi+=8; // B + und -
            if (aDStruct.DeltaC >= 0)
                Dane_osi+=256; // C + und -

            return Dane_osi;
        }

        /// <summary>
        /// Holds the result of the last non-waiting Set call.
        /// </summary>
        public ushort Dane_osi {get; private set;}

        /// <summary>
        /// Same packing as Set, but the axis code is the AxisNumber value cast to byte, and the
        /// direction flags come from the caller instead of from delta signs.
        /// </summary>
        public DOPISZ_DANE Get(DOPISZ_DANE aDopiszDane, bool aXDirection, bool aYDirection, bool aZDirection, bool aADirection, bool aBDirection, bool aCDirection)
        {
            AxisNumber lAxis = GetLargestAxis(aDopiszDane);
            aDopiszDane.dane_osi = (byte)lAxis;
            if (aXDirection == true)
                aDopiszDane.dane_osi += 128;
            if (aYDirection == true)
                aDopiszDane.dane_osi += 64;
            if (aZDirection == true)
                aDopiszDane.dane_osi += 32;
            if (aADirection == true)
                aDopiszDane.dane_osi += 16;
            if (aBDirection == true)
                aDopiszDane.dane_osi += 8;
            if (aCDirection == true)
                aDopiszDane.dane_osi += 256;
            return aDopiszDane;
        }

        /// <summary>
        /// Ties resolve to the earlier axis in X, Y, Z, A, B, C order. C is returned only when none
        /// of the others is at least as large as all the rest.
        /// </summary>
        public static AxisNumber GetLargestAxis(DOPISZ_DANE aDopiszDane) 
        {
            if ((aDopiszDane.X >= aDopiszDane.Y) && (aDopiszDane.X >= aDopiszDane.Z) && (aDopiszDane.X >= aDopiszDane.A) && (aDopiszDane.X >= aDopiszDane.B) && (aDopiszDane.X >= aDopiszDane.C))
                return AxisNumber.X;
            if ((aDopiszDane.Y >= aDopiszDane.X) && (aDopiszDane.Y >= aDopiszDane.Z) && (aDopiszDane.Y >= aDopiszDane.A) && (aDopiszDane.Y >= aDopiszDane.B) && (aDopiszDane.Y >= aDopiszDane.C))
                return AxisNumber.Y;
            if ((aDopiszDane.Z >= aDopiszDane.X) && (aDopiszDane.Z >= aDopiszDane.Y) && (aDopiszDane.Z >= aDopiszDane.A) && (aDopiszDane.Z >= aDopiszDane.B) && (aDopiszDane.Z >= aDopiszDane.C))
                return AxisNumber.Z;
            if ((aDopiszDane.A >= aDopiszDane.X) && (aDopiszDane.A >= aDopiszDane.Y) && (aDopiszDane.A >= aDopiszDane.Z) && (aDopiszDane.A >= aDopiszDane.B) && (aDopiszDane.A >= aDopiszDane.C))
                return AxisNumber.A;
            if ((aDopiszDane.B >= aDopiszDane.X) && (aDopiszDane.B >= aDopiszDane.Y) && (aDopiszDane.B >= aDopiszDane.Z) && (aDopiszDane.B >= aDopiszDane.A) && (aDopiszDane.B >= aDopiszDane.C))
                return AxisNumber.B;
            return AxisNumber.C;
        }

        /// <summary>
        /// Uses the same bit values as Set and Get. An AxisNumber outside X–C yields false.
        /// </summary>
        public bool DirectionOfAxis(DOPISZ_DANE aDopiszDane, AxisNumber aEnumAxis)
        {
            if (aEnumAxis == AxisNumber.X)
                return ControlByte.IsOne(128, aDopiszDane.dane_osi);
            if (aEnumAxis == AxisNumber.Y)
                return ControlByte.IsOne(64, aDopiszDane.dane_osi);
            if (aEnumAxis == AxisNumber.Z)
                return ControlByte.IsOne(32, aDopiszDane.dane_osi);
            if (aEnumAxis == AxisNumber.A)
                return ControlByte.IsOne(16, aDopiszDane.dane_osi);
            if (aEnumAxis == AxisNumber.B)
                return ControlByte.IsOne(8, aDopiszDane.dane_osi);
            return (aEnumAxis == AxisNumber.C) && ControlByte.IsOne(256, aDopiszDane.dane_osi);
        }
    }
}
