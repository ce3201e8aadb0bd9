/*
 * Runs one Z-height touch against a block and shows its outcome: block height and lift-at-end go
 * from settings into an embedded scan control, and that control's Ok, Pause and Abort buttons
 * start, pause or abort a SingleSurfaceBlock run. When the swivel-arm setting is on, Start waits
 * until a Location has lowered the arm and a wait dialog confirms it. The run's status handler
 * writes a ScanResult into the document and updates buttons and captions on the UI thread. After
 * Ready or Pause it raises the arm again. Connector events are attached at construction and handle
 * creation and detached in OnClosing, and window size round-trips through the settings.
 */
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D;
using De.Selmerex.NorraRia.SMC5D.Keypad;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.SMC5D.Scan;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge;
using De.Selmerex.SMC5D.Basics;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ToolbarForm;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace De.Selmerex.NorraRia.Dialog.Scan;
#nullable disable
public class DlgSingleZBlockSurface : ToolbarForm
{
  /// <summary>
  /// Source of the document, its settings, the connector and shared resources used throughout the
  /// dialog.
  /// </summary>
  private NorraRiaApp myParent;
  /// <summary>
  /// Holds the Location for the latest swivel-arm move; every lower or raise request creates a new
  /// one here.
  /// </summary>
  private Location myLocation;
  /// <summary>
  /// Stays null until the first Start, which is why the Esc, Pause and Abort paths test it before
  /// use; each Start replaces it.
  /// </summary>
  private SingleSurfaceBlock mySingleSurfaceBlock;
  private IContainer components;
  private ToolbarFormControl toolbarFormControl1;
  private ToolbarFormManager toolbarFormManager1;
  private BarDockControl barDockControlTop;
  private BarDockControl barDockControlBottom;
  private BarDockControl barDockControlLeft;
  private BarDockControl barDockControlRight;
  private SvgImageCollection svgImageCollection;
  private BarStaticItem barStaticItemStatus;
  private BarStaticItem barStaticItemWorkStatus;
  private BarButtonItem barButtonItemSettings;
  private BarButtonItem barButtonItemResultsButton;
  /// <summary>
  /// Created at field initialisation, before the constructor body runs, so InitSingleSurface can
  /// configure it straight away.
  /// </summary>
  private UserControlScanBlock myUserControlScanBlock = new UserControlScanBlock();

  public DlgSingleZBlockSurface(NorraRiaApp aParent)
  {
    // Must run before anything else here, because the status bar items referenced later are
    // created inside it.
    this.InitializeComponent();
    this.myParent = aParent;
    this.IconOptions.SvgImage = this.myParent.SvgImageCollection[78];
    this.InitSingleSurface();
    // The handwheel Esc handler is attached only when this function is mapped to the handwheel;
    // OnClosing tests the same condition before detaching it.
    if (!this.myParent.Document.KeyExecutor.IsHandwheelFunction(C_Function.MeasureZHeightPerBlockSwitch))
      return;
    this.myUserControlScanBlock.SetHandwheelIcons();
    this.myParent.Document.Connector.HandWheelKeyPressed += new Connector.HandWheelKeyDelegate(this.Connector_HandWheelKeyPressed);
  }

  private void Connector_HandWheelKeyPressed(HardwareKey aHandWheelKey, object aConnector)
  {
    // Only Esc (31) closes the dialog, and only while no scan is running. The handler is removed
    // before closing so a second press cannot queue another close. Invoke moves Close onto the
    // form's own thread, because this event can arrive from another thread.
    if (aHandWheelKey != HardwareKey.Esc || this.mySingleSurfaceBlock != null && this.mySingleSurfaceBlock.Status == SMCStatus.Run)
      return;
    this.myParent.Document.Connector.HandWheelKeyPressed -= new Connector.HandWheelKeyDelegate(this.Connector_HandWheelKeyPressed);
    this.Invoke((Delegate) new MethodInvoker(() => this.Close()));
  }

  /// <summary>
  /// Escape closes the dialog when no run is active; during a run it aborts the block instead and
  /// leaves the dialog open. Either way the key still goes on to the base handling.
  /// </summary>
  protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
  {
    if (keyData == Keys.Escape)
    {
      if (this.mySingleSurfaceBlock == null || this.mySingleSurfaceBlock.Status != SMCStatus.Run)
      {
        this.Invoke((Delegate) new MethodInvoker(() => this.Close()));
      }
      else
      {
        this.mySingleSurfaceBlock.Abort();
        return base.ProcessCmdKey(ref msg, keyData);
      }
    }
    return base.ProcessCmdKey(ref msg, keyData);
  }

  /// <summary>
  /// Hood control is suspended for the scan here and restored in OnClosing, but only on the path
  /// where closing goes ahead.
  /// </summary>
  protected override void OnLoad(EventArgs e)
  {
    this.myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(true);
    base.OnLoad(e);
  }

  /// <summary>
  /// Closing is refused while the connector reports running: the control's abort button is pressed
  /// and the close is cancelled, so the user must close again once the run has stopped.
  /// </summary>
  protected override void OnClosing(CancelEventArgs e)
  {
    if (this.myParent.Document.Connector.IsRun())
    {
      this.myUserControlScanBlock.PressAbortButton();
      e.Cancel = true;
    }
    else
    {
      this.myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(false);
      this.myParent.Document.Connector.InputChanged -= new Connector.InputStatusDelegate(this.Connector_InputChanged);
      if (this.myParent.Document.KeyExecutor.IsHandwheelFunction(C_Function.MeasureZHeightPerBlockSwitch))
        this.myParent.Document.Connector.HandWheelKeyPressed -= new Connector.HandWheelKeyDelegate(this.Connector_HandWheelKeyPressed);
      // Releases the embedded control only after all event subscriptions on the connector are
      // gone.
      this.myUserControlScanBlock.Close();
      base.OnClosing(e);
    }
  }

  /// <summary>
  /// InitStatus is deferred to handle creation because Connector_InputChanged uses BeginInvoke,
  /// which needs an existing window handle.
  /// </summary>
  protected override void OnHandleCreated(EventArgs e)
  {
    this.InitStatus();
    base.OnHandleCreated(e);
  }

  private void InitStatus()
  {
    this.myParent.Document.Connector.InputChanged += new Connector.InputStatusDelegate(this.Connector_InputChanged);
    // One direct call paints the pin indicator with the current input state before any change
    // event arrives.
    this.Connector_InputChanged(this.myParent.Document.Connector);
  }

  /// <summary>
  /// May be raised off the UI thread, so the indicator update is queued with BeginInvoke; the pin
  /// is read with its configured inversion, giving image index 0 when on and 1 when off.
  /// </summary>
  private void Connector_InputChanged(object aConnector)
  {
    this.BeginInvoke((Delegate) new MethodInvoker(() =>
    {
      if (((Connector) aConnector).IsInputOn(this.myParent.Document.Settings.SMC.MeasureZPerBlockPin.Pin, this.myParent.Document.Settings.SMC.MeasureZPerBlockPin.PinInvert))
        this.barStaticItemStatus.ImageIndex = 0;
      else
        this.barStaticItemStatus.ImageIndex = 1;
    }));
  }

  /// <summary>
  /// Size is saved after the window has closed, whether it closed by Esc, by the handwheel or
  /// automatically after a Ready.
  /// </summary>
  protected override void OnClosed(EventArgs e)
  {
    this.SaveSettings();
    base.OnClosed(e);
  }

  /// <summary>
  /// Stores the current outer size into the same settings entry that InitSingleSurface reads when
  /// the next dialog is built.
  /// </summary>
  public void SaveSettings()
  {
    this.myParent.Document.Settings.ScanEdge.SingleSurfaceZBlockSettings.Width = this.Size.Width;
    this.myParent.Document.Settings.ScanEdge.SingleSurfaceZBlockSettings.Height = this.Size.Height;
  }

  /// <summary>
  /// Param1 and Param2 are seeded from settings here and copied back only in Start, so edits that
  /// are never started are not kept. Start is enabled and Pause and Abort are disabled until a run
  /// begins.
  /// </summary>
  private void InitSingleSurface()
  {
    this.Size = new Size(this.myParent.Document.Settings.ScanEdge.SingleSurfaceZBlockSettings.Width, this.myParent.Document.Settings.ScanEdge.SingleSurfaceZBlockSettings.Height);
    this.myUserControlScanBlock.Param1 = this.myParent.Document.Settings.ScanEdge.SingleSurfaceZBlockSettings.BlockHeight;
    this.myUserControlScanBlock.Param1Title = "Height of touch";
    this.myUserControlScanBlock.Param2 = this.myParent.Document.Settings.ScanEdge.SingleSurfaceZBlockSettings.LiftAtTheEnd;
    this.myUserControlScanBlock.Param2Title = "Lift at the end";
    this.myUserControlScanBlock.PauseEnabled = false;
    this.myUserControlScanBlock.AbortEnabled = false;
    this.myUserControlScanBlock.StartEnabled = true;
    this.myUserControlScanBlock.ButtonOkPressedEventHandler += new UserControlScanBlock.ButtonEventHandler(this.MySingleSurfaceControl_ButtonOkPressedEventHandler);
    this.myUserControlScanBlock.ButtonPausePressedEventHandler += new UserControlScanBlock.ButtonEventHandler(this.MySingleSurfaceControl_ButtonPausePressedEventHandler);
    this.myUserControlScanBlock.ButtonAbortPressedEventHandler += new UserControlScanBlock.ButtonEventHandler(this.MySingleSurfaceControl_ButtonAbortPressedEventHandler);
    this.myUserControlScanBlock.Init(this.myParent, this, "SingleSurfaceZBlockControl");
    // Layout image comes from the default layouts folder under the configuration directory for the
    // parent's subdirectory.
    this.myUserControlScanBlock.LoadSvgImage(new C_norraRia().GetConfigDirectory(this.myParent.SubDir) + "\\layouts\\_default\\singlesurfacezblockcontrol\\singlesurfaceblockz.svg");
    this.myUserControlScanBlock.Visible = true;
    this.myUserControlScanBlock.Dock = DockStyle.Fill;
    // Added last and docked Fill so it occupies the client area left by the toolbar dock controls.
    this.Controls.Add((Control) this.myUserControlScanBlock);
  }

  /// <summary>
  /// Does nothing before the first Start because no block exists yet.
  /// </summary>
  private void MySingleSurfaceControl_ButtonAbortPressedEventHandler(object source)
  {
    if (this.mySingleSurfaceBlock == null)
      return;
    this.mySingleSurfaceBlock.Abort();
  }

  private void MySingleSurfaceControl_ButtonPausePressedEventHandler(object source)
  {
    if (this.mySingleSurfaceBlock == null)
      return;
    this.mySingleSurfaceBlock.Pause();
  }

  /// <summary>
  /// Preconditions are tested in order (connector enabled, licence, reference when the reference
  /// check setting is on), and the first one that fails shows its message and stops.
  /// StopHandWheelKey is raised only for the duration of each modal message.
  /// </summary>
  private void MySingleSurfaceControl_ButtonOkPressedEventHandler(object source)
  {
    if (!this.myParent.Document.Connector.Enabled)
    {
      this.myUserControlScanBlock.StopHandWheelKey = true;
      this.myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Hand);
      this.myUserControlScanBlock.StopHandWheelKey = false;
    }
    else if (!this.myParent.Document.Connector.Lic.IsLicensed())
    {
      this.myUserControlScanBlock.StopHandWheelKey = true;
      this.myParent.ShowOK("stepcontrol_1020", 1020, MessageBoxIcon.Hand);
      this.myUserControlScanBlock.StopHandWheelKey = false;
    }
    else if (!this.myParent.Document.Connector.ReferenceCreated && this.myParent.Document.Settings.Check.Referenced)
    {
      this.myUserControlScanBlock.StopHandWheelKey = true;
      this.myParent.ShowOK("norraRia_77", 77, MessageBoxIcon.Asterisk);
      this.myUserControlScanBlock.StopHandWheelKey = false;
    }
    else if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
    {
      // With the swivel arm enabled, starting is deferred until this Location reports the arm-down
      // move.
      this.myLocation = new Location(this.myParent, true);
      this.myLocation.OnStatusEventHandler += new Location.StatusEventHandler(this.OnLocation_OnSwivelArmDownStatusEventHandler);
      this.myLocation.SetSwivelArmDown(true);
    }
    else
      this.Start();
  }

  /// <summary>
  /// Detaches itself first, so it reacts to only one status per arm-down request. On Ready, the
  /// wait dialog is shown modally on the UI thread only if the arm is not already down, and its
  /// success flag then decides whether Start runs.
  /// </summary>
  private void OnLocation_OnSwivelArmDownStatusEventHandler(object source, StatusEventArgs e)
  {
    this.myLocation.OnStatusEventHandler -= new Location.StatusEventHandler(this.OnLocation_OnSwivelArmDownStatusEventHandler);
    if (e.Status == SMCStatus.Ready)
    {
      DlgWaitForSwivelArm theDlgWaitForSwivelArm = new DlgWaitForSwivelArm(this.myParent, true);
      this.myParent.Invoke((Delegate) new MethodInvoker(() =>
      {
        if (theDlgWaitForSwivelArm.IsDown())
          return;
        theDlgWaitForSwivelArm.ShowDialog((IWin32Window) this);
      }));
      if (!theDlgWaitForSwivelArm.IsSwivelArmSuccessed)
      {
        this.myParent.Invoke((Delegate) new MethodInvoker(() =>
        {
          this.myUserControlScanBlock.PauseEnabled = false;
          this.myUserControlScanBlock.AbortEnabled = false;
          // All three buttons are disabled, so no further run can be started from this dialog
          // after a failed arm move.
          this.myUserControlScanBlock.StartEnabled = false;
          this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + this.myParent.Document.GetResourceString("norraRia_331");
        }));
      }
      else
        this.Start();
    }
    else
      this.myParent.Invoke((Delegate) new MethodInvoker(() =>
      {
        this.myUserControlScanBlock.PauseEnabled = false;
        this.myUserControlScanBlock.AbortEnabled = false;
        this.myUserControlScanBlock.StartEnabled = false;
        this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + this.myParent.Document.GetResourceString("norraRia_331");
      }));
  }

  private void Start()
  {
    // Earlier scan values are cleared before each new block, so results never mix between runs.
    this.myParent.Document.ScanValueList.Clear();
    // A fresh block is created on every Start, including a restart after Pause.
    this.mySingleSurfaceBlock = new SingleSurfaceBlock(this.myParent);
    this.mySingleSurfaceBlock.OnSMCStatusEventHandler += new SMCStatusEventHandler(this.MySingleSurface_OnSMCStatusEventHandler);
    this.myUserControlScanBlock.PauseEnabled = true;
    this.myUserControlScanBlock.AbortEnabled = true;
    this.myUserControlScanBlock.StartEnabled = false;
    // The edited height and lift are written into settings before the block is started.
    this.myParent.Document.Settings.ScanEdge.SingleSurfaceZBlockSettings.BlockHeight = this.myUserControlScanBlock.Param1;
    this.myParent.Document.Settings.ScanEdge.SingleSurfaceZBlockSettings.LiftAtTheEnd = this.myUserControlScanBlock.Param2;
    // The previous outcome caption is hidden while the run is in progress.
    this.barStaticItemWorkStatus.Visibility = BarItemVisibility.Never;
    this.mySingleSurfaceBlock.Start();
  }

  /// <summary>
  /// Detaches itself on the first status it receives from that block. Ready stores the measured
  /// PointZ as the Z of a Z/Block result; any other status stores an empty result with no axis,
  /// device or corner.
  /// </summary>
  private void MySingleSurface_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
  {
    ((SingleSurfaceBlock) source).OnSMCStatusEventHandler -= new SMCStatusEventHandler(this.MySingleSurface_OnSMCStatusEventHandler);
    if (e.Status == SMCStatus.Ready)
      this.myParent.Document.ScanResult = new ScanResult(ScanResult.Axes.Z, ScanResult.Device.Block, ScanResult.Corner.None)
      {
        Z = (Decimal) this.mySingleSurfaceBlock.PointZ
      };
    else
      this.myParent.Document.ScanResult = new ScanResult(ScanResult.Axes.None, ScanResult.Device.None, ScanResult.Corner.None);
    // Control and caption updates are queued onto the UI thread, because the block's status may
    // arrive from another thread.
    this.BeginInvoke((Delegate) new MethodInvoker(() =>
    {
      this.barStaticItemWorkStatus.Visibility = BarItemVisibility.Always;
      this.myUserControlScanBlock.PauseEnabled = false;
      this.myUserControlScanBlock.AbortEnabled = false;
      switch (e.Status)
      {
        // Ready re-enables Start, shows the results button, raises the arm when enabled and sets
        // ScanSuccessful; with ChangeZeroPoint on, the dialog then closes itself.
        case SMCStatus.Ready:
          this.myUserControlScanBlock.StartEnabled = true;
          this.barButtonItemResultsButton.Caption = "<color=34,139,34><b>✓ </b></color><br>" + this.myParent.Document.GetResourceString("norraRia_328");
          this.barButtonItemResultsButton.Visibility = BarItemVisibility.Always;
          if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
          {
            this.myLocation = new Location(this.myParent, true);
            this.myLocation.SetLockDialog(false);
            this.myLocation.OnStatusEventHandler += new Location.StatusEventHandler(this.OnLocation_OnStatusEventHandler);
            this.myLocation.SetSwivelArmUp(true);
          }
          this.ScanSuccessful = true;
          if (!this.myParent.Document.Settings.ScanEdge.ChangeZeroPoint)
            break;
          this.Close();
          break;
        // Pause re-enables Start, and pressing Ok then goes through Start again with a new block.
        // The arm is raised here too when enabled.
        case SMCStatus.Pause:
          this.myUserControlScanBlock.StartEnabled = true;
          this.barStaticItemWorkStatus.Caption = "<color=255,165,0><b>➥ </b></color><br>" + this.myParent.Document.GetResourceString("norraRia_329");
          if (!this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
            break;
          this.myLocation = new Location(this.myParent, true);
          this.myLocation.SetLockDialog(false);
          this.myLocation.OnStatusEventHandler += new Location.StatusEventHandler(this.OnLocation_OnStatusEventHandler);
          this.myLocation.SetSwivelArmUp(true);
          break;
        case SMCStatus.Run:
          break;
        // Only the caption changes; Pause and Abort were disabled above and Start remains disabled
        // as Start left it.
        case SMCStatus.Error:
          this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + this.myParent.Document.GetResourceString("norraRia_330");
          break;
      }
    }));
  }

  /// <summary>
  /// Handles the arm-up move that follows Ready or Pause. On Ready, the wait dialog is shown
  /// modally only when the arm is not already up, and a failure disables Start and shows the arm
  /// error caption.
  /// </summary>
  private void OnLocation_OnStatusEventHandler(object source, StatusEventArgs e)
  {
    if (e.Status == SMCStatus.Ready)
    {
      if (!this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
        return;
      DlgWaitForSwivelArm theDlgWaitForOpenAutotoolHood = new DlgWaitForSwivelArm(this.myParent, false);
      this.myParent.Invoke((Delegate) new MethodInvoker(() =>
      {
        if (theDlgWaitForOpenAutotoolHood.IsUp())
          return;
        theDlgWaitForOpenAutotoolHood.ShowDialog((IWin32Window) this);
      }));
      if (theDlgWaitForOpenAutotoolHood.IsSwivelArmSuccessed)
        return;
      this.myParent.Invoke((Delegate) new MethodInvoker(() =>
      {
        this.myUserControlScanBlock.StartEnabled = false;
        this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + this.myParent.Document.GetResourceString("norraRia_332");
      }));
    }
    else
      this.myParent.Invoke((Delegate) new MethodInvoker(() =>
      {
        this.myUserControlScanBlock.StartEnabled = false;
        this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + this.myParent.Document.GetResourceString("norraRia_332");
      }));
  }

  private void barButtonItemSettings_ItemClick(object sender, ItemClickEventArgs e)
  {
    // The settings dialog is modal and is disposed as soon as it returns.
    using (DlgScanSettings o = new DlgScanSettings(this.myParent))
      o.ShowDialog((IWin32Window) this);
  }

  /// <summary>
  /// Set to true only on a Ready status and never set back to false within this dialog.
  /// </summary>
  public bool ScanSuccessful { get; set; }

  private void barButtonItemResultsButton_ItemClick(object sender, ItemClickEventArgs e)
  {
    // Opens the results dialog modally over this form.
    new DlgResults(this.myParent).ShowDialog((IWin32Window) this);
  }

  /// <summary>
  /// Only the designer container is disposed here; connector subscriptions are removed in
  /// OnClosing.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  /// <summary>
  /// Builds the title toolbar with four items. The two input images are added in the order that
  /// gives them indices 0 and 1 for Connector_InputChanged. The work status and Results items start
  /// hidden and are shown only after a run reports.
  /// </summary>
  private void InitializeComponent()
  {
    this.components = new Container();
    ComponentResourceManager resources = new ComponentResourceManager(typeof (DlgSingleZBlockSurface));
    this.toolbarFormControl1 = new ToolbarFormControl();
    this.toolbarFormManager1 = new ToolbarFormManager(this.components);
    this.barDockControlTop = new BarDockControl();
    this.barDockControlBottom = new BarDockControl();
    this.barDockControlLeft = new BarDockControl();
    this.barDockControlRight = new BarDockControl();
    this.svgImageCollection = new SvgImageCollection(this.components);
    this.barStaticItemStatus = new BarStaticItem();
    this.barStaticItemWorkStatus = new BarStaticItem();
    this.barButtonItemSettings = new BarButtonItem();
    this.barButtonItemResultsButton = new BarButtonItem();
    ((ISupportInitialize) this.toolbarFormControl1).BeginInit();
    ((ISupportInitialize) this.toolbarFormManager1).BeginInit();
    ((ISupportInitialize) this.svgImageCollection).BeginInit();
    this.SuspendLayout();
    this.toolbarFormControl1.Location = new Point(0, 0);
    this.toolbarFormControl1.Manager = this.toolbarFormManager1;
    this.toolbarFormControl1.Name = "toolbarFormControl1";
    this.toolbarFormControl1.Size = new Size(800, 27);
    this.toolbarFormControl1.TabIndex = 0;
    this.toolbarFormControl1.TabStop = false;
    this.toolbarFormControl1.TitleItemLinks.Add(this.barStaticItemStatus);
    this.toolbarFormControl1.TitleItemLinks.Add(this.barStaticItemWorkStatus);
    this.toolbarFormControl1.TitleItemLinks.Add(this.barButtonItemSettings, true);
    this.toolbarFormControl1.TitleItemLinks.Add(this.barButtonItemResultsButton);
    this.toolbarFormControl1.ToolbarForm = this;
    this.toolbarFormManager1.DockControls.Add(this.barDockControlTop);
    this.toolbarFormManager1.DockControls.Add(this.barDockControlBottom);
    this.toolbarFormManager1.DockControls.Add(this.barDockControlLeft);
    this.toolbarFormManager1.DockControls.Add(this.barDockControlRight);
    this.toolbarFormManager1.Form = this;
    this.toolbarFormManager1.Images = this.svgImageCollection;
    this.toolbarFormManager1.Items.AddRange(new BarItem[4]
    {
      this.barStaticItemStatus,
      this.barStaticItemWorkStatus,
      this.barButtonItemSettings,
      this.barButtonItemResultsButton
    });
    this.toolbarFormManager1.LargeImages = this.svgImageCollection;
    this.toolbarFormManager1.MaxItemId = 4;
    this.barDockControlTop.CausesValidation = false;
    this.barDockControlTop.Dock = DockStyle.Top;
    this.barDockControlTop.Location = new Point(0, 27);
    this.barDockControlTop.Manager = this.toolbarFormManager1;
    this.barDockControlTop.Size = new Size(800, 0);
    this.barDockControlBottom.CausesValidation = false;
    this.barDockControlBottom.Dock = DockStyle.Bottom;
    this.barDockControlBottom.Location = new Point(0, 450);
    this.barDockControlBottom.Manager = this.toolbarFormManager1;
    this.barDockControlBottom.Size = new Size(800, 0);
    this.barDockControlLeft.CausesValidation = false;
    this.barDockControlLeft.Dock = DockStyle.Left;
    this.barDockControlLeft.Location = new Point(0, 27);
    this.barDockControlLeft.Manager = this.toolbarFormManager1;
    this.barDockControlLeft.Size = new Size(0, 423);
    this.barDockControlRight.CausesValidation = false;
    this.barDockControlRight.Dock = DockStyle.Right;
    this.barDockControlRight.Location = new Point(800, 27);
    this.barDockControlRight.Manager = this.toolbarFormManager1;
    this.barDockControlRight.Size = new Size(0, 423);
    this.svgImageCollection.ImageSize = new Size(12, 12);
    this.svgImageCollection.Add("InputOff", (SvgImage) resources.GetObject("svgImageCollection.InputOff"));
    this.svgImageCollection.Add("InputOn", (SvgImage) resources.GetObject("svgImageCollection.InputOn"));
    this.barStaticItemStatus.Alignment = BarItemLinkAlignment.Right;
    this.barStaticItemStatus.Id = 0;
    this.barStaticItemStatus.ImageOptions.ImageIndex = 0;
    this.barStaticItemStatus.ImageOptions.LargeImageIndex = 0;
    this.barStaticItemStatus.Name = "barStaticItemStatus";
    this.barStaticItemStatus.PaintStyle = BarItemPaintStyle.CaptionGlyph;
    this.barStaticItemWorkStatus.Alignment = BarItemLinkAlignment.Right;
    this.barStaticItemWorkStatus.AllowHtmlText = DefaultBoolean.True;
    this.barStaticItemWorkStatus.Caption = "Status";
    this.barStaticItemWorkStatus.Id = 1;
    this.barStaticItemWorkStatus.Name = "barStaticItemWorkStatus";
    this.barStaticItemWorkStatus.TextAlignment = StringAlignment.Far;
    this.barStaticItemWorkStatus.Visibility = BarItemVisibility.Never;
    this.barButtonItemSettings.Caption = "Settings";
    this.barButtonItemSettings.Id = 2;
    this.barButtonItemSettings.ImageOptions.SvgImage = (SvgImage) resources.GetObject("barButtonItemSettings.ImageOptions.SvgImage");
    this.barButtonItemSettings.Name = "barButtonItemSettings";
    this.barButtonItemSettings.ItemClick += new ItemClickEventHandler(this.barButtonItemSettings_ItemClick);
    this.barButtonItemResultsButton.Alignment = BarItemLinkAlignment.Right;
    this.barButtonItemResultsButton.AllowHtmlText = DefaultBoolean.True;
    this.barButtonItemResultsButton.Caption = "Results";
    this.barButtonItemResultsButton.Id = 3;
    this.barButtonItemResultsButton.Name = "barButtonItemResultsButton";
    this.barButtonItemResultsButton.Visibility = BarItemVisibility.Never;
    this.barButtonItemResultsButton.ItemClick += new ItemClickEventHandler(this.barButtonItemResultsButton_ItemClick);
    this.AutoScaleMode = AutoScaleMode.None;
    this.ClientSize = new Size(800, 450);
    this.Controls.Add((Control) this.barDockControlLeft);
    this.Controls.Add((Control) this.barDockControlRight);
    this.Controls.Add((Control) this.barDockControlBottom);
    this.Controls.Add((Control) this.barDockControlTop);
    this.Controls.Add((Control) this.toolbarFormControl1);
    this.Name = nameof (DlgSingleZBlockSurface);
    this.ShowInTaskbar = false;
    this.StartPosition = FormStartPosition.CenterParent;
    this.Text = "Surface Z per block";
    this.ToolbarFormControl = this.toolbarFormControl1;
    ((ISupportInitialize) this.toolbarFormControl1).EndInit();
    ((ISupportInitialize) this.toolbarFormManager1).EndInit();
    ((ISupportInitialize) this.svgImageCollection).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
