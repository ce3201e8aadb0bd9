using System;

namespace De.Selmerex.NorraRia.SMC5D
{
    /// <summary>
    /// The Windows version the program runs on, as major * 10 + minor (Windows 7 is 6.1, so 61);
    /// any other system gives 0.
    /// </summary>
    public static class WinOS
    {
        public const int Win7 = 61;

        public static int GetOS()
        {
            OperatingSystem os = Environment.OSVersion;
            if (os.Platform != PlatformID.Win32NT)
            {
                return 0;
            }
            return os.Version.Major * 10 + os.Version.Minor;
        }
    }
}
