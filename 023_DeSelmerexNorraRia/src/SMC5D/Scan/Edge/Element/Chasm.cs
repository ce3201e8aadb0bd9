using System;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Process;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.Utility.Formulary;
using System.Threading;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element
{
  /// <summary>
  /// Abtasten in Z-Richtung mit schrittweisem Versatz entlang einer Achse, bis eine Vertiefung (Unterbrechung) erkannt wird
  /// </summary>
  public class Chasm : IScanEdge
  {
    /// <summary>
    /// Delegate OnSMCStatusEventHandler
    /// </summary>
    /// <param name="source">source</param>
    /// <param name="e">SMCStatusEventArgs</param>
    public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);

    #region Klassenvariablen

    /// <summary>
    /// EventHandler OnSMCStatusEventHandler
    /// </summary>
    public event De.Selmerex.SMC5D.Basics.SMCStatusEventHandler OnSMCStatusEventHandler;
    /// <summary>
    /// TimerState
    /// </summary>
    private TimerState myTimerState = new TimerState();
    /// <summary>
    /// 100 Millisekunden
    /// </summary>
    private const int C_Interval = 100;
    /// <summary>
    /// Startschritt
    /// </summary>
    private Step myStep;
    /// <summary>
    /// Schritte
    /// </summary>
    private StepList myStepList;
    /// <summary>
    /// Location, zum anheben Verfahren des Messwerkzeugs
    /// </summary>
    private Location myLocation;
    /// <summary>
    /// Für Multithreading
    /// </summary>
    private static object myThisLock = new object();
    /// <summary>
    /// Daten des eigentlichen Abtastvorgang
    /// </summary>
    private ScanEdgeData myScanEdgeData;
    /// <summary>
    /// Übergeordnete Instanz der Anwendung
    /// </summary>
    private NorraRiaApp myParent;
    /// <summary>
    /// Mit den Achsen verfahren
    /// </summary>
    private AxisSimply myAxisSimply;
    /// <summary>
    /// Achse
    /// </summary>
    private MoveAxis myMoveAxis;

    /// <summary>
    /// Pause gedrückt
    /// </summary>
    private bool myPausePressed = false;
    /// <summary>
    /// Erste Abtastung
    /// </summary>
    private bool myFirstScan;
    /// <summary>
    /// Entfernungswert
    /// </summary>
    private double myDistance;
    /// <summary>
    /// Tiefe der Unterbrechung
    /// </summary>
    private double myChasmDepth;
    /// <summary>
    /// Höhe nach der Unterbrechung
    /// </summary>
    private double myAltitude;

    /// <summary>
    /// Prüfung ist aktiv
    /// </summary>
    private bool myIsCheckingStatus = false;

    #endregion


    #region Konstruktor, Starten, Stoppen

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="aParent">Form1</param>
    /// <param name="aMoveAxis">Achse</param>
    /// <param name="aDistance">Entfernung zur Ausgangsposition</param>
    /// <param name="aChasmDepth">Tiefe des Abstandswert</param>
    /// <param name="aAltitude">Höhe nach der Unterbrechung</param>
    public Chasm(NorraRiaApp aParent, MoveAxis aMoveAxis, double aDistance, double aChasmDepth, double aAltitude)
    {
      // myDistance is the sideways offset applied after each probe. myChasmDepth is how far below
      // the reference Z a probe must reach to count as a drop. myAltitude is the lift above the
      // reference Z before each sideways move.
      myParent = aParent;
      myMoveAxis = aMoveAxis;
      myDistance = aDistance;
      myChasmDepth = aChasmDepth;
      myAltitude = aAltitude;
    }

    /// <summary>
    /// Kantenabtastung (ChasmSensor) starten
    /// </summary>
    /// <param name="aScanEdgeData">Daten des eigentlichen Abtastvorgang</param>
    public void Start(ScanEdgeData aScanEdgeData)
    {
      myPausePressed = false;
      myScanEdgeData = aScanEdgeData;
      // This is only a provisional reference; the first probe replaces it with the surface height
      // where Z stopped.
      myStep = Step.From(myParent.Document.Connector.GlobPosition, myParent.Document.Connector.SMCSettings);

      // The timer is created stopped; MoveSimplyAxisToScan starts it just before each Z probe.
      InitTimer();
      // On the first probe there is no reference surface yet, so CheckStatus must not trigger a
      // drop.
      myFirstScan = true;
      
      MoveSimplyAxisToScan();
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
      // The lock is static and shared across all Chasm instances. A tick that overlaps a running
      // check returns at once.
      lock (myThisLock)
      {
        // bereits am prüfen...
        if (myIsCheckingStatus)
          return;

        myIsCheckingStatus = true;
      }

      if ((myTimerState.Stopped == false) && (myAxisSimply != null))
      {
        // The position is refreshed here, because this check reads Z itself rather than relying on
        // the move's own updates.
        myParent.Document.Connector.RefreshData();

        double myZ = Step.From(myParent.Document.Connector.GlobPosition, myParent.Document.Connector.SMCSettings).Z;

        // Z lies below the reference by more than the depth, which means the probe went past the
        // surface level and a drop was found. With a reference of 500 and a depth of 20, any Z
        // under 480 pauses the probe.
        if ((myFirstScan == false) && (myZ < myStep.Z - myChasmDepth))
        {
          myAxisSimply.Pause();
          StopTimer();
        }
      }
      myIsCheckingStatus = false;
    }

    /// <summary>
    /// Verfähren in Richtung der Abstände
    /// </summary>
    private void MoveDistance()
    {
      // The list starts at the current position after the probe. Lifting first keeps the probe
      // clear of the surface during the sideways move.
      myStepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Connector.SMCSettings);

      // The lift is measured from the reference Z, not from where the probe stopped.
      myStepList.AddZ(myStep.Z + myAltitude, myParent.Document.Connector.SMCSettings.AxisZ.MaximumSpeed);
      
      switch (myMoveAxis)
      {
        // Each call adds one offset to the current X or Y, so the scan advances by myDistance per
        // probe. For any other axis there is only the lift.
        case MoveAxis.X:
          myStepList.AddX(myStepList.Last.X + myDistance, myParent.Document.Connector.SMCSettings.MaximumSpeedXY);
          break;
        case MoveAxis.Y:
          myStepList.AddY(myStepList.Last.Y + myDistance, myParent.Document.Connector.SMCSettings.MaximumSpeedXY);
          break;
      }

      myLocation = new Location(myParent, false);
      // SetLockDialog(false) is called before Move, as in the other steps of this scan.
      myLocation.SetLockDialog(false);
      myLocation.OnStatusEventHandler += myLocation_OnStatusEventHandler;
      // On failure, the handler is detached and Fail is reported at once, because no completion
      // event will follow.
      if (myLocation.Move(myStepList) == true)
        Status = SMCStatus.Run;
      else
      {
        Status = SMCStatus.Error;
        myLocation.OnStatusEventHandler -= myLocation_OnStatusEventHandler;
        SendEvent();
      }
    }
    /// <summary>
    /// Anheben
    /// </summary>
    /// <param name="source">source</param>
    /// <param name="e">StatusEventArgs</param>
    private void myLocation_OnStatusEventHandler(object source, StatusEventArgs e)
    {
      myLocation.OnStatusEventHandler -= myLocation_OnStatusEventHandler;

      // A successful lift and offset starts the next Z probe, which makes the chain probe, move,
      // probe repeat until a drop or a failure.
      if (myLocation.Status == SMCStatus.Ready)
        MoveSimplyAxisToScan();
      else
      {
        StopTimer();

        Status = myLocation.Status;
        SendEvent();
      }
    }

    /// <summary>
    /// Verfahren
    /// </summary>
    private void MoveSimplyAxisToScan()
    {
      // The timer is started before AxisSimply is replaced, so the check may briefly see the
      // previous instance, or null on the first run.
      StartTimer();

      myAxisSimply = new AxisSimply(myParent.Document.Connector);
      myAxisSimply.OnSMCStatusEventHandler += myAxisMove_OnSMCStatusEventHandler;

      // Z always moves in the negative direction until the measuring pin switches or CheckStatus
      // pauses it.
      myAxisSimply.MoveTo(MoveAxis.Z, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
        myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert, (float)myParent.Document.Settings.SMC.MeasureZForZeroPoint.AutomaticallyZScanSpeed);
    }
    /// <summary>
    /// Ereigniss des Abbruch
    /// </summary>
    /// <param name="source">source</param>
    /// <param name="e">SMCStatusEventArgs</param>
    private void myAxisMove_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
    {
      // The timer is stopped on every outcome; the next probe restarts it.
      StopTimer();

      myAxisSimply.OnSMCStatusEventHandler -= myAxisMove_OnSMCStatusEventHandler;

      // A user pause also ends here with Success, but it records no points. Only a drop found by
      // CheckStatus adds the pair of points: the surface height and the drop height at the last
      // offset position.
      if (myAxisSimply.Status == SMCStatus.Pause)
      {
        if (myPausePressed == false)
        {
          // myStepList is only set after the first MoveDistance, so this relies on the drop being
          // detected on a later probe.
          myScanEdgeData.MovedPoints.Add(new PointD3D(myStepList.Last.X, myStepList.Last.Y, myStep.Z));
          myScanEdgeData.MovedPoints.Add(new PointD3D(myStepList.Last.X, myStepList.Last.Y, myParent.Document.Connector.GlobPosition.GetMMZ(myParent.Document.Settings.SMC)));
        }

        Status = SMCStatus.Ready;
        SendEvent();
      }
      else
      {
        if (myAxisSimply.Status == SMCStatus.Error)
        { 
          Status = SMCStatus.Error;
          SendEvent();
          return;
        }
        else
        {
          // The surface height from the first probe becomes the fixed reference for all later
          // depth and lift values.
          if (myFirstScan)
          {
            myStep = Step.From(myParent.Document.Connector.GlobPosition, myParent.Document.Connector.SMCSettings);
            myFirstScan = false;
          }

          // Any status other than Pause or Fail is taken as surface contact, and the scan moves on
          // to the next offset.
          MoveDistance();
        }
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

    #endregion

    #region IScanEdge Members
    /// <summary>
    /// Abbrechen
    /// </summary>
    public void Abort()
    {
      if (myLocation != null)
        myLocation.Abort();
      if (myAxisSimply != null)
        myAxisSimply.Abort();
    }
    /// <summary>
    /// Pause
    /// </summary>
    public void Pause()
    {
      myPausePressed = true;

      if (myLocation != null)
        myLocation.Pause();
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
