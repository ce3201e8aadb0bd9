/*
 * Drives an area scan: the machine visits each point supplied by ScanLocation, probes the surface
 * height with a Z axis run, stores X, Y and Z in a ScanSaver, and finally lifts Z. Control passes
 * through status events. Start lowers the swivel arm (if enabled) or moves at once. The location
 * handler starts probing after each move, and the axis handler saves the point and either moves on
 * or lifts. The handlers subscribe and unsubscribe each other on the Location and Axis events, so
 * each completion reaches the handler for the next step. myStatus and myLift decide what a
 * completion triggers, and a tolerance monitor can pause the axis and raise
 * OnToleranceExceededEventHandler instead.
 */
using De.Selmerex.Utility.Formulary;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.SMC5D.AutoTool;
using Location = De.Selmerex.NorraRia.SMC5D.Positions.Location;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Editor.Settings;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Area
{
  public class ScanArea : I_Runtime
  {
    #region Definitions, Delegates
    public const int C_MinScanPoints = 4;
    public delegate void StatusEventHandler(object source, StatusEventArgs e); 
    public delegate void ToleranceExceededEventHandler();
    /// <summary>
    /// Raised through SendEvent with the status that ends the scan; a Pause after the closing lift
    /// means every point was processed.
    /// </summary>
    public event StatusEventHandler OnStatusEventHandler;
    /// <summary>
    /// Raised once the axis has paused after ScanTolerance reported a breach.
    /// </summary>
    public event ToleranceExceededEventHandler OnToleranceExceededEventHandler; 
    #endregion
    #region Definitions
    #endregion
    #region Members
    private NorraRiaApp myParent;
    private ScanSettings myScanSettings;
    private SMCSettings mySMCSettings;
    private ScanLocation myScanLocation;
    private Location myLocation;
    private ScanTolerance myScanTolerance;
    private De.Selmerex.SMC5D.Move.Axis myAxisMove;
    /// <summary>
    /// Set by Lift so the completion of the closing Z move is not taken as a new probe position.
    /// </summary>
    private bool myLift;
    private ScanSaver myScanSaver = new ScanSaver();
    /// <summary>
    /// Run while scanning; SendEvent, Abort and Pause overwrite it, and the handlers compare it
    /// with Run to detect an outside pause or abort.
    /// </summary>
    private SMCStatus myStatus = SMCStatus.Pause;
    /// <summary>
    /// Limits the Z zero-point update from the height sensor to one per instance, at the first
    /// qualifying point.
    /// </summary>
    private bool myMeasuredZHeight;
    /// <summary>
    /// Makes SetSwivelArmDownRelay add the arm wait only to the first step list built by this
    /// instance.
    /// </summary>
    private bool myWaited;
    #endregion
    #region Constructors
    public ScanArea(NorraRiaApp aParent)
    {
      myParent = aParent;
      myScanSettings = myParent.Document.Settings.Editor.ScanSettings;
      mySMCSettings = myParent.Document.Settings.SMC;
      myLocation = new Location(aParent, false, false);
      myLocation.IgnoreConditions = new string[] { "IgnoreIfScanArea" };
      myLocation.ViewPercent = false;

      myAxisMove = new De.Selmerex.SMC5D.Move.Axis(myParent.Document.Connector);
      myAxisMove.IgnoreConditions = new string[] { "IgnoreIfScanArea" };

      myScanLocation = new ScanLocation(myParent.Document);
      myScanTolerance = new ScanTolerance(myParent);

      // Normal completion path for every probe run; swapped out when the tolerance limit is hit.
      myAxisMove.OnSMCStatusEventHandler += new De.Selmerex.SMC5D.Move.Axis.SMCStatusEventHandler(OnSMCAxisEventHandler);
      myScanTolerance.OnToleranceEventHandler += new ScanTolerance.ToleranceEventHandler(OnScanToleranceOnOnToleranceEventHandler);
    }

    #endregion
    #region Properties
    #endregion
    #region Methods
    /// <summary>
    /// Reroutes the next axis status from the point-saving handler to
    /// OnSMCAxisToleranceOverEventHandler before pausing, so the pause completion is not saved as a
    /// scan point. Removing with a new delegate works because delegates compare equal by target and
    /// method.
    /// </summary>
    private void OnScanToleranceOnOnToleranceEventHandler(double aZ)
    {
      myAxisMove.OnSMCStatusEventHandler -= new De.Selmerex.SMC5D.Move.Axis.SMCStatusEventHandler(OnSMCAxisEventHandler);
      myScanTolerance.OnToleranceEventHandler -= new ScanTolerance.ToleranceEventHandler(OnScanToleranceOnOnToleranceEventHandler);
      myAxisMove.OnSMCStatusEventHandler += new De.Selmerex.SMC5D.Move.Axis.SMCStatusEventHandler(OnSMCAxisToleranceOverEventHandler);
      myAxisMove.Pause();
      myParent.Document.CoordinateAdmin.ShowScanCross = false;
    }

    /// <summary>
    /// Detaches itself so it runs once, then forwards the breach to subscribers.
    /// </summary>
    private void OnSMCAxisToleranceOverEventHandler(object source, SMCStatusEventArgs e)
    {
      myAxisMove.OnSMCStatusEventHandler -= new De.Selmerex.SMC5D.Move.Axis.SMCStatusEventHandler(OnSMCAxisToleranceOverEventHandler);
      if (OnToleranceExceededEventHandler != null)
      {
        OnToleranceExceededEventHandler();
      }
    }

    /// <summary>
    /// Runs after the arm-up request that ends a scan. With the arm enabled and not already up, a
    /// wait dialog is shown modally on the UI thread via Invoke; without success the outputs are
    /// reset. A non-Run myStatus (outside pause or abort) is reported as it is, otherwise the
    /// location status.
    /// </summary>
    private void OnSetSwivelArmUpEventHandler(object source, StatusEventArgs e)
    {
      myLocation.OnStatusEventHandler -= new Location.StatusEventHandler(OnSetSwivelArmUpEventHandler);
      if (myLocation.Status == SMCStatus.Pause)
      {
        if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
        {
          DlgWaitForSwivelArm theDlgWaitForOpenAutotoolHood = new DlgWaitForSwivelArm(myParent, false);
          myParent.Invoke(new System.Windows.Forms.MethodInvoker(delegate ()
          {
            if (!theDlgWaitForOpenAutotoolHood.IsUp())
            {
              theDlgWaitForOpenAutotoolHood.ShowDialog(myParent);
            }
          }));
          if (!theDlgWaitForOpenAutotoolHood.IsSwivelArmSuccessed)
          {
            myParent.Document.Connector.ResetOuts();
            SendEvent(myLocation.Status);
            return;
          }
        }
        if (myStatus != SMCStatus.Run)
        {
          SendEvent(myStatus);
          return;
        }
        SendEvent(myLocation.Status);
      }
      else
      {
        myParent.Document.CoordinateAdmin.ShowScanCross = false;
        myParent.Document.Connector.ResetOuts();
        SendEvent(myLocation.Status);
      }
    }

    /// <summary>
    /// Runs after Start lowered the swivel arm. On success it hands location events to
    /// OnLocationEventHandler and starts the first move; if the location did not end in Pause or
    /// the dialog reported no success, the scan ends with the location status.
    /// </summary>
    private void OnSetSwivelArmDownEventHandler(object source, StatusEventArgs e)
    {
      myLocation.OnStatusEventHandler -= new Location.StatusEventHandler(OnSetSwivelArmDownEventHandler);
      if (myLocation.Status == SMCStatus.Pause)
      {
        if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
        {
          DlgWaitForSwivelArm theDlgWaitForOpenAutotoolHood = new DlgWaitForSwivelArm(myParent, true);
          myParent.Invoke(new System.Windows.Forms.MethodInvoker(delegate ()
          {
            if (!theDlgWaitForOpenAutotoolHood.IsDown())
            {
              theDlgWaitForOpenAutotoolHood.ShowDialog(myParent);
            }
          }));
          if (!theDlgWaitForOpenAutotoolHood.IsSwivelArmSuccessed)
          {
            myParent.Document.CoordinateAdmin.ShowScanCross = false;
            myParent.Document.Connector.ResetOuts();
            SendEvent(myLocation.Status);
            return;
          }
        }
        myLocation.OnStatusEventHandler += new Location.StatusEventHandler(OnLocationEventHandler);
        MoveLocation();
      }
      else
      {
        myParent.Document.CoordinateAdmin.ShowScanCross = false;
        myParent.Document.Connector.ResetOuts();
        SendEvent(myLocation.Status);
      }
    }    

    /// <summary>
    /// Called after each point move and after the closing lift. Probing starts only if both motion
    /// objects are idle, the scan is still Run and this is not the lift; otherwise the scan is
    /// ending, and with the swivel arm on the arm is raised first so OnSetSwivelArmUpEventHandler
    /// reports the result.
    /// </summary>
    private void OnLocationEventHandler(object source, StatusEventArgs e)
    {
      if (myLocation.Status == SMCStatus.Pause && myAxisMove.Status == SMCStatus.Pause && myStatus == SMCStatus.Run && !myLift)
      {
        ScanHeight();        
      }
      else
      {
        myParent.Document.CoordinateAdmin.ShowScanCross = false;
        if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
        {
          myLocation.OnStatusEventHandler -= new Location.StatusEventHandler(OnLocationEventHandler);
          myLocation.OnStatusEventHandler += new Location.StatusEventHandler(OnSetSwivelArmUpEventHandler);
          myLocation.SetSwivelArmUp(false);
        }
        else if (myLocation.Status == SMCStatus.Pause)
        {
          if (myStatus != SMCStatus.Run)
          {
            SendEvent(myStatus);
            return;
          }
          SendEvent(myLocation.Status);
        }
        else
        {
          myParent.Document.Connector.ResetOuts();
          SendEvent(myLocation.Status);
        }          
      }
    }    

    private void OnSMCAxisEventHandler(object source, SMCStatusEventArgs e)
    {
      // Reaching minimum Z means no surface was touched; motors go off and the scan reports Error.
      if (myAxisMove.MinZReached)
      {
        myParent.Document.CoordinateAdmin.ShowScanCross = false;
        myLocation.SetMotorPowerOff();
        myLocation.SetDefault();
        myParent.Document.Connector.ResetOuts();
        SendEvent(SMCStatus.Error);
      }
      else
      {
        if (myAxisMove.Status == SMCStatus.Pause && myLocation.Status == SMCStatus.Pause &&
          myStatus == SMCStatus.Run && !myLift)
        {
          // Refreshed before GetAbsolutZ so the stored height belongs to this touch.
          myParent.Document.Connector.RefreshData();
          // Stored X and Y are the target minus the height sensor offset, e.g. target X 100 with
          // SensorOffsetX 25 stores 75.
          myScanSaver.Save(myScanLocation.Position.X - myParent.Document.Settings.SMC.HeightSensor.SensorOffsetX,
                           myScanLocation.Position.Y - myParent.Document.Settings.SMC.HeightSensor.SensorOffsetY,
                           (float)myParent.Document.CoordinateAdmin.GetAbsolutZ(), myScanLocation.XDirection);
          // Each saved height is passed to the tolerance check and becomes its new reference.
          myScanTolerance.StartCheck(myParent.Document.CoordinateAdmin.GetAbsolutZ(), myAxisMove);
          myScanTolerance.UpdateZRef(myParent.Document.CoordinateAdmin.GetAbsolutZ());
          // The zero-point Z is re-measured once, and only when the arm serves both material scan
          // and zero-point measuring, Z height measuring is on and the point lies below the Z axis
          // length.
          if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On && 
              myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForMaterialScanUse && 
              myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForZeroPointMeasureUse &&
              myParent.Document.Settings.Editor.ScanSettings.MeasureZHeightOn && !myMeasuredZHeight &&
              myParent.Document.CoordinateAdmin.GetAbsolutZ() < myParent.Document.Connector.SMCSettings.AxisZ.Length)
          {
            myMeasuredZHeight = true;
            if (myParent.Document.Settings.HeightSensor.Calibrated)
            {
              ToolLength aToolLength = new ToolLength();
              // The zero point's tool length is the fallback when FromTable fails.
              double theToolLanght = myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength;
              if (aToolLength.FromTable(myParent))
              {
                theToolLanght = aToolLength.ToolProperty.ToolLength;
              }
              double theAbsoluteZ = (double)myParent.Document.Settings.SMC.HeightSensor.GetNewZeroZ(
                (decimal)myParent.Document.CoordinateAdmin.GetAbsolutZ(), (decimal)theToolLanght);
              if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed())
              {
                myParent.Document.CncEditor.Edit.Positions.UpdateZeroToolLength(theToolLanght, theAbsoluteZ);
                myParent.Logger.Info("New Zero point Z (first scan area point) " + myParent.Document.CncEditor.Edit.Positions.GetZero().Z + " Tool length " + myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength);
              }
              else
              {
                myParent.Logger.Info("NO ZERO POINT EXIST! No change possible");
              }              
            }            
          }
          // Next advances to the following point; when none is left the tolerance handler is
          // detached before EndCheck and Z is lifted, whose completion arrives in
          // OnLocationEventHandler with myLift set.
          if (myScanLocation.Next())
          {
            MoveLocation();
          }
          else
          {
            myScanTolerance.OnToleranceEventHandler -= new ScanTolerance.ToleranceEventHandler(OnScanToleranceOnOnToleranceEventHandler);
            myScanTolerance.EndCheck();
            Lift();
          }
        }
        else
        {
          // Probe ended while paused, aborted or with a non-Pause axis status: power off and
          // report. An outside Pause or Abort has already changed myStatus, so that value is
          // reported instead of the axis status.
          myParent.Document.CoordinateAdmin.ShowScanCross = false;
          myLocation.SetMotorPowerOff();
          myLocation.SetDefault();
          myParent.Document.Connector.ResetOuts();
          if (myStatus != SMCStatus.Run)
          {
            SendEvent(myStatus);
            return;
          }
          SendEvent(myAxisMove.Status);
        }
      }
    }
    
    /// <summary>
    /// Records the sent status in myStatus, which later completions compare against Run.
    /// </summary>
    private void SendEvent(SMCStatus aStatus)
    {
      if (OnStatusEventHandler != null)
      {
        StatusEventArgs theEvents = new StatusEventArgs(aStatus);
        OnStatusEventHandler(this, theEvents); 
      }
      myStatus = aStatus;
    }
    
    /// <summary>
    /// Entry point; all results arrive through OnStatusEventHandler. myStatus is set to Run before
    /// the first move so the handlers continue the chain.
    /// </summary>
    public void Start()
    {      
      myParent.Document.CoordinateAdmin.ShowScanCross = true;
      myStatus = SMCStatus.Run;
      if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
      {
        myLocation.OnStatusEventHandler += new Location.StatusEventHandler(OnSetSwivelArmDownEventHandler);      
        myLocation.SetSwivelArmDown(false);
      }
      else
      {
        myLocation.OnStatusEventHandler += new Location.StatusEventHandler(OnLocationEventHandler);
        MoveLocation();
      }
    }

    /// <summary>
    /// Final move: Z to the configured axis length minus the distance kept from the reference
    /// switch, at maximum Z speed.
    /// </summary>
    private void Lift()
    {
      StepList theStepList = new StepList(myParent.Document.CoordinateAdmin.AbsolutGlobPosition, myParent.Document.Settings.SMC);
      theStepList.AddZ(myParent.Document.Settings.Editor.AxisLength.Z - StepCalc.GetMMZ(myParent.Document.Connector, mySMCSettings.AxisZ.MoveFromReferenceSwitch), (double)mySMCSettings.AxisZ.MaximumSpeed);
      // Set before Move so this move's completion does not start another probe.
      myLift = true;
      myLocation.Move(SetSwivelArmDownRelay(theStepList));
    }
    
    /// <summary>
    /// Builds one move from the present absolute position to the current scan point.
    /// </summary>
    private void MoveLocation()
    {
      StepList theStepList = new StepList(myParent.Document.CoordinateAdmin.AbsolutGlobPosition, myParent.Document.Settings.SMC);
      // From the second point on, Z first rises ScanLift above its current height so the sensor
      // clears the surface during travel; the first point has no saved entry yet and moves
      // directly.
      if (myScanSaver.ScanList.Count > 0)
      {
        double theLift = StepCalc.GetMMZ(myParent.Document.Connector);
        theStepList.AddZ(theLift + (double)myParent.Document.Settings.Editor.ScanSettings.ScanLift, (double)mySMCSettings.AxisZ.MaximumSpeed);
      }
      // XorYToA 1 sends the point to Y and A, 2 to X and A, any other value to X and Y; the
      // argument order differs per case.
      switch (myParent.Document.Settings.Editor.ScanSettings.XorYToA)
      {
        case 1: 
          theStepList.AddYA(myScanLocation.Position.Y, myScanLocation.Position.X, (double)mySMCSettings.MaximumSpeedXY);
          break;
        case 2:
          theStepList.AddXA(myScanLocation.Position.X, myScanLocation.Position.Y, (double)mySMCSettings.MaximumSpeedXY);
          break;
        default:
          theStepList.AddXY(myScanLocation.Position.X, myScanLocation.Position.Y, (double)mySMCSettings.MaximumSpeedXY);
          break;
      }
      // A rejected move aborts the whole scan.
      if (!myLocation.Move(SetSwivelArmDownRelay(theStepList)))
      {
        Abort();
      }
    }

    /// <summary>
    /// Only with the swivel arm enabled for material scanning: ORs the arm output into each step's
    /// Out so the arm stays down during travel, and sets the arm wait time on the first step of the
    /// first list built.
    /// </summary>
    private StepList SetSwivelArmDownRelay(StepList aStepList)
    {
      if (!myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On || !myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForMaterialScanUse)
      {
        return aStepList;
      }
      for (int i = 0; i < aStepList.List.Count; i++)
      {
        if (!ControlByte.IsOne(aStepList.List[i].Out, myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.OutputSwivelArm))
        {
          Step theStep = aStepList.List[i];
          theStep.Out = theStep.Out | myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.OutputSwivelArm;
        }
        if (i == 0 && !myWaited)
        {
          aStepList.List[i].Wait = (int)myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.WaitTimeSwivelArmDownUp;
          myWaited = true;
        }
      }
      return aStepList;
    }    

    /// <summary>
    /// Starts the Z probe, bounded by the monitoring minimum when Z monitoring is on, and registers
    /// this object as the running I_Runtime.
    /// </summary>
    private void ScanHeight()
    {
      if (myParent.Document.Settings.SMC.AxisZ.Monitoring.On)
      {
        myAxisMove.RunScanHeightZDepth(myParent.Document.Settings.SMC.AxisZ.Monitoring.MinPos);
      }
      else
      {
        myAxisMove.RunScanHeightZDepth();
      }
      myParent.Document.RunTime.Set(this);
    }

    /// <summary>
    /// Clones the settings so later edits do not alter the returned result.
    /// </summary>
    public ScanData GetResult()
    {
      return new ScanData((ScanSettings)myScanSettings.Clone(), myScanSaver.ScanList);
    }    

    /// <summary>
    /// Stops both motions, ends tolerance checking and clears the connector's ReferenceCreated
    /// flag.
    /// </summary>
    public void Abort()
    {
      myParent.Document.CoordinateAdmin.ShowScanCross = false;
      if (myLocation != null)
      {        
        myLocation.Abort();
      }
      if (myAxisMove != null)
      {
        myAxisMove.Abort();
      }
      myScanTolerance.EndCheck();
      myParent.Document.Connector.ReferenceCreated = false;
      myStatus = SMCStatus.Abort;
    }

    /// <summary>
    /// Pauses whichever motion is running, axis first; the completion that follows sees myStatus
    /// Pause and ends the chain.
    /// </summary>
    public void Pause()
    {
      if (myAxisMove.Status == SMCStatus.Run)
      {
        myAxisMove.Pause();
      }
      else if (myLocation.Status == SMCStatus.Run)
      {
        myLocation.Pause();
      }
      myScanTolerance.EndCheck();
      myStatus =  SMCStatus.Pause;
    }
    #endregion
    #region I_Runtime Members

    /// <summary>
    /// Reports the axis status; myStatus is used only when myAxisMove is null.
    /// </summary>
    public SMCStatus Status
    {
      get
      {
        if (myAxisMove != null)
        {
          return myAxisMove.Status;
        }        
        return myStatus;
      }
    }
    
    public string RunName
    {
      get
      {
        return "ScanArea";
      }
    }

    /// <summary>
    /// Progress as the percentage of processed scan points, written to the parent's Percent text.
    /// </summary>
    public void Check()
    {
      myParent.Percent = MathEx.GetPercent(myScanLocation.GetScanNumbers(), myScanLocation.Current).ToString() + "%";
    }

    public bool LockDialog
    {
      get
      {
        return true; 
      }
    }
    public void TactPlus()
    {      
    }

    public void TactMinus()
    {      
    }

    public void Tact(byte aPercent)
    {      
    }
    #endregion
  }
}
