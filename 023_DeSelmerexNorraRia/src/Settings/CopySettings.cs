/*
 * Stores copy parameters: X and Y distances as decimals defaulting to 10, a pair of integers in a
 * Point, an unsigned command number starting at 0, and a flag.
 */
using System;
using System.Drawing;

namespace De.Selmerex.NorraRia.Settings
{
    [Serializable()]
    public class CopySettings
    {
        private decimal myDistanceX = new decimal(10);
        private decimal myDistanceY = new decimal(10);
        /// <summary>
        /// Point holds two ints, X and Y, and both start at 1.
        /// </summary>
        private Point myNumber = new Point(1, 1);
        private uint myCopyM995Command=0;
        private bool myFromZero;

        public decimal DistanceX { get { return myDistanceX; } set { myDistanceX = value; } }
        public decimal DistanceY { get { return myDistanceY; } set { myDistanceY = value; } }
        public Point Number { get { return myNumber; } set { myNumber = value; } }
        public uint CopyM995Command { get { return myCopyM995Command; } set { myCopyM995Command = value; } }
        public bool FromZero { get { return myFromZero; } set { myFromZero = value; } }
    }
}
