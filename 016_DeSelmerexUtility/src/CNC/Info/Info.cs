/*
 * JobInfo carries the progress and outcome of one machining job: start and end ticks, percent,
 * tool, speed and its unit, abort flag, error text and time, and the current G-code text and line.
 * MachInfo carries application and machine details plus the JobInfo in use. Assigning
 * EndJobTimeTicks is what raises JobFinished. Callers must therefore fill Aborted, ErrorMessage
 * and the other fields before that assignment, or handlers read the old values.
 */
using System;

namespace De.Selmerex.Utility.CNC.Info;

/// <summary>
/// Job Info
/// </summary>
public class JobInfo
  {
  public delegate void JobFinishedEventHandler( object source );

  /// <summary>
  /// Raised synchronously on the thread that assigns EndJobTimeTicks, with the JobInfo itself
  /// passed as source.
  /// </summary>
  public event JobFinishedEventHandler JobFinished;

  private void SendEvent()
    {
    // With no subscribers nothing is called. Otherwise every handler runs before the
    // EndJobTimeTicks setter returns.
    JobFinished?.Invoke(this);
    }

  #region Members

  private long myStartJobTimeTicks;
  /// <summary>
  /// A byte, so only 0 to 255 can be stored; nothing here limits it to 100.
  /// </summary>
  private byte myPercent;
  private long myEndJobTimeTicks;
  private int myToolUsed;
  private bool mySpeedUnitMMMinute;
  private double myJobSpeed;
  /// <summary>
  /// Starts empty rather than null, like myGCode, so it can be read before any error has been set.
  /// </summary>
  private String myErrorMessage = "";
  private bool myAborted;
  private long myErrorTimeTicks;
  private String myGCode = "";
  private int myGCodeLine;

  #endregion

  #region public properties

  public long StartJobTimeTicks
    {
    get
      {
      return myStartJobTimeTicks;
      }
    set
      {
      myStartJobTimeTicks = value;
      }
    }

  public byte Percent
    {
    get
      {
      return myPercent;
      }
    set
      {
      myPercent = value;
      }
    }

  public long EndJobTimeTicks
    {
    get
      {
      return myEndJobTimeTicks;
      }
    set
      {
      myEndJobTimeTicks = value;
      // Fires on every assignment, including a repeated value or 0, so each write is reported as a
      // job end.
      SendEvent();
      }
    }

  public int ToolUsed
    {
    get
      {
      return myToolUsed;
      }
    set
      {
      myToolUsed = value;
      }
    }

  public bool SpeedUnitMMMinute
    {
    get
      {
      return mySpeedUnitMMMinute;
      }
    set
      {
      mySpeedUnitMMMinute = value;
      }
    }

  public double JobSpeed
    {
    get
      {
      return myJobSpeed;
      }
    set
      {
      myJobSpeed = value;
      }
    }

  public bool Aborted
    {
    get
      {
      return myAborted;
      }
    set
      {
      myAborted = value;
      }
    }

  public string ErrorMessage
    {
    get
      {
      return myErrorMessage;
      }
    set
      {
      myErrorMessage = value;
      }
    }

  public long ErrorTimeTicks
    {
    get
      {
      return myErrorTimeTicks;
      }
    set
      {
      myErrorTimeTicks = value;
      }
    }

  public string GCode
    {
    get
      {
      return myGCode;
      }
    set
      {
      myGCode = value;
      }
    }

  public int GCodeLine
    {
    get
      {
      return myGCodeLine;
      }
    set
      {
      myGCodeLine = value;
      }
    }

  #endregion
  }

/// <summary>
/// MachInfo
/// </summary>
public class MachInfo
  {
  private String myAppName = "";
  private String myAppVersion = "";
  private String myMachineName = "";
  /// <summary>
  /// Unlike the other strings in MachInfo, this one starts as null.
  /// </summary>
  private String myFileName;

  private int myMaxSpeed;


  /// <summary>
  /// Created eagerly, so JobInfo is not null unless a caller assigns null.
  /// </summary>
  private JobInfo myJobInfo = new JobInfo ();


  public String AppName
    {
    get
      {
      return myAppName;
      }
    set
      {
      myAppName = value;
      }
    }

  public String AppVersion
    {
    get
      {
      return myAppVersion;
      }
    set
      {
      myAppVersion = value;
      }
    }

  public String MachineName
    {
    get
      {
      return myMachineName;
      }
    set
      {
      myMachineName = value;
      }
    }

  public String FileName
    {
    get
      {
      return myFileName;
      }
    set
      {
      myFileName = value;
      }
    }

  public int MaxSpeed
    {
    get
      {
      return myMaxSpeed;
      }
    set
      {
      myMaxSpeed = value;
      }
    }

  public JobInfo JobInfo
    {
    get
      {
      return myJobInfo;
      }

    set
      {
      // Replacing the instance does not move JobFinished subscribers; handlers attached to the old
      // JobInfo stay with it and no longer hear about this machine's jobs.
      myJobInfo = value;
      }
    }
  }
