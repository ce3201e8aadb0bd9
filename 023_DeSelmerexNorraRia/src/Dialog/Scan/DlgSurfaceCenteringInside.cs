/*
 * Runs an inside surface centering measurement along one axis and shows its progress in the form's
 * toolbar. The hosted scan control supplies the relative move depth and the axis, and its OK
 * button passes three checks: connector enabled, licensed, and referenced if settings require it.
 * When the swivel arm is switched on, a Location lowers it first and Start runs only after its
 * status event; otherwise Start runs at once. The status handler of SurfaceCenteringInside stores
 * the result in the document, updates the toolbar and raises the arm again. Closing is refused
 * while the connector runs, and depth, axis and size are written back to settings when the form
 * closes.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraBars;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.NorraRia.SMC5D.Scan;
using De.Selmerex.NorraRia.Dialog;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge;
using DevExpress.XtraBars.ToolbarForm;
using De.Selmerex.NorraRia.SMC5D.Keypad;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.Dialog.Move;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    public partial class DlgSurfaceCenteringInside : ToolbarForm
    {
        #region member

        /// <summary>
        /// Application object through which every document, connector, settings and shared image
        /// access goes; it is set once in the constructor and must be set before any other member
        /// reads it.
        /// </summary>
        private NorraRiaApp myParent = null;
        /// <summary>
        /// Created with the field so it already exists when InitSurfaceCenteringInside configures
        /// it; it supplies Param1 (the depth) and Axis and raises the OK, Pause and Abort button
        /// events.
        /// </summary>
        private UserControlScanP1XY mySurfaceCenteringInsideControl = new UserControlScanP1XY();
        /// <summary>
        /// Replaced by a new instance each time the swivel arm is moved down or up, so each move
        /// has its own status handler.
        /// </summary>
        private Location myLocation = null;
        /// <summary>
        /// Stays null until the first Start, and each Start replaces it; the Esc and button
        /// handlers check it for null before use.
        /// </summary>
        private SurfaceCenteringInside mySurfaceCenteringInside = null;

        #endregion member

        #region constructor

        /// <summary>
        /// InitializeComponent must run first so the designer fields exist, and myParent must be
        /// assigned before the icon and InitSurfaceCenteringInside, because both read through it.
        /// </summary>
        public DlgSurfaceCenteringInside(NorraRiaApp aParent)
        {
            InitializeComponent();
            this.myParent = aParent;
            // The window icon is taken from the parent's shared image collection at index 77.
            this.IconOptions.SvgImage = this.myParent.SvgImageCollection[77];
            this.InitSurfaceCenteringInside();
            // Hand wheel keys are subscribed only when the key executor maps this function to the
            // hand wheel; OnClosing repeats the same test before unsubscribing.
            if (this.myParent.Document.KeyExecutor.IsHandwheelFunction(C_Function.SurfaceCenteringInside) == true)
            {
                mySurfaceCenteringInsideControl.SetHandwheelIcons();
                this.myParent.Document.Connector.HandWheelKeyPressed += new Connector.HandWheelKeyDelegate(Connector_HandWheelKeyPressed);
            }
        }

        /// <summary>
        /// Exchecute if a hand wheel key is be pressed
        /// </summary>
        /// <param name="aHandWheelKey">Key of the hand wheel</param>
        /// <param name="aConnector">Connector object</param>
        /// <since>11.2.3</since>
        private void Connector_HandWheelKeyPressed(HardwareKey aHandWheelKey, object aConnector)
        {
            // Only the Esc key of the hand wheel is handled; every other key is ignored here.
            if (aHandWheelKey == HardwareKey.Esc)
            {
                // A measurement that exists and has status Run keeps the dialog open; with no
                // measurement yet, or any other status, Esc closes it.
                if (this.mySurfaceCenteringInside == null || mySurfaceCenteringInside.Status != SMCStatus.Run)
                {
                    // The handler detaches itself before the close is requested, so no further
                    // hand wheel keys reach this form.
                    this.myParent.Document.Connector.HandWheelKeyPressed -= new Connector.HandWheelKeyDelegate(Connector_HandWheelKeyPressed);
                    // Invoke runs Close on the form's own thread and waits for it, because this
                    // event is raised by the connector and not by the form.
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        this.Close();
                    }));
                }
            }
        }

        /// <summary>
        /// Escape to the form
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData">Key data for escaping</param>
        /// <returns>Ture or false</returns>
        /// <since>9.0.2</since>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // A keyboard Escape aborts a running measurement and leaves the dialog open; otherwise
            // it closes the dialog.
            if (keyData == Keys.Escape)
            {
                // The expression reads as (Status == SMCStatus.Run) == true, so it holds exactly
                // when the measurement is running.
                if (this.mySurfaceCenteringInside != null && mySurfaceCenteringInside.Status == SMCStatus.Run == true)
                {
                    mySurfaceCenteringInside.Abort();
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                else
                {
                    // Called from the form's own message loop, Invoke runs the Close delegate at
                    // once on this thread.
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        this.Close();
                    }));
                }
            }
            // All other keys, and an Escape that closed the form, go on to the default handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The form was loaded
        /// </summary>
        /// <param name="e">Event arguments</param>
        /// <since>8.9.5</since>
        protected override void OnLoad(EventArgs e)
        {
            // The hood control is disabled temporarily for the time of this dialog; OnClosing
            // passes false once a close actually goes ahead, so the two calls form a pair.
            this.myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(true);
            base.OnLoad(e);
        }

        /// <summary>
        /// The form will be show
        /// </summary>
        /// <param name="e">Event arguments</param>
        /// <since>8.7.8</since>
        protected override void OnShown(EventArgs e)
        {
            // Check if this function is licensed
            bool lIsLicensed = this.myParent.IsLicensingForThisFunctionAvailable(false, De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Basic);
            // The first call passes false and only its result is used; when the function is not
            // licensed, the scan control is disabled so no measurement can be started, and the
            // check is called again with true.
            if (this.mySurfaceCenteringInsideControl.Enabled == true && lIsLicensed == false)
            {
                this.mySurfaceCenteringInsideControl.Enabled = false;
                this.myParent.IsLicensingForThisFunctionAvailable(true, De.Selmerex.SMC5D.Settings.SoftwareVersion.Vers.Basic);
            }
            base.OnShown(e);
        }

        /// <summary>
        /// Closing the form
        /// </summary>
        /// <param name="e">Event arguments</param>
        /// <since>8.9.5</since>
        protected override void OnClosing(CancelEventArgs e)
        {
            // While the connector reports a running job, the abort button of the control is
            // pressed and the close is cancelled, so the user has to close again after the job has
            // stopped.
            if(this.myParent.Document.Connector.IsRun() == true)
            {
                // Press the abort button for safety reasons
                this.mySurfaceCenteringInsideControl.PressAbortButton();
                e.Cancel = true;
            }
            else
            {
                // Everything subscribed or disabled for this dialog is released only in this
                // branch, because a cancelled close keeps the form in use.
                this.myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(false);
                this.myParent.Document.Connector.InputChanged -= new Connector.InputStatusDelegate(Connector_InputChanged);
                if (this.myParent.Document.KeyExecutor.IsHandwheelFunction(C_Function.SurfaceCenteringInside) == true)
                {
                    this.myParent.Document.Connector.HandWheelKeyPressed -= new Connector.HandWheelKeyDelegate(Connector_HandWheelKeyPressed);
                }
                // The hosted control is closed last, before the base class finishes the closing.
                this.mySurfaceCenteringInsideControl.Close();
                base.OnClosing(e);
            }
        }

        /// <summary>
        /// Form normal shown, init program job status
        /// </summary>
        /// <param name="pEvent">Argument</param>
        /// <since>5.7</since>
        protected override void OnHandleCreated(EventArgs pEvent)
        {
            // InitStatus is called here because Connector_InputChanged uses BeginInvoke, which
            // needs an existing window handle.
            this.InitStatus();
            base.OnHandleCreated(pEvent);            
        }

        /// <summary>
        /// Init program job status
        /// </summary>
        /// <since>5.7</since>
        private void InitStatus()
        {
			// The handler is subscribed first and then called once directly, so the status icon
			// shows the current input before the first change arrives.
			this.myParent.Document.Connector.InputChanged += new Connector.InputStatusDelegate(Connector_InputChanged);
			Connector_InputChanged(this.myParent.Document.Connector);
        }

        /// <summary>
        /// Connector input change event
        /// </summary>
        /// <param name="aConnector">Connector</param>
        /// <since>12.2.3.1</since>
		private void Connector_InputChanged(object aConnector)
		{
			// BeginInvoke queues the icon update on the form's thread and returns at once, so the
			// connector is not blocked by the UI.
			this.BeginInvoke(new MethodInvoker(delegate ()
			{
				// Pin and inversion flag come from the MeasureZForZeroPoint settings; input on
				// selects the first image of svgImageCollection, input off the second.
				if (((Connector)aConnector).IsInputOn(this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert) == true)
				{
                    this.barStaticItemStatus.ImageIndex = 0;
				}
				else
				{
                    this.barStaticItemStatus.ImageIndex = 1;
                }
			}));
		}

		#endregion constructor

		#region overrides

		/// <summary>
		/// The form will be close
		/// </summary>
		/// <param name="e">Events arguments</param>
		/// <since>4.1.7</since>
		protected override void OnClosed(EventArgs e)
        {
            // Save my settings
            this.SaveSettings();
            // Settings are saved only here, so a close that OnClosing cancelled saves nothing.
            base.OnClosed(e);
        }

        #endregion overrides

        #region public methods

        /// <summary>
        /// Save the settings of the dialog
        /// </summary>
        public void SaveSettings()
        {
            // The same four values are read back by InitSurfaceCenteringInside, so the dialog
            // reopens with the last depth, axis and form size.
            this.myParent.Document.Settings.ScanEdge.SurfaceCenteringInsideSettings.StartDepth = this.mySurfaceCenteringInsideControl.Param1;
            this.myParent.Document.Settings.ScanEdge.SurfaceCenteringInsideSettings.Axis = this.mySurfaceCenteringInsideControl.Axis;
            this.myParent.Document.Settings.ScanEdge.SurfaceCenteringInsideSettings.Width = this.Size.Width;
            this.myParent.Document.Settings.ScanEdge.SurfaceCenteringInsideSettings.Height = this.Size.Height;
        }

        #endregion public methods

        #region private methods

        /// <summary>
        /// Init surface centering inside
        /// </summary>
        /// <since>5.4</since>
        public void InitSurfaceCenteringInside()
        {
            // The size saved by SaveSettings is applied before the control is added and docked.
            this.Size = new System.Drawing.Size(this.myParent.Document.Settings.ScanEdge.SurfaceCenteringInsideSettings.Width, this.myParent.Document.Settings.ScanEdge.SurfaceCenteringInsideSettings.Height);

            // init the properies to show
            this.mySurfaceCenteringInsideControl.Param1Title = "Relative move depth";
            this.mySurfaceCenteringInsideControl.Param1 = this.myParent.Document.Settings.ScanEdge.SurfaceCenteringInsideSettings.StartDepth;
            this.mySurfaceCenteringInsideControl.AxisTitle = "Axis";
            this.mySurfaceCenteringInsideControl.Axis = this.myParent.Document.Settings.ScanEdge.SurfaceCenteringInsideSettings.Axis;
            // At first only Start is enabled; Start and the status handler switch the three
            // buttons from then on.
            this.mySurfaceCenteringInsideControl.PauseEnabled = false;
            this.mySurfaceCenteringInsideControl.AbortEnabled = false;
            this.mySurfaceCenteringInsideControl.StartEnabled = true;
            // OK leads to the start checks, while Pause and Abort forward to the current
            // measurement if one exists.
            this.mySurfaceCenteringInsideControl.ButtonOkPressedEventHandler += new UserControlScanP1XY.ButtonEventHandler(MySurfaceCenteringInsideControl_ButtonOkPressedEventHandler);
            this.mySurfaceCenteringInsideControl.ButtonPausePressedEventHandler += new UserControlScanP1XY.ButtonEventHandler(MySurfaceCenteringInsideControl_ButtonPausePressedEventHandler);
            this.mySurfaceCenteringInsideControl.ButtonAbortPressedEventHandler += new UserControlScanP1XY.ButtonEventHandler(MySurfaceCenteringInsideControl_ButtonAbortPressedEventHandler);
            
            // Init is called before LoadSvgImage; the image path is the parent's config directory
            // plus
            // layouts\_default\surfacecenteringinsidecontrol\surfacecenteringinsidecontrol.svg.
            this.mySurfaceCenteringInsideControl.Init(this.myParent, this, "SurfaceCenteringInsideControl");
            string lFilename = new C_norraRia().GetConfigDirectory(this.myParent.SubDir) + "\\layouts\\_default\\surfacecenteringinsidecontrol\\" + "surfacecenteringinsidecontrol" + ".svg";
            this.mySurfaceCenteringInsideControl.LoadSvgImage(lFilename);
            this.mySurfaceCenteringInsideControl.Visible = true;
            this.mySurfaceCenteringInsideControl.Dock = DockStyle.Fill;
            // Docked to fill, the control takes the client area left free by the toolbar and dock
            // controls from the designer.
            base.Controls.Add(this.mySurfaceCenteringInsideControl);
        }

        /// <summary>
        /// Abort button was pressed
        /// </summary>
        /// <param name="source">UserControlScanP1XY</param>
        /// <since>5.9.2</since>
        private void MySurfaceCenteringInsideControl_ButtonAbortPressedEventHandler(object source)
        {
            // Before the first Start there is no measurement, so Abort does nothing.
            if (this.mySurfaceCenteringInside != null)
            {
                this.mySurfaceCenteringInside.Abort();
            }
        }

        /// <summary>
        /// Pause button was pressed
        /// </summary>
        /// <param name="source">UserControlScanP1XY</param>
        /// <since>5.9.2</since>
        private void MySurfaceCenteringInsideControl_ButtonPausePressedEventHandler(object source)
        {
            // As with Abort, Pause before the first Start does nothing.
            if (this.mySurfaceCenteringInside != null)
            {
                this.mySurfaceCenteringInside.Pause();
            }
        }

        /// <summary>
        /// Ok button was pressed
        /// </summary>
        /// <param name="source">UserControlScanP1XY</param>
        /// <since>5.2</since>
        private void MySurfaceCenteringInsideControl_ButtonOkPressedEventHandler(object source)
        {
            // The checks run in order and only the first failing one is reported: connector
            // disabled (1006), not licensed (1020), then missing reference when settings require
            // it (77); StopHandWheelKey is true only while the modal message is shown.
            if(this.myParent.Document.Connector.Enabled == false)
            {
                this.mySurfaceCenteringInsideControl.StopHandWheelKey = true;
                this.myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Error);
                this.mySurfaceCenteringInsideControl.StopHandWheelKey = false;
            }
            else if (this.myParent.Document.Connector.Lic.IsLicensed() == false)
            {
                this.mySurfaceCenteringInsideControl.StopHandWheelKey = true;
                this.myParent.ShowOK("stepcontrol_1020", 1020, MessageBoxIcon.Error);
                this.mySurfaceCenteringInsideControl.StopHandWheelKey = false;
            }
            else if (this.myParent.Document.Connector.ReferenceCreated == false && this.myParent.Document.Settings.Check.Referenced == true)
            {
                this.mySurfaceCenteringInsideControl.StopHandWheelKey = true;
                this.myParent.ShowOK("norraRia_77", 77 ,MessageBoxIcon.Information);
                this.mySurfaceCenteringInsideControl.StopHandWheelKey = false;
            }
            else
            {
                // Switch the swivel arm down and start the move afterwards
                if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == true)
                {
                    this.myLocation = new Location(this.myParent, true);
                    // The status handler is attached before SetSwivelArmDown so that no status of
                    // the move can be missed.
                    this.myLocation.OnStatusEventHandler += new Location.StatusEventHandler(OnLocation_OnSwivelArmDownStatusEventHandler);
                    this.myLocation.SetSwivelArmDown(true);
                }
                else
                {
                    this.Start();
                }
            }
        }

        /// <summary>
        /// Engaging the swivel arm
        /// </summary>
        /// <param name="source">Source of the event</param>
        /// <param name="e">Event argument for this event</param>
        /// <since>5.14.3</since>
        private void OnLocation_OnSwivelArmDownStatusEventHandler(object source, StatusEventArgs e)
        {
            // The handler detaches itself first, so each Location reports to it at most once.
            this.myLocation.OnStatusEventHandler -= new Location.StatusEventHandler(OnLocation_OnSwivelArmDownStatusEventHandler);
            if (e.Status == SMCStatus.Ready)
            {
                // The wait dialog is created with true for the down direction; it is shown modally
                // on the parent's thread only when the arm is not already down, and
                // IsSwivelArmSuccessed is read after it returns.
                DlgWaitForSwivelArm lDlgWaitForOpenAutotoolHood = new DlgWaitForSwivelArm(this.myParent, true);
                this.myParent.Invoke(new MethodInvoker(delegate ()
                {
                    if (lDlgWaitForOpenAutotoolHood.IsDown() == false)
                    {
                        lDlgWaitForOpenAutotoolHood.ShowDialog(this);
                    }
                }));

                // When the arm did not reach its position, all three buttons are disabled and the
                // norraRia_331 message is shown instead of starting.
                if (lDlgWaitForOpenAutotoolHood.IsSwivelArmSuccessed == false)
                {
                    this.myParent.Invoke(new MethodInvoker(delegate ()
                    {
                        this.mySurfaceCenteringInsideControl.PauseEnabled = false;
                        this.mySurfaceCenteringInsideControl.AbortEnabled = false;
                        this.mySurfaceCenteringInsideControl.StartEnabled = false;
                        this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + this.myParent.Document.GetResourceString("norraRia_331");
                        this.barStaticItemWorkStatus.Visibility = BarItemVisibility.Always;
                    }));
                }
                else
                {
                    // Start runs on whichever thread raised the Location status event, not through
                    // Invoke.
                    this.Start();
                }
            }
            else
            {
                // Any status other than Ready from lowering the arm ends the same way as a failed
                // wait.
                this.myParent.Invoke(new MethodInvoker(delegate ()
                {
                    this.mySurfaceCenteringInsideControl.PauseEnabled = false;
                    this.mySurfaceCenteringInsideControl.AbortEnabled = false;
                    this.mySurfaceCenteringInsideControl.StartEnabled = false;
                    this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + this.myParent.Document.GetResourceString("norraRia_331");
                    this.barStaticItemWorkStatus.Visibility = BarItemVisibility.Always;
                }));
            }
        }

        /// <summary>
        /// Start the measuring
        /// </summary>
        /// <since>5.9.1</since>
        private void Start()
        {
            // Old scan values are cleared and the control's depth and axis are written to settings
            // before the new SurfaceCenteringInside is created.
            this.myParent.Document.ScanValueList.Clear();
            this.myParent.Document.Settings.ScanEdge.SurfaceCenteringInsideSettings.StartDepth = this.mySurfaceCenteringInsideControl.Param1;
            this.myParent.Document.Settings.ScanEdge.SurfaceCenteringInsideSettings.Axis = this.mySurfaceCenteringInsideControl.Axis;
            mySurfaceCenteringInside = new SurfaceCenteringInside(this.myParent);
            // The status handler is attached before Start, so the first status of the run is
            // received.
            this.mySurfaceCenteringInside.OnSMCStatusEventHandler += new SMCStatusEventHandler(MySurfaceCenteringInside_OnSMCStatusEventHandler);
            // While running, Pause and Abort are enabled and Start is disabled; the earlier work
            // status is hidden.
            this.mySurfaceCenteringInsideControl.PauseEnabled = true;
            this.mySurfaceCenteringInsideControl.AbortEnabled = true;
            this.mySurfaceCenteringInsideControl.StartEnabled = false;
            this.barStaticItemWorkStatus.Visibility = BarItemVisibility.Never;
            mySurfaceCenteringInside.Start();
        }

        /// <summary>
        /// Surface Centering inside thread
        /// </summary>
        /// <param name="source">Source of the event</param>
        /// <param name="e">Event argument for this event</param>
        /// <since>5.14.3</since>
        private void MySurfaceCenteringInside_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            ((SurfaceCenteringInside)source).OnSMCStatusEventHandler -= new SMCStatusEventHandler(MySurfaceCenteringInside_OnSMCStatusEventHandler);
            // The handler has already detached from its source, so only the first status of each
            // run is handled here, and the result depends on it.
            if (e.Status == SMCStatus.Ready)
            {
                // Axis true measures X: with a CentrePosition of 12.5, ScanResult gets X = 12.5
                // and the list gets a point (12.5, absolute Y, absolute Z) marked X; Axis false
                // does the same for Y.
                if (this.mySurfaceCenteringInsideControl.Axis == true)
                {
                    this.myParent.Document.ScanResult = new ScanResult(ScanResult.Axes.X, ScanResult.Device.Touch3D, ScanResult.Corner.Centre) { X = (decimal)this.mySurfaceCenteringInside.CentrePosition };
                    this.myParent.Document.ScanResultList.Add(new ScanPoint() { X = (decimal)this.mySurfaceCenteringInside.CentrePosition, Y = (decimal)this.myParent.Document.CoordinateAdmin.GetAbsolutY(), Z = (decimal)this.myParent.Document.CoordinateAdmin.GetAbsolutZ(), Axes = ScanResult.Axes.X });
                }
                else
                {
                    this.myParent.Document.ScanResult = new ScanResult(ScanResult.Axes.Y, ScanResult.Device.Touch3D, ScanResult.Corner.Centre) { Y = (decimal)this.mySurfaceCenteringInside.CentrePosition };
                    this.myParent.Document.ScanResultList.Add(new ScanPoint() { X = (decimal)this.myParent.Document.CoordinateAdmin.GetAbsolutX(), Y = (decimal)this.mySurfaceCenteringInside.CentrePosition, Z = (decimal)this.myParent.Document.CoordinateAdmin.GetAbsolutZ(), Axes = ScanResult.Axes.Y });
                }
            }
            else
            {
                // Any status other than Ready resets ScanResult to None values; ScanResultList
                // keeps its entries.
                this.myParent.Document.ScanResult = new ScanResult(ScanResult.Axes.None, ScanResult.Device.None, ScanResult.Corner.None);
            }

            // Every toolbar and button change goes through BeginInvoke, since this event is raised
            // by the measurement and not by the form.
            this.BeginInvoke(new MethodInvoker(delegate ()
            {
                this.barStaticItemWorkStatus.Visibility = BarItemVisibility.Always;
                this.mySurfaceCenteringInsideControl.PauseEnabled = false;
                this.mySurfaceCenteringInsideControl.AbortEnabled = false;
                switch (e.Status)
                {
                    case SMCStatus.Ready:
                        {
                            // Only Ready enables Start again; it also shows the results button
                            // with the norraRia_328 caption and raises the arm when the swivel arm
                            // is on.
                            this.mySurfaceCenteringInsideControl.StartEnabled = true;
                            this.barButtonItemResultsButton.Caption = "<color=34,139,34><b>✓ </b></color><br>" + this.myParent.Document.GetResourceString("norraRia_328");
                            this.barButtonItemResultsButton.Visibility = BarItemVisibility.Always;
                            if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == true)
                            {
                                this.myLocation = new Location(this.myParent, true);
                                this.myLocation.SetLockDialog(false);
                                this.myLocation.OnStatusEventHandler += new Location.StatusEventHandler(OnLocation_OnStatusEventHandler);
                                this.myLocation.SetSwivelArmUp(true);
                            }
                            // Nothing in this class sets ScanSuccessful back to false, so one
                            // successful run keeps it true.
                            this.ScanSuccessful = true;
                            if (this.myParent.Document.Settings.ScanEdge.ChangeZeroPoint == true)
                            {
                                // With ChangeZeroPoint set, the dialog closes right after success;
                                // OnClosing still cancels this close while the connector is
                                // running.
                                this.Close();
                            }
                            break;
                        }
                    case SMCStatus.Pause:
                        {
                            // Pause shows norraRia_329 and raises the arm, and Start stays
                            // disabled because only Ready enables it again.
                            this.barStaticItemWorkStatus.Caption = "<color=255,165,0><b>➥ </b></color><br>" + this.myParent.Document.GetResourceString("norraRia_329");
                            if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == true)
                            {
                                this.myLocation = new Location(this.myParent, true);
                                this.myLocation.SetLockDialog(false);
                                this.myLocation.OnStatusEventHandler += new Location.StatusEventHandler(OnLocation_OnStatusEventHandler);
                                this.myLocation.SetSwivelArmUp(true);
                            }
                            break;
                        }
                    case SMCStatus.Error:
                        {
                            // Error shows norraRia_330, leaves the arm as it is and keeps Start
                            // disabled.
                            this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + this.myParent.Document.GetResourceString("norraRia_330");
                            break;
                        }
                    // Run only gets the shared updates made before the switch.
                    case SMCStatus.Run:
                        {
                            break;
                        }
                    default:
                        break;
                }
            }));
        }

        /// <summary>
        /// Disengaging the swivel arm
        /// </summary>
        /// <param name="source">Source of the event</param>
        /// <param name="e">Event argument for this event</param>
        /// <since>5.14.3</since>
        private void OnLocation_OnStatusEventHandler(object source, StatusEventArgs e)
        {
            // Unlike the handler for lowering, this handler stays attached; each raise creates its
            // own Location instance.
            if (e.Status == SMCStatus.Ready)
            {
                // The setting is checked again at the time the status arrives.
                if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == true)
                {
                    // The wait dialog is created with false for the up direction and shown only
                    // when the arm is not already up.
                    DlgWaitForSwivelArm lDlgWaitForSwivelArm = new DlgWaitForSwivelArm(this.myParent, false);
                    this.myParent.Invoke(new MethodInvoker(delegate ()
                    {
                        if (lDlgWaitForSwivelArm.IsUp() == false)
                        {
                            lDlgWaitForSwivelArm.ShowDialog(this);
                        }
                    }));

                    // Failure to raise the arm disables Start and shows the norraRia_332 message;
                    // the measured result is kept.
                    if (lDlgWaitForSwivelArm.IsSwivelArmSuccessed == false)
                    {
                        this.myParent.Invoke(new MethodInvoker(delegate ()
                        {
                            this.mySurfaceCenteringInsideControl.StartEnabled = false;
                            this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + this.myParent.Document.GetResourceString("norraRia_332");
                        }));
                    }
                }
            }
            else
            {
                // Any status other than Ready from raising the arm disables Start and shows
                // norraRia_332, as a failed wait does.
                this.myParent.Invoke(new MethodInvoker(delegate ()
                {
                    this.mySurfaceCenteringInsideControl.StartEnabled = false;
                    this.barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + this.myParent.Document.GetResourceString("norraRia_332");
                }));
            }
        }

        /// <summary>
        /// Show the dialog of the scan parameters 
        /// </summary>
        /// <param name="sender">Object of sender</param>
        /// <param name="e">Event argument for this event</param>
        /// <since>5.4</since>
        private void barButtonItemSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The using block disposes the settings dialog once its modal run has ended.
            using (DlgScanSettings lDlgScanSettings = new DlgScanSettings(this.myParent))
            {
                lDlgScanSettings.ShowDialog(this);
            }
        }

        #endregion private methods

        #region properties

        /// <summary>
        /// Scan was successful
        /// </summary>
        public bool ScanSuccessful { get; set; } = false;

        #endregion properties

        /// <summary>
        /// Show the dialog of the scan results
        /// </summary>
        /// <param name="sender">Object of sender</param>
        /// <param name="e">Event arguments for this event</param>
        /// <since>5.4</since>
        private void barButtonItemResultsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The results dialog is shown modally with this form as owner.
            new DlgResults(this.myParent).ShowDialog(this);
        }
    }
}
