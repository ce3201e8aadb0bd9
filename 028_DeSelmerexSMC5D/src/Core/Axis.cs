using System;
using System.Runtime.InteropServices;

namespace De.Selmerex.SMC5D.Core
{
    /// <summary>
    /// The values start at 1, so an Axis value is never 0.
    /// </summary>
    internal enum Axis : Int32
    {
        X = 1,
        Y = 2,
        Z = 3,
        A = 4,
        B = 5 // = Clutch
    }

    //----------------------------------------------------------------
    // Extra data for the HPGL Adapter Module
    //----------------------------------------------------------------
    //Z, A And B Axis
    //Axis start speed I 35
    //Axis top speed I 36
    //Axis acceleration I 37

    //Axis zero offset I 38
    //Range I 39
    //Backslash I40
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct INIT_EXTRA_AXES
    {
        public Byte Z;
        public Byte A;
        public Byte B;
        /// <summary>
        /// Keep this in place, because the fields after it rely on this position.
        /// </summary>
        public Byte Dummy; // Align structure to word (16bit) boundary!!
        public Byte Reset_Absolute_Axis_Counter;
    }
}
