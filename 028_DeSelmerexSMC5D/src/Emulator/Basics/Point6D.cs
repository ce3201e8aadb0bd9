/*
 * Holds six Int32 axis positions, X, Y, Z, A, B and C, set one at a time or all together through
 * the constructor.
 */
using System;

namespace De.Selmerex.SMC5D.Emulator.Basics
{
    [Serializable()]
    internal class Point6D : ICloneable
    {
        public Point6D()
        {
        }

        public Point6D(Int32 aX, Int32 aY, Int32 aZ, Int32 aA, Int32 aB, Int32 aC)
        {
            X = aX;
            Y = aY;
            Z = aZ;
            A = aA;
            B = aB;
            C = aC;

        }
        /// <summary>
        /// MemberwiseClone copies all six integer values, so changing the copy leaves the original
        /// unchanged.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }


        public Int32 X { get; set; }
        public Int32 Y { get; set; }
        public Int32 Z { get; set; }
        public Int32 A { get; set; }
        public Int32 B { get; set; }
        public Int32 C { get; set; }

    }
}
