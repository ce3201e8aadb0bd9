/*
 * Builds the step list for a milling or drilling job from the tool entries in myTxxList and hands
 * the resulting polygons to the editor view. CreateData refreshes the zero-Z helper, lets SetSteps
 * pick a step generator by group type and file type, then CreateSteps runs CreateStepList on a
 * separate thread while a modal progress dialog is shown. CreateStepList walks the entries,
 * repeating each one at growing depth as its tool's settings allow. The first Create call gets a
 * start step read from the machine's current absolute coordinates and checked against the axis
 * limits. ResetPause and SetPause remove and restore a pause marker around the run, and a run that
 * is not aborted ends with optional scan correction.
 */
using De.Selmerex.NorraRia.Dialog.Info;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.SMC5D.Scan.Area;
using De.Selmerex.NorraRia.SMC5D.Steps;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.Editor.View;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De_Selmerex_SMC5D_Settings = De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.SMC5D.Mill
{
  /// <summary>
  /// CreateData is protected, so a run can only be started from this class or a class derived from
  /// it; the protected fields are the state such a class shares with it.
  /// </summary>
  public class Creator
  {
    /// <summary>
    /// Set anew by CreateSteps; its Aborted flag decides whether CreateData goes on to scan
    /// correction and what it returns.
    /// </summary>
    private DlgProgressSMC myDlgProgress;
    /// <summary>
    /// Advanced by CreateStepList, so after a run with myAll set it points one past the last entry
    /// handled.
    /// </summary>
    private int myTxxIndex;
    /// <summary>
    /// When false, the outer loop in CreateStepList handles only the entry at myTxxIndex.
    /// </summary>
    private bool myAll;
    /// <summary>
    /// Passed to each Create call, and read by SetDeflector to choose between vector and drill
    /// data.
    /// </summary>
    private bool myDrawing;
    protected NorraRiaApp myParent;
    /// <summary>
    /// Nothing in this class adds entries; with an empty list CreateStepList stops before its first
    /// Create.
    /// </summary>
    protected List<Txx> myTxxList = new List<Txx>();
    protected Group myGroup = new Group();
    /// <summary>
    /// Holds the current repetition number and depth; unless it is reset after an entry, both carry
    /// into the next entry.
    /// </summary>
    protected Repeat myRepeat = new Repeat();
    protected ZeroZ myZeroZ;
    protected I_Steps mySteps;
    /// <summary>
    /// Running step index passed to Create and taken back from mySteps.Index, so numbering
    /// continues across entries and repetitions.
    /// </summary>
    protected int myIndex;
    /// <summary>
    /// Written on the worker thread and read only after the dialog has closed.
    /// </summary>
    private CncException myCreateStepListException;
    private int mySetM00ForAllCommands = -1;
    private int myPauseIndex = -1;
    private bool myResetPauseAfterStart = true;
    /// <summary>
    /// Set to AGrad only for vector data from "*.nc;*.ncp" files whose Axis4InGrad is true; nothing
    /// in this class sets it back.
    /// </summary>
    private De_Selmerex_SMC5D_Settings.AAxisUnit myAxisUnit;
    /// <summary>
    /// Index of the last entry for which Create was called, returned by GetLastTxx.
    /// </summary>
    private int myLastTxx;
    private bool myUseDeflectorA = false;

    public Creator(NorraRiaApp aParent)
    {
      myParent = aParent;
      // Zero Z is captured here from the editor's zero position; CreateData rebuilds it when that
      // value has changed.
      myZeroZ = new ZeroZ(myParent.Document.CncEditor.Edit.Positions.GetZero().Z, myParent.Document.Settings.HeightSensor);
    }

    protected bool CreateData(int aTxxIndex, bool aAll, bool aCorrection)
    {
      myTxxIndex = aTxxIndex;
      myAll = aAll;

      // Rebuilding only on change keeps the existing ZeroZ when the zero point has not moved since
      // the last run.
      if (myZeroZ.GetZeroZ() != myParent.Document.CncEditor.Edit.Positions.GetZero().Z)
      {
        myZeroZ = new ZeroZ(myParent.Document.CncEditor.Edit.Positions.GetZero().Z, myParent.Document.Settings.HeightSensor);
      }

      // SetSteps must run first, because CreateSteps hands mySteps to the progress dialog.
      SetSteps();
      CreateSteps();
      // When false, the pause marker removed by ResetPause is put back. Otherwise the document
      // gets fresh pause data and the editor's pause indicator is cleared.
      if (ResetPauseAfterStart == false)
      {
        SetPause();
      }
      else
      {
        myParent.Document.Pause = new PauseData();
        // The work item queues a BeginInvoke, so clearing the indicator runs later on the UI
        // thread and does not hold up this method.
        ThreadPool.QueueUserWorkItem(delegate
        {
          myParent.BeginInvoke(new System.Action(() =>
           {
             myParent.TextEditor.TextControl.ClearIndicatorPause();
           }));
        });
      }

      // An aborted run skips scan correction and does not add its polygons to the view's progress.
      if (myDlgProgress.Aborted == false)
      {
        CreateScanCorrection(aCorrection);
        ((BitmapCreator)myParent.Document.CncEditor.View).Progress.AddPolygonList(mySteps.PolygonList);
      }

      return myDlgProgress.Aborted == false;
    }

    /// <summary>
    /// For vectors, "*.nc;*.ncp" files get a Step345D and other files a Step2D that reads
    /// lasersettings.xml. Drills always get a Step2D with drawing off. Any other group type leaves
    /// mySteps as it was.
    /// </summary>
    private void SetSteps()
    {
      myDrawing = true;
      switch (myGroup.Type)
      {

        case Group.GroupType.Vectors:
          if (myParent.Document.FileType == "*.nc;*.ncp")
          {
            mySteps = new Step345D(myParent, myZeroZ.GetZeroZ());
            if (myParent.Document.CncEditor.GetVectors().Axis4InGrad == true)
            {
              myAxisUnit = De_Selmerex_SMC5D_Settings.AAxisUnit.AGrad;
            }
          }
          else
          {
            mySteps = new Step2D(myParent, myParent.Document.CurrentDirectory + "\\lasersettings.xml", myZeroZ.GetZeroZ());
          }

          // Only the vector generators receive the M00 setting.
          mySteps.SetM00ForAllCommands = SetM00ForAllCommands;
          break;

        case Group.GroupType.Drills:
          mySteps = new Step2D(myParent, myParent.Document.CurrentDirectory + "\\lasersettings.xml", myZeroZ.GetZeroZ());
          myDrawing = false;
          break;

      }

      // SetDeflector runs here because it reads the myDrawing value chosen above.
      SetDeflector();
    }

    public int SetM00ForAllCommands
    {
      get
      {
        return mySetM00ForAllCommands;
      }
      set
      {
        mySetM00ForAllCommands = value;
      }
    }

    private void CreateSteps()
    {
      // Cleared first so that an exception from an earlier run is not thrown again.
      myCreateStepListException = null;
      System.Threading.Thread myCreateStepListThread = new System.Threading.Thread(CreateStepList);
      myCreateStepListThread.Name = "De.Selmerex.NorraRia.SMC5D.Mill.Creator.CreateStepList()";
      myParent.Logger.Info("Open (DlgProgressSMC)");
      myDlgProgress = new DlgProgressSMC(myParent, mySteps, myCreateStepListThread);
      // ShowDialog blocks until the dialog closes. The dialog is given both the step generator and
      // the worker thread.
      myDlgProgress.ShowDialog();
      myParent.Logger.Info("Closed (DlgProgressSMC)");
      // A CncException caught on the worker thread is rethrown here, on the calling thread.
      if (myCreateStepListException != null)
      {
        throw myCreateStepListException;
      }
    }

    /// <summary>
    /// The outer loop walks the tool entries and the inner loop repeats one entry. For example,
    /// with Number 0, Depth 0, RepetitionOfProcessing 3 and CorrectionOfImmersionDepth 0.5, Create
    /// runs at depths 0, 0.5, 1.0 and 1.5, and it stops once Number reaches 3.
    /// </summary>
    private void CreateStepList()
    {
      try
      {
        bool theFirst = true;

        myParent.Logger.Info("Beginning of create data....");
        myLastTxx = myTxxIndex;
        // When resuming from a pause at this entry, InitRepeat sets the starting repetition and
        // depth.
        InitRepeat(myTxxIndex);
        do
        {
          if (myTxxIndex >= myTxxList.Count)
          {
            break;
          }

          do
          {

            myLastTxx = myTxxIndex;
            mySteps.Depth = myRepeat.Depth;

            // Only the first Create gets a start step. After it succeeds the pause marker is
            // removed, so a later pause can be placed fresh. A false result from Create ends the
            // whole run.
            if (theFirst)
            {
              if (mySteps.Create(GetStartStep(), myDrawing, myTxxList[myTxxIndex].T, myIndex, myRepeat.Number, true))
              {
                ResetPause();
                theFirst = false;
              }
              else
              {
                return;
              }
            }
            else
            {
              if (mySteps.Create(null, myDrawing, myTxxList[myTxxIndex].T, myIndex, myRepeat.Number, true) == false)
              {
                return;
              }
            }

            myIndex = mySteps.Index;

          } while (NextRepeat(myTxxIndex));

          // The repetition state is reset only under these job settings; otherwise Number and
          // Depth carry into the next entry.
          if (myParent.Document.Settings.Job.IsRepetition(myParent.Document.FileType) == true ||
              myParent.Document.Settings.Job.Repetition == false ||
              myParent.Document.Settings.Job.RepetitionCounter == 0)
          {
            myRepeat.Reset();
          }
          myTxxIndex++;
        } while (myAll);
      }
      catch (CncException theException)
      {
        myCreateStepListException = theException;
      }
      finally
      {
        // Runs on every exit, including an early return and a caught exception, so the generator
        // is always closed.
        mySteps.Close();
        myParent.Logger.Info("End of create data");
      }
    }

    /// <summary>
    /// Returns false without changing anything for "*.nc;*.ncp" files, for tool number -1, for a
    /// missing tool, and when job-level repetition or object sequencing is on. Otherwise it
    /// advances Number and adds the tool's depth correction while Number is below
    /// RepetitionOfProcessing.
    /// </summary>
    private bool NextRepeat(int aTxxIndex)
    {
      if (myParent.Document.FileType == "*.nc;*.ncp")
      {
        return false;
      }

      int theToolNumber = myTxxList[aTxxIndex].T;

      if (theToolNumber == -1)
      {
        return false;
      }

      ToolProperty theToolData = GetToolProperty(theToolNumber);

      if (theToolData != null &&
          theToolData.RepetitionOfProcessing > myRepeat.Number &&
          myParent.Document.Settings.Job.IsRepetition(myParent.Document.FileType) == false &&
          myParent.Document.Settings.Job.ObjectSequencing == false)
      {

        myRepeat.Number++;
        myRepeat.Depth += (float)theToolData.CorrectionOfImmersionDepth;

        return true;
      }
      else
      {
        return false;
      }
    }

    protected De_Selmerex_SMC5D_Settings.AAxisUnit AAxisUnit
    {
      get
      {
        return myAxisUnit;
      }
    }

    /// <summary>
    /// Clears the document's pause flag, then looks up the pause marker in the mill polygon list or
    /// the drills. It deletes the marker and keeps its index so SetPause can restore it, with -1
    /// meaning none was found.
    /// </summary>
    private void ResetPause()
    {
      myPauseIndex = -1;
      myParent.Document.Pause.Execute = false;

      switch (myGroup.Type)
      {
        case Group.GroupType.Vectors:
          myPauseIndex = myParent.Document.CncEditor.Edit.Radius.GetMillPolygonList().IsPause();
          if (myPauseIndex != -1)
          {
            myParent.Document.CncEditor.Edit.Radius.GetMillPolygonList().DelPause(myPauseIndex);
          }
          break;
        case Group.GroupType.Drills:
          myPauseIndex = myParent.Document.CncEditor.GetDrills().IsPause();
          if (myPauseIndex != -1)
          {
            myParent.Document.CncEditor.GetDrills().DelPause(myPauseIndex);
          }
          break;
      }
      myParent.Document.CncEditor.Settings.Pause.Position = null;
    }

    public bool ResetPauseAfterStart
    {
      get
      {
        return myResetPauseAfterStart;
      }
      set
      {
        myResetPauseAfterStart = value;
      }
    }

    /// <summary>
    /// Restores the marker at the index remembered by ResetPause; with -1 it does nothing.
    /// </summary>
    private void SetPause()
    {
      switch (myGroup.Type)
      {
        case Group.GroupType.Vectors:
          if (myPauseIndex != -1)
          {
            myParent.Document.CncEditor.Edit.Radius.GetMillPolygonList().SetPause(myPauseIndex);
          }
          break;
        case Group.GroupType.Drills:
          if (myPauseIndex != -1)
          {
            myParent.Document.CncEditor.GetDrills().SetPause(myPauseIndex);
          }
          break;
      }
    }

    /// <summary>
    /// Acts only when a pause is pending for this very entry. For example, Pause.Repeat 2 with a
    /// correction of 0.5 gives Number 2 and Depth 1.0, provided RepetitionOfProcessing is at least
    /// 2.
    /// </summary>
    private void InitRepeat(int aTxxIndex)
    {
      if (myParent.Document.Pause.Execute && myParent.Document.Pause.TxxIndex == aTxxIndex)
      {
        if (myParent.Document.FileType != "*.nc;*.ncp")
        {
          int theToolNumber = myTxxList[aTxxIndex].T;

          if (theToolNumber != -1)
          {
            ToolProperty theToolData = GetToolProperty(theToolNumber);

            if (theToolData != null && theToolData.RepetitionOfProcessing >= myParent.Document.Pause.Repeat)
            {
              myRepeat.Number = myParent.Document.Pause.Repeat;
              myRepeat.Depth = (float)(myRepeat.Number * theToolData.CorrectionOfImmersionDepth);
            }
          }
        }
      }
    }

    protected int GetLastTxx()
    {
      return myLastTxx;
    }

    /// <summary>
    /// Returns null when the group type is neither Vectors nor Drills.
    /// </summary>
    protected ToolProperty GetToolProperty(int aTxx)
    {
      ToolProperty theToolData = null;

      switch (myGroup.Type)
      {
        case Group.GroupType.Vectors:
          theToolData = myParent.Document.CncEditor.GetVectors().Tools.List[aTxx];
          break;
        case Group.GroupType.Drills:
          theToolData = myParent.Document.CncEditor.GetDrills().Tools.List[aTxx];
          break;
      }
      return theToolData;
    }

    /// <summary>
    /// Refreshes the connector data and the coordinates before reading them, so the limit checks
    /// use the current position.
    /// </summary>
    private Step GetStartStep()
    {
      int n = 1;
      Step startStep = new Step();

      myParent.Document.Connector.RefreshData();
      myParent.Document.CoordinateAdmin.UpdateCoordinates();
      startStep.X = myParent.Document.CoordinateAdmin.GetAbsolutX();
      startStep.Y = myParent.Document.CoordinateAdmin.GetAbsolutY();
      startStep.Z = myParent.Document.CoordinateAdmin.GetAbsolutZ();
      startStep.A = myParent.Document.CoordinateAdmin.GetAbsolutA();
      startStep.B = myParent.Document.CoordinateAdmin.GetAbsolutB();
      startStep.C = myParent.Document.CoordinateAdmin.GetAbsolutC();

      // Values are rounded to one decimal before comparing. X = -0.04 rounds to 0.0 and passes,
      // while -0.06 rounds to -0.1 and throws.
      if (myParent.Document.Settings.SMC.AxisX.On == true)
      {
        if (Math.Round(startStep.X, n) < 0F)
        {
          throw new CncException("norraRia_", 113, startStep.X.ToString(),
            CncException.AxisExceed.XMinus);
        }

        if (Math.Round(startStep.X, n) > myParent.Document.Settings.SMC.AxisX.Length)
        {
          throw new CncException("norraRia_", 113, startStep.X.ToString(),
            CncException.AxisExceed.XPlus);
        }
      }

      if (myParent.Document.Settings.SMC.AxisY.On == true)
      {
        if (Math.Round(startStep.Y, n) < 0F)
        {
          throw new CncException("norraRia_", 113, startStep.Y.ToString(),
            CncException.AxisExceed.YMinus);
        }

        if (Math.Round(startStep.Y, n) > myParent.Document.Settings.SMC.AxisY.Length)
        {
          throw new CncException("norraRia_", 113, startStep.Y.ToString(),
            CncException.AxisExceed.YPlus);
        }
      }

      // Z is checked only against its upper length, with no lower bound.
      if (myParent.Document.Settings.SMC.AxisZ.On == true)
      {
        if (Math.Round(startStep.Z, n) > myParent.Document.Settings.SMC.AxisZ.Length)
        {
          throw new CncException("norraRia_", 113, startStep.Z.ToString(),
            CncException.AxisExceed.ZPlus);
        }
      }

      // A, B and C are checked only when Z2 is on and mapped onto that axis.
      if (myParent.Document.Settings.SMC.AxisA.On == true &&
          myParent.Document.Settings.SMC.Z2.On == true &&
          myParent.Document.Settings.SMC.Z2.Mode == De_Selmerex_SMC5D_Settings.Z2Mode.Z2ToA)
      {
        if (Math.Round(startStep.A, n) > myParent.Document.Settings.SMC.AxisA.Length)
        {
          throw new CncException("norraRia_", 113, startStep.A.ToString(),
            CncException.AxisExceed.APlus);
        }
      }

      if (myParent.Document.Settings.SMC.AxisB.On == true &&
            myParent.Document.Settings.SMC.Z2.On == true &&
            myParent.Document.Settings.SMC.Z2.Mode == De_Selmerex_SMC5D_Settings.Z2Mode.Z2ToB)
      {
        if (Math.Round(startStep.B, n) > myParent.Document.Settings.SMC.AxisB.Length)
        {
          throw new CncException("norraRia_", 113, startStep.B.ToString(),
            CncException.AxisExceed.BPlus);
        }
      }

      if (myParent.Document.Settings.SMC.AxisC.On == true &&
            myParent.Document.Settings.SMC.Z2.On == true &&
            myParent.Document.Settings.SMC.Z2.Mode == De_Selmerex_SMC5D_Settings.Z2Mode.Z2ToC)
      {
        if (Math.Round(startStep.C, n) > myParent.Document.Settings.SMC.AxisC.Length)
        {
          throw new CncException("norraRia_", 113, startStep.C.ToString(),
            CncException.AxisExceed.CPlus);
        }
      }
      return startStep;
    }

    /// <summary>
    /// The flag is reset first, so it is false whenever no correction runs.
    /// </summary>
    private void CreateScanCorrection(bool aCorrection)
    {
      WarningScanCorrectionFor3DData = false;
      if (aCorrection == true && myParent.Document.ScanData != null)
      {
        Position p = myParent.Document.CncEditor.Edit.Positions.GetZero();
        // With a centred material, the origin moves by half the material size. For example, zero
        // (50, 40) with size 200×100 becomes (-50, -10).
        if (myParent.Document.Settings.Editor.Material.Centre == true)
        {
          p.X = p.X - (myParent.Document.Settings.Editor.Material.Size.X / 2);
          p.Y = p.Y - (myParent.Document.Settings.Editor.Material.Size.Y / 2);
        }
        // Fixing the scan area at the XY zero point overrides the shift above with (0, 0).
        if (myParent.Document.Settings.Editor.ScanSettings.FixTheScanAreaAtZeroPointXY == true)
        {
          p = new Position() { X = 0, Y = 0, Z = 0 };
        }
        ScanCorrection theCorrection = new ScanCorrection(myParent.Document.ScanData, new PointF((float)p.X, (float)p.Y));
        // The Z argument is the Z axis length minus the current Z distance from the reference
        // switch, in millimetres.
        theCorrection.Correction(myParent.Document.CurrentDirectory + C_norraRia.GetTempFile(),
                                  myParent.Document.Settings.SMC.AxisZ.Length -
                                  StepCalc.GetMMZ(myParent.Document.Connector, myParent.Document.Settings.SMC.AxisZ.MoveFromReferenceSwitch));
        WarningScanCorrectionFor3DData = theCorrection.WarningIs3DData;
      }
    }
    public bool WarningScanCorrectionFor3DData { get; protected set; }

    public bool UseDeflectorA
    {
      get
      {
        return myUseDeflectorA;
      }
    }

    /// <summary>
    /// True only when A is on and rotating, X or Y is rotating, and the vector data (when drawing)
    /// or drill data is not 3D.
    /// </summary>
    private void SetDeflector()
    {
      myUseDeflectorA = false;
      if (myParent.Document.Settings.SMC.AxisA.Rotate.On == true &&
          myParent.Document.Settings.SMC.AxisA.On == true)
      {
        if (myParent.Document.Settings.SMC.AxisX.Rotate.On == true ||
            myParent.Document.Settings.SMC.AxisY.Rotate.On == true)
        {
          if (myDrawing == true)
          {
            if (myParent.Document.CncEditor.GetVectors().GetDimension() != Dimension.Level3D)
            {
              myUseDeflectorA = true;
            }
          }
          else
          {
            if (myParent.Document.CncEditor.GetDrills().GetDimension() != Dimension.Level3D)
            {
              myUseDeflectorA = true;
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// The parameterless constructor leaves Type at Vectors, the enum's first member.
  /// </summary>
  [Serializable()]
  public class Group
  {
    private GroupType myGroupType;
    public enum GroupType
    {
      Vectors,
      Drills,
      Unknown
    }

    public Group() { }
    public Group(GroupType aGroupType)
    {
      myGroupType = aGroupType;
    }

    public GroupType Type
    {
      get { return myGroupType; }
      set { myGroupType = value; }
    }
  }
}
