using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Process;
using System;
using System.Threading;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element
{
  /// <summary>
  /// Verfahren zum Taster oder Messwerkzeug bis der Entfernungswert zurückgelegt wird
  /// </summary>
  public class DistanceSwitch : IScanEdge
  {
    /// <summary>
    /// Delegate OnSMCStatusEventHandler
    /// </summary>
    /// <param name="source">source</param>
    /// <param name="e">SMCStatusEventArgs</param>
    public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);
    /// <summary>
    /// EventHandler OnSMCStatusEventHandler
    /// </summary>
    public event De.Selmerex.SMC5D.Basics.SMCStatusEventHandler OnSMCStatusEventHandler;
    /// <summary>
    /// TimerState
    /// </summary>
    private TimerState myTimerState = new TimerState();
    /// <summary>
    /// 300 Millisekunden
    /// </summary>
    private const int C_Interval = 300;
    /// <summary>
    /// Startschritt
    /// </summary>
    private Step myStep;
    /// <summary>
    /// Übergeordnete Instanz der Anwendung
    /// </summary>
    private NorraRiaApp myParent;
    /// <summary>
    /// Mit den Achsen verfahren
    /// </summary>
    private AxisSimply myAxisSimply;
    /// <summary>
    /// Für Multithreading
    /// </summary>
    private static object myThisLock = new object();
    /// <summary>
    /// Daten des eigentlichen Abtastvorgang
    /// </summary>
    private ScanEdgeData myScanEdgeData;
    /// <summary>
    /// Achse
    /// </summary>
    private MoveAxis myMoveAxis;

    /// <summary>
    /// Pause gedrückt
    /// </summary>
    private bool myPausePressed = false;
    /// <summary>
    /// Entfernungswert
    /// </summary>
    private double myDistance;

    /// <summary>
    /// Prüfung ist aktiv
    /// </summary>
    private bool myIsCheckingStatus = false;

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="aParent">Form1</param>
    /// <param name="aX">X-Achse</param>
    /// <param name="aDistance">Entfernung zur Ausgangsposition</param>
    public DistanceSwitch(NorraRiaApp aParent, bool aX, double aDistance)
    {
      // The sign of the distance chosen here only sets the travel direction in Start; the stop
      // check in CheckStatus compares against its absolute value.
      myParent = aParent;

      if (aX)
        myMoveAxis = MoveAxis.X;
      else
        myMoveAxis = MoveAxis.Y;

      myDistance = aDistance;
    }

    /// <summary>
    /// Kantenabtastung (DistanceSensor) starten
    /// </summary>
    /// <param name="aScanEdgeData">Daten des eigentlichen Abtastvorgang</param>
    public void Start(ScanEdgeData aScanEdgeData)
    {
      myPausePressed = false;
      myScanEdgeData = aScanEdgeData;
      // The start position is taken before the move begins, because CheckStatus measures the
      // travelled distance from this step.
      myStep = Step.From(myParent.Document.Connector.GlobPosition, myParent.Document.Connector.SMCSettings);

      // The timer is created stopped and only then started, so CheckStatus cannot run before
      // myTimerState.Timer is assigned.
      InitTimer();
      StartTimer();

      // AxisSimply is created after the timer starts; until it exists, CheckStatus sees null and
      // skips the distance test.
      myAxisSimply = new AxisSimply(myParent.Document.Connector);
      myAxisSimply.OnSMCStatusEventHandler += myAxisMove_OnSMCStatusEventHandler;

      // A positive distance moves in the positive direction; zero or a negative distance moves in
      // the negative direction. The move ends either when the probe pin switches or when
      // CheckStatus pauses it.
      if (myDistance > 0)
        myAxisSimply.MoveTo(myMoveAxis, true, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
          myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert, (float)myParent.Document.Settings.SMC.MeasureZForZeroPoint.AutomaticallyZScanSpeed);
      else
        myAxisSimply.MoveTo(myMoveAxis, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
          myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert, (float)myParent.Document.Settings.SMC.MeasureZForZeroPoint.AutomaticallyZScanSpeed);
    }

    /// <summary>
    /// Timer initalisieren
    /// </summary>
    private void InitTimer()
    {
      System.Threading.Timer myTimer = new System.Threading.Timer(new System.Threading.TimerCallback(CheckStatus), myTimerState, System.Threading.Timeout.Infinite, C_Interval);
      myTimerState.Timer = myTimer;
      myTimerState.Stopped = true;
    }
    /// <summary>
    /// Timer starten
    /// </summary>
    private void StartTimer() 
    {
      myTimerState.Stopped = false;
      myTimerState.Timer.Change(C_Interval, C_Interval);
    }
    /// <summary>
    /// Timer beenden
    /// </summary>
    private void StopTimer()
    {
      if (myTimerState != null)
      { 
        myTimerState.Stopped = true;
        myTimerState.Timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
      }
    }
    /// <summary>
    /// Status prüfen
    /// </summary>
    /// <param name="state">Zusätzliche Angabe</param>
    private void CheckStatus(object state)
    {
      // The lock is static and shared by every instance of this class. Only the test and set of
      // the flag are guarded, so an overlapping timer tick returns at once instead of queuing.
      lock (myThisLock)
      {
        // bereits am prüfen...
        if (myIsCheckingStatus)
          return;

        myIsCheckingStatus = true;
      }

      // Stopped is checked as well as the timer being halted, because a callback already queued
      // may still run after Change has stopped the timer.
      if ((myTimerState.Stopped == false) && (myAxisSimply != null))
      {
        switch (myMoveAxis)
        {
          case MoveAxis.X:
            // The test uses raw step units from Step.From, while myDistance is compared unchanged.
            // With a start of 1000 and a current position of 1350 the travel is 350; with
            // |myDistance| at 300 the move is paused.
            if (System.Math.Abs(myStep.X - Step.From(myParent.Document.Connector.GlobPosition, myParent.Document.Connector.SMCSettings).X) > System.Math.Abs(myDistance))
            {
              // The distance limit ends the move with Pause, not Abort. The status handler below
              // treats Pause like Success, so reaching the distance counts as a normal end of the
              // step.
              myAxisSimply.Pause();
              StopTimer();
            }
            break;
          case MoveAxis.Y:
            if (System.Math.Abs(myStep.Y - Step.From(myParent.Document.Connector.GlobPosition, myParent.Document.Connector.SMCSettings).Y) > System.Math.Abs(myDistance))
            {
              myAxisSimply.Pause();
              StopTimer();
            }
            break;
        }
      }
      // The flag is cleared outside the lock; on the early return it stays set for the tick that
      // owns it.
      myIsCheckingStatus = false;
    }
    /// <summary>
    /// Ereigniss des Abbruch
    /// </summary>
    /// <param name="source">source</param>
    /// <param name="e">SMCStatusEventArgs</param>
    private void myAxisMove_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
    {
      // The handler is removed first, so each AxisSimply move reports at most once to this step.
      myAxisSimply.OnSMCStatusEventHandler -= myAxisMove_OnSMCStatusEventHandler;

      // Pause covers both the distance stop from CheckStatus and a user pause. In either case the
      // current position is recorded in millimetres, and the step reports Success.
      if ((myAxisSimply.Status == SMCStatus.Pause) || (myAxisSimply.Status == SMCStatus.Ready))
      {
        myScanEdgeData.MovedPoints.Add(new Utility.Formulary.PointD3D(myParent.Document.Connector.GlobPosition.GetMMX(myParent.Document.Settings.SMC),
          myParent.Document.Connector.GlobPosition.GetMMY(myParent.Document.Settings.SMC), myParent.Document.Connector.GlobPosition.GetMMZ(myParent.Document.Settings.SMC)));

        Status = SMCStatus.Ready;
        SendEvent();
      }
      else
      {
        Status = myAxisSimply.Status;
        SendEvent();
      }
    }
    /// <summary>
    /// Ereigniss abschicken
    /// </summary>
    private void SendEvent()
    {
      if (OnSMCStatusEventHandler != null)
      {
        SMCStatusEventArgs myEventArgs = new SMCStatusEventArgs(Status);
        OnSMCStatusEventHandler(this, myEventArgs);
      }
    }

    #region IScanEdge Members
    /// <summary>
    /// Abbrechen
    /// </summary>
    public void Abort()
    {
      // Before Start, myAxisSimply is null, so Abort and Pause do nothing.
      if (myAxisSimply != null)
        myAxisSimply.Abort();
    }
    /// <summary>
    /// Pause
    /// </summary>
    public void Pause()
    {
      myPausePressed = true;
      if (myAxisSimply != null)
        myAxisSimply.Pause();
    }
    /// <summary>
    /// Schritt-Status
    /// </summary>
    public SMCStatus Status { get; protected set; } = SMCStatus.Ready;
    #endregion
  }
}
