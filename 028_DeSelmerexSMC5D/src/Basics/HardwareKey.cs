namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Verfuegbare Hardwaretasten
    /// </summary>
    public enum HardwareKey : byte
    {
        /// <summary>
        /// Values 17 to 19 and 36 to 40 are unassigned. The numbers are sent as bytes, so an
        /// existing value must not be renumbered.
        /// </summary>
        None = 0,
        Key1 = 1,
        Key2 = 2,
        Key3 = 3,
        Key4 = 4,
        Key5 = 5,
        Key6 = 6,
        Key7 = 7,
        Key8 = 8,
        Key9 = 9,
        Key10 = 10,
        Key11 = 11,
        Key12 = 12,
        Key13 = 13,
        Key14 = 14,
        Key15 = 15,
        Key16 = 16,
        /// <summary>
        /// Reference drive
        /// </summary>
        MoveReference = 20,
        /// <summary>
        /// Zero Drive
        /// </summary>
        MoveZero = 21,
        /// <summary>
        /// Park Drive
        /// </summary>
        MovePark = 22,
        /// <summary>
        /// Spindle Switch (only Rel5D)
        /// </summary>
        SpindleOn = 23,
        /// <summary>
        /// Set X to 1000 at the next movement of X, pressure again delete
        /// </summary>
        SetX = 24,
        /// <summary>
        /// Set Y to 1000 at the next movement of Y, pressure again delete
        /// </summary>
        SetY = 25,
        /// <summary>
        /// Set Z to 1000 at the next movement of Z, pressure again delete
        /// </summary>
        SetZ = 26,
        /// <summary>
        /// Pump on / off
        /// </summary>
        PumpOn = 27,
        /// <summary>
        /// Start Job
        /// </summary>
        JobStart = 28,
        /// <summary>
        /// Continue Job
        /// </summary>
        JobContinue = 29,
        /// <summary>
        /// Pause, Esc and Ok continue the consecutive range 28 to 35 used by the job and spindle
        /// keys.
        /// </summary>
        Pause = 30,
        Esc = 31,
        Ok= 32,
        /// <summary>
        /// Emergency made clear 
        /// </summary>
        EmergencyMade = 33,
        /// <summary>
        /// Increase PWM Output 
        /// </summary>
        PlusSpindle = 34,
        /// <summary>
        /// Decrease PWM Output 
        /// </summary>
        MinusSpindle = 35,
        /// <summary>
        /// Input for manual button 1 (F1)
        /// </summary>
        JoystickF1  = 41,
        /// <summary>
        /// Input for manual button 1 (F2)
        /// </summary>
        JoystickF2  = 42,
        /// <summary>
        /// Input for manual button 1 (F3) 
        /// </summary>
        JoystickF3  = 43,
        /// <summary>
        /// Input to disable the emergency low 
        /// </summary>
        JoystickEmergencyMade  = 44,
        /// <summary>
        /// Input for manual button 1 (ESC) 
        /// </summary>
        JoystickEsc = 45,
        /// <summary>
        /// Input for manual button 1 (OK)
        /// </summary>
        JoystickOk = 46,
        /// <summary>
        /// Input for detecting a motion lock
        /// </summary>
        MoveNotPossible = 55,
        /// <summary>
        /// Potentiometer
        /// </summary>
        Potentiometer = 64,
        /// <summary>
        /// Encoder
        /// </summary>
        Encoder = 66
    }
}
