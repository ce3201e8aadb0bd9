/*
 * Runs a single-surface probe scan with a 3D touch probe along X, Y or Z, and stores the probed
 * coordinate in the shared document as the current scan result and as a new entry in the result
 * list. The constructor restores the window size and the axis, direction and return-to-start
 * options into the embedded scan control, and subscribes to handwheel keys if the handwheel is
 * assigned to Z-height measuring. The control's OK button runs connector, licence and reference
 * checks. If the swivel arm is enabled, it lowers the arm and waits for it before Start creates
 * and launches a SingleSurface. The scan's status event records the result and updates the toolbar
 * on the UI thread, then raises the arm again. Closing is refused while the connector runs;
 * otherwise it unhooks events, restores the hood state and saves the window size.
 */
using DevExpress.XtraBars;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    /// <summary>
    /// Toolbar form that hosts the scan control, plus title-bar items for probe input state, work
    /// status, settings and results.
    /// </summary>
    public class DlgSingleSurface : DevExpress.XtraBars.ToolbarForm.ToolbarForm
    {
        /// <summary>
        /// Application object passed to the constructor; every document, settings, connector, image
        /// and message-box access goes through it.
        /// </summary>
        private NorraRiaApp myParent;

        /// <summary>
        /// Created with the form, configured and docked to fill in InitSingleSurface, and closed in
        /// OnClosing.
        /// </summary>
        private UserControlScanZ mySingleSurfaceControl = new UserControlScanZ();
        /// <summary>
        /// Replaced with a new instance each time the swivel arm is moved down or up, so each move
        /// has its own status subscription.
        /// </summary>
        private De.Selmerex.NorraRia.SMC5D.Positions.Location myLocation;
        /// <summary>
        /// Stays null until the first Start; the Esc handlers and the abort and pause buttons all
        /// check for null before using it.
        /// </summary>
        private De.Selmerex.NorraRia.SMC5D.Scan.Edge.SingleSurface mySingleSurface;
        /// <summary>
        /// Set in Start and read again in the status handler to decide which coordinate of the
        /// result holds the probed value.
        /// </summary>
        private De.Selmerex.SMC5D.Basics.MoveAxis myMoveAxis;

        public DlgSingleSurface(NorraRiaApp aParent)
        {
            // Must run first, because InitSingleSurface and the event handlers use the
            // designer-created bar items.
            InitializeComponent();
            myParent = aParent;
            IconOptions.SvgImage = myParent.SvgImageCollection[22];

            // Sets Size from the saved settings and adds the scan control before the form is
            // shown.
            InitSingleSurface();

            // The same check guards the unsubscribe in OnClosing, so subscribe and unsubscribe
            // stay paired.
            if (myParent.Document.KeyExecutor.IsHandwheelFunction(De.Selmerex.NorraRia.SMC5D.Keypad.C_Function.MeasureZHeightPer3DTouch))
            {
                mySingleSurfaceControl.SetHandwheelIcons();
                myParent.Document.Connector.HandWheelKeyPressed += Connector_HandWheelKeyPressed;
            }
        }
        /// <summary>
        /// Handles handwheel keys from the connector. Close goes through Invoke so it runs on the
        /// dialog's thread, whichever thread raises the event.
        /// </summary>
        private void Connector_HandWheelKeyPressed(De.Selmerex.SMC5D.Basics.HardwareKey aHandWheelKey, object aConnector)
        {
            // Esc key
            if (De.Selmerex.SMC5D.Basics.HardwareKey.Esc == aHandWheelKey)
            {
                // The Esc key closes the dialog only when no scan is running; during a scan it
                // is ignored here, so the handwheel cannot close the window mid-probe.
                if (mySingleSurface == null || De.Selmerex.SMC5D.Basics.SMCStatus.Run != mySingleSurface.Status)
                {
                    // Unhooks before closing, so later handwheel presses no longer reach this
                    // dialog.
                    myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;

                    Invoke((MethodInvoker)delegate
                    {
                        Close();
                    });
                }
            }
        }

        //Escape
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // With a scan running, Escape aborts it and leaves the dialog open; otherwise it
            // closes the dialog. The key is still passed to the base handler in both cases.
            if (System.Windows.Forms.Keys.Escape == keyData)
            {
                if (mySingleSurface != null && De.Selmerex.SMC5D.Basics.SMCStatus.Run == mySingleSurface.Status)
                {
                    mySingleSurface.Abort();
                    // Returns before the Close below, so the abort never also closes the window.
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                Invoke((MethodInvoker)delegate
                {
                    Close();
                });
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The hood is disabled while the dialog is open. It is re-enabled only in OnClosing,
            // once a close actually proceeds.
            myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(true);
            base.OnLoad(e);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // While the connector is running, a close request presses the control's abort button
            // and is cancelled, so the user must close again after the machine stops.
            if (myParent.Document.Connector.IsRun())
            {
                mySingleSurfaceControl.PressAbortButton();

                e.Cancel = true;
            }
            else
            {
                myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(false);

                // Removes the subscription made in InitStatus.
                myParent.Document.Connector.InputChanged -= Connector_InputChanged;

                if (myParent.Document.KeyExecutor.IsHandwheelFunction(De.Selmerex.NorraRia.SMC5D.Keypad.C_Function.MeasureZHeightPer3DTouch))
                {
                    myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;
                }

                // Closes the embedded control before the base closing logic runs.
                mySingleSurfaceControl.Close();

                base.OnClosing(e);
            }
        }

        /// <summary>
        /// The input subscription is made here rather than in the constructor because the handler
        /// uses BeginInvoke, which needs the window handle to exist.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            InitStatus();
            base.OnHandleCreated(e);
        }

        private void InitStatus()
        {
            myParent.Document.Connector.InputChanged += Connector_InputChanged;
            // Called once directly so the icon shows the current input state before any change
            // event arrives.
            Connector_InputChanged(myParent.Document.Connector);
        }
        private void Connector_InputChanged(object aConnector)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                // Picks the icon index from the manager's SVG image collection according to the
                // configured probe input pin, with the pin's invert flag passed to IsInputOn.
                if (((De.Selmerex.SMC5D.Basics.Connector)aConnector).IsInputOn(myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert))
                {
                    barStaticItemStatus.ImageIndex = 0;
                }
                else
                {
                    barStaticItemStatus.ImageIndex = 1;
                }
            });
        }

        private DevExpress.XtraBars.BarStaticItem barStaticItemStatus;

        protected override void OnClosed(EventArgs e)
        {
            // Stores the final size; InitSingleSurface reads it back the next time the dialog
            // opens.
            SaveSettings();

            base.OnClosed(e);
        }
        #region SaveSettings
        public void SaveSettings()
        {
            this.myParent.Document.Settings.ScanEdge.SingleSurfaceSettings.Width = this.Size.Width;
            this.myParent.Document.Settings.ScanEdge.SingleSurfaceSettings.Height = this.Size.Height;
        }
        #endregion

        private void InitSingleSurface()
        {
            // Width and height come from the values SaveSettings stored on the previous close.
            Size = new Size(myParent.Document.Settings.ScanEdge.SingleSurfaceSettings.Width, myParent.Document.Settings.ScanEdge.SingleSurfaceSettings.Height);

            mySingleSurfaceControl.Axis = myParent.Document.Settings.ScanEdge.SingleSurfaceSettings.Axis;
            mySingleSurfaceControl.Direction = myParent.Document.Settings.ScanEdge.SingleSurfaceSettings.Direction;
            mySingleSurfaceControl.BackToStartingPosition = myParent.Document.Settings.ScanEdge.SingleSurfaceSettings.BackToStartingPosition;

            // Initial state: only Start is enabled. Start later swaps this so that only Pause and
            // Abort are enabled while scanning.
            mySingleSurfaceControl.PauseEnabled = false;
            mySingleSurfaceControl.AbortEnabled = false;
            mySingleSurfaceControl.StartEnabled = true;

            mySingleSurfaceControl.ButtonOkPressedEventHandler += MySingleSurfaceControl_ButtonOkPressedEventHandler;
            mySingleSurfaceControl.ButtonPausePressedEventHandler += MySingleSurfaceControl_ButtonPausePressedEventHandler;
            mySingleSurfaceControl.ButtonAbortPressedEventHandler += MySingleSurfaceControl_ButtonAbortPressedEventHandler;

            // Passes the parent, this form and a layout name to the control's own initialisation.
            mySingleSurfaceControl.Init(myParent, this, "SingleSurfaceZControl");
            // The SVG path is built from the application's config directory for the parent's
            // subdirectory plus a fixed layout path.
            mySingleSurfaceControl.LoadSvgImage(new C_norraRia().GetConfigDirectory(myParent.SubDir) + @"\layouts\_default\singlesurfacezcontrol\singlesurfacezcontrol.svg");

            mySingleSurfaceControl.Visible = true;
            mySingleSurfaceControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mySingleSurfaceControl);
        }
        private void MySingleSurfaceControl_ButtonAbortPressedEventHandler(object source)
        {
            if (mySingleSurface != null)
            {
                mySingleSurface.Abort();
            }
        }
        private void MySingleSurfaceControl_ButtonPausePressedEventHandler(object source)
        {
            if (mySingleSurface != null)
            {
                mySingleSurface.Pause();
            }
        }

        #region MySingleSurfaceControl
        /// <summary>
        /// Start request. Each guard shows a message and returns. StopHandWheelKey is set true only
        /// while the modal message is open and cleared afterwards.
        /// </summary>
        private void MySingleSurfaceControl_ButtonOkPressedEventHandler(object source)
        {
            if (!myParent.Document.Connector.Enabled)
            {
                mySingleSurfaceControl.StopHandWheelKey = true;
                myParent.ShowOK("stepcontrol_1006", 1006, System.Windows.Forms.MessageBoxIcon.Hand);
                mySingleSurfaceControl.StopHandWheelKey = false;
                return;
            }
            if (!myParent.Document.Connector.Lic.IsLicensed())
            {
                mySingleSurfaceControl.StopHandWheelKey = true;
                myParent.ShowOK("stepcontrol_1020", 1020, System.Windows.Forms.MessageBoxIcon.Hand);
                mySingleSurfaceControl.StopHandWheelKey = false;
                return;
            }
            // The missing-reference check blocks only when the settings require a referenced
            // machine.
            if (!myParent.Document.Connector.ReferenceCreated && myParent.Document.Settings.Check.Referenced)
            {
                mySingleSurfaceControl.StopHandWheelKey = true;
                myParent.ShowOK("norraRia_77", 77, System.Windows.Forms.MessageBoxIcon.Asterisk);
                mySingleSurfaceControl.StopHandWheelKey = false;
                return;
            }
            // With the swivel arm enabled, the scan starts only after the Location reports its
            // status to OnLocation_OnSwivelArmDownStatusEventHandler.
            if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
            {
                myLocation = new De.Selmerex.NorraRia.SMC5D.Positions.Location(myParent, true);
                myLocation.OnStatusEventHandler += OnLocation_OnSwivelArmDownStatusEventHandler;
                myLocation.SetSwivelArmDown(true);
            }
            else
            {
                Start();
            }
        }
        /// <summary>
        /// One-shot handler: it unsubscribes first because each arm move uses a new Location. On
        /// Ready it waits for the arm to be down; if that fails, or on any other status, all
        /// buttons are disabled and a red error caption is shown.
        /// </summary>
        private void OnLocation_OnSwivelArmDownStatusEventHandler(object source, De.Selmerex.NorraRia.Events.StatusEventArgs e)
        {
            myLocation.OnStatusEventHandler -= OnLocation_OnSwivelArmDownStatusEventHandler;
            if (De.Selmerex.SMC5D.Basics.SMCStatus.Ready == e.Status)
            {
                // Warten bis der Kühlmittelarm unten ist
                De.Selmerex.NorraRia.Dialog.Move.DlgWaitForSwivelArm theDlgWaitForOpenAutotoolHood = new NorraRia.Dialog.Move.DlgWaitForSwivelArm(myParent, true);
                // Runs on the parent's UI thread, and the wait dialog is shown modally only if the
                // arm is not already down.
                myParent.Invoke((MethodInvoker)delegate
                {
                    if (!theDlgWaitForOpenAutotoolHood.IsDown())
                    {
                        theDlgWaitForOpenAutotoolHood.ShowDialog(this);
                    }
                });
                if (!theDlgWaitForOpenAutotoolHood.IsSwivelArmSuccessed)
                {
                    myParent.Invoke((MethodInvoker)delegate
                    {
                        mySingleSurfaceControl.PauseEnabled = false;
                        mySingleSurfaceControl.AbortEnabled = false;
                        mySingleSurfaceControl.StartEnabled = false;

                        barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_331");
                    });
                }
                else
                {
                    Start();
                }
            }
            else
            {
                myParent.Invoke((MethodInvoker)delegate
                {
                    mySingleSurfaceControl.PauseEnabled = false;
                    mySingleSurfaceControl.AbortEnabled = false;
                    mySingleSurfaceControl.StartEnabled = false;

                    barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_331");
                });
            }
        }
        /// <summary>
        /// Clears the scan value list and copies the control's axis, direction and return option
        /// into the settings, which persists them and drives the choices below. Each run creates a
        /// fresh SingleSurface with its own status subscription.
        /// </summary>
        private void Start()
        {
            myParent.Document.ScanValueList.Clear();
            myParent.Document.Settings.ScanEdge.SingleSurfaceSettings.Axis = mySingleSurfaceControl.Axis;
            myParent.Document.Settings.ScanEdge.SingleSurfaceSettings.Direction = mySingleSurfaceControl.Direction;
            myParent.Document.Settings.ScanEdge.SingleSurfaceSettings.BackToStartingPosition = mySingleSurfaceControl.BackToStartingPosition;

            mySingleSurface = new De.Selmerex.NorraRia.SMC5D.Scan.Edge.SingleSurface(myParent);
            mySingleSurface.OnSMCStatusEventHandler += MySingleSurface_OnSMCStatusEventHandler;

            mySingleSurfaceControl.PauseEnabled = true;
            mySingleSurfaceControl.AbortEnabled = true;
            mySingleSurfaceControl.StartEnabled = false;

            // 0=+, 1=-
            // true = Plus, false = Minus
            bool aDirection = (1 == myParent.Document.Settings.ScanEdge.SingleSurfaceSettings.Direction) ? false : true;

            // Maps the stored axis: 0 gives X, 1 gives Y and any other value gives Z. For example,
            // Axis 1 with Direction 1 scans Y in the minus direction.
            myMoveAxis = De.Selmerex.SMC5D.Basics.MoveAxis.Z;
            switch (myParent.Document.Settings.ScanEdge.SingleSurfaceSettings.Axis)
            {
                // X
                case 0:
                    myMoveAxis = De.Selmerex.SMC5D.Basics.MoveAxis.X;
                    break;
                // Y
                case 1:
                    myMoveAxis = De.Selmerex.SMC5D.Basics.MoveAxis.Y;
                    break;
                // Z
                default:
                    myMoveAxis = De.Selmerex.SMC5D.Basics.MoveAxis.Z;
                    break;
            }
            // The work status is hidden during the scan and shown again by the status handler
            // whatever the outcome.
            barStaticItemWorkStatus.Visibility = BarItemVisibility.Never;
            mySingleSurface.Start(myMoveAxis, aDirection);
        }
        /// <summary>
        /// Called when the scan finishes; it unsubscribes from the sender because each run uses a
        /// new SingleSurface. On Ready the probed Point goes into the scanned axis, and the other
        /// two coordinates come from the current absolute position. Any other status stores an
        /// empty result with all parts set to None.
        /// </summary>
        private void MySingleSurface_OnSMCStatusEventHandler(object source, De.Selmerex.SMC5D.Basics.SMCStatusEventArgs e)
        {
            (source as De.Selmerex.NorraRia.SMC5D.Scan.Edge.SingleSurface).OnSMCStatusEventHandler -= MySingleSurface_OnSMCStatusEventHandler;
            if (De.Selmerex.SMC5D.Basics.SMCStatus.Ready == e.Status)
            {
                switch (myMoveAxis)
                {
                    // X
                    case De.Selmerex.SMC5D.Basics.MoveAxis.X:
                        // Example: an X scan with Point 12.5 sets ScanResult.X to 12.5 and appends
                        // the point (12.5, current Y, current Z). ScanResultList is not cleared in
                        // this dialog, so points accumulate across runs.
                        myParent.Document.ScanResult = new De.Selmerex.NorraRia.SMC5D.Scan.ScanResult(SMC5D.Scan.ScanResult.Axes.X, SMC5D.Scan.ScanResult.Device.Touch3D, mySingleSurface.CornerScaned) { X = (decimal)mySingleSurface.Point, CornerTypeUsed = mySingleSurface.CornerTypeUsed };
                        myParent.Document.ScanResultList.Add(new SMC5D.Scan.ScanPoint() { X = (decimal)mySingleSurface.Point, Y = (decimal)myParent.Document.CoordinateAdmin.GetAbsolutY(), Z = (decimal)myParent.Document.CoordinateAdmin.GetAbsolutZ(), Axes = SMC5D.Scan.ScanResult.Axes.X });
                        break;
                    // Y
                    case De.Selmerex.SMC5D.Basics.MoveAxis.Y:
                        myParent.Document.ScanResult = new De.Selmerex.NorraRia.SMC5D.Scan.ScanResult(SMC5D.Scan.ScanResult.Axes.Y, SMC5D.Scan.ScanResult.Device.Touch3D, mySingleSurface.CornerScaned) { Y = (decimal)mySingleSurface.Point, CornerTypeUsed = mySingleSurface.CornerTypeUsed };
                        myParent.Document.ScanResultList.Add(new SMC5D.Scan.ScanPoint() { X = (decimal)myParent.Document.CoordinateAdmin.GetAbsolutX(), Y = (decimal)mySingleSurface.Point, Z = (decimal)myParent.Document.CoordinateAdmin.GetAbsolutZ(), Axes = SMC5D.Scan.ScanResult.Axes.Y });
                        break;
                    // Z
                    case De.Selmerex.SMC5D.Basics.MoveAxis.Z:
                        // A Z result always uses Corner.None and does not carry CornerTypeUsed,
                        // unlike the X and Y cases.
                        myParent.Document.ScanResult = new De.Selmerex.NorraRia.SMC5D.Scan.ScanResult(SMC5D.Scan.ScanResult.Axes.Z, SMC5D.Scan.ScanResult.Device.Touch3D, SMC5D.Scan.ScanResult.Corner.None) { Z = (decimal)mySingleSurface.Point };
                        myParent.Document.ScanResultList.Add(new SMC5D.Scan.ScanPoint() { X = (decimal)myParent.Document.CoordinateAdmin.GetAbsolutX(), Y = (decimal)myParent.Document.CoordinateAdmin.GetAbsolutY(), Z = (decimal)mySingleSurface.Point, Axes = SMC5D.Scan.ScanResult.Axes.Z });
                        break;
                }
            }
            else
            {
                myParent.Document.ScanResult = new De.Selmerex.NorraRia.SMC5D.Scan.ScanResult(SMC5D.Scan.ScanResult.Axes.None, SMC5D.Scan.ScanResult.Device.None, SMC5D.Scan.ScanResult.Corner.None);
            }

            // The UI update is posted to the dialog's thread, because the scan status may arrive
            // from elsewhere.
            BeginInvoke((MethodInvoker)delegate
            {
                barStaticItemWorkStatus.Visibility = BarItemVisibility.Always;

                // Pause and Abort are disabled for every status. Only Ready and Pause re-enable
                // Start below; nothing in this handler re-enables it after Error or Abort.
                mySingleSurfaceControl.PauseEnabled = false;
                mySingleSurfaceControl.AbortEnabled = false;

                switch (e.Status)
                {
                    // SMC_OK
                    case De.Selmerex.SMC5D.Basics.SMCStatus.Ready:
                        // Success: Start is re-enabled, the green results button appears, the arm
                        // is raised if enabled, and ScanSuccessful is set.
                        mySingleSurfaceControl.StartEnabled = true;

                        barButtonItemResultsButton.Caption = "<color=34,139,34><b>✓ </b></color><br>" + myParent.Document.GetResourceString("norraRia_328");
                        barButtonItemResultsButton.Visibility = BarItemVisibility.Always;

                        // Kühlmittelarm wieder hoch
                        if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
                        {
                            myLocation = new De.Selmerex.NorraRia.SMC5D.Positions.Location(myParent, true);
                            myLocation.SetLockDialog(false);
                            myLocation.OnStatusEventHandler += OnLocation_OnStatusEventHandler;
                            myLocation.SetSwivelArmUp(true);
                        }

                        ScanSuccessful = true;

                        if (myParent.Document.Settings.ScanEdge.ChangeZeroPoint)
                        {
                            // This Close still passes through OnClosing, which cancels it if the
                            // connector is still running.
                            Close();
                        }

                        break;
                    // SMC_SCAN_TIP_CHANGE
                    case De.Selmerex.SMC5D.Basics.SMCStatus.Pause:
                        // Start is re-enabled so the scan can be resumed, and an orange caption is
                        // shown while the arm is raised.
                        mySingleSurfaceControl.StartEnabled = true;

                        barStaticItemWorkStatus.Caption = "<color=255,165,0><b>➥ </b></color><br>" + myParent.Document.GetResourceString("norraRia_329");

                        // Kühlmittelarm wieder hoch
                        if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
                        {
                            myLocation = new De.Selmerex.NorraRia.SMC5D.Positions.Location(myParent, true);
                            myLocation.SetLockDialog(false);
                            myLocation.OnStatusEventHandler += OnLocation_OnStatusEventHandler;
                            myLocation.SetSwivelArmUp(true);
                        }

                        break;
                    // C_OK_NO_POINTS
                    case De.Selmerex.SMC5D.Basics.SMCStatus.Error:
                        // Leaves only Pause and Abort disabled, with no caption change.
                        break;
                    // SMC_ERROR
                    case De.Selmerex.SMC5D.Basics.SMCStatus.Abort:
                        // Shows a red caption; Start stays disabled from the Start call.
                        barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_330");
                        break;
                    // SMC_SCAN_START
                    case De.Selmerex.SMC5D.Basics.SMCStatus.Run:
                    default:
                        break;
                }
            });
        }
        /// <summary>
        /// Handles the arm-up result. If the arm does not report up after the wait dialog, or the
        /// move returns a non-Ready status, Start is disabled and a red caption is shown.
        /// </summary>
        private void OnLocation_OnStatusEventHandler(object source, De.Selmerex.NorraRia.Events.StatusEventArgs e)
        {
            if (De.Selmerex.SMC5D.Basics.SMCStatus.Ready == e.Status)
            {
                if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
                {
                    // warten bis der Kühlmittelarm oben ist
                    De.Selmerex.NorraRia.Dialog.Move.DlgWaitForSwivelArm thetheDlgWaitForSwivelArm = new NorraRia.Dialog.Move.DlgWaitForSwivelArm(myParent, false);
                    // The wait dialog is shown modally on the parent's UI thread only if the arm
                    // is not already up.
                    myParent.Invoke((MethodInvoker)delegate
                    {
                        if (!thetheDlgWaitForSwivelArm.IsUp())
                        {
                            thetheDlgWaitForSwivelArm.ShowDialog(this);
                        }
                    });
                    if (!thetheDlgWaitForSwivelArm.IsSwivelArmSuccessed)
                    {
                        myParent.Invoke((MethodInvoker)delegate
                        {
                            mySingleSurfaceControl.StartEnabled = false;
                            barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_332");
                        });
                    }
                }
            }
            else
            {
                myParent.Invoke((MethodInvoker)delegate
                {
                    mySingleSurfaceControl.StartEnabled = false;
                    barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_332");
                });
            }
        }
        #endregion

        /// <summary>
        /// The settings dialog is modal to this form and disposed by the using block when it
        /// closes.
        /// </summary>
        private void barButtonItemSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var theDlg = new DlgScanSettings(myParent))
            {
                theDlg.ShowDialog(this);
            }
        }

        private DevExpress.XtraBars.BarButtonItem barButtonItemSettings;
        /// <summary>
        /// Set to true only on a Ready scan status; nothing in this form resets it to false.
        /// </summary>
        public bool ScanSuccessful { get; set; }
        private DevExpress.XtraBars.BarButtonItem barButtonItemResultsButton;
        private void barButtonItemResultsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the results list modally over this dialog; the button is visible only after a
            // successful scan.
            new DlgResults(myParent).ShowDialog(this);
        }
        #region Components
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private DevExpress.XtraBars.ToolbarForm.ToolbarFormControl toolbarFormControl1;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormManager toolbarFormManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        /// <summary>
        /// Shows HTML-formatted status text in the title bar; the designer starts it hidden.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItemWorkStatus;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components, which include the toolbar manager and the image
            // collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSingleSurface));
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
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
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
            this.toolbarFormManager1.MaxItemId = 4;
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 450);
            this.barDockControlBottom.Manager = this.toolbarFormManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Manager = this.toolbarFormManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 423);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 27);
            this.barDockControlRight.Manager = this.toolbarFormManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 423);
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
            this.barStaticItemStatus.Id = 0;
            this.barStaticItemStatus.ImageOptions.ImageIndex = 0;
            this.barStaticItemStatus.ImageOptions.LargeImageIndex = 0;
            this.barStaticItemStatus.Name = "barStaticItemStatus";
            this.barStaticItemStatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItemWorkStatus
            // 
            this.barStaticItemWorkStatus.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemWorkStatus.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barStaticItemWorkStatus.Caption = "Status";
            this.barStaticItemWorkStatus.Id = 1;
            this.barStaticItemWorkStatus.Name = "barStaticItemWorkStatus";
            this.barStaticItemWorkStatus.TextAlignment = System.Drawing.StringAlignment.Far;
            this.barStaticItemWorkStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemSettings
            // 
            this.barButtonItemSettings.Caption = "Settings";
            this.barButtonItemSettings.Id = 2;
            this.barButtonItemSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSettings.ImageOptions.SvgImage")));
            this.barButtonItemSettings.Name = "barButtonItemSettings";
            this.barButtonItemSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSettings_ItemClick);
            // 
            // barButtonItemResultsButton
            // 
            this.barButtonItemResultsButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemResultsButton.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemResultsButton.Caption = "Results";
            this.barButtonItemResultsButton.Id = 3;
            this.barButtonItemResultsButton.Name = "barButtonItemResultsButton";
            this.barButtonItemResultsButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemResultsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemResultsButton_ItemClick);
            // 
            // DlgSingleSurface
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.toolbarFormControl1);
            this.Name = "DlgSingleSurface";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Surface Z";
            this.ToolbarFormControl = this.toolbarFormControl1;
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
