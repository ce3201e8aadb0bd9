namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// Direction of a manual move; value 0 is reserved for input that could not be parsed.
    /// </summary>
    public enum ManualMoveDir
    {
        Unknown = 0,

        Right = 1,

        Left = 2,

        Fw = 3,

        Ba = 4,

        RightFw = 5,

        LeftFw = 6,

        LeftBa = 7,

        RightBa = 8,

        Up = 9,

        Down = 10
    }
}
