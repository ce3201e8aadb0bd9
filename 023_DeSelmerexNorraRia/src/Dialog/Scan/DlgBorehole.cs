/*
 * Runs a borehole centre scan from a dialog that hosts a scan control with Start, Pause and Abort
 * buttons and a relative move depth. Start checks that the connector is enabled, licensed and
 * referenced (the reference only when settings require it); if a swivel arm is configured, it
 * first lowers the arm through a Location and starts only after the arm is confirmed down. A
 * Borehole object then runs the scan, and its status event stores the centre point in the
 * document, updates buttons and captions and raises the arm again. Escape keys abort a running
 * scan or close the dialog, and closing is refused while the connector is running. The move depth
 * and window size are read from the borehole settings at construction and written back when the
 * dialog closes.
 */
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D.Keypad;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.SMC5D.Scan;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ToolbarForm;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    /// <summary>
    /// Dialog for scanning the centre of a borehole.
    /// </summary>
    public partial class DlgBorehole : ToolbarForm
    {
        /// <summary>
        /// Parent application; every handler reaches the document, settings, connector, key
        /// executor and shared images through it.
        /// </summary>
        private NorraRiaApp myParent;

        /// <summary>
        /// Created with the form, set up and docked in InitBorehole; its button events drive the
        /// scan and its enable flags mirror the scan state.
        /// </summary>
        private UserControlScanP1 myBoreholeControl = new UserControlScanP1();

        /// <summary>
        /// Replaced by a new Location each time the swivel arm is lowered (before Start) or raised
        /// (after Ready or Pause); the arm-down handler detaches itself from it.
        /// </summary>
        private Location myLocation;
        /// <summary>
        /// Null until the first Start, then replaced by each Start; every handler that touches it
        /// checks it for null or reads its status first.
        /// </summary>
        private Borehole myBorehole;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="aParent"></param>
        public DlgBorehole(NorraRiaApp aParent)
        {
            // The InitializeComponent() call is required for Windows Forms designer support.
            InitializeComponent();

            myParent = aParent;
            // Takes the window icon from the parent's shared image collection.
            IconOptions.SvgImage = myParent.SvgImageCollection[74];

            // Sizes the form from the saved borehole settings and adds the scan control before any
            // event is hooked.
            InitBorehole();
            // Handwheel keys are hooked only when the key executor maps the borehole function to
            // the handwheel; OnClosing tests the same condition to unhook them.
            if (true == myParent.Document.KeyExecutor.IsHandwheelFunction(C_Function.BoreholePer3DTouch))
            {
                myBoreholeControl.SetHandwheelIcons();
                myParent.Document.Connector.HandWheelKeyPressed += Connector_HandWheelKeyPressed;
            }
        }
        private void Connector_HandWheelKeyPressed(HardwareKey aHandWheelKey, object aConnector)
        {
            // The handwheel's Esc closes only when no scan is running; during a run it is ignored,
            // unlike keyboard Escape, which aborts. The handler unhooks itself first so further
            // presses do not queue more closes, and Invoke runs Close on the form's thread
            // whatever thread raises the event.
            if (HardwareKey.Esc == aHandWheelKey)//Red key pressed on handwheel
            {
                if ((null == myBorehole) || (myBorehole.Status != SMCStatus.Run))
                {
                    myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.Close();
                    }));
                }
            }
        }
        /// <summary>
        /// Process Command Key
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Keyboard Escape aborts a running scan, otherwise closes the dialog; the key is still
            // passed to the base handler in both cases.
            if (keyData == Keys.Escape)
            {
                if ((null != myBorehole) && (myBorehole.Status == SMCStatus.Run))
                {
                    myBorehole.Abort();
                }//If it runs, it will abort the run
                else
                {//otherwise it closes
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.Close();

                    }));
                }//if not, it closes
            }
            return base.ProcessCmdKey(ref msg, keyData);//Calls base ProcessCmdKey
        }

        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Hood control is suspended while the dialog is open and restored in OnClosing, but
            // only once a close is no longer cancelled.
            myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(true);
            
            base.OnLoad(e);
        }
        
        /// <summary>
        /// OnShown
        /// </summary>
        /// <param name="e"></param>
        protected override void OnShown(EventArgs e)
        {
            // The licence is first checked with false; only if it fails while the control is
            // enabled is the control disabled and the check repeated with true.
            bool theLic3DScan = myParent.IsLicensingForThisFunctionAvailable(false, SoftwareVersion.Vers.Basic);

            if (myBoreholeControl.Enabled && theLic3DScan == false)
            {
                myBoreholeControl.Enabled = false;
                myParent.IsLicensingForThisFunctionAvailable(true, SoftwareVersion.Vers.Basic);
            }

            base.OnShown(e);
        }

        /// <summary>
        /// OnClosing
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // While the connector runs, the close is cancelled and the scan control's abort is
            // pressed, so the user must close again after the abort; nothing below, nor
            // SaveSettings in OnClosed, runs in that case.
            if (myParent.Document.Connector.IsRun() == true)
            {
                myBoreholeControl.PressAbortButton();
                e.Cancel = true;
                return;
            }

            myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(false);

            // Removes the input handler that InitStatus adds in OnHandleCreated.
            myParent.Document.Connector.InputChanged -= Connector_InputChanged;
            if (true == myParent.Document.KeyExecutor.IsHandwheelFunction(C_Function.BoreholePer3DTouch))
            {
                myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;
            }

            myBoreholeControl.Close();
            base.OnClosing(e);
        }

        /// <summary>
        /// On Handle Created
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleCreated(EventArgs e)
        {
            // Hooked here rather than in the constructor because Connector_InputChanged uses
            // BeginInvoke, which needs the window handle to exist.
            InitStatus();
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// inits the Status bar
        /// </summary>
        private void InitStatus()
        {
            myParent.Document.Connector.InputChanged += Connector_InputChanged;
            // Called once directly so the status icon shows the current input state before any
            // change is reported.
            Connector_InputChanged(myParent.Document.Connector);
        }

        /// <summary>
        /// Changes the color on the Status bar
        /// </summary>
        /// <param name="aConnector"></param>
        private void Connector_InputChanged(object aConnector)
        {
            // BeginInvoke queues the update on the form's thread without blocking the caller; the
            // icon index is chosen from the zero-point measuring pin and its invert flag in the
            // settings.
            this.BeginInvoke(new MethodInvoker(delegate
            {
                if (((Connector) aConnector).IsInputOn(myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                    myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert))
                {
                    barStaticItemStatus.ImageIndex = 0;
                }
                else
                {
                    barStaticItemStatus.ImageIndex = 1;
                }
            }));
        }

        /// <summary>
        /// OnClosed
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            // Saves only when the close actually happens, since a cancelled close never reaches
            // OnClosed.
            SaveSettings();
            base.OnClosed(e);
        }

        /// <summary>
        /// Saves the several settings
        /// </summary>
        public void SaveSettings()
        {
            // Written back so the next dialog opens with the last depth and window size that
            // InitBorehole reads.
            myParent.Document.Settings.ScanEdge.BoreholeSettings.StartDepth = myBoreholeControl.Param1;
            myParent.Document.Settings.ScanEdge.BoreholeSettings.Width = Size.Width;
            myParent.Document.Settings.ScanEdge.BoreholeSettings.Height = Size.Height;
        }

        /// <summary>
        /// Initialize Borehole
        /// </summary>
        private void InitBorehole()
        {
            Size = new Size(myParent.Document.Settings.ScanEdge.BoreholeSettings.Width,
                myParent.Document.Settings.ScanEdge.BoreholeSettings.Height);

            // Param1 holds the relative move depth; Start and SaveSettings both store it back into
            // the borehole settings.
            myBoreholeControl.Param1Title = "Relative move depth";
            myBoreholeControl.Param1 = myParent.Document.Settings.ScanEdge.BoreholeSettings.StartDepth;

            // Idle state: only Start is enabled until a scan is running.
            myBoreholeControl.PauseEnabled = false;
            myBoreholeControl.AbortEnabled = false;
            myBoreholeControl.StartEnabled = true;

            myBoreholeControl.ButtonOkPressedEventHandler += MyBoreholeControl_ButtonOkPressedEventHandler;
            myBoreholeControl.ButtonPausePressedEventHandler += MyBoreholeControl_ButtonPausePressedEventHandler;
            myBoreholeControl.ButtonAbortPressedEventHandler += MyBoreholeControl_ButtonAbortPressedEventHandler;

            // Init receives this dialog and a name before the layout image from the configuration
            // directory is loaded.
            myBoreholeControl.Init(myParent, this, "BoreholeControl");
            myBoreholeControl.LoadSvgImage(new C_norraRia().GetConfigDirectory(myParent.SubDir) +
                @"\layouts\_default\boreholecontrol\boreholecontrol.svg");
            myBoreholeControl.Visible = true;
            myBoreholeControl.Dock = DockStyle.Fill;

            Controls.Add(myBoreholeControl);
        }

        /// <summary>
        /// Perform Abort borehole Scan
        /// </summary>
        /// <param name="source"></param>
        private void MyBoreholeControl_ButtonAbortPressedEventHandler(object source)
        {
            // Before the first Start there is no Borehole, so Abort does nothing.
            if (null != myBorehole)
                myBorehole.Abort();
        }

        /// <summary>
        /// On Pause button pressed
        /// </summary>
        /// <param name="source"></param>
        private void MyBoreholeControl_ButtonPausePressedEventHandler(object source)
        {
            // Like Abort, Pause is ignored until a scan has been started.
            if (null != myBorehole)
                myBorehole.Pause();
        }

        /// <summary>
        /// On Start button pressed
        /// </summary>
        /// <param name="source"></param>
        private void MyBoreholeControl_ButtonOkPressedEventHandler(object source)
        {
            // Preconditions are checked in this order and the first failure stops with a message;
            // StopHandWheelKey is set while each message box is open and cleared after it.
            if (myParent.Document.Connector.Enabled == false)
            {
                myBoreholeControl.StopHandWheelKey = true;
                myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Hand);
                myBoreholeControl.StopHandWheelKey = false;
                return;
            }

            if (myParent.Document.Connector.Lic.IsLicensed() == false)
            {
                myBoreholeControl.StopHandWheelKey = true;
                myParent.ShowOK("stepcontrol_1020", 1020, MessageBoxIcon.Hand);
                myBoreholeControl.StopHandWheelKey = false;
                return;
            }
            // The missing reference blocks a start only when the settings demand a referenced
            // machine.
            if (myParent.Document.Connector.ReferenceCreated == false && myParent.Document.Settings.Check.Referenced == true)
            {
                myBoreholeControl.StopHandWheelKey = true;
                myParent.ShowOK("norraRia_77", 77, MessageBoxIcon.Asterisk);//controll has no reference
                myBoreholeControl.StopHandWheelKey = false;
                return;
            }

            // With a swivel arm, Start is deferred: the arm is lowered and
            // OnLocation_OnSwivelArmDownStatusEventHandler calls Start once the arm reports down.
            if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == true)
            {
                myLocation = new Location(myParent, true);
                myLocation.OnStatusEventHandler += OnLocation_OnSwivelArmDownStatusEventHandler;
                myLocation.SetSwivelArmDown(true);
            }
            else
            {
                Start();
            }
        }

        private void OnLocation_OnSwivelArmDownStatusEventHandler(object source, StatusEventArgs e)
        {
            // Handles a single status: it detaches itself before looking at the result.
            myLocation.OnStatusEventHandler -= OnLocation_OnSwivelArmDownStatusEventHandler;

            if (e.Status == SMCStatus.Ready)
            {
                // On Ready, the wait dialog is shown modally on the parent's thread only if the
                // arm is not yet down; if it then reports failure, all three buttons are disabled
                // and an error caption is shown, so no new start is possible from this dialog.
                DlgWaitForSwivelArm theDlgWaitForSwivelArm = new DlgWaitForSwivelArm(this.myParent, true);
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
                        myBoreholeControl.PauseEnabled = false;
                        myBoreholeControl.AbortEnabled = false;
                        myBoreholeControl.StartEnabled = false;
                        barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_331");
                    }));

                    return;
                }
                Start();
            }
            else
            {
                // Any status other than Ready from lowering the arm leaves the dialog in the same
                // disabled error state.
                myParent.Invoke(new MethodInvoker(() =>
                {
                    myBoreholeControl.PauseEnabled = false;
                    myBoreholeControl.AbortEnabled = false;
                    myBoreholeControl.StartEnabled = false;
                    barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_331");
                }));
            }
        }

        /// <summary>
        /// Start scan
        /// </summary>
        private void Start()
        {
            // Old scan values are cleared, and the depth is saved to the settings before the
            // Borehole is created from the parent alone.
            myParent.Document.ScanValueList.Clear();
            myParent.Document.Settings.ScanEdge.BoreholeSettings.StartDepth = myBoreholeControl.Param1;

            myBorehole = new Borehole(myParent);
            myBorehole.OnSMCStatusEventHandler += MyBorehole_OnSMCStatusEventHandler;

            // Running state: Pause and Abort enabled, Start disabled until a status arrives.
            myBoreholeControl.PauseEnabled = true;
            myBoreholeControl.AbortEnabled = true;
            myBoreholeControl.StartEnabled = false;

            // Hides the work status caption left from an earlier run.
            barStaticItemWorkStatus.Visibility = BarItemVisibility.Never;
            myBorehole.Start();
        }

        /// <summary>
        /// Stores the scan result and updates the buttons and the status
        /// according to the scan status
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void MyBorehole_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            ((Borehole)source).OnSMCStatusEventHandler -= MyBorehole_OnSMCStatusEventHandler;

            // Only the first status of each Borehole is handled, because the handler detaches
            // itself from the source just above.
            if (e.Status == SMCStatus.Ready)
            {
                // On Ready the scanned XY point becomes the document's scan result as a 3D touch
                // centre, and a scan point with the current absolute Z is appended; any other
                // status resets the scan result to none.
                myParent.Document.ScanResult = new ScanResult(ScanResult.Axes.XY, ScanResult.Device.Touch3D, ScanResult.Corner.Centre)
                { X = (decimal)myBorehole.PointXY.X, Y = (decimal)myBorehole.PointXY.Y };

                myParent.Document.ScanResultList.Add(new ScanPoint()
                {
                    X = (decimal)myBorehole.PointXY.X,
                    Y = (decimal)myBorehole.PointXY.Y,
                    Z = (decimal)myParent.Document.CoordinateAdmin.GetAbsolutZ(),
                    Axes = ScanResult.Axes.XY
                });
            }
            else
            {
                myParent.Document.ScanResult = new ScanResult(ScanResult.Axes.None, ScanResult.Device.None, ScanResult.Corner.None);
            }

            // Button and caption changes are queued with BeginInvoke onto the form's thread.
            this.BeginInvoke(new MethodInvoker(delegate
            {
                barStaticItemWorkStatus.Visibility = BarItemVisibility.Always;
                myBoreholeControl.PauseEnabled = false;
                myBoreholeControl.AbortEnabled = false;

                switch (e.Status)
                {
                    //PIN was on and runfile finished
                    case SMCStatus.Ready:
                        // Only Ready re-enables Start; after Pause or Abort Start stays disabled.
                        myBoreholeControl.StartEnabled = true;
                        // The results button becomes visible only after a successful scan.
                        barButtonItemResultsButton.Caption = "<color=34,139,34><b>✓ </b></color><br>" + myParent.Document.GetResourceString("norraRia_328");
                        barButtonItemResultsButton.Visibility = BarItemVisibility.Always;
                        // After Ready, and after Pause below, the swivel arm is raised and
                        // OnLocation_OnStatusEventHandler checks the outcome.
                        if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == true)
                        {
                            myLocation = new Location(myParent, true);
                            myLocation.SetLockDialog(false);
                            myLocation.OnStatusEventHandler += OnLocation_OnStatusEventHandler;
                            myLocation.SetSwivelArmUp(true);
                        }
                        // Set before a possible Close so the code that opened the dialog can read
                        // it afterwards.
                        ScanSuccessful = true;
                        // When the zero point is to be changed, the dialog closes at once after a
                        // successful scan.
                        if (myParent.Document.Settings.ScanEdge.ChangeZeroPoint == true)
                        {
                            this.Close();
                            return;//in this case, the 3D touch dialog is used for the corner scan 
                        }
                        break;
                    //Runfile has paused
                    case SMCStatus.Pause:
                        barStaticItemWorkStatus.Caption = "<color=255,165,0><b>➥ </b></color><br>" + myParent.Document.GetResourceString("norraRia_329");
                        if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == true)
                        {
                            myLocation = new Location(myParent, true);
                            myLocation.SetLockDialog(false);
                            myLocation.OnStatusEventHandler += OnLocation_OnStatusEventHandler;
                            myLocation.SetSwivelArmUp(true);
                        }
                        break;
                    // A running status changes nothing beyond the common updates above.
                    case SMCStatus.Run:
                        break;
                    case SMCStatus.Abort:
                        barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_330");
                        break;
                }
            }));
        }

        /// <summary>
        /// Checks the outcome of raising the swivel arm: on Ready it waits for the arm to be up
        /// using the modal wait dialog, shown only if the arm is not already up.
        /// </summary>
        private void OnLocation_OnStatusEventHandler(object source, StatusEventArgs e)
        {
            if (e.Status == SMCStatus.Ready)
            {
                if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == true)
                {
                    DlgWaitForSwivelArm theDlgWaitForOpenAutotoolHood = new DlgWaitForSwivelArm(this.myParent, false);
                    myParent.Invoke(new MethodInvoker(() =>
                    {
                        if (theDlgWaitForOpenAutotoolHood.IsUp() == false)
                        {
                            theDlgWaitForOpenAutotoolHood.ShowDialog(this);
                        }
                    }));

                    // A failed wait disables Start and shows the arm error caption.
                    if (theDlgWaitForOpenAutotoolHood.IsSwivelArmSuccessed == false)
                    {
                        myParent.Invoke(new MethodInvoker(() =>
                        {
                            myBoreholeControl.StartEnabled = false;
                            barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_332");
                        }));
                        return;
                    }
                }
            }
            else
            {
                // Any status other than Ready gives the same disabled Start and error caption.
                myParent.Invoke(new MethodInvoker(() =>
                {
                    myBoreholeControl.StartEnabled = false;
                    barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_332");
                }));
            }
        }

        /// <summary>
        /// Is ScanSuccessful flag
        /// </summary>
        public bool ScanSuccessful { get; set; }

        /// <summary>
        /// The settings dialog is shown modally over this one and disposed when it closes.
        /// </summary>
        private void barButtonItemSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (DlgScanSettings theSA = new DlgScanSettings(myParent))
            {
                theSA.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the results dialog modally over this one.
        /// </summary>
        private void barButtonItemResultsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            new DlgResults(myParent).ShowDialog(this);
        }
    }
}
