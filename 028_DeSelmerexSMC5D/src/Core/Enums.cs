namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Handwheel speed buttons reported in ReadData.SpeedPercent: odd codes step up, even codes
    /// step down.
    /// </summary>
    public enum HandwheelButton : byte
    {
        Up1 = 1, Down2 = 2, Up5 = 5, Down6 = 6, Up7 = 7, Down8 = 8, Up9 = 9, Down10 = 10
    }
}

namespace De.Selmerex.SMC5D.Core
{
    /// <summary>
    /// Bits of a job record's dane_Status that follow Step.Commands (1 marks the last record, 2 a
    /// lowered tool).
    /// </summary>
    internal enum EnumStatusBits : byte
    {
        Pick_and_Place = 4,
        MeasureMent = 16
    }

    /// <summary>
    /// Bits of ReadData.Options (1 XY2, 2 job halted until CONTINUE_JOB, 4 debug job).
    /// </summary>
    internal enum OPTIONS : byte
    {
        XY2 = 1,
        CONTINUE = 2,
        DEBUG_JOB = 4
    }

    /// <summary>
    /// Bits of the option byte of the SD card directory.
    /// </summary>
    internal enum BITS_8_SD : byte
    {
        FILE_EXIST = 1
    }
}

namespace De.Selmerex.SMC5D.UDP
{
    /// <summary>
    /// Bits of ReadData.JobMode shown in the controller info.
    /// </summary>
    internal enum JOB_MODE : ushort
    {
        JOB_START = 4,
        MOVE_TO_HANDWHEEL = 8
    }
}
