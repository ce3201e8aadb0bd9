/*
 * A dialog that runs an outside-corner probe scan for the left-down corner, with a docked
 * parameter control and a title toolbar that shows probe input and work status. The OK button
 * passes guard checks and may lower the swivel arm before Start() copies the control's values into
 * the settings and starts a new scan object. The scan's one-shot status callback fills
 * Document.ScanResult and ScanResultList, then updates the buttons on the UI thread and may raise
 * the arm again. Escape keys, handwheel Esc and closing either abort a running scan or close the
 * dialog and undo the subscriptions and hood change made when it opened.
 */
using De.Selmerex.NorraRia.SMC5D.Keypad;
using De.Selmerex.SMC5D.Basics;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using De.Selmerex.NorraRia.Events;
using DevExpress.XtraBars;
using De.Selmerex.NorraRia.SMC5D.Scan;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
  public class DlgCornerOutsideLeftDown : DevExpress.XtraBars.ToolbarForm.ToolbarForm
  {
    /// <summary>
    /// Owning application; every setting, connector, license check and message box is reached
    /// through it.
    /// </summary>
    private NorraRiaApp myParent;
    /// <summary>
    /// Swivel-arm mover, replaced each time the arm is lowered before a scan or raised after one.
    /// </summary>
    private De.Selmerex.NorraRia.SMC5D.Positions.Location myLocation;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
    /// <summary>
    /// Current scan object; null until the first Start() and replaced on every later start, so
    /// Pause, Abort and Escape check it for null.
    /// </summary>
    private De.Selmerex.NorraRia.SMC5D.Scan.Edge.CornerOutsideLeftDown myCornerOutsideLeftDown;
    
    /// <summary>
    /// Created at field initialisation, so it already exists when the constructor calls
    /// InitCornerOutsideLeftDown.
    /// </summary>
    private UserControlScanP3Corner myCornerOutsideLeftDownControl = new UserControlScanP3Corner();
    private DevExpress.XtraBars.ToolbarForm.ToolbarFormControl toolbarFormControl1;
    private DevExpress.XtraBars.ToolbarForm.ToolbarFormManager toolbarFormManager1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.Utils.SvgImageCollection svgImageCollection;
    private BarStaticItem barStaticItemStatus;
    private BarStaticItem barStaticItemWorkStatus;
    private BarButtonItem barButtonItemSettings;
    private BarButtonItem barButtonItemResultsButton;
    private System.ComponentModel.IContainer components;
    
    /// <summary>
    /// InitializeComponent must run first because the later steps and the status handlers use the
    /// toolbar items it creates. The handwheel subscription depends on the same IsHandwheelFunction
    /// test that OnClosing uses to unsubscribe, so the two stay paired.
    /// </summary>
    public DlgCornerOutsideLeftDown(NorraRiaApp aParent)
    {
      InitializeComponent();
      myParent = aParent;
      IconOptions.SvgImage = myParent.SvgImageCollection[72];

      InitCornerOutsideLeftDown();
      if (myParent.Document.KeyExecutor.IsHandwheelFunction(C_Function.MeasureCornerOutsideXYZPer3DTouch))
      {
        myCornerOutsideLeftDownControl.SetHandwheelIcons();
        myParent.Document.Connector.HandWheelKeyPressed += new De.Selmerex.SMC5D.Basics.Connector.HandWheelKeyDelegate(Connector_HandWheelKeyPressed);
      }
    }

    /// <summary>
    /// The handwheel event may arrive off the UI thread, so Close is marshalled with Invoke. Esc
    /// closes only when no scan exists or the scan is not in Run. A running scan is left alone here
    /// and stops only through Escape, Abort or closing.
    /// </summary>
    private void Connector_HandWheelKeyPressed(De.Selmerex.SMC5D.Basics.HardwareKey aHandWheelKey, object aConnector)
    {
      if (aHandWheelKey == HardwareKey.Esc)
      {
        if (myCornerOutsideLeftDown == null || myCornerOutsideLeftDown.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run)
        {
          // A new delegate instance removes the earlier one because delegates with the same target
          // and method compare equal.
          myParent.Document.Connector.HandWheelKeyPressed -= new De.Selmerex.SMC5D.Basics.Connector.HandWheelKeyDelegate(Connector_HandWheelKeyPressed);
          Invoke(new MethodInvoker(() => { Close(); }));
        }
      }
    }

    /// <summary>
    /// Escape during a Run scan aborts it and keeps the dialog open. In every other state,
    /// including before the first start, Escape closes the dialog.
    /// </summary>
    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
    {
      if (keyData == Keys.Escape)
      {
        if (myCornerOutsideLeftDown != null)
        {
          if (myCornerOutsideLeftDown.Status == De.Selmerex.SMC5D.Basics.SMCStatus.Run)
          {
            myCornerOutsideLeftDown.Abort();
            return base.ProcessCmdKey(ref msg, keyData);
          }
        }
        Invoke(new MethodInvoker(() => { Close(); }));
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    protected override void OnLoad(EventArgs e)
    {
      // Paired with the false call in OnClosing, which undoes it once the dialog may close.
      myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(true);
      base.OnLoad(e);
    }

    protected override void OnShown(EventArgs e)
    {
      // The first check only queries the license. The check is repeated with true only if the
      // control is still enabled and the query failed, so the repeat runs at most once per
      // showing.
      bool hascorner = myParent.IsLicensingForThisFunctionAvailable(false, De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Basic);
      if (myCornerOutsideLeftDownControl.Enabled && hascorner == false)
      {
        myCornerOutsideLeftDownControl.Enabled = false;
        myParent.IsLicensingForThisFunctionAvailable(true, De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Basic);
      }
      base.OnShown(e);
    }

    /// <summary>
    /// While the connector reports a running job, closing is refused and the control's abort button
    /// is pressed instead, so the user has to close again after the abort. Cleanup runs only on the
    /// close that is allowed.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
      if (myParent.Document.Connector.IsRun())
      {
        myCornerOutsideLeftDownControl.PressAbortButton();
        e.Cancel = true;
      }
      else
      {
        myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(false);
        // Removes the subscription added by InitStatus when the handle was created.
        myParent.Document.Connector.InputChanged -= new De.Selmerex.SMC5D.Basics.Connector.InputStatusDelegate(Connector_InputChanged);
        if (myParent.Document.KeyExecutor.IsHandwheelFunction(C_Function.MeasureCornerOutsideXYZPer3DTouch))
        {
          myParent.Document.Connector.HandWheelKeyPressed -= new De.Selmerex.SMC5D.Basics.Connector.HandWheelKeyDelegate(Connector_HandWheelKeyPressed);
        }
        // Called before base.OnClosing so the docked control is shut down while the form still
        // exists.
        myCornerOutsideLeftDownControl.Close();
        base.OnClosing(e);
      }
    }

    /// <summary>
    /// InitStatus runs here because the BeginInvoke in Connector_InputChanged needs an existing
    /// window handle.
    /// </summary>
    protected override void OnHandleCreated(EventArgs e)
    {
      InitStatus();
      base.OnHandleCreated(e);
    }

    private void InitStatus()
    {
      myParent.Document.Connector.InputChanged += new De.Selmerex.SMC5D.Basics.Connector.InputStatusDelegate(Connector_InputChanged);
      // Calls the handler once directly so the status icon matches the input before any change
      // event arrives.
      Connector_InputChanged(myParent.Document.Connector);
    }

    /// <summary>
    /// The connector can raise this from another thread. BeginInvoke queues the icon update on the
    /// UI thread without blocking the sender. The icon index picks one of the two SVG images in
    /// svgImageCollection, based on the pin and invert flag stored in MeasureZForZeroPoint.
    /// </summary>
    private void Connector_InputChanged(object aConnector)
    {
      BeginInvoke(new MethodInvoker(() =>
      {
        if (((De.Selmerex.SMC5D.Basics.Connector)aConnector).IsInputOn(myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert))
        {
          barStaticItemStatus.ImageIndex = 0;
        }
        else
        {
          barStaticItemStatus.ImageIndex = 1;
        }
      }));
    }

    protected override void OnClosed(EventArgs e)
    {
      // Runs after a close has been allowed, so a close cancelled by OnClosing does not save the
      // size.
      SaveSettings();
      base.OnClosed(e);
    }
    
    /// <summary>
    /// Stores the current window size; InitCornerOutsideLeftDown reads it back as the starting size
    /// the next time the dialog is built.
    /// </summary>
    public void SaveSettings()
    {
      myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Width = Size.Width;
      myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Height = Size.Height;
    }


    /// <summary>
    /// Fills the control from the CornerOutsideLeftDown settings. Start() writes the same six
    /// values back, so the edits made in one run appear in the next. Only Start is enabled until a
    /// scan object exists.
    /// </summary>
    private void InitCornerOutsideLeftDown()
    {
      Size = new Size(myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Width, myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Height);
      
      myCornerOutsideLeftDownControl.Param1Title = "Check the abyss every (R)";
      myCornerOutsideLeftDownControl.Param1 = myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmIntervalDistance;
      myCornerOutsideLeftDownControl.Param2Title = "Abyss depth (D)";
      myCornerOutsideLeftDownControl.Param2 = myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmMinDepth;
      myCornerOutsideLeftDownControl.Param3Title = "Flight Altitude (A)";
      myCornerOutsideLeftDownControl.Param3 = myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Altitude;
      myCornerOutsideLeftDownControl.MeasureZHeight = myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.MeasureZHeight;
      myCornerOutsideLeftDownControl.Delta = myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Delta;
      myCornerOutsideLeftDownControl.Corner = myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Corner;
      
      myCornerOutsideLeftDownControl.ButtonOkPressedEventHandler += new UserControlScanP3Corner.ButtonEventHandler(TheCornerOutsideLeftDown_ButtonOkPressedEventHandler);
      myCornerOutsideLeftDownControl.ButtonPausePressedEventHandler += new UserControlScanP3Corner.ButtonEventHandler(TheCornerOutsideLeftDown_ButtonPausePressedEventHandler);
      myCornerOutsideLeftDownControl.ButtonAbortPressedEventHandler += new UserControlScanP3Corner.ButtonEventHandler(TheCornerOutsideLeftDown_ButtonAbortPressedEventHandler);
      myCornerOutsideLeftDownControl.PauseEnabled = false;
      myCornerOutsideLeftDownControl.AbortEnabled = false;
      myCornerOutsideLeftDownControl.StartEnabled = true;

      // Init and the layout image are set before the control is docked with Fill and added to the
      // form's controls.
      myCornerOutsideLeftDownControl.Init(myParent, this, "CornerOutsideLeftDownControl");
      myCornerOutsideLeftDownControl.LoadSvgImage(new C_norraRia().GetConfigDirectory(myParent.SubDir) + "\\layouts\\_default\\corneroutsideleftdowncontrol\\corneroutsideleftdowncontrol.svg");
      myCornerOutsideLeftDownControl.Visible = true;
      myCornerOutsideLeftDownControl.Dock = DockStyle.Fill;
      this.Controls.Add(myCornerOutsideLeftDownControl);
    }

    /// <summary>
    /// Guards run in order: connector enabled, connector licensed, then a reference, which is
    /// needed only when the Referenced check is on. The first failing guard shows its message and
    /// stops. StopHandWheelKey is set true for the length of each modal message and cleared after
    /// it.
    /// </summary>
    private void TheCornerOutsideLeftDown_ButtonOkPressedEventHandler(object source)
    {
      if (myParent.Document.Connector.Enabled == false)
      {
        myCornerOutsideLeftDownControl.StopHandWheelKey = true;
        myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Hand);
        myCornerOutsideLeftDownControl.StopHandWheelKey = false;
      }
      else
      {
        if (myParent.Document.Connector.Lic.IsLicensed() == false)
        {
          myCornerOutsideLeftDownControl.StopHandWheelKey = true;
          myParent.ShowOK("stepcontrol_1020", 1020, MessageBoxIcon.Hand);
          myCornerOutsideLeftDownControl.StopHandWheelKey = false;
        }
        else
        {
          if (myParent.Document.Connector.ReferenceCreated == false && myParent.Document.Settings.Check.Referenced == true)
          {
            myCornerOutsideLeftDownControl.StopHandWheelKey = true;
            myParent.ShowOK("norraRia_77", 77, MessageBoxIcon.Asterisk);
            myCornerOutsideLeftDownControl.StopHandWheelKey = false;
          }
          else
          {
            // With the swivel arm on, the scan starts only from the arm-down status callback, and
            // only after the arm is confirmed down.
            if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == true)
            {
              myLocation = new De.Selmerex.NorraRia.SMC5D.Positions.Location(myParent, true);
              myLocation.OnStatusEventHandler += new De.Selmerex.NorraRia.SMC5D.Positions.Location.StatusEventHandler(OnLocation_OnSwivelArmDownStatusEventHandler);
              myLocation.SetSwivelArmDown(true);
            }
            else
            {
              Start();
            }
          }
        }
      }
    }

    /// <summary>
    /// Removes itself first, so each lowering of the arm is handled once. Both the non-Ready path
    /// and a failed wait disable all three buttons and set a red X caption from a resource string.
    /// This leaves the user no way to start again until the dialog is reopened.
    /// </summary>
    private void OnLocation_OnSwivelArmDownStatusEventHandler(object source, StatusEventArgs e)
    {
      myLocation.OnStatusEventHandler -= new De.Selmerex.NorraRia.SMC5D.Positions.Location.StatusEventHandler(OnLocation_OnSwivelArmDownStatusEventHandler);
      if (e.Status == De.Selmerex.SMC5D.Basics.SMCStatus.Ready)
      {
        De.Selmerex.NorraRia.Dialog.Move.DlgWaitForSwivelArm theDlgWaitForSwivelArm = new De.Selmerex.NorraRia.Dialog.Move.DlgWaitForSwivelArm(myParent, true);
        // Invoke is synchronous, so any wait dialog has closed before IsSwivelArmSuccessed is read
        // below. The wait dialog is shown only if the arm is not already down.
        myParent.Invoke(new MethodInvoker(() =>
        {
          if (theDlgWaitForSwivelArm.IsDown() == false)
          {
            theDlgWaitForSwivelArm.ShowDialog(this);
          }
        }));

        if (theDlgWaitForSwivelArm.IsSwivelArmSuccessed == false)
        {
          myParent.Invoke(new MethodInvoker(() =>
          {
            myCornerOutsideLeftDownControl.PauseEnabled = false;
            myCornerOutsideLeftDownControl.AbortEnabled = false;
            myCornerOutsideLeftDownControl.StartEnabled = false;
            barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_331");
          }));
        }
        else
        {
          Start();
        }
      }
      else
      {
        myParent.Invoke(new MethodInvoker(() =>
        {
          myCornerOutsideLeftDownControl.PauseEnabled = false;
          myCornerOutsideLeftDownControl.AbortEnabled = false;
          myCornerOutsideLeftDownControl.StartEnabled = false;
          barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_331");
        }));
      }
    }
    
    /// <summary>
    /// Clears ScanValueList and copies the control's values into the settings before the scan
    /// object is built, so the completion handler later reads the MeasureZHeight of this run. The
    /// status handler is attached before Start() so that any status raised during the start still
    /// reaches it.
    /// </summary>
    private void Start()
    {
      myParent.Document.ScanValueList.Clear();
      
      myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmIntervalDistance = myCornerOutsideLeftDownControl.Param1;
      myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.ChasmMinDepth = myCornerOutsideLeftDownControl.Param2;
      myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Altitude = myCornerOutsideLeftDownControl.Param3;
      myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Corner = myCornerOutsideLeftDownControl.Corner;
      myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.MeasureZHeight = myCornerOutsideLeftDownControl.MeasureZHeight;
      myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.Delta = myCornerOutsideLeftDownControl.Delta;

      myCornerOutsideLeftDown = new De.Selmerex.NorraRia.SMC5D.Scan.Edge.CornerOutsideLeftDown(myParent);
      myCornerOutsideLeftDown.OnSMCStatusEventHandler += new De.Selmerex.SMC5D.Basics.SMCStatusEventHandler(TheCornerOutsideLeftDown_OnSMCStatusEventHandler);

      myCornerOutsideLeftDownControl.PauseEnabled = true;
      myCornerOutsideLeftDownControl.AbortEnabled = true;
      myCornerOutsideLeftDownControl.StartEnabled = false;
      // Hides the previous run's work-status caption until a new status arrives.
      barStaticItemWorkStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      myCornerOutsideLeftDown.Start();
    }

    /// <summary>
    /// Does nothing before the first Start(), when no scan object exists yet.
    /// </summary>
    private void TheCornerOutsideLeftDown_ButtonPausePressedEventHandler(object source)
    {
      if (myCornerOutsideLeftDown != null)
      {
        myCornerOutsideLeftDown.Pause();
      }
    }

    private void TheCornerOutsideLeftDown_ButtonAbortPressedEventHandler(object source)
    {
      if (myCornerOutsideLeftDown != null)
      {
        myCornerOutsideLeftDown.Abort();
      }
    }

    /// <summary>
    /// Detaches itself from the sender first, so each scan object delivers one status here. A later
    /// status from the same object, such as one after a Pause, no longer reaches this handler.
    /// </summary>
    private void TheCornerOutsideLeftDown_OnSMCStatusEventHandler(object source, De.Selmerex.SMC5D.Basics.SMCStatusEventArgs e)
    {
      ((De.Selmerex.NorraRia.SMC5D.Scan.Edge.CornerOutsideLeftDown)source).OnSMCStatusEventHandler -= new De.Selmerex.SMC5D.Basics.SMCStatusEventHandler(TheCornerOutsideLeftDown_OnSMCStatusEventHandler);
      if (e.Status == De.Selmerex.SMC5D.Basics.SMCStatus.Ready)
      {
        // With MeasureZHeight the probe's PointZ is stored and the axes are XYZ. Without it,
        // ScanResult holds only X and Y, while the list point takes Z from the current absolute Z
        // of the coordinate admin.
        if (myParent.Document.Settings.ScanEdge.CornerOutsideLeftDownSettings.MeasureZHeight == true)
        {
          myParent.Document.ScanResult = new De.Selmerex.NorraRia.SMC5D.Scan.ScanResult(De.Selmerex.NorraRia.SMC5D.Scan.ScanResult.Axes.XYZ,
                                                                                       De.Selmerex.NorraRia.SMC5D.Scan.ScanResult.Device.Touch3D,
                                                                                       myCornerOutsideLeftDown.CornerScaned)
          {
            X = (decimal)myCornerOutsideLeftDown.PointXY.X,
            Y = (decimal)myCornerOutsideLeftDown.PointXY.Y,
            Z = myCornerOutsideLeftDown.PointZ,
            CornerTypeUsed = De.Selmerex.NorraRia.SMC5D.Scan.ScanResult.CornerType.Outside
          };
          myParent.Document.ScanResultList.Add(new De.Selmerex.NorraRia.SMC5D.Scan.ScanPoint()
          {
            X = (decimal)myCornerOutsideLeftDown.PointXY.X,
            Y = (decimal)myCornerOutsideLeftDown.PointXY.Y,
            Z = myCornerOutsideLeftDown.PointZ,
            Axes = De.Selmerex.NorraRia.SMC5D.Scan.ScanResult.Axes.XYZ
          });
        }
        else
        {
          myParent.Document.ScanResult = new De.Selmerex.NorraRia.SMC5D.Scan.ScanResult(De.Selmerex.NorraRia.SMC5D.Scan.ScanResult.Axes.XY,
                                                                                       De.Selmerex.NorraRia.SMC5D.Scan.ScanResult.Device.Touch3D,
                                                                                       myCornerOutsideLeftDown.CornerScaned)
          {
            X = (decimal)myCornerOutsideLeftDown.PointXY.X,
            Y = (decimal)myCornerOutsideLeftDown.PointXY.Y,
            CornerTypeUsed = De.Selmerex.NorraRia.SMC5D.Scan.ScanResult.CornerType.Outside
          };
          myParent.Document.ScanResultList.Add(new De.Selmerex.NorraRia.SMC5D.Scan.ScanPoint()
          {
            X = (decimal)myCornerOutsideLeftDown.PointXY.X,
            Y = (decimal)myCornerOutsideLeftDown.PointXY.Y,
            Z = (decimal)myParent.Document.CoordinateAdmin.GetAbsolutZ(),
            Axes = De.Selmerex.NorraRia.SMC5D.Scan.ScanResult.Axes.XY
          });
        }
      }
      else
      {
        // Any status other than Ready, including Pause and Abort, replaces ScanResult with an
        // empty result whose axes, device and corner are all None.
        myParent.Document.ScanResult = new De.Selmerex.NorraRia.SMC5D.Scan.ScanResult(De.Selmerex.NorraRia.SMC5D.Scan.ScanResult.Axes.None, 
                                                                                     De.Selmerex.NorraRia.SMC5D.Scan.ScanResult.Device.None,
                                                                                     De.Selmerex.NorraRia.SMC5D.Scan.ScanResult.Corner.None);
      }
      // UI changes are queued with BeginInvoke because the status may come from another thread.
      // Pause and Abort are disabled for every status, and Start is re-enabled only on Ready.
      BeginInvoke(new MethodInvoker(() =>
      {
        myCornerOutsideLeftDownControl.PauseEnabled = false;
        myCornerOutsideLeftDownControl.AbortEnabled = false;
        switch (e.Status)
        {
          case De.Selmerex.SMC5D.Basics.SMCStatus.Ready:
            myCornerOutsideLeftDownControl.StartEnabled = true;
            // The green check caption and the results button appear only after a successful scan.
            barButtonItemResultsButton.Caption = "<color=34,139,34><b>✓ </b></color><br>" + myParent.Document.GetResourceString("norraRia_328");
            barButtonItemResultsButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
            {
              myLocation = new De.Selmerex.NorraRia.SMC5D.Positions.Location(myParent, true);
              myLocation.SetLockDialog(false);
              myLocation.OnStatusEventHandler += new De.Selmerex.NorraRia.SMC5D.Positions.Location.StatusEventHandler(OnLocation_OnStatusEventHandler);
              myLocation.SetSwivelArmUp(true);
            }
            // This runs before the optional Close below, so a caller can read it after the dialog
            // closes. Nothing in this class sets it back to false.
            ScanSuccessful = true;
            
            // When ChangeZeroPoint is set, a successful scan closes the dialog. The Close call
            // runs inside the queued delegate, so it goes through OnClosing like any other close.
            if (myParent.Document.Settings.ScanEdge.ChangeZeroPoint)
            {
              Close();
            }
            
            break;
          case De.Selmerex.SMC5D.Basics.SMCStatus.Pause:
            // An orange caption; the swivel arm is raised on pause just as it is after success.
            barStaticItemWorkStatus.Caption = "<color=255,165,0><b>➥ </b></color><br>" + myParent.Document.GetResourceString("norraRia_329");
            barStaticItemWorkStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
            {
              myLocation = new De.Selmerex.NorraRia.SMC5D.Positions.Location(myParent, true);
              myLocation.SetLockDialog(false);
              myLocation.OnStatusEventHandler += new De.Selmerex.NorraRia.SMC5D.Positions.Location.StatusEventHandler(OnLocation_OnStatusEventHandler);
              myLocation.SetSwivelArmUp(true);
            }
            break;
          // The red X caption is shown, but the arm is not raised and Start is not re-enabled
          // here.
          case De.Selmerex.SMC5D.Basics.SMCStatus.Abort:
            barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_330");
            barStaticItemWorkStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            break;
          default:
            break;
        }
      }));
    }

    /// <summary>
    /// Handles the arm-up status after Ready or Pause. The wait dialog is shown only if the arm is
    /// not already up. A failed wait or any status other than Ready disables Start and sets a red X
    /// caption from a resource string.
    /// </summary>
    private void OnLocation_OnStatusEventHandler(object source, StatusEventArgs e)
    {
      if (e.Status == De.Selmerex.SMC5D.Basics.SMCStatus.Ready)
      {
        if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
        {
          De.Selmerex.NorraRia.Dialog.Move.DlgWaitForSwivelArm theDlgWaitForOpenAutotoolHood = new De.Selmerex.NorraRia.Dialog.Move.DlgWaitForSwivelArm(myParent, false);
          // The same synchronous Invoke as in the arm-down handler, so IsSwivelArmSuccessed is
          // read only after the wait dialog has closed.
          myParent.Invoke(new MethodInvoker(() =>
          {
            if (theDlgWaitForOpenAutotoolHood.IsUp() == false)
            {
              theDlgWaitForOpenAutotoolHood.ShowDialog(this);
            }
          }));
          if (theDlgWaitForOpenAutotoolHood.IsSwivelArmSuccessed == false)
          {
            myParent.Invoke(new MethodInvoker(() =>
            {
              myCornerOutsideLeftDownControl.StartEnabled = false;
              barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_332");
            }));
          }
        }
      }
      else
      {
        myParent.Invoke(new MethodInvoker(() =>
        {
          myCornerOutsideLeftDownControl.StartEnabled = false;
          barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_332");
        }));
      }
    }

    /// <summary>
    /// The using block disposes the modal settings dialog once it returns.
    /// </summary>
    private void barButtonItemSettings_ItemClick(object sender, ItemClickEventArgs e)
    {
      using (var dlg = new DlgScanSettings(myParent))
      {
        dlg.ShowDialog(this);
      }
    }
    
    /// <summary>
    /// Becomes true only on the Ready path of the scan-status handler.
    /// </summary>
    public bool ScanSuccessful { get; set; }

    /// <summary>
    /// Opens a modal results dialog owned by this form.
    /// </summary>
    private void barButtonItemResultsButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      var dlg = new DlgResults(myParent);
      dlg.ShowDialog(this);
    }

    /// <summary>
    /// Disposes the components container that InitializeComponent created, which holds the toolbar
    /// manager and the SVG image collection.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgCornerOutsideLeftDown));
            this.toolbarFormControl1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormControl();
            this.toolbarFormManager1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.barStaticItemStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemWorkStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemResultsButton = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbarFormControl1
            // 
            this.toolbarFormControl1.Location = new System.Drawing.Point(0, 0);
            this.toolbarFormControl1.Manager = this.toolbarFormManager1;
            this.toolbarFormControl1.Name = "toolbarFormControl1";
            this.toolbarFormControl1.Size = new System.Drawing.Size(800, 27);
            this.toolbarFormControl1.TabIndex = 0;
            this.toolbarFormControl1.TabStop = false;
            this.toolbarFormControl1.TitleItemLinks.Add(this.barStaticItemStatus);
            this.toolbarFormControl1.TitleItemLinks.Add(this.barStaticItemWorkStatus);
            this.toolbarFormControl1.TitleItemLinks.Add(this.barButtonItemSettings, true);
            this.toolbarFormControl1.TitleItemLinks.Add(this.barButtonItemResultsButton);
            this.toolbarFormControl1.ToolbarForm = this;
            // 
            // toolbarFormManager1
            // 
            this.toolbarFormManager1.DockControls.Add(this.barDockControlTop);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlBottom);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlLeft);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlRight);
            this.toolbarFormManager1.Form = this;
            this.toolbarFormManager1.Images = this.svgImageCollection;
            this.toolbarFormManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemStatus,
            this.barStaticItemWorkStatus,
            this.barButtonItemSettings,
            this.barButtonItemResultsButton});
            this.toolbarFormManager1.LargeImages = this.svgImageCollection;
            this.toolbarFormManager1.MaxItemId = 5;
            this.toolbarFormManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 27);
            this.barDockControlTop.Manager = this.toolbarFormManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 574);
            this.barDockControlBottom.Manager = this.toolbarFormManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Manager = this.toolbarFormManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 547);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 27);
            this.barDockControlRight.Manager = this.toolbarFormManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 547);
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.ImageSize = new System.Drawing.Size(12, 12);
            this.svgImageCollection.Add("InputOff", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.InputOff"))));
            this.svgImageCollection.Add("InputOn", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.InputOn"))));
            // 
            // barStaticItemStatus
            // 
            this.barStaticItemStatus.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemStatus.Id = 1;
            this.barStaticItemStatus.ImageOptions.ImageIndex = 0;
            this.barStaticItemStatus.Name = "barStaticItemStatus";
            this.barStaticItemStatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItemWorkStatus
            // 
            this.barStaticItemWorkStatus.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemWorkStatus.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barStaticItemWorkStatus.Caption = "Status";
            this.barStaticItemWorkStatus.Id = 2;
            this.barStaticItemWorkStatus.Name = "barStaticItemWorkStatus";
            this.barStaticItemWorkStatus.TextAlignment = System.Drawing.StringAlignment.Far;
            this.barStaticItemWorkStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemSettings
            // 
            this.barButtonItemSettings.Caption = "Settings";
            this.barButtonItemSettings.Id = 3;
            this.barButtonItemSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSettings.ImageOptions.SvgImage")));
            this.barButtonItemSettings.Name = "barButtonItemSettings";
            this.barButtonItemSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSettings_ItemClick);
            // 
            // barButtonItemResultsButton
            // 
            this.barButtonItemResultsButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemResultsButton.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemResultsButton.Caption = "Results";
            this.barButtonItemResultsButton.Id = 4;
            this.barButtonItemResultsButton.Name = "barButtonItemResultsButton";
            this.barButtonItemResultsButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemResultsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemResultsButton_ItemClick);
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // DlgCornerOutsideLeftDown
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 574);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.toolbarFormControl1);
            this.Name = "DlgCornerOutsideLeftDown";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Corner outside";
            this.ToolbarFormControl = this.toolbarFormControl1;
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
  }
}
