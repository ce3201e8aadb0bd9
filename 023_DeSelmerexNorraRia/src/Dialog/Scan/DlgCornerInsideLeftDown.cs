/*
 * Dialog for an inside-corner scan that hosts one UserControlScanP1Corner and runs a
 * CornerInsideLeftDown job on the parent's document. The constructor restores the window size and
 * start depth from settings, wires the control's OK, pause and abort buttons, and subscribes to
 * handwheel keys when that function is mapped. Pressing OK checks the connector, license and
 * reference state; it then lowers the swivel arm if configured, or starts the scan directly. The
 * scan reports its result through a status event. The handler stores the XY point in the document,
 * updates the toolbar captions on the UI thread and raises the swivel arm again. A probe input
 * drives a status icon for the dialog's lifetime, and closing is refused while the connector is
 * running.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars.ToolbarForm;

using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.NorraRia.SMC5D.Keypad;
using De.Selmerex.NorraRia.SMC5D.Scan;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    public partial class DlgCornerInsideLeftDown : ToolbarForm
    {
        /// <summary>
        /// Set to true only in the Ready branch of the scan status handler, so callers can read it
        /// after the dialog closes to learn whether a corner was measured.
        /// </summary>
        public bool ScanSuccessful { get; set; }

        /// <summary>
        /// Owning application; it supplies the document, connector, settings, resource strings and
        /// an Invoke target for cross-thread UI work.
        /// </summary>
        NorraRiaApp myParent = null;
        /// <summary>
        /// Replaced with a new Location each time the swivel arm is lowered or raised; it is used
        /// only for that arm movement.
        /// </summary>
        Location myLocation = null;

        /// <summary>
        /// Stays null until the first Start, so every handler that uses it checks for null first.
        /// </summary>
        CornerInsideLeftDown myCornerInsideLeftDown = null;
        /// <summary>
        /// Created at field initialisation, then configured and docked to fill the form in
        /// InitCornerInsideLeftDown.
        /// </summary>
        UserControlScanP1Corner myCornerInsideLeftDownControl = new UserControlScanP1Corner();

        public DlgCornerInsideLeftDown(NorraRiaApp aParent)
        {
            // The designer components must exist before the icon and the hosted control are set up
            // below.
            InitializeComponent();
            this.myParent = aParent;

            this.IconOptions.SvgImage = this.myParent.SvgImageCollection[73];

            // Runs before the handwheel check so the control exists when SetHandwheelIcons is
            // called on it.
            InitCornerInsideLeftDown();

            // The handwheel subscription is conditional; OnClosing repeats the same check so it
            // only unsubscribes when it subscribed here.
            if (this.myParent.Document.KeyExecutor.IsHandwheelFunction(C_Function.MeasureCornerInsideXYZPer3DTouch))
            {
                myCornerInsideLeftDownControl.SetHandwheelIcons();
                this.myParent.Document.Connector.HandWheelKeyPressed += Connector_HandWheelKeyPressed;
            }
        }

        /// <summary>
        /// Handles Esc from the handwheel. It closes the dialog only when no scan exists or the
        /// scan is not in Run; during a run the key is ignored here, unlike keyboard Escape, which
        /// aborts.
        /// </summary>
        private void Connector_HandWheelKeyPressed(HardwareKey aHandWheelKey, object aConnector)
        {
            if (aHandWheelKey == HardwareKey.Esc)
            {
                if (!(myCornerInsideLeftDown is null))
                {
                    if (myCornerInsideLeftDown.Status != SMCStatus.Run)
                    {
                        // The handler is detached before closing so further handwheel presses do
                        // not reach a form that is going away.
                        this.myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;
                        // Close is marshalled through Invoke so it runs on the form's own thread.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.Close();
                        }));
                    }
                }
                else
                {
                    this.myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.Close();
                    }));
                }
            }
        }

        /// <summary>
        /// Keyboard Escape aborts a running scan and leaves the dialog open; in any other state it
        /// closes the dialog.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                if (!(myCornerInsideLeftDown is null))
                {
                    if (myCornerInsideLeftDown.Status == SMCStatus.Run)
                    {
                        myCornerInsideLeftDown.Abort();
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
                }
                this.Invoke(new MethodInvoker(() =>
                {
                    this.Close();
                }));
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Temporarily disables hood control while the dialog is open; OnClosing passes false to
        /// the same method, so the two calls form a pair.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(true);

            base.OnLoad(e);
        }

        /// <summary>
        /// The license check runs on show. The first call passes false; only if the control is
        /// still enabled and unlicensed is the control disabled and the check repeated with true.
        /// The result of the second call is not used.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            bool isAuthorized = myParent.IsLicensingForThisFunctionAvailable(false, SoftwareVersion.Vers.Basic);

            if (this.myCornerInsideLeftDownControl.Enabled && !isAuthorized)
            {
                myCornerInsideLeftDownControl.Enabled = false;
                myParent.IsLicensingForThisFunctionAvailable(true, SoftwareVersion.Vers.Basic);
            }
            

            base.OnShown(e);
        }

        /// <summary>
        /// If the connector reports it is running, the close is cancelled and the abort button is
        /// pressed instead, so the user has to close again once the move stops. The cleanup below
        /// runs only on a close that is not cancelled.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (this.myParent.Document.Connector.IsRun())
            {
                myCornerInsideLeftDownControl.PressAbortButton();
                e.Cancel = true;
                return;
            }

            this.myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(false);

            // Detached here because InitStatus attached it in OnHandleCreated.
            this.myParent.Document.Connector.InputChanged -= Connector_InputChanged;
            if (this.myParent.Document.KeyExecutor.IsHandwheelFunction(C_Function.MeasureCornerInsideXYZPer3DTouch))
            {
                this.myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;
            }

            myCornerInsideLeftDownControl.Close();

            base.OnClosing(e);
        }

        /// <summary>
        /// InitStatus is called here because Connector_InputChanged uses BeginInvoke, which needs
        /// the window handle to exist.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            this.InitStatus();

            base.OnHandleCreated(e);
        }

        /// <summary>
        /// Subscribes to input changes and then calls the handler once, so the status icon shows
        /// the current input state before any change occurs.
        /// </summary>
        private void InitStatus()
        {
            this.myParent.Document.Connector.InputChanged += this.Connector_InputChanged;
            this.Connector_InputChanged(myParent.Document.Connector);
        }

        /// <summary>
        /// Reads the zero-point measuring pin, with its invert flag, from settings. It shows image
        /// index 0 of the designer's image collection when the input is on and index 1 when it is
        /// off. The update is queued through BeginInvoke because the event may be raised away from
        /// the UI thread.
        /// </summary>
        private void Connector_InputChanged(object aConnector)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                {
                    if (((Connector)aConnector).IsInputOn(myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert))
                    {
                        this.barStaticItemStatus.ImageIndex = 0;
                    }
                    else
                    {
                        this.barStaticItemStatus.ImageIndex = 1;
                    }
                };
            }));
        }

        /// <summary>
        /// Settings are saved only after the close has gone through, so a close cancelled in
        /// OnClosing saves nothing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            this.SaveSettings();
            
            base.OnClosed(e);              
        }

        /// <summary>
        /// Writes back the current start depth and window size. InitCornerInsideLeftDown reads the
        /// same values, so the dialog reopens with the last depth and size.
        /// </summary>
        public void SaveSettings()
        {
            myParent.Document.Settings.ScanEdge.CornerInsideLeftDownSettings.StartDepth = this.myCornerInsideLeftDownControl.Param1;

            myParent.Document.Settings.ScanEdge.CornerInsideLeftDownSettings.Width = this.Size.Width;
            myParent.Document.Settings.ScanEdge.CornerInsideLeftDownSettings.Height = this.Size.Height;
        }

        private void InitCornerInsideLeftDown()
        {
            // Window size comes from settings, so stored width and height values decide the
            // initial form size.
            this.Size = new Size(myParent.Document.Settings.ScanEdge.CornerInsideLeftDownSettings.Width, myParent.Document.Settings.ScanEdge.CornerInsideLeftDownSettings.Height);

            this.myCornerInsideLeftDownControl.Param1Title = "Relative move depth";
            this.myCornerInsideLeftDownControl.Param1 = myParent.Document.Settings.ScanEdge.CornerInsideLeftDownSettings.StartDepth;

            this.myCornerInsideLeftDownControl.Corner = myParent.Document.Settings.ScanEdge.CornerInsideLeftDownSettings.Corner;

            this.myCornerInsideLeftDownControl.ButtonOkPressedEventHandler +=
                new UserControlScanP1Corner.ButtonEventHandler(myCornerInsideLeftDownControl_ButtonOkPressedEventHandler);
            this.myCornerInsideLeftDownControl.ButtonPausePressedEventHandler +=
                new UserControlScanP1Corner.ButtonEventHandler(myCornerInsideLeftDownControl_ButtonPausePressedEventHandler);
            this.myCornerInsideLeftDownControl.ButtonAbortPressedEventHandler +=
                new UserControlScanP1Corner.ButtonEventHandler(myCornerInsideLeftDownControl_ButtonAbortPressedEventHandler);

            // Initial button state: only start is available until a scan is running.
            this.myCornerInsideLeftDownControl.PauseEnabled = false;
            this.myCornerInsideLeftDownControl.AbortEnabled = false;
            this.myCornerInsideLeftDownControl.StartEnabled = true;

            // Init receives the parent, this form and a name before the layout image is loaded and
            // the control is added to the form.
            this.myCornerInsideLeftDownControl.Init(this.myParent, this, "CornerInsideLeftDownControl");
            this.myCornerInsideLeftDownControl.LoadSvgImage(new C_norraRia().GetConfigDirectory(this.myParent.SubDir) + @"\layouts\_default\cornerinsideleftdowncontrol\cornerinsideleftdowncontrol.svg");
            this.Controls.Add(this.myCornerInsideLeftDownControl);
            this.myCornerInsideLeftDownControl.Visible = true;
            this.myCornerInsideLeftDownControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Abort and pause are forwarded to the current scan object; before the first Start there
        /// is none, so the press does nothing.
        /// </summary>
        private void myCornerInsideLeftDownControl_ButtonAbortPressedEventHandler(object source)
        {
            if (!(this.myCornerInsideLeftDown is null))
            {
                this.myCornerInsideLeftDown.Abort();
            }
        }

        private void myCornerInsideLeftDownControl_ButtonPausePressedEventHandler(object source)
        {
            if (!(this.myCornerInsideLeftDown is null))
            {
                this.myCornerInsideLeftDown.Pause();
            }
        }

        /// <summary>
        /// Guards are checked in order: connector enabled, connector licensed, then a created
        /// reference when the settings require one. The first guard that fails shows its message
        /// and returns. StopHandWheelKey is set to true only while the message box is open.
        /// </summary>
        private void myCornerInsideLeftDownControl_ButtonOkPressedEventHandler(object source)
        {
            if (!this.myParent.Document.Connector.Enabled)
            {
                this.myCornerInsideLeftDownControl.StopHandWheelKey = true;
                this.myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Error);
                this.myCornerInsideLeftDownControl.StopHandWheelKey = false;
                return;
            }
            else if (!this.myParent.Document.Connector.Lic.IsLicensed())
            {
                this.myCornerInsideLeftDownControl.StopHandWheelKey = true;
                this.myParent.ShowOK("stepcontrol_1020", 1020, MessageBoxIcon.Error);
                this.myCornerInsideLeftDownControl.StopHandWheelKey = false;
                return;
            }
            else if (!this.myParent.Document.Connector.ReferenceCreated && this.myParent.Document.Settings.Check.Referenced)
            {
                this.myCornerInsideLeftDownControl.StopHandWheelKey = true;
                this.myParent.ShowOK("norraRia_77", 77, MessageBoxIcon.Information);
                this.myCornerInsideLeftDownControl.StopHandWheelKey = false;
                return;
            }

            // With the swivel arm enabled, the scan starts only after the arm-down status arrives
            // in OnLocation_OnSwivelArmDownStatusEventHandler; otherwise it starts at once.
            if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
            {
                this.myLocation = new Location(myParent, true);
                this.myLocation.OnStatusEventHandler += OnLocation_OnSwivelArmDownStatusEventHandler;
                this.myLocation.SetSwivelArmDown(true);
            }
            else
            {
                this.Start();
            }
        }

        /// <summary>
        /// The handler detaches itself first, so each Location created in the OK handler delivers
        /// only one arm-down status here.
        /// </summary>
        private void OnLocation_OnSwivelArmDownStatusEventHandler(object source, StatusEventArgs e)
        {
            this.myLocation.OnStatusEventHandler -= OnLocation_OnSwivelArmDownStatusEventHandler;

            if (e.Status == SMCStatus.Ready)
            {
                // The wait dialog is shown only if the arm is not already down.
                // IsSwivelArmSuccessed is read after the Invoke returns, because Invoke blocks
                // until the modal dialog closes.
                Move.DlgWaitForSwivelArm theDlgWaitForOpenAutotoolHood = new Move.DlgWaitForSwivelArm(this.myParent, true);
                this.myParent.Invoke(new MethodInvoker(() =>
                {
                    if (!theDlgWaitForOpenAutotoolHood.IsDown())
                    {
                        theDlgWaitForOpenAutotoolHood.ShowDialog(this);
                    }     
                }));

                if (!theDlgWaitForOpenAutotoolHood.IsSwivelArmSuccessed)
                {
                    this.myParent.Invoke(new MethodInvoker(() =>
                    {
                        // On failure, start, pause and abort are all disabled and a red error
                        // caption is set.
                        this.myCornerInsideLeftDownControl.PauseEnabled = false;
                        this.myCornerInsideLeftDownControl.AbortEnabled = false;
                        this.myCornerInsideLeftDownControl.StartEnabled = false;
                        this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_331");
                    }));

                    return;
                }

                // Start runs on the thread that raised the status event, not through Invoke.
                this.Start();
            }
            else
            {
                this.myParent.Invoke(new MethodInvoker(() =>
                {
                    this.myCornerInsideLeftDownControl.PauseEnabled = false;
                    this.myCornerInsideLeftDownControl.AbortEnabled = false;
                    this.myCornerInsideLeftDownControl.StartEnabled = false;
                    this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_331");
                }));
            }
        }

        /// <summary>
        /// Clears earlier scan values and writes the current depth and corner into settings before
        /// creating the scan object, so the settings hold the values this run started with. Each
        /// call creates a new CornerInsideLeftDown and subscribes to it.
        /// </summary>
        private void Start()
        {
            this.myParent.Document.ScanValueList.Clear();
            this.myParent.Document.Settings.ScanEdge.CornerInsideLeftDownSettings.StartDepth = this.myCornerInsideLeftDownControl.Param1;
            this.myParent.Document.Settings.ScanEdge.CornerInsideLeftDownSettings.Corner = myCornerInsideLeftDownControl.Corner;

            this.myCornerInsideLeftDown = new CornerInsideLeftDown(this.myParent);
            this.myCornerInsideLeftDown.OnSMCStatusEventHandler += MyCornerInsideLeftDown_OnSMCStatusEventHandler;

            this.myCornerInsideLeftDownControl.PauseEnabled = true;
            this.myCornerInsideLeftDownControl.AbortEnabled = true;
            this.myCornerInsideLeftDownControl.StartEnabled = false;

            // Hides any caption from a previous run until the new run reports a status.
            this.barStaticItemWorkStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            this.myCornerInsideLeftDown.Start();
        }

        /// <summary>
        /// Handles only the first status event a scan object raises, because it unsubscribes from
        /// the source right away. The document is updated on the calling thread; the UI changes are
        /// queued with BeginInvoke.
        /// </summary>
        private void MyCornerInsideLeftDown_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            ((CornerInsideLeftDown)source).OnSMCStatusEventHandler -= MyCornerInsideLeftDown_OnSMCStatusEventHandler;

            if (e.Status == SMCStatus.Ready)
            {              
                // On Ready, the corner point is converted from PointXY to decimals and stored as
                // the current ScanResult. The same X and Y are appended to ScanResultList together
                // with the absolute Z read at this moment.
                this.myParent.Document.ScanResult = new ScanResult(ScanResult.Axes.XY, ScanResult.Device.Touch3D, myCornerInsideLeftDown.CornerScaned)
                {
                    X = (decimal)this.myCornerInsideLeftDown.PointXY.X,
                    Y = (decimal)this.myCornerInsideLeftDown.PointXY.Y,
                    CornerTypeUsed = ScanResult.CornerType.Inside
                };

                this.myParent.Document.ScanResultList.Add(new ScanPoint()
                {
                    X = (decimal)this.myCornerInsideLeftDown.PointXY.X,
                    Y = (decimal)this.myCornerInsideLeftDown.PointXY.Y,
                    Z = (decimal)myParent.Document.CoordinateAdmin.GetAbsolutZ(),
                    Axes = ScanResult.Axes.XY
                });

            }
            else
            {
                // Any status other than Ready resets the ScanResult to None for all axes, the
                // device and the corner.
                this.myParent.Document.ScanResult = new ScanResult(ScanResult.Axes.None, ScanResult.Device.None, ScanResult.Corner.None);
            }
            
            this.BeginInvoke(new MethodInvoker(() =>
            {
                this.barStaticItemWorkStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Pause and abort are disabled for every status; start is enabled again only on
                // Ready.
                this.myCornerInsideLeftDownControl.PauseEnabled = false;
                this.myCornerInsideLeftDownControl.AbortEnabled = false;
                switch (e.Status)
                {
                    case SMCStatus.Ready:

                        this.myCornerInsideLeftDownControl.StartEnabled = true;
                        this.barButtonItemResultsButton.Caption = "<color=34,139,34><b>✓ </b></color><br>" + myParent.Document.GetResourceString("norraRia_328");
                        this.barButtonItemResultsButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                        // After a finished scan the swivel arm is raised again; the outcome
                        // arrives in OnLocation_OnStatusEventHandler.
                        if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
                        {
                            this.myLocation = new Location(myParent, true);
                            this.myLocation.SetLockDialog(false);
                            this.myLocation.OnStatusEventHandler += OnLocation_OnStatusEventHandler;
                            this.myLocation.SetSwivelArmUp(true);
                        }   
                  
                        this.ScanSuccessful = true;
                        
                        // With ChangeZeroPoint set, a successful scan closes the dialog at once,
                        // after ScanSuccessful has been set.
                        if (this.myParent.Document.Settings.ScanEdge.ChangeZeroPoint)
                        {
                            this.Close();
                        }

                        break;

                    case SMCStatus.Pause:
                       
                        this.barStaticItemWorkStatus.Caption = "<color=255,165,0><b>➥ </b></color><br>" + myParent.Document.GetResourceString("norraRia_329");

                        // A paused scan also raises the swivel arm, the same way as a finished
                        // one.
                        if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
                        {
                            this.myLocation = new Location(myParent, true);
                            this.myLocation.SetLockDialog(false);
                            this.myLocation.OnStatusEventHandler += OnLocation_OnStatusEventHandler;
                            this.myLocation.SetSwivelArmUp(true);
                        }   
                        
                        break;

                    case SMCStatus.Abort:

                        this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_330");
                        break;

                    case SMCStatus.Run:
                        
                        break;
                }
            }));
        }

        /// <summary>
        /// Reports the arm-up result. A Ready status whose wait dialog fails, or any status other
        /// than Ready, disables start and sets a red error caption. A successful Ready changes
        /// nothing.
        /// </summary>
        private void OnLocation_OnStatusEventHandler(object source, StatusEventArgs e)
        {
            if (e.Status == SMCStatus.Ready)
            {
                if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
                {
                    Move.DlgWaitForSwivelArm theDlgWaitForSwivelArm = new Move.DlgWaitForSwivelArm(this.myParent, false);
                    this.myParent.Invoke(new MethodInvoker(() =>
                    {
                        // The wait dialog opens only if the arm is not already up; the success
                        // flag is read once the blocking Invoke returns.
                        if (!theDlgWaitForSwivelArm.IsUp())
                        {
                            theDlgWaitForSwivelArm.ShowDialog(this);
                        }          
                    }));

                    if (!theDlgWaitForSwivelArm.IsSwivelArmSuccessed)
                    {
                        this.myParent.Invoke(new MethodInvoker(() =>
                        {
                            this.myCornerInsideLeftDownControl.StartEnabled = false;
                            this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_332");
                        }));
                        return;
                    }
                }
            }
            else
            {
                this.myParent.Invoke(new MethodInvoker(() =>
                {
                    this.myCornerInsideLeftDownControl.StartEnabled = false;
                    this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_332");
                }));
            }
        }

        /// <summary>
        /// The settings dialog is modal and disposed by the using block when it closes.
        /// </summary>
        private void barButtonItemSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (DlgScanSettings theDlgScanSettings = new DlgScanSettings(this.myParent))
            {
                theDlgScanSettings.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the results dialog modally; the button is made visible only after a scan finishes
        /// with Ready.
        /// </summary>
        private void barButtonItemResultsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DlgResults theDlgResults = new DlgResults(this.myParent);
            theDlgResults.ShowDialog(this);
        }
    }
}
