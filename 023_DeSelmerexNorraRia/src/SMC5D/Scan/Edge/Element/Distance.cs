/*
 * Moves the machine once, either by a relative distance on the chosen axis or along a step list
 * passed in, as one element of an edge scan. The constructors build the step list and a Location.
 * Start hands the list to that Location and subscribes to its status event. The event handler
 * copies the Location's status and passes it on through OnSMCStatusEventHandler. Abort and Pause
 * are forwarded to the same Location.
 */
using System;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Process;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element
{
  /// <summary>
  /// Manuelles Verfahren
  /// </summary>
  public class Distance : IScanEdge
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
    /// Backing field of Status. It starts as Ready until Start, Abort or the Location event
    /// overwrites it.
    /// </summary>
    private SMCStatus mySMCStatus = SMCStatus.Ready;
    /// <summary>
    /// Schritte
    /// </summary>
    private StepList myStepList;
    /// <summary>
    /// Position
    /// </summary>
    private Location myLocation;
    /// <summary>
    /// Übergeordnete Instanz der Anwendung
    /// </summary>
    private NorraRiaApp myParent;

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="aParent">Übergeordnete Instanz</param>
    /// <param name="aDistance">Verfahrweg</param>
    /// <param name="aMoveAxis">Achse</param>
    /// <param name="aMotorPower">Motor-Strom</param>
    public Distance(NorraRiaApp aParent, double aDistance, MoveAxis aMoveAxis, bool aMotorPower)
    {
      myParent = aParent;

      // The list begins at the current global position, and each Add call appends a target
      // measured from Last.
      myStepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Connector.SMCSettings);

      // Example: with MoveAxis.X, Last.X = 10 and aDistance = 5, the target X is 15. XY adds the
      // same distance to both X and Y. Z uses the Z axis top speed, while X, Y and XY use
      // MaximumSpeedXY. Any other axis value adds no step.
      switch (aMoveAxis)
      {
        case MoveAxis.X:
          myStepList.AddX(myStepList.Last.X + aDistance, myParent.Document.Connector.SMCSettings.MaximumSpeedXY);
          break;
        case MoveAxis.Y:
          myStepList.AddY(myStepList.Last.Y + aDistance, myParent.Document.Connector.SMCSettings.MaximumSpeedXY);
          break;
        case MoveAxis.XY:
          myStepList.AddXY(myStepList.Last.X + aDistance, myStepList.Last.Y + aDistance, myParent.Document.Connector.SMCSettings.MaximumSpeedXY);
          break;
        case MoveAxis.Z:
          myStepList.AddZ(myStepList.Last.Z + aDistance, myParent.Document.Connector.SMCSettings.AxisZ.MaximumSpeed);
          break;
      }

      // One Location per instance. aMotorPower is handed to it unchanged.
      myLocation = new Location(myParent, aMotorPower);
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="aParent">Übergeordnete Instanz</param>
    /// <param name="aStepList">Schritte</param>
    /// <param name="aMotorPower">Motor-Strom</param>
    public Distance(NorraRiaApp aParent, StepList aStepList, bool aMotorPower)
    {
      myParent = aParent;

      // The supplied list is used exactly as given, without a step built from a distance.
      myStepList = aStepList;
      myLocation = new Location(myParent, aMotorPower);
    }

    /// <summary>
    /// Schritt-Status
    /// </summary>
    public SMCStatus Status 
    {
      get { return mySMCStatus; }
      protected set { mySMCStatus = value; }
    }

    #region IScanEdge Members
    /// <summary>
    /// Abbrechen
    /// </summary>
    public void Abort()
    {
      myLocation.Abort();
      // Status is taken straight from the Location after the abort, and no event is raised here.
      Status = myLocation.Status;
    }
    /// <summary>
    /// Pause
    /// </summary>
    public void Pause()
    {
      myLocation.Pause();
    }
    /// <summary>
    /// Kantenabtastung (Distance) starten
    /// </summary>
    /// <param name="aScanEdgeData">Daten des eigentlichen Abtastvorgang</param>
    public void Start(ScanEdgeData aScanEdgeData)
    {
      // Subscribed before Move, so the end of the move reaches myLocation_OnStatusEventHandler.
      myLocation.OnStatusEventHandler += myLocation_OnStatusEventHandler;

      myLocation.SetLockDialog(false);
      if (myLocation.Move(myStepList, true))
      {
        Status = myLocation.Status;
        // The planned end point of the list is recorded as soon as Move accepts the list, not when
        // the move finishes.
        aScanEdgeData.MovedPoints.Add(new PointD3D(myStepList.Last.X, myStepList.Last.Y, myStepList.Last.Z));
      }
      else
      {
        Status = myLocation.Status;
        // When the move is refused, the handler is removed and no event is raised, so callers must
        // read Status.
        myLocation.OnStatusEventHandler -= myLocation_OnStatusEventHandler;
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
    /// <summary>
    /// Ereigniss
    /// </summary>
    /// <param name="source">source</param>
    /// <param name="e">StatusEventArgs</param>
    private void myLocation_OnStatusEventHandler(object source, StatusEventArgs e)
    {
      // The handler is one-shot and removes itself before reporting.
      myLocation.OnStatusEventHandler -= myLocation_OnStatusEventHandler;
      Status = myLocation.Status;
      SendEvent();
      // The error message is shown only when the Location flags a measure-input error and the move
      // did not end Ready.
      if (myLocation.MeasureInputError == true && Status != SMCStatus.Ready)
        myParent.ShowOK("norraRia_345", 345, System.Windows.Forms.MessageBoxIcon.Error);
    }
    #endregion
  }
}
