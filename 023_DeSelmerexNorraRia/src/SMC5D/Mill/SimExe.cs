/*
 * Runs a simulated mill job and reports on it. Start stores the tool list, start index and group,
 * then Create builds the job data through CreateData. Create then starts a JobSim over the
 * document's connector and a temporary file in the current directory, at the configured simulation
 * speed, and registers this object with the document's RunTime. Check refreshes the info display.
 * Once the JobSim status leaves Run, Check takes over that status, disposes the simulation,
 * deletes the temp file and redraws the editor view. The Z2 members return fixed values.
 */
using De.Selmerex.Utility.CNC;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;
using De.Selmerex.Editor;
using System.IO;
using De.Selmerex.Utility.File;
using De.Selmerex.GamePad;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings.Laser;
using De.Selmerex.NorraRia.Settings;
using System.Linq.Expressions;

namespace De.Selmerex.NorraRia.SMC5D.Mill {
  #region SimExe

  public class SimExe : Creator, I_Simulation, I_Runtime, I_Info {

    /// <summary>
    /// Info display; Check passes it the group, the simulation's total work time and the run type.
    /// </summary>
    Infos mySimInfo;
    /// <summary>
    /// Tool-list index that Prepare hands to CreateData as the starting point.
    /// </summary>
    int myTxxIndex;
    /// <summary>
    /// Last value set through StepSize, which also forwards it to a running simulation.
    /// </summary>
    int myStepSize;
    RunType myRunType = new RunType(RunType.RType.Default);
    /// <summary>
    /// Stays null until Create succeeds. Dispose does not reset it, so the null checks in Abort,
    /// Pause and Continue remain true after a run has ended.
    /// </summary>
    De.Selmerex.SMC5D.Move.JobSim mySimulation;
    /// <summary>
    /// Ready at first, Run after Create, copied from the simulation in Check, and set back to Ready
    /// by Abort.
    /// </summary>
    SMCStatus myStatus = SMCStatus.Ready;

    #region Constructor

    public SimExe(NorraRiaApp aParent)
      : base(aParent) {
      mySimInfo = new Infos(myParent, true);
    }
    #endregion
    #region Public Methods

    /// <summary>
    /// Normale Start-Methode.
    /// </summary>
    /// <param name="aTxxList">Liste der auszuführenden Tool</param>
    /// <param name="aTxxIndex">Index auf die Liste, ab wo gestartet werden soll, 0 = von vorn</param>
    /// <param name="aGroup">Für die Jobs</param>
    public void Start(List<Txx> aTxxList, int aTxxIndex, Group aGroup) {
      // These must be stored before Create, because Prepare reads the start index and the base
      // class uses the list and group.
      myGroup = aGroup;
      myTxxList = aTxxList;
      myTxxIndex = aTxxIndex;
      ResetPauseAfterStart = false;
      Create();
    }

    /// <summary>
    /// Does nothing unless a simulation exists and is halted; the speed is passed through
    /// unchanged.
    /// </summary>
    public void Continue(int aSpeed) {
      if (mySimulation != null && mySimulation.IsJobHalt()) {
        mySimulation.Continue(aSpeed);
      }
    }
    #endregion
    #region Private Methods

    /// <summary>
    /// The status becomes Run before the simulation starts, and RunTime is set only after it
    /// started. On a CncException the view and runtime are reset first, then a dialog is shown,
    /// then Abort cleans up; other exception types propagate.
    /// </summary>
    private void Create() {

      try {
        if (Prepare()) {
          // Dispose builds the same path to delete this temp file, so both must stay in step.
          mySimulation = new JobSim(myParent.Document.Connector, myParent.Document.CurrentDirectory + C_norraRia.GetTempFile());
          myStatus = SMCStatus.Run;
          mySimulation.Start(myParent.Document.Settings.Simulation.Speed);
          myParent.Document.RunTime.Set(this);
        }
      } catch (CncException e) {
        SetDefault();
        // Only FirstMoveDownAboutScan gets the position-exceeded dialog; every other AxisExceed
        // value gets the range-exceeded dialog with that status.
        if (e.AxisExceedStatus == CncException.AxisExceed.FirstMoveDownAboutScan) {
          myParent.ShowOkMachinePositionExceeded(e.Message + e.ID.ToString(), e.ID, e.AddMessage);
          Abort();
        } else {
          myParent.ShowOkMachineRangeExceeded(e.Message + e.ID.ToString(), e.ID, e.AddMessage, e.AxisExceedStatus);
          Abort();
        }

      }
    }

    /// <summary>
    /// Always returns true, so Create always goes on to start the simulation once CreateData
    /// returns without throwing.
    /// </summary>
    private bool Prepare() {
      CreateData(myTxxIndex, true, false);
      return true;
    }

    /// <summary>
    /// Aborts before disposing the simulation; the temp file delete runs even when no simulation
    /// was created.
    /// </summary>
    private void Dispose() {
      if (mySimulation != null) {
        mySimulation.Abort();
        mySimulation.Dispose();
      }
      System.IO.File.Delete(myParent.Document.CurrentDirectory + C_norraRia.GetTempFile());
    }
    #endregion
    #region I_Simulation Members

    /// <summary>
    /// A new value takes effect at once on a running simulation through Speed.
    /// </summary>
    public int StepSize
    {
      get
      {
        return myStepSize;
      }
      set
      {
        myStepSize = value;
        if (mySimulation != null) {
          mySimulation.Speed(myStepSize);
        }
      }
    }

    /// <summary>
    /// Clears progress, restores tool colours, redraws the coordinate cross and the whole view,
    /// kills the runtime entry and resets the percentage.
    /// </summary>
    private void SetDefault() {
      myParent.Document.CncEditor.View.Progress.Clear();
      myParent.Document.CncEditor.View.SetToolColor();
      myParent.Document.CoordinateAdmin.DrawCross();
      myParent.Document.CncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.All);
      myParent.Document.RunTime.Kill();
      mySimInfo.ResetPercent();
    }

    /// <summary>
    /// Position, LastLineIndex and Current read mySimulation without a null check, so they need a
    /// prior successful Create.
    /// </summary>
    public int Position {
      get {
        return mySimulation.GetPosition();
      }
    }
    public int LastLineIndex {
      get {
        return mySimulation.LastStepLineIndex;
      }
    }
    public De.Selmerex.SMC5D.Move.Step Current {
      get {
        return mySimulation.GetCurrent();
      }
    }

    /// <summary>
    /// Always 0 for the simulation.
    /// </summary>
    public int GCodeCounter {
      get {
        return 0;
      }
    }

    /// <summary>
    /// Teardown runs only if a simulation exists, but the status always returns to Ready.
    /// </summary>
    public void Abort() {
      if (mySimulation != null) {
        Dispose();
        SetDefault();
      }
      myStatus = SMCStatus.Ready;
    }

    public void Pause() {
      if (mySimulation != null) {
        mySimulation.Pause();
      }
    }

    public bool IsJobHalt() {
      return mySimulation != null && mySimulation.IsJobHalt();
    }
    #endregion

    #region I_Info Member

    public De.Selmerex.SMC5D.Basics.SMCStatus Status {
      get {
        return myStatus;
      }
    }

    public string RunName {
      get {
        return "SimExe";
      }
    }

    /// <summary>
    /// Needs a simulation created by Create. Any status other than Run ends the run here.
    /// </summary>
    public void Check() {
      mySimInfo.Set(this, myGroup, mySimulation.TotalWorkTime, myRunType, null, null);
      if (mySimulation.Status != SMCStatus.Run) {
        myStatus = mySimulation.Status;
        Dispose();
        SetDefault();
      }

    }

    public bool LockDialog {
      get {
        return true;
      }
    }
    #endregion
    #region Z2 Member

    /// <summary>
    /// The Z2 members are inert here: speed is -1 and the tact methods return immediately.
    /// </summary>
    public float GetSpeed() {
      return -1;
    }

    public void TactPlus() {
      return;
    }

    public void TactMinus() {
      return;
    }

    public void Tact(byte aPercent) {
      return;
    }
    #endregion
  }
  #endregion
}
