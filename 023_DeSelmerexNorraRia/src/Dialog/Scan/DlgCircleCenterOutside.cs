/*
 * Loads three scan parameters and a Z-height flag from CircleCenterOutsideSettings into a hosted
 * control, runs a CircleCenterOutside scan from them and stores the measured centre in the
 * document. The control's OK button runs several checks. When the swivel arm setting is on, it
 * first lowers the arm through a Location and only calls Start after the arm reports down. Start
 * writes the parameters back, creates a fresh scan object and waits for its status event, which
 * fills ScanResult and ScanResultList and updates the toolbar captions. Lid monitoring is
 * suspended from load until close, and closing is refused while the connector is running.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.ToolbarForm;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge;
using De.Selmerex.NorraRia.SMC5D.Scan;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using System;
using DevExpress.XtraBars;
using De.Selmerex.NorraRia.Events;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    public partial class DlgCircleCenterOutside : ToolbarForm
    {
        /// <summary>
        /// Application root; every setting, the connector and the scan result lists are reached
        /// through its Document.
        /// </summary>
        private NorraRiaApp myParent;
        /// <summary>
        /// Replaced by a new Location each time the swivel arm is moved, down before a run and up
        /// after Ready or Pause.
        /// </summary>
        private Location myLocation;
        /// <summary>
        /// Stays null until the first Start, so the Escape, abort and pause paths check for null
        /// before using it.
        /// </summary>
        private CircleCenterOutside myCircleCenterOutside;
        /// <summary>
        /// Created with the form, but only configured and docked later in InitCircleCenterOutside.
        /// </summary>
        private UserControlScanP3 myCircleCenterOutsideControl = new UserControlScanP3();

        /// <summary>
        /// InitializeComponent must come first because InitCircleCenterOutside adds the scan
        /// control next to the toolbar and dock controls it creates. The handwheel subscription is
        /// made only when the key executor maps this function to the handwheel, and OnClosing
        /// removes it under the same condition.
        /// </summary>
        public DlgCircleCenterOutside(NorraRiaApp aParent)
        {
            InitializeComponent();

            myParent = aParent;
            IconOptions.SvgImage = myParent.SvgImageCollection[75];
            InitCircleCenterOutside();

            if (myParent.Document.KeyExecutor.IsHandwheelFunction(SMC5D.Keypad.C_Function.CircleCenterOutside))
            {
                myCircleCenterOutsideControl.SetHandwheelIcons();
                myParent.Document.Connector.HandWheelKeyPressed += Connector_HandWheelKeyPressed;
            }
        }

        /// <summary>
        /// Only Esc is handled, and only when no scan is running; a running scan is left alone
        /// here. The handler unsubscribes itself before closing so no further handwheel keys reach
        /// a closed form, and Invoke runs Close on the thread that owns the form's handle.
        /// </summary>
        private void Connector_HandWheelKeyPressed(HardwareKey aHandWheelKey, object aConnector)
        {
            if (aHandWheelKey == HardwareKey.Esc)
            {
                if (myCircleCenterOutside == null || myCircleCenterOutside.Status != SMCStatus.Run)
                {
                    myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;
                    Invoke(new System.Windows.Forms.MethodInvoker(delegate { Close(); }));
                }
            }
        }

        /// <summary>
        /// Escape during a run aborts the scan and keeps the form open. Otherwise Escape closes the
        /// form, and in both cases the key still goes on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.Escape)
            {
                if (myCircleCenterOutside != null && myCircleCenterOutside.Status == SMCStatus.Run)
                {
                    myCircleCenterOutside.Abort();
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                Invoke(new System.Windows.Forms.MethodInvoker(delegate { Close(); }));
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Set before base.OnLoad so lid monitoring is already off when the form first appears;
        /// OnClosing passes false to undo it.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            //Deactivate temporarily the lid monitoring
            myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(true);
            base.OnLoad(e);
        }

        /// <summary>
        /// The first check passes false. When the function is not licensed, the control is disabled
        /// and the check is repeated with true. The Enabled test keeps this from happening when the
        /// control is already disabled.
        /// </summary>
        protected override void OnShown(System.EventArgs e)
        {
            bool lIsLicensed = myParent.IsLicensingForThisFunctionAvailable(false, SoftwareVersion.Vers.Basic);

            if ((myCircleCenterOutsideControl.Enabled == true) && (lIsLicensed == false))
            {
                myCircleCenterOutsideControl.Enabled = false;
                myParent.IsLicensingForThisFunctionAvailable(true, SoftwareVersion.Vers.Basic);
            }
            base.OnShown(e);
        }


        /// <summary>
        /// While the connector reports a run, closing is cancelled and the control's abort button
        /// is pressed instead, so the user has to close again once the run has stopped. Only a
        /// close that goes through undoes the lid suspension and removes the event handlers.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (myParent.Document.Connector.IsRun())
            {
                myCircleCenterOutsideControl.PressAbortButton();
                e.Cancel = true;
                return;
            }

            myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(false);

            myParent.Document.Connector.InputChanged -= Connector_InputChanged;
            if (myParent.Document.KeyExecutor.IsHandwheelFunction(SMC5D.Keypad.C_Function.CircleCenterOutside))
                myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;

            myCircleCenterOutsideControl.Close();

            base.OnClosing(e);
        }

        /// <summary>
        /// The subscription is made here rather than in the constructor because
        /// Connector_InputChanged uses BeginInvoke, which needs a window handle.
        /// </summary>
        protected override void OnHandleCreated(System.EventArgs e)
        {
            InitStatus();
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// Calls the handler once right away so the status icon shows the current input state
        /// without waiting for the first change.
        /// </summary>
        private void InitStatus()
        {
            myParent.Document.Connector.InputChanged += Connector_InputChanged;
            Connector_InputChanged(myParent.Document.Connector);
        }

        /// <summary>
        /// The pin and its inversion flag come from the MeasureZForZeroPoint settings. The result
        /// picks index 0 or 1 in svgImageCollection for the status item, and BeginInvoke moves the
        /// update onto the form's thread.
        /// </summary>
        private void Connector_InputChanged(object aConnector)
        {
            BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate
            {
                if (((De.Selmerex.SMC5D.Basics.Connector)aConnector).IsInputOn(myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert))
                    barStaticItemStatus.ImageIndex = 0;
                else
                    barStaticItemStatus.ImageIndex = 1;
            }));
        }

        /// <summary>
        /// Runs after closing, when the control still holds its last values and Size is still
        /// readable.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {
            SaveSettings();

            base.OnClosed(e);
        }

        /// <summary>
        /// Writes the four control values plus the current form size, so InitCircleCenterOutside
        /// restores the same size next time.
        /// </summary>
        public void SaveSettings()
        {
            myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.ChasmIntervalDistance = myCircleCenterOutsideControl.Param1;
            myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.ChasmMinDepth = myCircleCenterOutsideControl.Param2;
            myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.Altitude = myCircleCenterOutsideControl.Param3;
            myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.MeasureZHeight = myCircleCenterOutsideControl.MeasureZHeight;
            myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.Width = Size.Width;
            myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.Height = Size.Height;
        }

        /// <summary>
        /// The form size is taken from the settings before the control is docked. Only Start is
        /// enabled until a run begins. The layout SVG is read from the layouts folder under the
        /// config directory that C_norraRia returns for myParent.SubDir.
        /// </summary>
        private void InitCircleCenterOutside()
        {
            Size = new System.Drawing.Size(myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.Width, myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.Height);

            myCircleCenterOutsideControl.Param1Title = "Check the abyss every (R)";
            myCircleCenterOutsideControl.Param1 = myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.ChasmIntervalDistance;

            myCircleCenterOutsideControl.Param2Title = "Abyss depth (D)";
            myCircleCenterOutsideControl.Param2 = myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.ChasmMinDepth;

            myCircleCenterOutsideControl.Param3Title = "Flight Altitude (A)";
            myCircleCenterOutsideControl.Param3 = myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.Altitude;

            myCircleCenterOutsideControl.MeasureZHeight = myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.MeasureZHeight;

            myCircleCenterOutsideControl.PauseEnabled = false;
            myCircleCenterOutsideControl.AbortEnabled = false;
            myCircleCenterOutsideControl.StartEnabled = true;

            myCircleCenterOutsideControl.ButtonOkPressedEventHandler += MyCircleCenterOutsideControl_ButtonOkPressedEventHandler;
            myCircleCenterOutsideControl.ButtonPausePressedEventHandler += MyCircleCenterOutsideControl_ButtonPausePressedEventHandler;
            myCircleCenterOutsideControl.ButtonAbortPressedEventHandler += MyCircleCenterOutsideControl_ButtonAbortPressedEventHandler;

            myCircleCenterOutsideControl.Init(myParent, this, "CircleCenterOutsideControl");

            myCircleCenterOutsideControl.LoadSvgImage(new C_norraRia().GetConfigDirectory(myParent.SubDir) + @"\layouts\_default\circlecenteroutsidecontrol\circlecenteroutsidecontrol.svg");

            myCircleCenterOutsideControl.Visible = true;
            myCircleCenterOutsideControl.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(myCircleCenterOutsideControl);
        }

        /// <summary>
        /// Both button handlers do nothing before the first Start, when no scan object exists yet.
        /// </summary>
        private void MyCircleCenterOutsideControl_ButtonAbortPressedEventHandler(object source)
        {
            if (myCircleCenterOutside != null)
                myCircleCenterOutside.Abort();
        }

        private void MyCircleCenterOutsideControl_ButtonPausePressedEventHandler(object source)
        {
            if (myCircleCenterOutside != null)
                myCircleCenterOutside.Pause();
        }

        /// <summary>
        /// The checks run in order: connector enabled, then licence, then reference. The reference
        /// check applies only when Settings.Check.Referenced requires it. Each failure shows a
        /// modal message with StopHandWheelKey set around it and starts nothing.
        /// </summary>
        private void MyCircleCenterOutsideControl_ButtonOkPressedEventHandler(object source)
        {
            if (!myParent.Document.Connector.Enabled)
            {
                myCircleCenterOutsideControl.StopHandWheelKey = true;
                myParent.ShowOK("stepcontrol_1006", 1006, System.Windows.Forms.MessageBoxIcon.Hand);
                myCircleCenterOutsideControl.StopHandWheelKey = false;
            }
            else
            {
                if (!myParent.Document.Connector.Lic.IsLicensed())
                {
                    myCircleCenterOutsideControl.StopHandWheelKey = true;
                    myParent.ShowOK("stepcontrol_1020", 1020, System.Windows.Forms.MessageBoxIcon.Hand);
                    myCircleCenterOutsideControl.StopHandWheelKey = false;
                }
                else
                {
                    if (!myParent.Document.Connector.ReferenceCreated && myParent.Document.Settings.Check.Referenced)
                    {
                        myCircleCenterOutsideControl.StopHandWheelKey = true;
                        myParent.ShowOK("norraRia_77", 77, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        myCircleCenterOutsideControl.StopHandWheelKey = false;
                    }
                    else
                    {
                        // With the swivel arm on, Start is deferred.
                        // OnLocation_OnSwivelArmDownStatusEventHandler calls it after the arm
                        // movement reports Ready.
                        if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
                        {
                            myLocation = new Location(myParent, true);
                            myLocation.OnStatusEventHandler += OnLocation_OnSwivelArmDownStatusEventHandler;
                            myLocation.SetSwivelArmDown(true);
                        }
                        else
                            Start();
                    }
                }
            }
        }

        /// <summary>
        /// Clears ScanValueList, then copies the control values into the settings, which the new
        /// CircleCenterOutside reads. A new scan object is made for every run. Its status handler
        /// is attached before Start so no status is missed. Pause and Abort are enabled only for
        /// the duration of the run.
        /// </summary>
        private void Start()
        {
            myParent.Document.ScanValueList.Clear();
            myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.ChasmIntervalDistance = myCircleCenterOutsideControl.Param1;
            myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.ChasmMinDepth = myCircleCenterOutsideControl.Param2;
            myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.Altitude = myCircleCenterOutsideControl.Param3;
            myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.MeasureZHeight = myCircleCenterOutsideControl.MeasureZHeight;

            myCircleCenterOutside = new CircleCenterOutside(myParent);
            myCircleCenterOutside.OnSMCStatusEventHandler += MyCircleCenterOutside_OnSMCStatusEventHandler;

            myCircleCenterOutsideControl.PauseEnabled = true;
            myCircleCenterOutsideControl.AbortEnabled = true;
            myCircleCenterOutsideControl.StartEnabled = false;
            barStaticItemWorkStatus.Visibility = BarItemVisibility.Never;
            myCircleCenterOutside.Start();
        }

        /// <summary>
        /// One-shot handler that detaches itself at once. On Ready, the wait dialog is shown only
        /// if the arm is not already down. If the arm still did not succeed, or the movement
        /// reported any status other than Ready, all three buttons are disabled, including Start,
        /// and an error caption is shown.
        /// </summary>
        private void OnLocation_OnSwivelArmDownStatusEventHandler(object source, StatusEventArgs e)
        {
            myLocation.OnStatusEventHandler -= OnLocation_OnSwivelArmDownStatusEventHandler;
            if (e.Status == SMCStatus.Ready)
            {
                DlgWaitForSwivelArm lDlgWaitForOpenAutotoolHood = new DlgWaitForSwivelArm(myParent, true);
                myParent.Invoke(new System.Windows.Forms.MethodInvoker(delegate
                {
                    if (lDlgWaitForOpenAutotoolHood.IsDown() == false)
                        lDlgWaitForOpenAutotoolHood.ShowDialog(this);
                }));
                if (lDlgWaitForOpenAutotoolHood.IsSwivelArmSuccessed == false)
                {
                    myParent.Invoke(new System.Windows.Forms.MethodInvoker(delegate
                    {
                        myCircleCenterOutsideControl.PauseEnabled = false;
                        myCircleCenterOutsideControl.AbortEnabled = false;
                        myCircleCenterOutsideControl.StartEnabled = false;
                        barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_331");
                    }));
                    return;
                }
                Start();
                return;
            }

            myParent.Invoke(new System.Windows.Forms.MethodInvoker(delegate
            {
                myCircleCenterOutsideControl.PauseEnabled = false;
                myCircleCenterOutsideControl.AbortEnabled = false;
                myCircleCenterOutsideControl.StartEnabled = false;
                barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_331");
            }));
        }

        /// <summary>
        /// Detaches from the sender, so one scan object delivers one status to this form. On Ready
        /// with MeasureZHeight, the XYZ centre comes entirely from the scan. Without it, ScanResult
        /// holds only X and Y, and the list entry takes Z from the current absolute Z of
        /// CoordinateAdmin. Any other status resets ScanResult to None.
        /// </summary>
        private void MyCircleCenterOutside_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            ((CircleCenterOutside)source).OnSMCStatusEventHandler -= MyCircleCenterOutside_OnSMCStatusEventHandler;

            if (e.Status == SMCStatus.Ready)
            {
                if (myParent.Document.Settings.ScanEdge.CircleCenterOutsideSettings.MeasureZHeight)
                {
                    myParent.Document.ScanResult = new ScanResult(ScanResult.Axes.XYZ, ScanResult.Device.Touch3D, ScanResult.Corner.Centre)
                    {
                        X = (decimal)myCircleCenterOutside.PointXY.X,
                        Y = (decimal)myCircleCenterOutside.PointXY.Y,
                        Z = myCircleCenterOutside.PointZ,
                    };

                    myParent.Document.ScanResultList.Add(new ScanPoint()
                    {
                        X = (decimal)myCircleCenterOutside.PointXY.X,
                        Y = (decimal)myCircleCenterOutside.PointXY.Y,
                        Z = myCircleCenterOutside.PointZ,
                        Axes = ScanResult.Axes.XYZ
                    });
                }
                else
                {
                    myParent.Document.ScanResult = new ScanResult(ScanResult.Axes.XY, ScanResult.Device.Touch3D, ScanResult.Corner.Centre)
                    {
                        X = (decimal)myCircleCenterOutside.PointXY.X,
                        Y = (decimal)myCircleCenterOutside.PointXY.Y,
                    };
                    myParent.Document.ScanResultList.Add(new ScanPoint()
                    {
                        X = (decimal)myCircleCenterOutside.PointXY.X,
                        Y = (decimal)myCircleCenterOutside.PointXY.Y,
                        Z = (decimal)myParent.Document.CoordinateAdmin.GetAbsolutZ(),
                        Axes = ScanResult.Axes.XY
                    });
                }
            }
            else
            {
                myParent.Document.ScanResult = new ScanResult(ScanResult.Axes.None, ScanResult.Device.None, ScanResult.Corner.None);
            }

            // UI changes run through BeginInvoke because the status event may come from off the
            // form's thread. Pause and Abort are turned off for every status.
            BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate
            {
                barStaticItemWorkStatus.Visibility = BarItemVisibility.Always;
                myCircleCenterOutsideControl.PauseEnabled = false;
                myCircleCenterOutsideControl.AbortEnabled = false;

                switch (e.Status)
                {
                    // Ready is the only case that enables Start again. After an Error, Start stays
                    // disabled from Start.
                    case SMCStatus.Ready:
                        myCircleCenterOutsideControl.StartEnabled = true;
                        barButtonItemResultsButton.Caption = "<color=34,139,34><b>✓ </b></color><br>" + myParent.Document.GetResourceString("norraRia_328");
                        barButtonItemResultsButton.Visibility = BarItemVisibility.Always;

                        // Raises the arm after a successful scan; OnLocation_OnStatusEventHandler
                        // checks the result.
                        if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
                        {
                            myLocation = new Location(myParent, true);
                            myLocation.SetLockDialog(false);
                            myLocation.OnStatusEventHandler += OnLocation_OnStatusEventHandler;
                            myLocation.SetSwivelArmUp(true);
                        }

                        // With ChangeZeroPoint set, the form closes itself once the result is
                        // stored, and callers can read ScanSuccessful afterwards.
                        this.ScanSuccessful = true;
                        if (myParent.Document.Settings.ScanEdge.ChangeZeroPoint)
                            Close();
                        break;

                    case SMCStatus.Pause:
                        barStaticItemWorkStatus.Caption = "<color=255,165,0><b>➥ </b></color><br>" + myParent.Document.GetResourceString("norraRia_329");

                        // A paused scan also raises the arm, through the same handler as the Ready
                        // case.
                        if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
                        {
                            myLocation = new Location(myParent, true);
                            myLocation.SetLockDialog(false);
                            myLocation.OnStatusEventHandler += OnLocation_OnStatusEventHandler;
                            myLocation.SetSwivelArmUp(true);
                        }
                        break;

                    case SMCStatus.Error:
                        barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_330");
                        break;
                }
            }));
        }

        /// <summary>
        /// Reacts to the arm-up movement after Ready or Pause. If the arm is not up after the wait
        /// dialog, or the movement did not reach Ready, Start is disabled and an error caption is
        /// shown.
        /// </summary>
        private void OnLocation_OnStatusEventHandler(object source, StatusEventArgs e)
        {
            if (e.Status == SMCStatus.Ready)
            {
                if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
                {
                    DlgWaitForSwivelArm lDlgWaitForOpenAutotoolHood = new DlgWaitForSwivelArm(myParent, false);
                    myParent.Invoke(new System.Windows.Forms.MethodInvoker(delegate
                    {
                        if (lDlgWaitForOpenAutotoolHood.IsUp() == false)
                            lDlgWaitForOpenAutotoolHood.ShowDialog(this);
                    }));
                    if (lDlgWaitForOpenAutotoolHood.IsSwivelArmSuccessed == false)
                    {
                        myParent.Invoke(new System.Windows.Forms.MethodInvoker(delegate
                        {
                            myCircleCenterOutsideControl.StartEnabled = false;
                            barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_332");
                        }));
                    }
                }
            }
            else
            {
                myParent.Invoke(new System.Windows.Forms.MethodInvoker(delegate
                {
                    myCircleCenterOutsideControl.StartEnabled = false;
                    barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color><br>" + myParent.Document.GetResourceString("norraRia_332");
                }));
            }
        }

        /// <summary>
        /// Set to true only in the Ready branch of the scan status handler, and nothing shown here
        /// resets it.
        /// </summary>
        public bool ScanSuccessful { get; set; }

        /// <summary>
        /// Disposed by the using block once the modal settings dialog returns.
        /// </summary>
        private void barButtonItemSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var theDlg = new DlgScanSettings(myParent))
            {
                theDlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opened modally from the Results button, which only becomes visible after a scan reaches
        /// Ready.
        /// </summary>
        private void barButtonItemResults_ItemClick(object sender, ItemClickEventArgs e)
        {
            DlgResults theDlg = new DlgResults(myParent);
            theDlg.ShowDialog(this);
        }
    }
}
