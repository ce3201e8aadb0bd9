/*
 * Carries a machine-control error as an exception with an integer ID, an optional extra message
 * and a set of axis flags for the axes that went out of range and in which direction. Constructors
 * fill these read-only values, and GetAxesName turns the flag set into a comma-separated list of
 * axis letters for display.
 */
namespace De.Selmerex.NorraRia;
public class CncException : System.Exception
{
    /// <summary>
    /// Stays 0 when a constructor without an ID is used.
    /// </summary>
    private int myID;
    private AxisExceed myAxisExceed;
    /// <summary>
    /// Starts empty, so AddMessage returns "" rather than null unless a caller passes null.
    /// </summary>
    private string myAddMessage = "";
    public CncException() { }

    /// <summary>
    /// Each member is a single power-of-two bit, so values are combined with |; for example XPlus |
    /// ZMinus is 1 + 32 = 33.
    /// </summary>
    [System.Flags]
    public enum AxisExceed : int
    {
        None = 0,
        XPlus = 1,
        XMinus = 2,
        YPlus = 4,
        YMinus = 8,
        ZPlus = 16,
        ZMinus = 32,
        APlus = 64,
        AMinus = 128,
        BPlus = 256,
        BMinus = 512,
        /// <summary>
        /// This bit is not an axis pair, and GetAxesName never passes 1024 to IsOne, so it adds no
        /// letter of its own.
        /// </summary>
        FirstMoveDownAboutScan = 1024,
        CPlus = 2048,
        CMinus = 4096,
    }

    /// <summary>
    /// Passes the Minus and Plus values of each axis to IsOne and appends that axis letter once
    /// when either call returns true, so plus and minus on the same axis give one letter. Letters
    /// always come out in X, Y, Z, A, B, C order, with a comma only between names: if IsOne reports
    /// both XPlus and ZMinus, the result is "X,Z".
    /// </summary>
    public static string GetAxesName(AxisExceed aAxisExceed)
    {
        string myString = "";
        if (De.Selmerex.SMC5D.Basics.ControlByte.IsOne(2, (int)aAxisExceed) ||
            De.Selmerex.SMC5D.Basics.ControlByte.IsOne(1, (int)aAxisExceed))
        {
            myString = "X";
        }

        if (De.Selmerex.SMC5D.Basics.ControlByte.IsOne(8, (int)aAxisExceed) ||
            De.Selmerex.SMC5D.Basics.ControlByte.IsOne(4, (int)aAxisExceed))
        {
            if (myString.Length > 0)
            {
                myString += ",Y";
            }
            else
            {
                myString = "Y";
            }

        }

        if (De.Selmerex.SMC5D.Basics.ControlByte.IsOne(32, (int)aAxisExceed) ||
            De.Selmerex.SMC5D.Basics.ControlByte.IsOne(16, (int)aAxisExceed))
        {
            if (myString.Length > 0)
            {
                myString += ",Z";
            }
            else
            {
                myString = "Z";
            }
        }

        if (De.Selmerex.SMC5D.Basics.ControlByte.IsOne(128, (int)aAxisExceed) ||
            De.Selmerex.SMC5D.Basics.ControlByte.IsOne(64, (int)aAxisExceed))
        {
            if (myString.Length > 0)
            {
                myString += ",A";
            }
            else
            {
                myString = "A";
            }
        }

        if (De.Selmerex.SMC5D.Basics.ControlByte.IsOne(512, (int)aAxisExceed) ||
            De.Selmerex.SMC5D.Basics.ControlByte.IsOne(256, (int)aAxisExceed))
        {
            if (myString.Length > 0)
            {
                myString += ",B";
            }
            else
            {
                myString = "B";
            }
        }

        if (De.Selmerex.SMC5D.Basics.ControlByte.IsOne(4096, (int)aAxisExceed) ||
            De.Selmerex.SMC5D.Basics.ControlByte.IsOne(2048, (int)aAxisExceed))
        {
            if (myString.Length > 0)
            {
                myString += ",C";
            }
            else
            {
                myString = "C";
            }
        }

        return myString;
    }

    public int ID
    {
        get
        {
            return myID;
        }
    }

    public string AddMessage
    {
        get
        {
            return myAddMessage;
        }
    }

    public AxisExceed AxisExceedStatus
    {
        get
        {
            return myAxisExceed;
        }
    }

    public CncException(int aID)
    {
        myID = aID;
    }

    public CncException(string aMessage)
        :
        base(aMessage)
    {
    }

    public CncException(string aMessage, int aID)
           : base(aMessage)
    {
        myID = aID;
    }

    public CncException(string aMessage, int aID, string aAddMessage)
           : base(aMessage)
    {
        myID = aID;
        myAddMessage = aAddMessage;
    }

    public CncException(string aMessage, int aID, string aAddMessage, AxisExceed aAxisExceed)
           : base(aMessage)
    {
        myID = aID;
        myAddMessage = aAddMessage;
        myAxisExceed = aAxisExceed;
    }
}
