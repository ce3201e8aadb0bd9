/*
 * Runs an outside surface-centering measurement from a toolbar dialog that hosts a three-parameter
 * scan control. The constructor loads the saved window size and parameters into the control, wires
 * its Start, Pause and Abort buttons, and listens for handwheel keys only when this function is
 * assigned to the handwheel. Pressing Start checks the connector, license and reference; when the
 * swivel arm is on, the arm is first lowered through a Location object, and Start runs once its
 * status arrives. Each run creates a new SurfaceCenteringOutside whose single status event writes
 * the result into the document and updates the toolbar. Closing is refused while the connector
 * runs, and closing saves the parameters back to the settings.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Utils;
using De.Selmerex.NorraRia.SMC5D.Scan;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge;
using DevExpress.XtraBars.ToolbarForm;
using System.Drawing.Drawing2D;
using De.Selmerex.NorraRia.SMC5D.Positions;
using System.Drawing;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.NorraRia.SMC5D;
using De.Selmerex.NorraRia.Dialog.Info;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.SMC5D.Keypad;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    public partial class DlgSurfaceCenteringOutside : ToolbarForm
    {
        #region Variable declaration

        /// <summary>
        /// Gives access to the document's settings, connector, coordinates and result lists, to the
        /// shared image collection and to message dialogs.
        /// </summary>
        private NorraRiaApp myParent;

        /// <summary>
        /// Created with the form, configured in InitSurfaceCenteringOutside and then docked to fill
        /// the client area.
        /// </summary>
        private UserControlScanP3XY mySurfaceCenteringOutsideControl = new UserControlScanP3XY();
        /// <summary>
        /// Replaced each time the arm is lowered or raised, so each status handler is attached to
        /// the instance that made that request.
        /// </summary>
        private Location myLocation;
        /// <summary>
        /// Stays null until the first Start; each Start replaces it, which is why the Esc, Pause
        /// and Abort paths test for null first.
        /// </summary>
        private SurfaceCenteringOutside mySurfaceCenteringOutside;
        #endregion

        public DlgSurfaceCenteringOutside(NorraRiaApp aParent)
        {
            // The designer setup must run first so that the saved window size applied in
            // InitSurfaceCenteringOutside overrides the designer's client size of 800 by 450.
            InitializeComponent();

            myParent = aParent;
            // The window icon is taken from the parent's shared image collection.
            IconOptions.SvgImage = myParent.SvgImageCollection[76];
            InitSurfaceCenteringOutside();

            // OnClosing checks the same condition before it unsubscribes, so subscribing and
            // unsubscribing stay paired.
            if (myParent.Document.KeyExecutor.IsHandwheelFunction(C_Function.SurfaceCenteringOutside))
            {
                mySurfaceCenteringOutsideControl.SetHandwheelIcons();
                myParent.Document.Connector.HandWheelKeyPressed += Connector_HandWheelKeyPressed;
            }
        }

        /// <summary>
        /// The connector may raise this off the UI thread, so the close goes through Invoke. A
        /// handwheel Esc closes only when no measurement exists or it is not in Run; during a run
        /// it is ignored, whereas keyboard Esc aborts. The handler unsubscribes before closing so
        /// that later key presses do not reach the closing form.
        /// </summary>
        private void Connector_HandWheelKeyPressed(HardwareKey aHandWheelKey, object aConnector)
        {
            if (aHandWheelKey == HardwareKey.Esc)
            {
                if ((mySurfaceCenteringOutside == null) ||
                     (mySurfaceCenteringOutside.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Run))
                {
                    myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        this.Close();
                    });
                }
            }
        }

        /// <summary>
        /// Keyboard Esc aborts a running measurement and otherwise closes the dialog; in both cases
        /// the key is still passed to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                if ((mySurfaceCenteringOutside != null) &&
                     (mySurfaceCenteringOutside.Status == De.Selmerex.SMC5D.Basics.SMCStatus.Run))
                {
                    mySurfaceCenteringOutside.Abort();     // Measuring process
                }
                else
                {
                    // Called on the UI thread here, so Invoke runs the close at once rather than
                    // posting it.
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        this.Close();
                    });
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The hood control is disabled for the whole time the dialog is open; OnClosing turns it
        /// back on only when the close actually goes ahead.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(true);

            base.OnLoad(e);
        }

        /// <summary>
        /// The license is checked first with false; only when it is missing and the control is
        /// still enabled is the control disabled and the check repeated with true.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            // For executable program, licensing for measuring functions is required.
            bool isLicensingForThisFunctionAvailable = myParent.IsLicensingForThisFunctionAvailable(false, SoftwareVersion.Vers.Basic);
            if ((mySurfaceCenteringOutsideControl.Enabled == true) && (!isLicensingForThisFunctionAvailable))
            {
                mySurfaceCenteringOutsideControl.Enabled = false;
                myParent.IsLicensingForThisFunctionAvailable(true, SoftwareVersion.Vers.Basic);
            }

            base.OnShown(e);
        }

        /// <summary>
        /// While the connector runs, the close is cancelled and the control's Abort button is
        /// pressed instead, so the user has to close again once the run has ended. Otherwise the
        /// hood control is restored, both connector handlers are removed and the control is closed.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (myParent.Document.Connector.IsRun() == true)
            {
                mySurfaceCenteringOutsideControl.PressAbortButton();
                e.Cancel = true;
            }
            else
            {
                myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(false);
                myParent.Document.Connector.InputChanged -= Connector_InputChanged;
                if (myParent.Document.KeyExecutor.IsHandwheelFunction(C_Function.SurfaceCenteringOutside))
                {
                    myParent.Document.Connector.HandWheelKeyPressed -= Connector_HandWheelKeyPressed;
                }
                mySurfaceCenteringOutsideControl.Close();
                base.OnClosing(e);
            }
        }

        /// <summary>
        /// Done once the handle exists, because Connector_InputChanged posts through BeginInvoke,
        /// which needs a window handle.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            InitStatus();
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// The handler is called once right after subscribing so that the icon shows the current
        /// input state before any change is reported.
        /// </summary>
        private void InitStatus()
        {
            myParent.Document.Connector.InputChanged += Connector_InputChanged;
            Connector_InputChanged(myParent.Document.Connector);
        }

        /// <summary>
        /// Posted with BeginInvoke because the connector can raise this from another thread. Image
        /// index 0 of svgImageCollection is shown when the configured zero-point pin reads on
        /// (after inversion), and index 1 when it reads off.
        /// </summary>
        void Connector_InputChanged(object aConnector)
        {
            BeginInvoke((MethodInvoker)delegate ()
            {
                if ((aConnector as De.Selmerex.SMC5D.Basics.Connector).IsInputOn(myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert) == true)
                {
                    barStaticItemStatus.ImageIndex = 0;
                }
                else
                {
                    barStaticItemStatus.ImageIndex = 1;
                }
            });
        }

        /// <summary>
        /// Runs only after a close that was not cancelled, so the parameters are stored whether or
        /// not a scan was made.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            SaveSettings();

            base.OnClosed(e);
        }

#region Private
        /// <summary>
        /// Writes all three parameters, the Z-height flag, the axis and the current window size;
        /// unlike Start, it also stores Param3 as Altitude.
        /// </summary>
        public void SaveSettings()
        {
            myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.ChasmIntervalDistance = mySurfaceCenteringOutsideControl.Param1;
            myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.ChasmMinDepth = mySurfaceCenteringOutsideControl.Param2;
            myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.Altitude = mySurfaceCenteringOutsideControl.Param3;
            myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.MeasureZHeight = mySurfaceCenteringOutsideControl.MeasureZHeight;
            myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.Axis = mySurfaceCenteringOutsideControl.Axis;
            myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.Width = this.Size.Width;
            myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.Height = this.Size.Height;
        }

        /// <summary>
        /// Param1, Param2 and Param3 stand for interval distance, minimum depth and altitude;
        /// SaveSettings and Start rely on this same mapping, so all three places must change
        /// together.
        /// </summary>
        private void InitSurfaceCenteringOutside()
        {
            // Size
            this.Size = new Size(myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.Width, myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.Height);

            // Params
            mySurfaceCenteringOutsideControl.Param1Title = "Check the abyss every (R)";
            mySurfaceCenteringOutsideControl.Param1 = myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.ChasmIntervalDistance;

            mySurfaceCenteringOutsideControl.Param2Title = "Abyss depth (D)";
            mySurfaceCenteringOutsideControl.Param2 = myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.ChasmMinDepth;
            
            mySurfaceCenteringOutsideControl.Param3Title = "Flight Altitude (A)";
            mySurfaceCenteringOutsideControl.Param3 = myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.Altitude;


            mySurfaceCenteringOutsideControl.MeasureZHeight = myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.MeasureZHeight;
            mySurfaceCenteringOutsideControl.AxisTitle = "Axis";
            mySurfaceCenteringOutsideControl.Axis = myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.Axis;


            // Before any run, only Start is enabled.
            mySurfaceCenteringOutsideControl.PauseEnabled = false;
            mySurfaceCenteringOutsideControl.AbortEnabled = false;
            mySurfaceCenteringOutsideControl.StartEnabled = true;
            mySurfaceCenteringOutsideControl.ButtonOkPressedEventHandler += MySurfaceCenteringOutsideControl_ButtonOkPressedEventHandler;
            mySurfaceCenteringOutsideControl.ButtonPausePressedEventHandler += MySurfaceCenteringOutsideControl_ButtonPausePressedEventHandler;
            mySurfaceCenteringOutsideControl.ButtonAbortPressedEventHandler += MySurfaceCenteringOutsideControl_ButtonAbortPressedEventHandler;

            mySurfaceCenteringOutsideControl.Init(myParent, this, "SurfaceCenteringOutsideControl");
            // The SVG comes from the default layouts folder under the configuration directory for
            // the parent's subdirectory.
            mySurfaceCenteringOutsideControl.LoadSvgImage((new C_norraRia()).GetConfigDirectory(myParent.SubDir) + "\\layouts\\_default\\surfacecenteringoutsidecontrol\\surfacecenteringoutsidecontrol.svg");
            mySurfaceCenteringOutsideControl.Visible = true;
            mySurfaceCenteringOutsideControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mySurfaceCenteringOutsideControl);
        }

        private void MySurfaceCenteringOutsideControl_ButtonAbortPressedEventHandler(object source)
        {
            if (mySurfaceCenteringOutside != null)
            {
                mySurfaceCenteringOutside.Abort();
            }
        }

        private void MySurfaceCenteringOutsideControl_ButtonPausePressedEventHandler(object source)
        {
            if (mySurfaceCenteringOutside != null)
            {
                mySurfaceCenteringOutside.Pause();
            }
        }

        /// <summary>
        /// The checks run in order: connector enabled, license, then reference, which applies only
        /// when the settings require it. Each failure shows a message and returns without starting.
        /// StopHandWheelKey is set around every message box so that handwheel keys are held back
        /// while it is open.
        /// </summary>
        private void MySurfaceCenteringOutsideControl_ButtonOkPressedEventHandler(object source)
        {
            if (myParent.Document.Connector.Enabled == false)
            {
                mySurfaceCenteringOutsideControl.StopHandWheelKey = true;
                myParent.ShowOK("stepcontrol_1006", 1006, MessageBoxIcon.Hand);
                mySurfaceCenteringOutsideControl.StopHandWheelKey = false;
                return;
            }
            if (myParent.Document.Connector.Lic.IsLicensed() == false)
            {
                mySurfaceCenteringOutsideControl.StopHandWheelKey = true;
                myParent.ShowOK("stepcontrol_1020", 1020, MessageBoxIcon.Hand);
                mySurfaceCenteringOutsideControl.StopHandWheelKey = false;
                return;
            }
            if (myParent.Document.Connector.ReferenceCreated == false)
            {
                if (myParent.Document.Settings.Check.Referenced == true)
                {
                    mySurfaceCenteringOutsideControl.StopHandWheelKey = true;
                    myParent.ShowOK("norraRia_77", 77, MessageBoxIcon.Asterisk);
                    mySurfaceCenteringOutsideControl.StopHandWheelKey = false;
                    return;
                }
            }

            // With the swivel arm on, starting is deferred until the lowering reports its status
            // in OnLocation_OnSwivelArmDownStatusEventHandler.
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

        /// <summary>
        /// Unsubscribes first so that only one status is handled for this lowering request.
        /// </summary>
        private void OnLocation_OnSwivelArmDownStatusEventHandler(object source, De.Selmerex.NorraRia.Events.StatusEventArgs e)
        {
            myLocation.OnStatusEventHandler -= OnLocation_OnSwivelArmDownStatusEventHandler;

            // On Ready, the wait dialog is shown modally on the parent's UI thread only when the
            // arm is not yet down. Invoke blocks until the dialog closes, so IsSwivelArmSuccessed
            // is read after the wait has ended.
            if (e.Status == SMCStatus.Ready)
            {
                DlgWaitForSwivelArm theDlgWaitForSwivelArm = new DlgWaitForSwivelArm(myParent, true);
                myParent.Invoke((MethodInvoker)delegate ()
                {
                    if (theDlgWaitForSwivelArm.IsDown() == false)
                    {
                        theDlgWaitForSwivelArm.ShowDialog(this);      // Wait for Arm to be down
                    }
                });
                
                // When the arm did not come down, every button is disabled and a red X with the
                // arm message is put in the work-status caption.
                if (theDlgWaitForSwivelArm.IsSwivelArmSuccessed == false)
                {
                    myParent.Invoke((MethodInvoker)delegate ()
                    {     // disables buttons and enables X Image status
                        mySurfaceCenteringOutsideControl.PauseEnabled = false;
                        mySurfaceCenteringOutsideControl.AbortEnabled = false;
                        mySurfaceCenteringOutsideControl.StartEnabled = false;
                        barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color>" + "<br>" + myParent.Document.GetResourceString("norraRia_331");
                    });
                    return;
                }

                Start();
            }
            else
            {
                // Any status other than Ready is treated like a failed lowering: all buttons are
                // disabled and the same red X caption is set.
                myParent.Invoke((MethodInvoker)delegate ()
                {
                    mySurfaceCenteringOutsideControl.PauseEnabled = false;
                    mySurfaceCenteringOutsideControl.AbortEnabled = false;
                    mySurfaceCenteringOutsideControl.StartEnabled = false;
                    barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color>" + "<br>" + myParent.Document.GetResourceString("norraRia_331");
                });
            }
        }

        /// <summary>
        /// Clears the previous scan values and copies the current parameters into the settings
        /// before the measurement object is created. The status handler is attached before Start,
        /// so a status raised right away is not missed. During the run Pause and Abort are enabled,
        /// Start is disabled and the work status is hidden.
        /// </summary>
        private void Start()
        {
            myParent.Document.ScanValueList.Clear();
            myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.ChasmIntervalDistance = mySurfaceCenteringOutsideControl.Param1;
            myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.ChasmMinDepth = mySurfaceCenteringOutsideControl.Param2;
            myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.Axis = mySurfaceCenteringOutsideControl.Axis;
            myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.MeasureZHeight = mySurfaceCenteringOutsideControl.MeasureZHeight;

            mySurfaceCenteringOutside = new SurfaceCenteringOutside(myParent);
            mySurfaceCenteringOutside.OnSMCStatusEventHandler += MySurfaceCenteringOutside_OnSMCStatusEventHandler;
            mySurfaceCenteringOutsideControl.PauseEnabled = true;
            mySurfaceCenteringOutsideControl.AbortEnabled = true;
            mySurfaceCenteringOutsideControl.StartEnabled = false;
            barStaticItemWorkStatus.Visibility = BarItemVisibility.Never;
            mySurfaceCenteringOutside.Start();
        }


        /// <summary>
        /// The handler detaches itself from the sender, so each measurement object reports only
        /// once. On Ready, the control's Axis picks X centering when true and Y otherwise, and the
        /// MeasureZHeight setting written in Start decides whether PointZ is added as Z. The other
        /// coordinates of the stored point come from the current absolute machine position.
        /// Example: Axis true, no Z height, centre 12.5, machine at Y 40 and Z -3 gives an X result
        /// of 12.5 and the list point (12.5, 40, -3).
        /// </summary>
        private void MySurfaceCenteringOutside_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            ((SurfaceCenteringOutside)source).OnSMCStatusEventHandler -= MySurfaceCenteringOutside_OnSMCStatusEventHandler;
            if (e.Status == SMCStatus.Ready)
            {
                if (mySurfaceCenteringOutsideControl.Axis == true)
                {
                    if (myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.MeasureZHeight == true)
                    {
                        myParent.Document.ScanResult = new De.Selmerex.NorraRia.SMC5D.Scan.ScanResult(ScanResult.Axes.XZ, ScanResult.Device.Touch3D, ScanResult.Corner.Centre)
                        {
                            X = (decimal)mySurfaceCenteringOutside.CentrePosition,
                            Z = mySurfaceCenteringOutside.PointZ
                        };

                        myParent.Document.ScanResultList.Add(new ScanPoint()
                        {
                            X = (decimal)mySurfaceCenteringOutside.CentrePosition,
                            Y = (decimal)myParent.Document.CoordinateAdmin.GetAbsolutY(),
                            Z = mySurfaceCenteringOutside.PointZ,
                            Axes = ScanResult.Axes.XZ
                        });
                    }
                    else
                    {
                        myParent.Document.ScanResult = new De.Selmerex.NorraRia.SMC5D.Scan.ScanResult(ScanResult.Axes.X, ScanResult.Device.Touch3D, ScanResult.Corner.Centre)
                        {
                            X = (decimal)mySurfaceCenteringOutside.CentrePosition
                        };

						myParent.Document.ScanResultList.Add(new ScanPoint()
                        {
                            X = (decimal)mySurfaceCenteringOutside.CentrePosition,
                            Y = (decimal)myParent.Document.CoordinateAdmin.GetAbsolutY(),
                            Z = (decimal)myParent.Document.CoordinateAdmin.GetAbsolutZ(),
                            Axes = ScanResult.Axes.X
                        });
                    }
                }
                else
                {
                    if (myParent.Document.Settings.ScanEdge.SurfaceCenteringOutsideSettings.MeasureZHeight == true)
                    {
                        myParent.Document.ScanResult = new De.Selmerex.NorraRia.SMC5D.Scan.ScanResult(ScanResult.Axes.YZ, ScanResult.Device.Touch3D, ScanResult.Corner.Centre)
                        {
                            Y = (decimal)mySurfaceCenteringOutside.CentrePosition,
                            Z = mySurfaceCenteringOutside.PointZ
                        };

                        myParent.Document.ScanResultList.Add(new ScanPoint()
                        {
                            X = (decimal)myParent.Document.CoordinateAdmin.GetAbsolutX(),
                            Y = (decimal)mySurfaceCenteringOutside.CentrePosition,
                            Z = mySurfaceCenteringOutside.PointZ,
                            Axes = ScanResult.Axes.YZ
                        });
                    }
                    else
                    {
                        myParent.Document.ScanResult = new De.Selmerex.NorraRia.SMC5D.Scan.ScanResult(ScanResult.Axes.Y, ScanResult.Device.Touch3D, ScanResult.Corner.Centre)
                        {
                            Y = (decimal)mySurfaceCenteringOutside.CentrePosition
                        };

						myParent.Document.ScanResultList.Add(new ScanPoint()
                        {
                            X = (decimal)myParent.Document.CoordinateAdmin.GetAbsolutX(),
                            Y = (decimal)mySurfaceCenteringOutside.CentrePosition,
                            Z = (decimal)myParent.Document.CoordinateAdmin.GetAbsolutZ(),
                            Axes = ScanResult.Axes.Y
                        });
                    }
                }
            }
            else
            {
                // Any status other than Ready leaves an empty result with no axes, and nothing is
                // added to the result list.
                myParent.Document.ScanResult = new ScanResult(ScanResult.Axes.None, ScanResult.Device.None, ScanResult.Corner.None);
            }

            // UI changes are posted to the form's thread. Pause and Abort are disabled for every
            // status; after an Abort, Start stays disabled as Start left it, and other statuses
            // only make the work status visible.
            BeginInvoke((MethodInvoker)delegate ()
            {
                barStaticItemWorkStatus.Visibility = BarItemVisibility.Always;
                mySurfaceCenteringOutsideControl.PauseEnabled = false;
                mySurfaceCenteringOutsideControl.AbortEnabled = false;
                switch (e.Status)
                {
                    case De.Selmerex.SMC5D.Basics.SMCStatus.Ready:
                    {
                        mySurfaceCenteringOutsideControl.StartEnabled = true;
                        // The results button stays hidden until the first Ready status and remains
                        // visible from then on.
                        barButtonItemResultsButton.Caption = "<color=34,139,34><b>✓ </b></color>" + "<br>" + myParent.Document.GetResourceString("norraRia_328");
                        barButtonItemResultsButton.Visibility = BarItemVisibility.Always;
                        if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == true)
                        {
                            // Turns the Svg Arm up
                            myLocation = new Location(myParent, true);
                            myLocation.SetLockDialog(false);        // do not block the main application before the dialog opens..
                            myLocation.OnStatusEventHandler += OnLocation_OnStatusEventHandler;
                            myLocation.SetSwivelArmUp(true);
                        }

                        // Set before the optional close so that the flag is already true when the
                        // dialog closes.
                        ScanSuccessful = true;
                        if (myParent.Document.Settings.ScanEdge.ChangeZeroPoint == true)
                        {
                            // When the zero point is to be changed, the dialog closes on its own
                            // after success; OnClosing still cancels if the connector is running.
                            this.Close();
                        }
                        break;
                    }
                    case De.Selmerex.SMC5D.Basics.SMCStatus.Pause:
                    {
                        mySurfaceCenteringOutsideControl.StartEnabled = true;
                        // After a pause, pressing Start again goes through the same checks and
                        // creates a new measurement object rather than resuming the old one.
                        barStaticItemWorkStatus.Caption = "<color=255,165,0><b>➥ </b></color>" + "<br>" + myParent.Document.GetResourceString("norraRia_329");
                        if(myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == true)
                        {
                            // Turns the arm up again
                            myLocation = new Location(myParent, true);
                            myLocation.SetLockDialog(false);        // do not block the main application before the dialog opens..
                            myLocation.OnStatusEventHandler += OnLocation_OnStatusEventHandler;
                            myLocation.SetSwivelArmUp(true);
                        }
                        break;
                    }
                    case De.Selmerex.SMC5D.Basics.SMCStatus.Abort:
                        {
                            barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color>" + "<br>" + myParent.Document.GetResourceString("norraRia_330");
                            break;
                        }
                    default:
                        break;
                }
                return;
            });
        }


        /// <summary>
        /// Handles the status of raising the arm after a run. On Ready with the arm on, it waits
        /// modally until the arm is up; a failed wait, or any status other than Ready, disables
        /// Start and shows a red X with the arm-up message. On success nothing further changes.
        /// </summary>
        private void OnLocation_OnStatusEventHandler(object source, De.Selmerex.NorraRia.Events.StatusEventArgs e)
        {
            if (e.Status == SMCStatus.Ready)
            {
                if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On == true)
                {
                    // wait until the arm is verifyably up..
                    DlgWaitForSwivelArm theDlgWaitForOpenAutotoolHood = new DlgWaitForSwivelArm(myParent, false);
                    // Invoke blocks until the dialog closes, so IsSwivelArmSuccessed is read only
                    // once the wait is over.
                    myParent.Invoke((MethodInvoker)delegate ()
                    {
                        if (theDlgWaitForOpenAutotoolHood.IsUp() == false)
                        {
                            theDlgWaitForOpenAutotoolHood.ShowDialog(this);
                        }
                    });
                    if (theDlgWaitForOpenAutotoolHood.IsSwivelArmSuccessed == false)
                    {
                        // The Swivelarm did not get active or got an error
                        myParent.Invoke((MethodInvoker)delegate ()
                        {
                            mySurfaceCenteringOutsideControl.StartEnabled = false;
                            barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color>" + "<br>" + myParent.Document.GetResourceString("norraRia_332");
                        });
                        return;
                    }
                }
            }
            else
            {
                myParent.Invoke((MethodInvoker)delegate ()
                {
                    mySurfaceCenteringOutsideControl.StartEnabled = false;
                    barStaticItemWorkStatus.Caption = "<color=255,0,0><b>X </b></color>" + "<br>" + myParent.Document.GetResourceString("norraRia_332");
                });
            }
        }

        /// <summary>
        /// The settings dialog is modal and is disposed as soon as it closes.
        /// </summary>
        private void barButtonItemSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (DlgScanSettings theDlgMeasureSettings = new DlgScanSettings(myParent))
            {
                theDlgMeasureSettings.ShowDialog(this);
            }
        }

        /// <summary>
        /// Starts false and is set true on the first Ready status; no code here sets it back to
        /// false for later runs.
        /// </summary>
        public bool ScanSuccessful { get; set; }

        /// <summary>
        /// Reachable only after a Ready status has made the results button visible; the results
        /// dialog opens modally over this window.
        /// </summary>
        private void barButtonItemResultsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            DlgResults theDlgResults = new DlgResults(myParent);
            theDlgResults.ShowDialog(this);
        }
#endregion
    }
}
