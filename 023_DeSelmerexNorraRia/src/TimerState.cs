namespace De.Selmerex.NorraRia;

// State of the timer.
public class TimerState
{
    // Counter.
    private int myCounter;

    // Timer.
    private System.Threading.Timer myTimer;

    // Stopped.
    private bool myStopped = true;

    /// <summary>
    /// Konstruktor.
    /// </summary>
    public TimerState()
    {
    }

    /// <summary>
    /// Gestoppt.
    /// </summary>
    public bool Stopped
    {
        get
        {
            return myStopped;
        }
        set
        {
            myStopped = value;
        }
    }

    /// <summary>
    /// Zähler.
    /// </summary>
    public int Counter
    {
        get
        {
            return myCounter;
        }
        set
        {
            myCounter = value;
        }
    }

    /// <summary>
    /// Timer.
    /// </summary>
    public System.Threading.Timer Timer
    {
        get
        {
            return myTimer;
        }
        set
        {
            myTimer = value;
        }
    }
}
