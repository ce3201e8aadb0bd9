/*
 * Finds an edge by running one axis toward a switching input, repeating the run, and averaging the
 * trigger positions. Start clears earlier readings, remembers the start position and starts the
 * first Axis run. Each Ready completion adds the raw position to RepeatToolMeasurement, and a
 * scatter beyond the axis limit ends the scan with Error. The next run is started until
 * IsRepeatToolMeasurement reports that enough runs are done. Then the averaged point is stored in
 * ScanPoints, and the element either reports right away or first moves back to the start through a
 * Location, whose event supplies the final status.
 */
using De.Selmerex.SMC5D.Move;
using System;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Process;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element
{
  /// <summary>
  /// Kantenabtastung über einen Eingang mit Wiederholmessungen
  /// </summary>
  public class ScanEdge : IScanEdge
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
    /// Startschritt
    /// </summary>
    private Step myStep;
    /// <summary>
    /// Schritte
    /// </summary>
    private StepList myStepList;
    /// <summary>
    /// Location, zum zurück verfahren
    /// </summary>
    private Location myLocation;
    /// <summary>
    /// Backing field of BackToStartingPosition. With the default true, a finished scan moves back
    /// to the step saved in Start before it reports.
    /// </summary>
    private bool myBackToStartingPosition = true;
    /// <summary>
    /// Wiederholmessungen für Werkzeug
    /// </summary>
    private De.Selmerex.NorraRia.SMC5D.Measurement.RepeatToolMeasurement myRepeatToolMeasurement;

    /// <summary>
    /// Übergeordnete Instanz der Anwendung
    /// </summary>
    private NorraRiaApp myParent;
    /// <summary>
    /// Mit den Achsen verfahren
    /// </summary>
    private Axis myAxisMove;
    /// <summary>
    /// Eingang
    /// </summary>
    private De.Selmerex.SMC5D.Basics.Input myInput;
    /// <summary>
    /// Umkehren
    /// </summary>
    private bool myInvert;
    /// <summary>
    /// Achse
    /// </summary>
    private MoveAxis myMoveAxis;
    /// <summary>
    /// Richtung
    /// </summary>
    private bool myDirection;
    /// <summary>
    /// Geschwindigkeit (mm/s)
    /// </summary>
    private double mySpeed;
    /// <summary>
    /// Daten des eigentlichen Abtastvorgang
    /// </summary>
    private ScanEdgeData myScanEdgeData;
    /// <summary>
    /// Position in mm from the first trigger. It is set only while it is null, so later runs only
    /// overwrite the scanned axis with the average.
    /// </summary>
    private De.Selmerex.Utility.Formulary.PointD3D myScanPoint;

    /// <summary>
    /// Scan-Status
    /// </summary>
    public SMCStatus Status { get; protected set; } = SMCStatus.Ready;
    public bool BackToStartingPosition
    { 
      get 
      {
        return myBackToStartingPosition;
      }
      set 
      { 
        myBackToStartingPosition = value; 
      } 
    }

    /// <summary>
    /// Wiederholung das Scans
    /// </summary>
    public byte RepeatOfScan
    {
      get;
      set;
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="aParent">Übergeordnete Instanz</param>
    /// <param name="aMoveAxis">Scan-Achse</param>
    /// <param name="aDirection">Scan-Richtung</param>
    /// <param name="aInput">Eingang</param>
    /// <param name="aInvert">Umkehren</param>
    public ScanEdge(NorraRiaApp aParent, MoveAxis aMoveAxis, bool aDirection, Input aInput, bool aInvert)
    {
      myParent = aParent;

      myMoveAxis = aMoveAxis;
      myDirection = aDirection;
      myInput = aInput;
      myInvert = aInvert;
      // The same automatic Z scan speed from the settings is used whatever axis is scanned. It is
      // cast to float for each Run.
      mySpeed = myParent.Document.Settings.SMC.MeasureZForZeroPoint.AutomaticallyZScanSpeed;

      myRepeatToolMeasurement = new De.Selmerex.NorraRia.SMC5D.Measurement.RepeatToolMeasurement(myParent.Document.Settings.RepeatToolMeasurement);
    }

    #region IScanEdge Members
    /// <summary>
    /// Abbrechen
    /// </summary>
    public void Abort()
    {
      // myAxisMove is created only in Start, so Abort and Pause depend on Start having been
      // called.
      myAxisMove.Abort();

      if (myLocation != null)
        myLocation.Abort();
    }
    /// <summary>
    /// Pause
    /// </summary>
    public void Pause()
    {
      myAxisMove.Pause();

      if (myLocation != null)
        myLocation.Pause();
    }
    /// <summary>
    /// Kantenabtastung (CadScan) starten
    /// </summary>
    /// <param name="aScanEdgeData">Daten des eigentlichen Abtastvorgang</param>
    public void Start(ScanEdgeData aScanEdgeData)
    {
      // Clears the readings of an earlier scan so that the deviation check and the average cover
      // only this scan.
      myRepeatToolMeasurement.ClearMeasurementPoints();
      myScanEdgeData = aScanEdgeData;
      // Start position, used as the target when moving back.
      myStep = Step.From(myParent.Document.Connector.GlobPosition, myParent.Document.Connector.SMCSettings);

      myAxisMove = new Axis(myParent.Document.Connector);
      myAxisMove.OnSMCStatusEventHandler += myAxisMove_OnSMCStatusEventHandler;

      // Status reads Run for the whole time the axis moves toward the input.
      Status = SMCStatus.Run;
      myAxisMove.Run(myMoveAxis, myDirection, myInput, myInvert, (float)mySpeed);
    }

    /// <summary>
    /// Ergebnis
    /// </summary>
    /// <param name="source">source</param>
    /// <param name="e">SMCStatusEventArgs</param>
    private void myAxisMove_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
    {
      // The handler removes itself each time, and every repeat run subscribes it on a new Axis.
      myAxisMove.OnSMCStatusEventHandler -= myAxisMove_OnSMCStatusEventHandler;

      // Only Ready counts as a trigger. Any other Axis status is passed on unchanged in the else
      // branch below.
      if (myAxisMove.Status == SMCStatus.Ready)
      {
        switch (myMoveAxis)
        {
          case MoveAxis.X:
            // The raw global X is recorded. If the scatter of the readings exceeds the AxisX
            // limit, the deviation is shown, Error is reported, and the scan ends without moving
            // back.
            myRepeatToolMeasurement.AddMeasurementPoint(myParent.Document.Connector.GlobPosition.X);
            if (myRepeatToolMeasurement.IsMaximumDeviation(myParent.Document.Settings.SMC.AxisX) == true)
            { 
              myParent.ShowOK("norraRia_319", 199, myRepeatToolMeasurement.GetDeviation().ToString(), System.Windows.Forms.MessageBoxIcon.Error);
              Status = SMCStatus.Error;
              SendEvent();
              return;
            }

            break;
          case MoveAxis.Y:
            myRepeatToolMeasurement.AddMeasurementPoint(myParent.Document.Connector.GlobPosition.Y);
            if (myRepeatToolMeasurement.IsMaximumDeviation(myParent.Document.Settings.SMC.AxisY) == true)
            {
              myParent.ShowOK("norraRia_319", 199, myRepeatToolMeasurement.GetDeviation().ToString(), System.Windows.Forms.MessageBoxIcon.Error);
              Status = SMCStatus.Error;
              SendEvent();
              return;
            }
              break;
          case MoveAxis.Z:
            myRepeatToolMeasurement.AddMeasurementPoint(myParent.Document.Connector.GlobPosition.Z);
            if (myRepeatToolMeasurement.IsMaximumDeviation(myParent.Document.Settings.SMC.AxisZ) == true)
            {
              myParent.ShowOK("norraRia_319", 199, myRepeatToolMeasurement.GetDeviation().ToString(), System.Windows.Forms.MessageBoxIcon.Error);
              Status = SMCStatus.Error;
              SendEvent();
              return;
            }
            break;
        }

        // The X, Y and Z coordinates in mm are captured at the first trigger.
        if (myScanPoint == null)
          myScanPoint = new PointD3D(myParent.Document.Connector.GlobPosition.GetMMX(myParent.Document.Settings.SMC), myParent.Document.Connector.GlobPosition.GetMMY(myParent.Document.Settings.SMC), myParent.Document.Connector.GlobPosition.GetMMZ(myParent.Document.Settings.SMC));


        // When fewer runs have been collected than needed, the else branch starts another run. Its
        // return skips both the report and the move back.
        if (myRepeatToolMeasurement.IsRepeatToolMeasurement(myParent))
        {
          String myAxis = "";

          switch (myMoveAxis)
          {
            case MoveAxis.X:
              myAxis = "X";
              // Only the scanned coordinate is replaced by the average. Example: when scanning X,
              // Y and Z keep their values from the first trigger.
              myScanPoint.X = myRepeatToolMeasurement.GetAverageMeasurementValue(myParent.Document.Settings.SMC.AxisX);
              break;
            case MoveAxis.Y:
              myAxis = "Y";
              myScanPoint.Y = myRepeatToolMeasurement.GetAverageMeasurementValue(myParent.Document.Settings.SMC.AxisY);
              break;
            case MoveAxis.Z:
              myAxis = "Z";
              myScanPoint.Z = myRepeatToolMeasurement.GetAverageMeasurementValue(myParent.Document.Settings.SMC.AxisZ);
              break;
          }

          // Exactly one ScanEdgePoint is added per completed scan.
          myScanEdgeData.ScanPoints.Add(new ScanEdgePoint() { MoveAxis = myMoveAxis, Position = myScanPoint });

          // Every raw reading is also logged in the document, tagged with its axis letter.
          var values = myRepeatToolMeasurement.GetListOfMeasurementPoints();
          for (int i = 0; i < values.Count; i++)
            myParent.Document.ScanValueList.Add(new ScanValue() { Axis = myAxis, Value = values[i] });
        }
        else
        {
          myAxisMove = new Axis(myParent.Document.Connector);
          myAxisMove.OnSMCStatusEventHandler += myAxisMove_OnSMCStatusEventHandler;

          Status = SMCStatus.Run;
          myAxisMove.Run(myMoveAxis, myDirection, myInput, myInvert, (float)mySpeed);
          return;
        }


        // Without the move back, the Ready status of the last run is reported at once.
        if (BackToStartingPosition == false)
        {
          Status = myAxisMove.Status;
          SendEvent();
        }
        else
        {
          // A one-step list from the current position back to the start step, driven by a Location
          // with the motor flag false.
          myStepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Connector.SMCSettings);
          myStepList.Add(myStep);

          myLocation = new Location(myParent, false);

          myLocation.OnStatusEventHandler += myLocation_OnStatusEventHandler;
          // While moving back Status stays Run, and the final status arrives through
          // myLocation_OnStatusEventHandler.
          if (myLocation.Move(myStepList) == true)
            Status = SMCStatus.Run;
          else
          {
            // A refused move back sets Error but raises no event.
            Status = SMCStatus.Error;
            myLocation.OnStatusEventHandler -= myLocation_OnStatusEventHandler;
          }
        }
      }
      else
      {
        // Error, Pause or abort results of the axis run end the scan with that status.
        Status = myAxisMove.Status;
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

    /// <summary>
    /// Ereigniss
    /// </summary>
    /// <param name="source">source</param>
    /// <param name="e">StatusEventArgs</param>
    private void myLocation_OnStatusEventHandler(object source, Events.StatusEventArgs e)
    {
      // One-shot handler: the Location's status becomes the final status of the scan.
      myLocation.OnStatusEventHandler -= myLocation_OnStatusEventHandler;

      Status = myLocation.Status;
      SendEvent();
    }

  #endregion
  }
}
