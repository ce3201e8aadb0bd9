/*
 * Defines the enums and fixed-layout structs that IPic32 uses to exchange commands and settings.
 * These cover manual move codes, axis direction bits, test codes, counter selections and
 * configuration blocks. Every struct is declared with sequential layout and Pack = 1. Its
 * marshaled form is therefore its fields back to back in declaration order with no padding, so the
 * order and type of each field fix every byte offset. The flag enums give each axis one bit, so
 * several axes combine with OR.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace De.Selmerex.SMC5D.Core
{
    #region defines

    /// <summary>
    /// Codes run from 1 to 20 with no zero member, so default(ManualMoveAxis) matches no named
    /// move. The byte base type keeps each code to one byte, and codes 11 to 14 name an X and a Y
    /// direction together.
    /// </summary>
    internal enum ManualMoveAxis : byte
    {
        XPlus = 1, XMinus = 2, YPlus = 3, YMinus = 4, ZPlus = 5, ZMinus = 6, APlus = 7, AMinus = 8,
        BPlus = 9, BMinus = 10, XPlusYPlus = 11, XPlusYMinus = 12, XMinusYPlus = 13, XMinusYMinus = 14,
        XY2Plus = 15, XY2Minus = 16, XYPlus = 17, XYMinus = 18, CPlus = 19, CMinus = 20
    }



    /// <summary>
    /// Each member is a single bit, so several axes combine with OR, e.g. X | Z = 0xA0. C sits at
    /// 0x100, above the low byte, which is why the base type is ushort rather than byte.
    /// </summary>
    [Flags]
    internal enum AxisPlusDirection : ushort
    {
        X = 0x80,
        Y = 0x40,
        Z = 0x20,
        A = 0x10,
        B = 0x8,
        C = 0x100,
    }

    /// <summary>
    /// Reset is 0xffff, and every other value is 0xffff with exactly one bit cleared, from bit 0
    /// for DirX up to bit 10 for StepX2. Each command therefore differs from Reset in one bit only.
    /// </summary>
    internal enum TestCommands
    {
        Reset = 0xffff,
        DirX = 0xfffe,
        StepX = 0xfffd,
        DirY = 0xfffb,
        StepY = 0xfff7,
        DirZ = 0xffef,
        StepZ = 0xffdf,
        DirA = 0xffbf,
        StepA = 0xff7f,
        DirB = 0xfeff,
        StepB = 0xfdff,
        StepX2 = 0xfbff
    }

    /// <summary>
    /// Single-bit flags, so several counters can be selected at once, e.g. X | Y | C = 0x43.
    /// CounterCon2Input6 takes bit 5, between B and C.
    /// </summary>
    [Flags]
    internal enum Counter
    {
        X = 0x1,
        Y = 0x2,
        Z = 0x4,
        A = 0x8,
        B = 0x10,
        CounterCon2Input6 = 0x20,
        C = 0x40
    }
    #endregion

    #region structs

    /// <summary>
    /// Five 32-bit ints back to back, which makes 20 bytes in packed form.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    struct OdczytajDane_Extra_Axes
    {
        public int E1;
        public int E2;
        public int E3;
        public int E4;
        public int E5;
    };

    /// <summary>
    /// Option is a plain byte, but FileName and FileSize are List references. In a default value
    /// they are null and must be created before entries are added.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    struct ReadSD
    {
        public byte Option;
        public List<string> FileName;
        public List<uint> FileSize;
    };

    /// <summary>
    /// Public, unlike the other structs, and passed to WRITE_INIT, returned by READ_INIT and also
    /// given to SET_COUNTER. Fields for X to B come first, and the C axis fields come last, after
    /// the module output words. Each flag-like field is a single byte.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct INIT
    {
        public int max_X;
        public int max_Y;
        public int max_Z;
        public int max_A;
        public int max_B;
        public uint V_start_stopX;
        public uint V_start_stopY;
        public uint V_start_stopZ;
        public uint V_start_stopA;
        public uint V_start_stopB;
        public uint Speed_Increment;
        public ushort CON2_OUTPUTS;
        public ushort CON3_OUTPUTS;
        public ushort CON4_OUTPUTS;
        public byte Free1;//bool w C
        public byte Increment_Slope;
        public uint Security_Z_Height;
        public byte Reset_Absolut_Axis_Counter;//at set relative counter when negativ
        public byte Manual_Moving_Axis_Monitoring;//move over reference on power up
        public byte Enabling_XY2_C;
        public byte Slope;
        public byte Debug;
        public byte Free2;//bool in C
        public byte SecurityTime;
        public byte Command;
        public ushort CON3_MOD1_OUTPUTS;
        public ushort CON4_MOD1_OUTPUTS;
        public ushort CON3_MOD2_OUTPUTS;
        public ushort CON4_MOD2_OUTPUTS;
        public ushort CON3_MOD3_OUTPUTS;
        public ushort CON4_MOD3_OUTPUTS;
        public ushort CON3_MOD4_OUTPUTS;
        public ushort CON4_MOD4_OUTPUTS;
        public ushort CON3_MOD5_OUTPUTS;
        public ushort CON4_MOD5_OUTPUTS;
        public int max_C;
        public uint V_start_stopC;
        public byte DriveDirectionInvert_C;
    }



    /// <summary>
    /// Offsets must be counted across mixed widths. With Pack = 1 the ten leading uints fill bytes
    /// 0 to 39, so ReferencePoint sits at byte 40, Increment_Slope at 41 and MOVE_FROM_X at 42.
    /// MOVE_FROM_X, Y and Z are ushort, while MOVE_FROM_A, B and C are signed ints.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    struct INIT_REFERENCE
    {
        public uint X_REFERENCE;
        public uint Y_REFERENCE;
        public uint Z_REFERENCE;
        public uint A_REFERENCE;
        public uint B_REFERENCE;
        public uint X2_REFERENCE;
        public uint V_REFERENCE_XY;
        public uint V_REFERENCE_Z;
        public uint V_REFERENCE_A;
        public uint V_REFERENCE_B;
        public byte ReferencePoint;
        public byte Increment_Slope;
        public ushort MOVE_FROM_X;
        public ushort MOVE_FROM_Y;
        public ushort MOVE_FROM_Z;
        public int MOVE_FROM_A;
        public uint OpenCloseSwitch;
        public ushort Speed_Increment;
        public byte OnOffAxes;
        public int MOVE_FROM_B;
        public byte FreeForCommand;
        public uint C_REFERENCE;
        public int MOVE_FROM_C;
        public uint V_REFERENCE_C;
    }

    /// <summary>
    /// Manual_Duty_max is the only signed field here. The remaining fields are unsigned 16 or 32
    /// bit values, apart from the final Options byte.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    struct INIT_LASER
    {
        public ushort StartPower;
        public ushort MaxPower;
        public ushort Duty;
        public ushort OutputGranit;
        public ushort LengthOfOutputGranit;
        public ushort OptionsGranit;//0-INSPECTION, 1-DON'T INSPECTION
        public uint MaxSpeed;
        public short Manual_Duty_max;
        public ushort ID; //1-LASER_M, 2-LASER_D, 10-CW, 11-CCW, 0-OTHER
        public uint Output;
        public byte Options;
    }

    /// <summary>
    /// Backlash values for X to B lead, and BacklashC follows later, after MaxFreq. The per-axis
    /// Speed_Increment words close the block.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    struct INIT2
    {
        public uint BacklashX;
        public uint BacklashY;
        public uint BacklashZ;
        public uint BacklashA;
        public uint BacklashB;
        public byte Options;
        public byte PauseSlope;
        public byte MaxFreqP32;
        public byte StatusReference; //in C - Affected only by output 5 (referenceA) | Affected only by input 2 (referenceB)
        public uint MaxSpeed;
        public uint IP;
        public uint Mask;
        public uint DefaultGateway;
        public uint Out8kHz;
        public byte OutkHz;
        /// <summary>
        /// Signed byte, so the level ranges from -128 to 127, unlike the unsigned bytes around it.
        /// </summary>
        public sbyte SpeedChangerLevel;
        public ushort StepDirectionTime;
        public ushort DebouncingTime;
        public uint PlasmaUp;
        public uint PlasmaDown;
        public uint PlasmaSpeed;
        public ushort Reserved;
        public ushort MaxFreq;
        public uint BacklashC;
        public uint Speed_IncrementX;
        public uint Speed_IncrementY;
        public uint Speed_IncrementZ;
        public uint Speed_IncrementA;
        public uint Speed_IncrementB;
        public uint Speed_IncrementC;
    }

    /// <summary>
    /// Step counts are ushort, which caps each at 65535, and the X and Y speed limits share the
    /// single field V_MaxXY.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    struct INIT_HANDWHEEL
    {
        public ushort Steps01X;
        public ushort Steps01Y;
        public ushort Steps01Z;
        public ushort Steps01A;
        public ushort Steps01B;
        public ushort Steps001X;
        public ushort Steps001Y;
        public ushort Steps001Z;
        public ushort Steps001A;
        public ushort Steps001B;
        public uint V_MaxXY;
        public uint V_MaxZ;
        public uint V_MaxA;
        public uint V_MaxB;
        public byte Option;
    }

    /// <summary>
    /// Ten ushort fields fill the first 20 bytes, so V_MaxXY starts at byte 20 and Options is the
    /// last byte at offset 36.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    struct INIT_JOYSTICK
    {
        public ushort Free1;
        public ushort Free2;
        public ushort Free3;
        public ushort Free4;
        public ushort Free5;
        public ushort Free6;
        public ushort Free7;
        public ushort Free8;
        public ushort Free9;
        public ushort Free10;
        public uint V_MaxXY;
        public uint V_MaxZ;
        public uint XYDiagonal;
        public uint Free11;
        public byte Options;
    }

    /// <summary>
    /// Six uints, 24 bytes, one for each axis X, Y, Z, A, B and C.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    struct Read_Backlash_Status
    {
        public uint BacklashX;
        public uint BacklashY;
        public uint BacklashZ;
        public uint BacklashA;
        public uint BacklashB;
        public uint BacklashC;
    }



    /// <summary>
    /// Three uints and a ushort pack to 14 bytes, whereas default alignment would round the struct
    /// to 16. The dane_osi field holds AxisPlusDirection bits, e.g. X | Y = 0xC0.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    struct JAZDA_NA_I_OD_LACZNIKA
    {
        public uint Speed;
        public uint WEJSCIE;//to or from input... max 6
        public uint INWERTUJ;//invert direction
        public ushort dane_osi;//AxisPlusDirection
    }

    /// <summary>
    /// Two ushorts, 4 bytes, so Steps tops out at 65535 in one value.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    struct JUST_XY
    {
        public ushort Steps;
        public ushort dane_osi;//AxisPlusDirection
    }

    /// <summary>
    /// A single 32-bit output word, 4 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    struct TEST_CON2
    {
        public uint Output;
    }

    /// <summary>
    /// Packs to 7 bytes: a 32-bit Speed followed by three single bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    struct LATHE
    {
        public uint Speed;
        public byte Free;
        public byte Acceleration;
        public byte Direction;
    }
    #endregion
}
