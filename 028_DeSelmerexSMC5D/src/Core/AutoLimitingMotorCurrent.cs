/*
 * Switches the motor current output off after the machine has stood idle for the configured time.
 * Check is called repeatedly with elapsed milliseconds. It sums the idle time and clears the pin
 * once. Any running state resets the count and re-arms the check. Stop pauses the check and Start
 * re-arms it, and all three methods share one lock.
 */
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Core
{
  /// <summary>
  /// auto limiting for pin 8 (motorcurrent)
  /// </summary>
  class AutoLimitingMotorCurrent
  {
    object LockThis = new object();
    Connector myConnector;
    Switch mySwitch;
    uint myMillisec;
    bool myStatusSwitcher = true;
    bool myStopped;

    public AutoLimitingMotorCurrent(Connector aConnector)
    {
      myConnector = aConnector;
      mySwitch = new Switch(myConnector);
    }

    /// <summary>
    /// checks motorcurrent
    /// </summary>
    /// <param name="aMillisec">current milliseconds</param>
    public void Check(uint aMillisec)
    {
      lock (LockThis)
      {
        if (!myConnector.SMCSettings.MotorCurrent.On || myStopped) return;

        if (myConnector.IsRun())
        {
          myMillisec = 0;
          myStatusSwitcher = true;
          return;
        }
        // Example: with Time 500 and calls that each pass 100, the fifth idle call reaches 500. It
        // clears the pin and disarms until the machine runs again.
        if (myStatusSwitcher)
        {
          myMillisec += aMillisec;

          if (myMillisec >= myConnector.SMCSettings.MotorCurrent.Time)
          {
            myStatusSwitcher = false;
            mySwitch.SetPin(Output.Con2Pin8MotorCurrent, Module.SMC5DMod0InOut, false);
            myMillisec = 0;
          }
        }
      }
    }

    /// <summary>
    /// stops
    /// </summary>
    public void Stop()
    {
      lock (LockThis) myStopped = true;
    }

    /// <summary>
    /// starts
    /// </summary>
    public void Start()
    {
      lock (LockThis)
      {
        myStopped = false;
        myStatusSwitcher = true;
      }
    }
  }
}
