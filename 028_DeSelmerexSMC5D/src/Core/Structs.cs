/*
 * Declares the byte layouts exchanged with the controller: job records, the READ_DATA status
 * image, live laser values and debug job data. Each struct is sequential with Pack = 1, so its
 * fields sit back to back with no padding, and their order and types fix the wire format. The
 * emulator lays these structs over its fixed-size frames and serializes the status image back into
 * them. Moving, resizing or inserting a field shifts every later offset on both sides.
 */
using System;
using System.Runtime.InteropServices;

namespace De.Selmerex.SMC5D.Core
{
    /// <summary>
    /// Job record: one motion vector as the buffer path packs it (X..B, dane_osi, StartSpeed,
    /// Speed, WYJSCIA, PWM_spindle, dane_Status, Czekaj, ReduceFlip, C: 32 bytes).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct DOPISZ_DANE
    {
        public ushort X;
        public ushort Y;
        public ushort Z;
        public ushort A;
        public ushort B;
        public ushort dane_osi;
        public uint StartSpeed;
        /// <summary>
        /// For SPEED_CHANGE the emulator reads Speed as the override percent, cast from uint to
        /// int.
        /// </summary>
        public uint Speed;
        /// <summary>
        /// For RELAY_ON and the permanent relay commands the emulator takes WYJSCIA as the output
        /// bits and dane_Status as the module number.
        /// </summary>
        public uint WYJSCIA;
        public byte PWM_spindle;
        public byte dane_Status;
        public short Czekaj;
        public short ReduceFlip;
        /// <summary>
        /// C is the last field, so the first 30 bytes match DOPISZ_DANE_WITHOUT_C field for field:
        /// six ushorts (12) + three uints (12) + two bytes (2) + two shorts (4) = 30, and C adds 2
        /// for 32.
        /// </summary>
        public ushort C;

        /// <summary>
        /// GetTitle and ToString both list C right after B, unlike the field order, and must stay
        /// in step so each value lines up under its title.
        /// </summary>
        public string GetTitle()
        {
            return "X Y Z A B C dane_osi StartSpeed Speed WYJSCIA PWM_spindle dane_Status Czekaj ReduceFlip";
        }

        public override string ToString()
        {
            return X + " " + Y + " " + Z + " " + A + " " + B + " " + C + " " + dane_osi + " " + StartSpeed + " " + Speed + " " + WYJSCIA + " " + PWM_spindle + " " + dane_Status + " " + Czekaj + " " + ReduceFlip;
        }
    }

    /// <summary>
    /// The job record without the C axis (30 bytes), for controllers without C support.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct DOPISZ_DANE_WITHOUT_C
    {
        public ushort X;
        public ushort Y;
        public ushort Z;
        public ushort A;
        public ushort B;
        public ushort dane_osi;
        public uint StartSpeed;
        public uint Speed;
        public uint WYJSCIA;
        public byte PWM_spindle;
        public byte dane_Status;
        public short Czekaj;
        public short ReduceFlip;
    }

    /// <summary>
    /// Status reply to READ_DATA.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct ReadData
    {
        /// <summary>
        /// Axis positions are signed 32-bit counters, and SET_COUNTER in the emulator overwrites
        /// the selected ones with the max_* values of INIT.
        /// </summary>
        public int X;
        public int Y;
        public int Z;
        public int A;
        public int B;
        public int C;
        public int L_Wekt;
        /// <summary>
        /// While a move runs, the emulator stores 4 here. In READ_DATA replies only, it ORs in the
        /// Next flag while it wants more job data.
        /// </summary>
        public ushort JobMode;
        public uint WYJSCIA;
        /// <summary>
        /// Input bits of the base controller; InputsMod1 to InputsMod5 hold the same for the
        /// extension modules, and the emulator's SetInput writes all six.
        /// </summary>
        public uint WEJSCIA;
        public byte Error;
        /// <summary>
        /// JOB_CONTINUE clears the CONTINUE bit of this byte.
        /// </summary>
        public byte Options;
        public ushort Version;
        public ushort Update;
        public byte HandwheelVersion;
        public byte JoystickVersion;
        public byte HardwareKey;
        public byte SpeedPercent;
        public uint Speed;
        public byte PWM_spindle;
        public byte PWM_Number;
        public byte Wait;
        public byte Backlash;
        /// <summary>
        /// When RELAY_ON sets these module outputs, the emulator clears bits 0 to 4; WYJSCIA keeps
        /// all bits.
        /// </summary>
        public uint OutputsMod1;
        public uint OutputsMod2;
        public uint OutputsMod3;
        public uint OutputsMod4;
        public uint OutputsMod5;
        public uint InputsMod1;
        public uint InputsMod2;
        public uint InputsMod3;
        public uint InputsMod4;
        public uint InputsMod5;
        public byte OutInModules;
        public byte ActiveIOModule;
        public uint CounterCon2Input6;
        public uint PeriodCon2Input6;
        public int TimeTotal;
        /// <summary>
        /// PermanentOutputs0 belongs to the base controller and 1 to 5 to the modules, following
        /// the module number sent with the permanent relay commands.
        /// </summary>
        public uint PermanentOutputs0;
        public uint PermanentOutputs1;
        public uint PermanentOutputs2;
        public uint PermanentOutputs3;
        public uint PermanentOutputs4;
        public uint PermanentOutputs5;
        public ushort AD1;
        public ushort AD2;
        public ushort AD3;
        public ushort AD4;
        public ushort AD5;
        public ushort AD6;
        public ushort AD7;
        public ushort AD8;
        public ushort U33;
        public ushort U50;
        public ushort U24;
        public ushort DA1;
        public ushort DA2;
        public ushort DA3;
        public ushort DA4;
        public ushort DA5;
        public ushort DA6;
        public ushort DA7;
        public ushort DA8;
        /// <summary>
        /// Working time in seconds since the last inspection (reset by RESET_INSPECTION_TIME).
        /// </summary>
        public int InspectionTime;
        /// <summary>
        /// Network, module and firmware data that the system info shows.
        /// </summary>
        public byte PWMModules;
        public uint IP_ADDR;
        public uint GATEWAY_ADDR;
        public uint Mask_ADDR;
        public byte Firmware_IO_0, Firmware_IO_1, Firmware_IO_2, Firmware_IO_3, Firmware_IO_4, Firmware_IO_5;
        public byte Firmware_PWM_0, Firmware_PWM_1, Firmware_PWM_2, Firmware_PWM_3;
    }

    /// <summary>
    /// Live laser values.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct LASER_ODCZYTAJ_DANE
    {
        /// <summary>
        /// Twelve bytes; the emulator answers LASER_READ_DATA with a zero-filled frame rather than
        /// this struct.
        /// </summary>
        public uint Pwm_duty;
        public uint Pwm_period;
        public uint XY_freq;
    }

    /// <summary>
    /// Debug job data, only logged as text.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct DEBUG_JOB
    {
        public int L_Wekt;
        /// <summary>
        /// Embedded with the same packing, so the debug record is 4 + 32 = 36 bytes; ToString
        /// prints the count and only some of the record's fields.
        /// </summary>
        public DOPISZ_DANE DOPISZ_DANE;

        public override string ToString()
        {
            return "L_Wekt " + L_Wekt + " X " + DOPISZ_DANE.X + " Y " + DOPISZ_DANE.Y + " Z " + DOPISZ_DANE.Z + " Speed " + DOPISZ_DANE.Speed;
        }
    }
}
