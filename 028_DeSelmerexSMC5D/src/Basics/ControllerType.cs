namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Controller types as Connector.GetControllerType returns them (1 to 3: see GetControllerName).
    /// Type 4 has no Id, handwheel or joystick (SMCInfo, LicensedTo).
    /// </summary>
    public static class ControllerType
    {
        public const int SmcMini = 4;
        public const int Cnc5D = 5;
        public const int Smc5Pi = 6;
    }
}
