namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// PinEinheit
    /// </summary>
    [System.Flags]
    public enum Output : uint
    {
        /// <summary>
        /// PinFlag
        /// </summary>
        Default = 0,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con2Pin1 = 1,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con2Pin2 = 2,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con2Pin8MotorCurrent = 4,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con2Pin3 = 8,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con2Pin4 = 16,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con3Pin5 = 32768,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con3Pin6 = 65536,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con3Pin7 = 131072,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con3Pin8 = 262144,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con3Pin9 = 524288,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con3Pin10 = 1048576,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con3Pin11 = 2097152,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con3Pin12 = 4194304,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con3Pin13 = 8388608,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con3Pin14 = 16777216,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con4Pin15 = 32,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con4Pin16 = 64,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con4Pin17 = 128,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con4Pin18 = 256,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con4Pin19 = 512,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con4Pin20 = 1024,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con4Pin21 = 2048,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con4Pin22 = 4096,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con4Pin23 = 8192,
        /// <summary>
        /// PinFlag
        /// </summary>
        Con4Pin24 = 16384,
        /// <summary>
        /// PinFlag Mod 1
        /// </summary>
        Mod1 = 33554432,
        /// <summary>
        /// PinFlag Mod 2
        /// </summary>
        Mod2 = 67108864,
        /// <summary>
        /// PinFlag Mod 3
        /// </summary>
        Mod3 = 134217728,
        /// <summary>
        /// PinFlag Mod 4
        /// </summary>
        Mod4 = 268435456,
        /// <summary>
        /// PinFlag Mod 5
        /// </summary>
        Mod5 = 536870912
    }

}
