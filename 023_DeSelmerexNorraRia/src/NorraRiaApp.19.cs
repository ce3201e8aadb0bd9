/*
 * Toolbar and editor handlers for a running machine, plus the form's startup and shutdown
 * sequence. Zero-point buttons open a MachinePositions change dialog and reload the current
 * document when it uses G54–G59 offsets. Relative-coordinate buttons and editors forward values to
 * the document's CoordinateAdmin. Material editors shift the editor's saved zero point by an
 * entered distance. OnCreateControl and OnLoad initialise layout, views, devices, servers and
 * plugins in a fixed order, and ClosingHandler confirms the close and then tears those parts down,
 * using myRestartApp set during OnLoad.
 */
using De.Selmerex.NorraRia.Core;
using De.Selmerex.NorraRia.Creator.File;
using De.Selmerex.NorraRia.Creator.Settings;
using De.Selmerex.NorraRia.Dialog;
using De.Selmerex.NorraRia.Dialog.Messages;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.Macro;
using De.Selmerex.NorraRia.SMC5D;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.CNC.Info;
using De.Selmerex.Utility.WMI;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Customization;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using ISLib.Drawing.OpenGL.RenderSystem;
using ISLib.Drawing.RenderSystem;
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia
{
    public partial class NorraRiaApp
    {
        #region button event handler while running machine

        /// <summary>
        /// Each zero-point button follows the same pattern and differs only in the change type and
        /// the image passed to the dialog. If the document uses G54–G59 offsets, it shows message
        /// 316 with the document's file name and then reloads the document so the changed offsets
        /// take effect.
        /// </summary>
        private void barButtonItemYLaser_ItemClick(object sender, ItemClickEventArgs e)
        {
            var position = new MachinePositions(this);
            // The image is taken by fixed index from svgImageCollection, so reordering that
            // collection changes which picture each dialog shows.
            position.ChangeZeroPoint(DlgChangeSimpleZeroPoint.ChangeType.Y_Laser, svgImageCollection[89]);
            // The check runs after the dialog returns, so the reload also happens when the user
            // left the zero point unchanged, as long as the document uses G54–G59.
            if (myDocument.IsG54G59inUsing())
            {
                ShowOK("norraRia_316", 316, Path.GetFileName(Document.FullPath), MessageBoxIcon.Information);
                // Reloading happens after the message box is closed, because ShowOK is modal.
                myDocument.Load(0, false);
            }
        }

        private void barButtonItemXYCam_ItemClick(object sender, ItemClickEventArgs e)
        {
            var position = new MachinePositions(this);
            position.ChangeZeroPoint(DlgChangeSimpleZeroPoint.ChangeType.XY_Cam, svgImageCollection[90]);
            if (myDocument.IsG54G59inUsing())
            {
                ShowOK("norraRia_316", 316, Path.GetFileName(Document.FullPath), MessageBoxIcon.Information);
                myDocument.Load(0, false);
            }
        }

        private void barButtonItemXCam_ItemClick(object sender, ItemClickEventArgs e)
        {
            var position = new MachinePositions(this);
            position.ChangeZeroPoint(DlgChangeSimpleZeroPoint.ChangeType.X_Cam, svgImageCollection[91]);
            if (myDocument.IsG54G59inUsing())
            {
                ShowOK("norraRia_316", 316, Path.GetFileName(Document.FullPath), MessageBoxIcon.Information);
                myDocument.Load(0, false);
            }
        }

        private void barButtonItemYCam_ItemClick(object sender, ItemClickEventArgs e)
        {
            var position = new MachinePositions(this);
            position.ChangeZeroPoint(DlgChangeSimpleZeroPoint.ChangeType.Y_Cam, svgImageCollection[92]);
            if (myDocument.IsG54G59inUsing())
            {
                ShowOK("norraRia_316", 316, Path.GetFileName(Document.FullPath), MessageBoxIcon.Information);
                myDocument.Load(0, false);
            }
        }

        private void barButtonItemTFormXY_ItemClick(object sender, ItemClickEventArgs e)
        {
            var position = new MachinePositions(this);
            position.ChangeZeroPoint(DlgChangeSimpleZeroPoint.ChangeType.XY, svgImageCollection[14]);
            if (myDocument.IsG54G59inUsing())
            {
                ShowOK("norraRia_316", 316, Path.GetFileName(Document.FullPath), MessageBoxIcon.Information);
                myDocument.Load(0, false);
            }
        }

        private void barButtonItemTFormX_ItemClick(object sender, ItemClickEventArgs e)
        {
            var position = new MachinePositions(this);
            position.ChangeZeroPoint(DlgChangeSimpleZeroPoint.ChangeType.X, svgImageCollection[15]);
            if (myDocument.IsG54G59inUsing())
            {
                ShowOK("norraRia_316", 316, Path.GetFileName(Document.FullPath), MessageBoxIcon.Information);
                myDocument.Load(0, false);
            }
        }

        private void barButtonItemTFormY_ItemClick(object sender, ItemClickEventArgs e)
        {
            var position = new MachinePositions(this);
            position.ChangeZeroPoint(DlgChangeSimpleZeroPoint.ChangeType.Y, svgImageCollection[16]);
            if (myDocument.IsG54G59inUsing())
            {
                ShowOK("norraRia_316", 316, Path.GetFileName(Document.FullPath), MessageBoxIcon.Information);
                myDocument.Load(0, false);
            }
        }

        private void barButtonItemTFormZ_ItemClick(object sender, ItemClickEventArgs e)
        {
            var position = new MachinePositions(this);
            position.ChangeZeroPoint(DlgChangeSimpleZeroPoint.ChangeType.Z, svgImageCollection[19]);
            if (myDocument.IsG54G59inUsing())
            {
                ShowOK("norraRia_316", 316, Path.GetFileName(Document.FullPath), MessageBoxIcon.Information);
                myDocument.Load(0, false);
            }
        }

        private void barButtonItemTFormA_ItemClick(object sender, ItemClickEventArgs e)
        {
            var position = new MachinePositions(this);
            position.ChangeZeroPoint(DlgChangeSimpleZeroPoint.ChangeType.A, svgImageCollection[17]);
            if (myDocument.IsG54G59inUsing())
            {
                ShowOK("norraRia_316", 316, Path.GetFileName(Document.FullPath), MessageBoxIcon.Information);
                myDocument.Load(0, false);
            }
        }

        private void barButtonItemTFormB_ItemClick(object sender, ItemClickEventArgs e)
        {
            var position = new MachinePositions(this);
            position.ChangeZeroPoint(DlgChangeSimpleZeroPoint.ChangeType.B, svgImageCollection[18]);
            if (myDocument.IsG54G59inUsing())
            {
                ShowOK("norraRia_316", 316, Path.GetFileName(Document.FullPath), MessageBoxIcon.Information);
                myDocument.Load(0, false);
            }
        }

        private void barButtonItemTFormC_ItemClick(object sender, ItemClickEventArgs e)
        {
            var position = new MachinePositions(this);
            position.ChangeZeroPoint(DlgChangeSimpleZeroPoint.ChangeType.C, svgImageCollection[85]);
            if (myDocument.IsG54G59inUsing())
            {
                ShowOK("norraRia_316", 316, Path.GetFileName(Document.FullPath), MessageBoxIcon.Information);
                myDocument.Load(0, false);
            }
        }

        /// <summary>
        /// The bar items and the X/Y/Z/A/B buttons further down reset the same relative axis. Both
        /// sets call CoordinateAdmin directly, so a change to one reset path must be mirrored in
        /// the other.
        /// </summary>
        private void BarButtonItemRxItemClick(object sender, ItemClickEventArgs e)
        {
            myDocument.CoordinateAdmin.ResetRelativeXCoordinate();
        }

        private void BarButtonItemRyItemClick(object sender, ItemClickEventArgs e)
        {
            myDocument.CoordinateAdmin.ResetRelativeYCoordinate();
        }

        private void BarButtonItemRzItemClick(object sender, ItemClickEventArgs e)
        {
            myDocument.CoordinateAdmin.ResetRelativeZCoordinate();
        }

        private void BarButtonItemRaItemClick(object sender, ItemClickEventArgs e)
        {
            myDocument.CoordinateAdmin.ResetRelativeACoordinate();
        }

        private void BarButtonItemRbItemClick(object sender, ItemClickEventArgs e)
        {
            myDocument.CoordinateAdmin.ResetRelativeBCoordinate();
        }

        private void XButtonOnClick(object sender, EventArgs eventArgs)
        {
            myDocument.CoordinateAdmin.ResetRelativeXCoordinate();
        }

        private void YButtonOnClick(object sender, EventArgs eventArgs)
        {
            myDocument.CoordinateAdmin.ResetRelativeYCoordinate();
        }

        private void ZButtonOnClick(object sender, EventArgs eventArgs)
        {
            myDocument.CoordinateAdmin.ResetRelativeZCoordinate();
        }

        private void AButtonOnClick(object sender, EventArgs eventArgs)
        {
            myDocument.CoordinateAdmin.ResetRelativeACoordinate();
        }

        private void BButtonOnClick(object sender, EventArgs eventArgs)
        {
            myDocument.CoordinateAdmin.ResetRelativeBCoordinate();
        }

        /// <summary>
        /// Only one connector-info window exists at a time. The field stays non-null until the
        /// window is disposed, and a second click only brings the open window forward.
        /// </summary>
        private void BarButtonItemUsbConnectItemClick(object sender, ItemClickEventArgs e)
        {
            if (myDlgConnectorInfo == null)
            {
                myDlgConnectorInfo = new DlgConnectorInfo(myDocument.Connector, myDocument.Settings.SMC5dSettings, myDocument.SlaveConnectors);
                // Places the window's bottom edge above the bottom toolbar. For example, with
                // Location.Y 100, form height 800, dialog height 300 and bar height 40, posY = 100
                // + 800 − 300 − 40 = 560.
                int posY = Location.Y + this.Size.Height - myDlgConnectorInfo.Size.Height - barTFormDown.Size.Height;
                // A negative result means the dialog is taller than the space available. In that
                // case posY is set to twice the form height.
                if (posY < 0)
                    posY = this.Size.Height + this.Size.Height;
                myDlgConnectorInfo.SetDesktopLocation(this.Location.X + 20, posY);
                // Clearing the field on dispose is what lets the next click create a new window
                // instead of selecting a disposed one.
                myDlgConnectorInfo.Disposed += DlgConnectorInfo_Disposed;
                // As an owned form it stays above the main window and is minimised and closed with
                // it.
                AddOwnedForm(myDlgConnectorInfo);
                Update();
                myDlgConnectorInfo.Show();
            }
            else
            {
                myDlgConnectorInfo.Select();
            }
        }

        /// <summary>
        /// Runs when the connector-info window is closed. It resets the single-instance field and
        /// returns focus to the main form.
        /// </summary>
        private void DlgConnectorInfo_Disposed(object sender, EventArgs e)
        {
            myDlgConnectorInfo = null;
            Focus();
        }

        /// <summary>
        /// Showing the editor subscribes a one-shot handler, so only the first value change after
        /// the editor opens reaches CoordinateAdmin. Each show adds one subscription, and each
        /// change removes one.
        /// </summary>
        private void BarEditItemRxValueShownEditor(object sender, ItemClickEventArgs e)
        {
            barEditItemTFormRXValue.EditValueChanged += BarEditItemRxValueEditValueChanged;
        }

        /// <summary>
        /// The handler unsubscribes itself before applying the value, so later programmatic updates
        /// of the bar item do not write back into the relative position.
        /// </summary>
        private void BarEditItemRxValueEditValueChanged(object sender, EventArgs e)
        {
            barEditItemTFormRXValue.EditValueChanged -= BarEditItemRxValueEditValueChanged;
            // The direct cast unboxes EditValue. It succeeds only when the editor holds a boxed
            // double and throws InvalidCastException for any other boxed type.
            myDocument.CoordinateAdmin.SetRelPositionX((double)barEditItemTFormRXValue.EditValue);
        }

        private void BarEditItemRyValueShownEditor(object sender, ItemClickEventArgs e)
        {
            barEditItemTFormRYValue.EditValueChanged += BarEditItemRyValueEditValueChanged;
        }

        private void BarEditItemRyValueEditValueChanged(object sender, EventArgs e)
        {
            barEditItemTFormRYValue.EditValueChanged -= BarEditItemRyValueEditValueChanged;
            myDocument.CoordinateAdmin.SetRelPositionY((double)barEditItemTFormRYValue.EditValue);
        }

        private void BarEditItemRzValueShownEditor(object sender, ItemClickEventArgs e)
        {
            barEditItemTFormRZValue.EditValueChanged += BarEditItemRzValueEditValueChanged;
        }

        private void BarEditItemRzValueEditValueChanged(object sender, EventArgs e)
        {
            barEditItemTFormRZValue.EditValueChanged -= BarEditItemRzValueEditValueChanged;
            myDocument.CoordinateAdmin.SetRelPositionZ((double)barEditItemTFormRZValue.EditValue);
        }

        private void BarEditItemRaValueShownEditor(object sender, ItemClickEventArgs e)
        {
            barEditItemTFormRAValue.EditValueChanged += BarEditItemRaValueEditValueChanged;
        }

        private void BarEditItemRaValueEditValueChanged(object sender, EventArgs e)
        {
            barEditItemTFormRAValue.EditValueChanged -= BarEditItemRaValueEditValueChanged;
            myDocument.CoordinateAdmin.SetRelPositionA((double)barEditItemTFormRAValue.EditValue);
        }

        private void BarEditItemRbValueShownEditor(object sender, ItemClickEventArgs e)
        {
            barEditItemTFormRBValue.EditValueChanged += BarEditItemRbValueEditValueChanged;
        }

        private void BarEditItemRbValueEditValueChanged(object sender, EventArgs e)
        {
            barEditItemTFormRBValue.EditValueChanged -= BarEditItemRbValueEditValueChanged;
            myDocument.CoordinateAdmin.SetRelPositionB((double)barEditItemTFormRBValue.EditValue);
        }

        /// <summary>
        /// The C axis uses the same one-shot subscribe/unsubscribe pattern as X, Y, Z, A and B.
        /// </summary>
        private void barEditItemTFormRcValue_ShownEditor(object sender, ItemClickEventArgs e)
        {
            barEditItemTFormRCValue.EditValueChanged += BarEditItemRcValueEditValueChanged;
        }

        private void BarEditItemRcValueEditValueChanged(object sender, EventArgs e)
        {
            barEditItemTFormRCValue.EditValueChanged -= BarEditItemRcValueEditValueChanged;
            myDocument.CoordinateAdmin.SetRelPositionC((double)barEditItemTFormRCValue.EditValue);
        }

        /// <summary>
        /// Applies the relative X value when the field loses focus. Unlike the bar editors, this
        /// runs on every leave, even if the value did not change.
        /// </summary>
        private void XEditOnLeave(object sender, EventArgs eventArgs)
        {
            // EditValue is unboxed as decimal first and then converted to double. Unboxing
            // straight to double would throw, because the boxed value is a decimal.
            myDocument.CoordinateAdmin.SetRelPositionX((double)(decimal)rCoordinatesControl.XEdit.EditValue);
        }

        private void YEditOnLeave(object sender, EventArgs eventArgs)
        {
            myDocument.CoordinateAdmin.SetRelPositionY((double)(decimal)rCoordinatesControl.YEdit.EditValue);
        }

        private void ZEditOnLeave(object sender, EventArgs eventArgs)
        {
            myDocument.CoordinateAdmin.SetRelPositionZ((double)(decimal)rCoordinatesControl.ZEdit.EditValue);
        }

        private void AEditOnLeave(object sender, EventArgs eventArgs)
        {
            myDocument.CoordinateAdmin.SetRelPositionA((double)(decimal)rCoordinatesControl.AEdit.EditValue);
        }

        private void BEditOnLeave(object sender, EventArgs eventArgs)
        {
            myDocument.CoordinateAdmin.SetRelPositionB((double)(decimal)rCoordinatesControl.BEdit.EditValue);
        }

        /// <summary>
        /// The entered value is a distance added to the current zero point, not an absolute
        /// coordinate. For example, zero X = 10 and input 2.5 give UpdateZeroX(12.5), followed by a
        /// redraw.
        /// </summary>
        private void MaterialXEditOnEditValueChanged(object sender, EventArgs eventArgs)
        {
            // Nothing is applied unless a zero point is in use and the editor is still writable.
            // This way the change made by the lock below does not apply the value a second time.
            if (myDocument.CncEditor.Edit.Positions.IsZeroUsed() == true && !materialCoordinatesControl.XEdit.Properties.ReadOnly)
            {
                double distance = (double)(decimal)materialCoordinatesControl.XEdit.EditValue;
                // A zero distance is skipped, which avoids a redundant update and redraw.
                if (distance != 0)
                {
                    myDocument.CncEditor.Edit.Positions.UpdateZeroX(myDocument.CncEditor.Edit.Positions.GetZero().X + distance);
                    myDocument.CncEditor.View.Redraw();
                }
            }
            // The editor is locked and its first button hidden after every change, applied or not.
            // It therefore accepts one entry each time it is unlocked.
            materialCoordinatesControl.XEdit.Properties.ReadOnly = true;
            materialCoordinatesControl.XEdit.Properties.Buttons[0].Visible = false;
        }

        private void MaterialYEditOnEditValueChanged(object sender, EventArgs eventArgs)
        {
            if (myDocument.CncEditor.Edit.Positions.IsZeroUsed() == true && !materialCoordinatesControl.YEdit.Properties.ReadOnly)
            {
                double distance = (double)(decimal)materialCoordinatesControl.YEdit.EditValue;
                if (distance != 0)
                {
                    myDocument.CncEditor.Edit.Positions.UpdateZeroY(myDocument.CncEditor.Edit.Positions.GetZero().Y + distance);
                    myDocument.CncEditor.View.Redraw();
                }
            }
            materialCoordinatesControl.YEdit.Properties.ReadOnly = true;
            materialCoordinatesControl.YEdit.Properties.Buttons[0].Visible = false;
        }

        private void MaterialZEditOnEditValueChanged(object sender, EventArgs eventArgs)
        {
            if (myDocument.CncEditor.Edit.Positions.IsZeroUsed() == true && !materialCoordinatesControl.ZEdit.Properties.ReadOnly)
            {
                double distance = (double)(decimal)materialCoordinatesControl.ZEdit.EditValue;
                if (distance != 0)
                {
                    myDocument.CncEditor.Edit.Positions.UpdateZeroZ(myDocument.CncEditor.Edit.Positions.GetZero().Z + distance);
                    myDocument.CncEditor.View.Redraw();
                }
            }
            materialCoordinatesControl.ZEdit.Properties.ReadOnly = true;
            materialCoordinatesControl.ZEdit.Properties.Buttons[0].Visible = false;
        }

        private void MaterialAEditOnEditValueChanged(object sender, EventArgs eventArgs)
        {
            if (myDocument.CncEditor.Edit.Positions.IsZeroUsed() == true && !materialCoordinatesControl.AEdit.Properties.ReadOnly)
            {
                double distance = (double)(decimal)materialCoordinatesControl.AEdit.EditValue;
                if (distance != 0)
                {
                    myDocument.CncEditor.Edit.Positions.UpdateZeroA(myDocument.CncEditor.Edit.Positions.GetZero().A + distance);
                    myDocument.CncEditor.View.Redraw();
                }
            }
            materialCoordinatesControl.AEdit.Properties.ReadOnly = true;
            materialCoordinatesControl.AEdit.Properties.Buttons[0].Visible = false;
        }

        private void MaterialBEditOnEditValueChanged(object sender, EventArgs eventArgs)
        {
            if (myDocument.CncEditor.Edit.Positions.IsZeroUsed() == true && !materialCoordinatesControl.BEdit.Properties.ReadOnly)
            {
                double distance = (double)(decimal)materialCoordinatesControl.BEdit.EditValue;
                if (distance != 0)
                {
                    myDocument.CncEditor.Edit.Positions.UpdateZeroB(myDocument.CncEditor.Edit.Positions.GetZero().B + distance);
                    myDocument.CncEditor.View.Redraw();
                }
            }
            materialCoordinatesControl.BEdit.Properties.ReadOnly = true;
            materialCoordinatesControl.BEdit.Properties.Buttons[0].Visible = false;
        }
        #endregion

        #region onload
        /// <summary>
        /// Startup order matters here. Layout errors are reported with the entry form as owner
        /// before that form closes, InitMove is deferred, and base.OnCreateControl runs only after
        /// all parts are initialised.
        /// </summary>
        protected override void OnCreateControl()
        {
            manualMoveControl.InitLayout(this, "manualmove");
            SetSettingsToManualMoveDialog();

            //initialise Dialoglayout
            try
            {
                // A corrupt or unreadable saved menu layout is reported but does not stop startup.
                // The default layout remains in place.
                var layoutAdmin = new LayoutAdmin();
                layoutAdmin.RestoreBarMenuLayout(this, toolbarFormManager, "App-Menu");
            }
            catch (Exception ex)
            {
                MessageBox.Show((IWin32Window)myEntry, ex.Message);
            }

            //public product name
            SetProductName();

            // initialise document dialog
            myDocument.Dialog.UpdateLastFiles(this);

            // initialise update files
            InitUpdateMenu();

            // close entry form
            myEntry.Close();

            //init input devices
            myDocument.CreateInputDevices();

            // Init 2D view
            Init2DView();

            //must do becaus of error with PrintSchablone scan barcode
            BeginInvoke(new Action(() =>
            {
                // BeginInvoke queues InitMove on the UI thread, so it runs only after
                // OnCreateControl has finished and pending messages have been processed.
                InitMove();
            }));

            // initial Axes Names
            InitAxesNames();

            // Without a loaded configuration, a sample zero point at X 10, Y 10, Z 50 is saved so
            // the editor has a zero position to draw against.
            if (!ConfigLoaded)
            {
                //house point (zero point by 1. load)
                myCncEditor.Edit.Positions.Save((new Position(PositionType.Zero, 10, 10, 50, 0, "sample zero point", true)));
            }

            // Init Mouse Coordinate Settings
            InitMM_Abs();

            // Init View Menu Dialogs
            InitViewMenu();

            //sim init
            simulationControl.Init(this);

            //draw default part
            myCncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.Layer);

            //if settings AutoFileLoad
            if (myDocument.Settings.AutoFileLoadSettings.On)
            {
                // The automatic file loader and its polling timer start together. The timer is
                // started only when the loader exists.
                myAutoFileLoad = new Autoload.AutoFileLoad(myDocument.Settings.AutoFileLoadSettings);
                myAutoFileLoad.Start();
                timerAutoLoadFile.Start();
            }

            // Passing null for sender and args calls the click handler directly to start with tool
            // calibration switched off.
            barButtonItemToolCalibrationOff_ItemClick(null, null);

            // For Device 0, the external-tool button is hidden unless an external tool is
            // configured, in which case it carries that tool's name. Every other device hides the
            // button.
            if (Device == 0)
            {
                if (!myDocument.Settings.ExternTool.On)
                    barButtonItemTFormCADDrawing.Visibility = BarItemVisibility.Never;
                else
                    barButtonItemTFormCADDrawing.Caption = myDocument.Settings.ExternTool.AppName;
            }
            else
            {
                barButtonItemTFormCADDrawing.Visibility = BarItemVisibility.Never;
            }

            try
            {
                // Resolving the status checker acts as a probe. If it throws, InitVideo is
                // skipped, and the empty catch keeps that failure from stopping startup.
                norraRia.easyMarker.Interop.ServiceLocator.Instance.GetInstance<norraRia.easyMarker.Interop.IeMStatusChecker>();
                InitVideo();
            }
            catch { }

            InitServer(myDocument.Settings.ServerSettings.On);

            InitVersion();

            InitStatusBars();

            SetFontsCoordinatesWindow();

            //execute macro in background, which should be executed only at the beginning of the program.
            var position = new Location(this, false);
            // Runs the macros configured for program start in the background, so startup does not
            // wait for them.
            position.MoveMacroInBackGround(Settings.MACRO_START_POSITION.AT_PROGRAMM_START);

            //plugin programm
            StartAllPlugins(Settings.PluginStart.PluginAutoStart.AfterAppStart);

            InitScout();

            systemInfoControl.Update(this);

            // Started last among the services, after settings and devices exist, because the TCP
            // server reads them.
            StartTCPServerClient();

            base.OnCreateControl();
        }

        private void StartTCPServerClient()
        {
            // The TCP server and its timer run only when the "TCPIP" licence is present. Otherwise
            // nothing is started and the communication timer stays off.
            if (LicChecker.IsLicenseAvailable("TCPIP"))
            {
                // Clearing before copying keeps the server's link list equal to the settings.
                // Repeated calls do not accumulate duplicate links.
                myDocument.Settings.TcpServerClient.DataChannelLinks.Clear();
                myDocument.Settings.TcpServerClient.DataChannelLinks.AddRange(myDocument.Settings.DataChannelLinks);
                myDocument.Settings.TcpServerClient.StartServer();

                // Data filters are set up after StartServer, and the timer is started only once
                // both are ready.
                myDocument.Settings.TcpServerClient.InitDataFilters();

                timerCommunication.Interval = myDocument.Settings.TcpServerClient.TimerIntervalMs;
                timerCommunication.Start();
            }
        }
        /// <summary>
        /// Keeps the system from sleeping while the application runs, starts the info-centre timer,
        /// and handles a missing configuration before the form is shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            var exectionDisplayOn = new ExecutionState(); // Prevent system from slowing down while computations are running in the software
            exectionDisplayOn.KeepSystemAwake();

            timerInfoCenter.Start();

            // Offers a configuration restore when startup found no configuration. If the restore
            // succeeds, the settings are reloaded and the application closes for a restart.
            if (!ConfigLoaded)
            {
                using (var msgBox = new XtraFormConfigWarning(this))
                {
                    msgBox.ShowDialog();
                    if (msgBox.SystemRestored)
                    {
                        var settingsLoader = new SettingFile();
                        // The restored settings replace the document's settings object before the
                        // restart message is shown.
                        myDocument.Settings = settingsLoader.Load(myDocument.CurrentDirectory + "\\config.xml");

                        // A SoftVersionNumber of 0 marks settings without the stepping-driver
                        // block. Its invert, step-direction time and frequency are then copied
                        // from the older SMC fields.
                        if (myDocument.Settings.SoftVersionNumber == 0)
                        {
                            myDocument.Settings.SMC.SteppingDriver.TactInvert = myDocument.Settings.SMC.Tact.Invert;
                            myDocument.Settings.SMC.SteppingDriver.StepDirectionTime = myDocument.Settings.SMC.StepDirectionTime;
                            myDocument.Settings.SMC.SteppingDriver.Frequence = myDocument.Settings.SMC.Frequence;
                        }

                        ShowOK("norraRia_349", 349, MessageBoxIcon.Information);
                        // The flag is read while closing so that a restart keeps the current
                        // simulation state instead of disabling it.
                        myRestartApp = true;
                        Close();
                    }
                }
            }

            LayoutAdmin.SetBorderEffect(this);

            // Form.OnLoad raises the Load event, so subscribers run after the restore handling and
            // the border effect.
            base.OnLoad(e);
        }

        /// <summary>
        /// Both confirmation prompts default to No. Cancelling returns before any shutdown step, so
        /// declining leaves the machine, the connections and the workspace untouched.
        /// </summary>
        public void ClosingHandler(object sender, CancelEventArgs e)
        {
            // A running job gets its own prompt (message 42). When idle, message 173 is asked only
            // if the close-message check is enabled.
            if (myDocument.RunTime.IsRun())
            {
                if (!ShowOKCancel("norraRia_42", 42, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 /*default NO*/))
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                if (myDocument.Settings.Check.CloseMessage)
                {
                    if (!ShowOKCancel("norraRia_173", 173, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 /*default NO*/))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // The run is aborted before the optional reference run and before the connector is
            // disabled, so motion has stopped before hardware links are released.
            myDocument.RunTime.Abort();

            if (myDocument.Settings.Check.ReferenceBevorProgrammEnd)
            {
                Reference(false);
            }

            // A restart (Change Version, language ...) comes back as it was: in emulator mode the
            // settings written at close keep the emulator, and the next start goes to its own.
            if (!myRestartApp)
            {
                SimulationDisable(true);
            }
            ShowMacroIcon(false);

            // Manual-move settings and the workspace are saved before devices and the editor are
            // disposed, while their state is still readable.
            manualMoveControl.SaveSettingsToConfig();

            //workspace capture for next program start
            workspaceManager.CaptureWorkspace("customer", true);

            SetLicInfo();
            SaveWorkspace();

            // The PLC manager is disposed before the connector is disabled.
            _s7PlcManager.Dispose();

            myDocument.Connector.Disable();

            //Close Dialog
            var progress = new De.Selmerex.NorraRia.Dialog.Info.DlgProgressClose(this, C_norraRia.GetName(SoftwareVersion));
            // The close-progress dialog is modal, so the remaining shutdown steps wait until it
            // returns.
            progress.ShowDialog(this);
            progress.Dispose();

            CloseCamera();

            // The pipe server is closed only when its task was created, that is, when the pipe
            // server was started during this session.
            if (myPipeServerTask != null)
                myPipeServer.Close();

            myDocument.CncEditor.Dispose();

            // Temporary files are removed after the editor is disposed, so the editor holds none
            // of them open.
            DeleteTempFiles();

            // Closes the TCP server before its clients and then removes the data filters, in the
            // reverse order of StartTCPServerClient.
            myDocument.Settings.TcpServerClient.CloseServer();
            myDocument.Settings.TcpServerClient.CloseClients();
            myDocument.Settings.TcpServerClient.DeleteDataFilters();

            Logger.Info("Close");
        }

        /// <summary>
        /// Writes the "customer" workspace to workspaces\customer.xml under the current directory,
        /// creating the folder first if needed. File.Create overwrites any existing file.
        /// </summary>
        private void SaveWorkspace()
        {
            if (!Directory.Exists(myDocument.CurrentDirectory + "\\workspaces"))
                Directory.CreateDirectory(myDocument.CurrentDirectory + "\\workspaces");

            //save
            FileStream fileStream = File.Create(myDocument.CurrentDirectory + "\\workspaces\\customer.xml");
            workspaceManager.SaveWorkspace("customer", fileStream, true);
            fileStream.Close();
        }

        /// <summary>
        /// Deletes every file in the top level of the current directory whose path contains ".$$$"
        /// anywhere. Subfolders are not searched.
        /// </summary>
        private void DeleteTempFiles()
        {
            Logger.Info("Delete temporary files");

            foreach (string fileName in Directory.GetFiles(myDocument.CurrentDirectory + "\\"))
            {
                // IndexOf is a substring match, so a name such as "a.$$$.bak" is deleted as well
                // as "a.$$$".
                if (fileName.IndexOf(".$$$") != -1)
                {
                    try
                    {
                        // A locked or protected file is skipped silently, so one failure does not
                        // stop the remaining deletions or the close.
                        File.Delete(fileName);
                    }
                    catch { }
                }
            }
        }
        #endregion

        /// <summary>
        /// Plain accessor over myMachInfo with no validation or change notification.
        /// </summary>
        public MachInfo MachInfo
        {
            get { return myMachInfo; }
            set { myMachInfo = value; }
        }
        /// <summary>
        /// Plain accessor over myJobFinalized. Setting it raises no event.
        /// </summary>
        public bool IsJobFinalized
        {
            get { return myJobFinalized; }
            set { myJobFinalized = value; }
        }
    }
}
