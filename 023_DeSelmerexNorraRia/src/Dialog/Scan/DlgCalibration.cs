/*
 * Runs a seven-step wizard for calibrating the 3D probe. The steps, in the order the designer adds
 * them to stepProgressBar, are welcome, tool length, milling position, milling a pocket, scan
 * position, 3D scan and results. The constructor loads calibration.xml and calibration.nc. It
 * seeds CalibrationResults from the bounds of the program's vectors. Next and Back move the
 * selected step index, and SetSite swaps the single child of xtraUserControl, creating each step
 * control once and reusing it. Steps 1, 3 and 5 keep Next disabled until their machine operation
 * reports Ready; that handler sets a flag and advances the wizard itself. Machine and connector
 * events reach the UI through BeginInvoke or Invoke.
 */
using De.Selmerex.Utility;
using System;
using System.Windows.Forms;
using De.Selmerex.Din66025;
using De.Selmerex.NorraRia.Dialog.Scan;
using DevExpress.XtraBars.ToolbarForm;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.NorraRia.SMC5D.Steps;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge;
using De.Selmerex.Utility.CNC;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.Settings.ScanEdge;
using De.Selmerex.NorraRia.SMC5D.Positions;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    public partial class DlgCalibration : ToolbarForm
    {
        /// <summary>
        /// Key under which LayoutAdmin stores and restores this dialog's layout.
        /// </summary>
        string myFile = "DlgCalibration";
        private NorraRiaApp myParent;
        /// <summary>
        /// Built in the constructor from the program bounds. CalcRectanglePosition updates it when
        /// milling starts and CalcDifferences updates it after a scan; step 6 reads it.
        /// </summary>
        CalibrationResults myCalibrationResults;
        private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
        private Calibration3DProbeSettings myCalibration3DProbeSettings;
        private Job myJob;
        /// <summary>
        /// Set to false when LoadData fails, so OnLoad asks the form to close.
        /// </summary>
        private bool myOK = true;
        /// <summary>
        /// Reader holding the vectors of calibration.nc. Their bounds feed myCalibrationResults and
        /// the milling settings initialised at step 3.
        /// </summary>
        private Din66025Reader myDin66025;
        /// <summary>
        /// Replaced by a new Location for every swivel arm move. Each handler unsubscribes from the
        /// instance it was attached to.
        /// </summary>
        private Location myLocation;
        /// <summary>
        /// The welcome control is created in the constructor. The other step controls are created
        /// on first entry in SetSite and kept for later visits.
        /// </summary>
        private CalibrationWelcomeControl myCalibrationWelcomeControl;
        private CalibrationToolLength myCalibrationToolLength;
        private CalibrationMillPositionControl myCalibrationMillPositionControl;
        private CalibrationMillingControl myCalibrationMillingControl;
        private Calibration3DScanPositionControl myCalibration3DScanPositionControl;
        private Calibration3DScaningControl myCalibration3DScaningControl;
        private CalibrationResultsControl myCalibrationResultsControl;
        /// <summary>
        /// A new instance is made on each scan start and stays null until the first one, which is
        /// why the pause and abort handlers check it.
        /// </summary>
        private Calibration3D myCalibration3D;
        /// <summary>
        /// This flag and the two below lock Next at steps 1, 5 and 3. Nothing in this class sets
        /// them back to false, so a finished step stays unlocked on later visits.
        /// </summary>
        private bool myIsToolMeassured = false;
        private bool IsScanned = false;
        private bool myIsMilled = false;

        /// <summary>
        /// SetSite runs with index 0 before the welcome control exists. After LoadData succeeds,
        /// the welcome control is added to xtraUserControl directly.
        /// </summary>
        public DlgCalibration(NorraRiaApp aParent)
        {
            InitializeComponent();
            myParent = aParent;
            this.IconOptions.SvgImage = this.myParent.SvgImageCollection[81];
            this.SetSite();
            if (LoadData()) {
                // UpdateMinMax must run before Max and Min are read on the next line.
                myDin66025.GetVectors().UpdateMinMax();
                // Passes the tool diameter, the X and Y maxima and minima, and the Z minimum of
                // the program vectors.
                myCalibrationResults = new CalibrationResults(myCalibration3DProbeSettings.ToolDiameter, myDin66025.GetVectors().Max.X, myDin66025.GetVectors().Min.X, myDin66025.GetVectors().Max.Y, myDin66025.GetVectors().Min.Y, myDin66025.GetVectors().Min.Z);
                // Builds the welcome texts. For example, a RectangleSize of 40, 30 and -5 gives
                // "40x30mm" and, through Math.Abs, a depth of "5mm". A diameter of 3 gives "3mm
                // (name)".
                this.myCalibrationWelcomeControl = new CalibrationWelcomeControl(this.myParent, myCalibrationResults.RectangleSize.X + "x" + myCalibrationResults.RectangleSize.Y + "mm", Math.Abs(myCalibrationResults.RectangleSize.Z) + "mm", myCalibration3DProbeSettings.ToolDiameter + "mm (" + myCalibration3DProbeSettings.ToolName + ")");
                this.myCalibrationWelcomeControl.Dock = DockStyle.Fill;
                this.myCalibrationWelcomeControl.Visible = true;
                this.xtraUserControl.Controls.Add(this.myCalibrationWelcomeControl);
            }
        }

        /// <summary>
        /// Subscribes to input changes, then calls the handler once so the status icon shows the
        /// current input state without waiting for the first change.
        /// </summary>
        void InitStatus()
        {
            myParent.Document.Connector.InputChanged += new Connector.InputStatusDelegate(Connector_InputChanged);
            Connector_InputChanged(myParent.Document.Connector);
        }

        /// <summary>
        /// Maps the probe input to the status item: image index 0 of toolbarFormManager's
        /// collection when IsInputOn returns true for the MeasureZForZeroPoint pin and invert
        /// setting, index 1 otherwise. BeginInvoke needs a window handle, which is why subscription
        /// waits for OnHandleCreated.
        /// </summary>
        void Connector_InputChanged(object aConnector)
        {
            this.BeginInvoke((MethodInvoker)delegate ()
            {
                if (((Connector)aConnector).IsInputOn(myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin,
                    myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert))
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
        /// Calls DisableTemporarilyIf3DScan(false), the value step 4 sets to true, and detaches the
        /// connector and tool-length handlers so events stop reaching the closed form. Removing
        /// with a new delegate works because delegates compare by target and method.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(false);
            myParent.Document.Connector.InputChanged -= new Connector.InputStatusDelegate(Connector_InputChanged);
            if (this.myCalibrationToolLength != null) { this.myCalibrationToolLength.OnSMCStatusEventHandler -= new SMCStatusEventHandler(MyCalibrationToolLength_OnSMCStatusEventHandler); };
            base.OnClosing(e);
        }



        /// <summary>
        /// Status wiring happens here instead of in the constructor because Connector_InputChanged
        /// needs a created handle for BeginInvoke.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            InitStatus();
            base.OnHandleCreated(e);
        }
        
        /// <summary>
        /// When LoadData failed, Close is requested, but the layout setup below still runs in the
        /// same call.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!this.myOK) { Close(); };
            myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, myParent, myFile);
            myLayoutControlAdmin.Init();
            base.OnLoad(e);
        }

        /// <summary>
        /// Advances one step, enables Back and shows the new step. At index 6, the last of the
        /// seven items, Next is disabled. SetSite may also disable it at a locked step. Ready
        /// handlers call this with null arguments to advance automatically.
        /// </summary>
        private void simpleButtonNext_Click(object sender, EventArgs e)
        {
            if (stepProgressBar.SelectedItemIndex < stepProgressBar.Items.Count) {stepProgressBar.SelectedItemIndex++; this.simpleButtonBack.Enabled = true; this.SetSite();}
            if (this.stepProgressBar.SelectedItemIndex == stepProgressBar.Items.Count-1) {this.simpleButtonNext.Enabled = false;}
        }

        /// <summary>
        /// Goes back one step and enables Next before SetSite. A locked step's gate in SetSite then
        /// disables Next again if its flag is still false. Back is disabled at index 0.
        /// </summary>
        private void simpleButtonBack_Click(object sender, EventArgs e)
        {
            if (stepProgressBar.SelectedItemIndex > 0) {stepProgressBar.SelectedItemIndex--; this.simpleButtonNext.Enabled = true; this.SetSite();}
            if (this.stepProgressBar.SelectedItemIndex == 0) {this.simpleButtonBack.Enabled = false;}
        }

        /// <summary>
        /// Raised by the results control; the close is queued through BeginInvoke instead of run
        /// inside the control's event.
        /// </summary>
        void MyCalibrationResultsControl_OnCloseAssistEventHandler(object source)
        {
            this.BeginInvoke((MethodInvoker)delegate ()
            {
                this.Close();
            });
        }

        #region
        /// <summary>
        /// Reads the probe settings from CurrentDirectory\workspaces\calibration.xml. When Load
        /// returns null, default settings are written to calibration_sample.xml beside it, an error
        /// naming the expected file is shown, and false is returned.
        /// </summary>
        private bool LoadData()
        {
            myCalibration3DProbeSettings = Calibration3DProbeSettings.Load(myParent.Document.CurrentDirectory + "\\workspaces\\" + "calibration.xml");
            if (myCalibration3DProbeSettings == null) {
                myCalibration3DProbeSettings = new Calibration3DProbeSettings();
                myCalibration3DProbeSettings.Save(myParent.Document.CurrentDirectory + "\\workspaces\\" + "calibration_sample.xml");
                myParent.ShowOKWithExtraText("norraRia_333", 333, new String[] { myParent.Document.CurrentDirectory + "\\workspaces\\" + "calibration.xml" },"", MessageBoxIcon.Error, false);
                myOK = false; return false;
            }
            // The reader interprets G02/G03 relative or absolute as the probe settings specify.
            DinProperties DinProperties = new DinProperties();
            DinProperties.G0203Relativ = myCalibration3DProbeSettings.G0203Relative;
            // Output goes to CurrentDirectory plus the temp file name. The same path expression is
            // later handed to Job.SetStepList when milling starts.
            myDin66025 = new Din66025Reader(DinProperties, myParent.Document.Settings.SMC5dSettings, myParent.Document.CurrentDirectory + C_norraRia.GetTempFile(), false);
            // Any exception from parsing calibration.nc or initialising its vectors is reported
            // with its message, and the wizard is marked as failed.
            try
            {
                myDin66025.Create(myParent.Document.CurrentDirectory + "\\workspaces\\"+"calibration.nc");
                myDin66025.GetVectors().Init();
            }
            catch (Exception e)
            {
                myParent.ShowOKWithExtraText("norraRia_333", 333, new String[] { myParent.Document.CurrentDirectory + "\\workspaces\\" + "calibration.xml ("+e.Message+")" }, "", MessageBoxIcon.Error, false);
                myOK = false; return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Shows the control for the selected step. Each case first checks whether the current
        /// child already has that step's type and, if so, returns without rebuilding. Gates and
        /// hood settings that precede this check run even on a repeated call.
        /// </summary>
        private void SetSite()
        {
            switch (this.stepProgressBar.SelectedItemIndex)
            {
                case 0:
                    // Already showing the welcome page, so nothing changes.
                    if (this.xtraUserControl.Controls.Count > 0 && this.xtraUserControl.Controls[0] is CalibrationWelcomeControl) {  return; }
                    if (this.xtraUserControl.Controls.Count > 0) {this.xtraUserControl.Controls.Clear();}
                    this.xtraUserControl.Controls.Add(this.myCalibrationWelcomeControl);
                    break;
                case 1:
                    // Locks Next until the tool-length control reports Ready.
                    if (!this.myIsToolMeassured) { this.simpleButtonNext.Enabled = false; }
                    if (this.xtraUserControl.Controls.Count > 0 && this.xtraUserControl.Controls[0] is CalibrationToolLength) { return; }
                    if (this.myCalibrationToolLength == null){
                        this.myCalibrationToolLength = new CalibrationToolLength(this.myParent);
                        this.myCalibrationToolLength.Dock = DockStyle.Fill;
                        this.myCalibrationToolLength.Visible = true;
                        // Subscribed only on creation, so the handler is attached once however
                        // often the step is revisited.
                        this.myCalibrationToolLength.OnSMCStatusEventHandler += new SMCStatusEventHandler(MyCalibrationToolLength_OnSMCStatusEventHandler);
                    }
                    if (this.xtraUserControl.Controls.Count > 0) { this.xtraUserControl.Controls.Clear(); }
                    this.xtraUserControl.Controls.Add(this.myCalibrationToolLength);
                    break;
                case 2:
                    if (this.xtraUserControl.Controls.Count > 0 && this.xtraUserControl.Controls[0] is CalibrationMillPositionControl) { return; }
                    if (myCalibrationMillPositionControl == null){
                        this.myCalibrationMillPositionControl = new CalibrationMillPositionControl(this.myParent);
                        this.myCalibrationMillPositionControl.Dock = DockStyle.Fill;
                        this.myCalibrationMillPositionControl.Visible = true;
                    }
                    if (this.xtraUserControl.Controls.Count > 0) { this.xtraUserControl.Controls.Clear(); }
                    this.xtraUserControl.Controls.Add(this.myCalibrationMillPositionControl);
                    break;
                case 3:
                    // Steps 3 and 4 switch the hood setting: false here while milling, true at the
                    // scan position step.
                    myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(false);
                    // Locks Next until the milling job reports Ready.
                    if (!this.myIsMilled) { this.simpleButtonNext.Enabled = false; }
                    if (this.xtraUserControl.Controls.Count > 0 && this.xtraUserControl.Controls[0] is CalibrationMillingControl) { return; }
                    if (myCalibrationMillingControl == null){
                        // Seeds the milling settings from the program vectors only when the
                        // control is first created. Later edits come back through
                        // GetCalibrationSettings when milling starts.
                        myParent.Document.Settings.ScanEdge.CalibrationSettings.Init(myDin66025.GetVectors());
                        this.myCalibrationMillingControl = new CalibrationMillingControl(this.myParent, myParent.Document.Settings.ScanEdge.CalibrationSettings);
                        this.myCalibrationMillingControl.Dock = DockStyle.Fill;
                        this.myCalibrationMillingControl.Visible = true;
                        this.myCalibrationMillingControl.ButtonOkPressedEventHandler += new CalibrationMillingControl.ButtonEventHandler(MyCalibrationMillingControl_ButtonOkPressedEventHandler);
                        this.myCalibrationMillingControl.ButtonPausePressedEventHandler += new CalibrationMillingControl.ButtonEventHandler(MyCalibrationMillingControl_ButtonPausePressedEventHandler);
                        this.myCalibrationMillingControl.ButtonAbortPressedEventHandler += new CalibrationMillingControl.ButtonEventHandler(MyCalibrationMillingControl_ButtonAbortPressedEventHandler);
                    }
                    if (this.xtraUserControl.Controls.Count > 0) { this.xtraUserControl.Controls.Clear(); }
                    this.xtraUserControl.Controls.Add(this.myCalibrationMillingControl);
                    break;
                case 4:
                    // Stays true through the scan step until step 3 or OnClosing passes false.
                    myParent.Document.Settings.SMC.HoodControl.DisableTemporarilyIf3DScan(true);
                    if (this.xtraUserControl.Controls.Count > 0 && this.xtraUserControl.Controls[0] is Calibration3DScanPositionControl) { return; }
                    if (myCalibration3DScanPositionControl == null){
                        this.myCalibration3DScanPositionControl = new Calibration3DScanPositionControl(this.myParent);
                        this.myCalibration3DScanPositionControl.Dock = DockStyle.Fill;
                        this.myCalibration3DScanPositionControl.Visible = true;
                    }
                    if (this.xtraUserControl.Controls.Count > 0) { this.xtraUserControl.Controls.Clear(); }
                    this.xtraUserControl.Controls.Add(this.myCalibration3DScanPositionControl);
                    break;
                case 5:
                    // Locks Next until a scan has finished with Ready.
                    if (!this.IsScanned) { this.simpleButtonNext.Enabled = false; }
                    if (this.xtraUserControl.Controls.Count > 0 && this.xtraUserControl.Controls[0] is Calibration3DScaningControl) { return; }
                    if (myCalibration3DScaningControl == null){
                        this.myCalibration3DScaningControl = new Calibration3DScaningControl(this.myParent, "Calibration3D");
                        this.myCalibration3DScaningControl.Dock = DockStyle.Fill;
                        this.myCalibration3DScaningControl.Visible = true;
                        this.myCalibration3DScaningControl.ButtonOkPressedEventHandler += new Calibration3DScaningControl.ButtonEventHandler(MyCalibration3DScaningControl_ButtonOkPressedEventHandler);
                        this.myCalibration3DScaningControl.ButtonPausePressedEventHandler += new Calibration3DScaningControl.ButtonEventHandler(MyCalibration3DScaningControl_ButtonPausePressedEventHandler);
                        this.myCalibration3DScaningControl.ButtonAbortPressedEventHandler += new Calibration3DScaningControl.ButtonEventHandler(MyCalibration3DScaningControl_ButtonAbortPressedEventHandler);
                    }
                    if (this.xtraUserControl.Controls.Count > 0) { this.xtraUserControl.Controls.Clear(); }
                    this.xtraUserControl.Controls.Add(this.myCalibration3DScaningControl);
                    break;
                case 6:
                    // Because of the early return, the offsets below are written only when the
                    // results page is newly shown.
                    if (this.xtraUserControl.Controls.Count > 0 && this.xtraUserControl.Controls[0] is CalibrationResultsControl) { return; }
                    if (myCalibrationResultsControl == null){
                        this.myCalibrationResultsControl = new CalibrationResultsControl(this.myParent);
                        this.myCalibrationResultsControl.Dock = DockStyle.Fill;
                        this.myCalibrationResultsControl.Visible = true;
                        this.myCalibrationResultsControl.OnCloseAssistEventHandler += new CalibrationResultsControl.CloseEventHandler(MyCalibrationResultsControl_OnCloseAssistEventHandler);
                    }
                    if (this.xtraUserControl.Controls.Count > 0) { this.xtraUserControl.Controls.Clear(); }
                    // Copies the computed results into the height sensor settings: Z offset from
                    // ZMin, X and Y from the minima, and the maxima for X and Y.
                    myParent.Document.Settings.SMC.HeightSensor.SensorOffsetZ = myCalibrationResults.Results.ZMin;
                    myParent.Document.Settings.SMC.HeightSensor.SensorOffsetX = myCalibrationResults.Results.XMin;
                    myParent.Document.Settings.SMC.HeightSensor.SensorOffsetY = myCalibrationResults.Results.YMin;
                    myParent.Document.Settings.SMC.HeightSensor.SensorOffsetXmax = myCalibrationResults.Results.XMax;
                    myParent.Document.Settings.SMC.HeightSensor.SensorOffsetYmax = myCalibrationResults.Results.YMax;
                    // Shows five report sections separated by blank lines: rectangle size, zero
                    // position, rectangle position, scan positions and results.
                    this.myCalibrationResultsControl.SetInfo(
                          this.myCalibrationResults.GetRectangleSize()+"\r\n\r\n" 
                        + this.myCalibrationResults.GetZeroPosition()+"\r\n\r\n"
                        + this.myCalibrationResults.GetRectanglePosition()+"\r\n\r\n"
                        + this.myCalibrationResults.GetScanPositions()+ "\r\n\r\n"
                        + this.myCalibrationResults.GetResults());
                    this.xtraUserControl.Controls.Add(this.myCalibrationResultsControl);
                    break;
            }
        }

        #region CalibrationToolLength
        /// <summary>
        /// Only Ready matters. Any other status leaves Next locked at step 1. On Ready, the flag is
        /// set on the UI thread and the wizard advances to the position step.
        /// </summary>
        private void MyCalibrationToolLength_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            if (e.Status == SMCStatus.Ready) {
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    this.myIsToolMeassured = true;
                    this.simpleButtonNext.Enabled = true;
                    this.simpleButtonNext_Click(null, null);
                });
            }
        }
        #endregion

        #region Calibration3DScaningControl
        /// <summary>
        /// Refuses to start without a licence. With the swivel arm enabled, the arm is lowered
        /// first and Start is called from its status handler; otherwise the scan starts at once.
        /// </summary>
        private void MyCalibration3DScaningControl_ButtonOkPressedEventHandler(object source)
        {
            if (!myParent.Document.Connector.Lic.IsLicensed())
            {
                myParent.ShowOK("stepcontrol_1020", 1020, MessageBoxIcon.Error);
                return;
            }
            if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
            {
                this.myLocation = new Location(myParent, true);
                this.myLocation.OnStatusEventHandler += new Location.StatusEventHandler(OnLocation_OnSwivelArmDownStatusEventHandler);
                this.myLocation.SetSwivelArmDown(false);
            }
            else
            {
                Start();
            }
        }

        /// <summary>
        /// Unsubscribes first so the handler acts on one status report from this move only. On
        /// Ready, the wait dialog is shown only if the arm is not yet down. Invoke blocks, so
        /// IsSwivelArmSuccessed is read after the dialog has closed. A failed or non-Ready move
        /// disables all three scan buttons and no scan starts.
        /// </summary>
        void OnLocation_OnSwivelArmDownStatusEventHandler(object source, StatusEventArgs e)
        {
            this.myLocation.OnStatusEventHandler -= new Location.StatusEventHandler(OnLocation_OnSwivelArmDownStatusEventHandler);
            if (e.Status == SMCStatus.Ready)
            {
                De.Selmerex.NorraRia.Dialog.Move.DlgWaitForSwivelArm theDlgWaitForOpenAutotoolHood = new Move.DlgWaitForSwivelArm(this.myParent, true);
                myParent.Invoke((MethodInvoker)delegate ()
                {
                    if (!theDlgWaitForOpenAutotoolHood.IsDown()) { theDlgWaitForOpenAutotoolHood.ShowDialog(this); }
                });
                if (!theDlgWaitForOpenAutotoolHood.IsSwivelArmSuccessed)
                {
                    myParent.Invoke((MethodInvoker)delegate ()
                    {
                        this.myCalibration3DScaningControl.PauseEnabled = false;
                        this.myCalibration3DScaningControl.AbortEnabled = false;
                        this.myCalibration3DScaningControl.StartEnabled = false;
                    });
                    return;
                }
                Start();
            }
            else
            {
                myParent.Invoke((MethodInvoker)delegate ()
                {
                    this.myCalibration3DScaningControl.PauseEnabled = false;
                    this.myCalibration3DScaningControl.AbortEnabled = false;
                    this.myCalibration3DScaningControl.StartEnabled = false;
                });
            }
        }

        /// <summary>
        /// Creates a fresh Calibration3D for every run and subscribes before calling Start. While
        /// it runs only Pause and Abort are available.
        /// </summary>
        void Start()
        {
            this.myCalibration3D = new Calibration3D(myParent, myCalibration3DProbeSettings);
            this.myCalibration3D.OnSMCStatusEventHandler += new SMCStatusEventHandler(MyCalibration3D_OnSMCStatusEventHandler);
            this.myCalibration3DScaningControl.PauseEnabled = true;
            this.myCalibration3DScaningControl.AbortEnabled = true;
            this.myCalibration3DScaningControl.StartEnabled = false;
            this.myCalibration3D.Start();
        }

        /// <summary>
        /// Unsubscribes on the first status of any kind, so each run reports once. On Ready,
        /// CalcDifferences runs on the event thread before the UI work is queued, so the results
        /// are complete before the wizard advances to step 6, which reads them.
        /// </summary>
        private void MyCalibration3D_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            ((Calibration3D)source).OnSMCStatusEventHandler -= new SMCStatusEventHandler(MyCalibration3D_OnSMCStatusEventHandler);
            if (e.Status == SMCStatus.Ready)
            {
                this.myCalibrationResults.CalcDifferences(this.myCalibration3D.PointXY1, this.myCalibration3D.PointXY2, this.myCalibration3D.PointZ);
                this.IsScanned = true;
            }
            this.BeginInvoke((MethodInvoker)delegate ()
            {
                this.myCalibration3DScaningControl.PauseEnabled = false;
                this.myCalibration3DScaningControl.AbortEnabled = false;
                // Ready unlocks Next, advances to the results page and re-enables Start. Ready and
                // Abort both raise the swivel arm when it is configured. Other statuses only
                // disable Pause and Abort.
                switch (e.Status)
                {
                    case SMCStatus.Ready:
                        this.simpleButtonNext.Enabled = true;
                        this.simpleButtonNext_Click(null, null);
                        myCalibration3DScaningControl.StartEnabled = true;
                        if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
                        {
                            this.myLocation = new Location(myParent, true);
                            this.myLocation.SetLockDialog(false);
                            this.myLocation.OnStatusEventHandler += new Location.StatusEventHandler(OnLocation_OnStatusEventHandler);
                            this.myLocation.SetSwivelArmUp(false);
                        }
                        break;
                    case SMCStatus.Abort:
                        myCalibration3DScaningControl.StartEnabled = true;
                        if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
                        {
                            this.myLocation = new Location(myParent, true);
                            this.myLocation.SetLockDialog(false);
                            this.myLocation.OnStatusEventHandler += new Location.StatusEventHandler(OnLocation_OnStatusEventHandler);
                            this.myLocation.SetSwivelArmUp(false);
                        }
                        break;
                }
            });
        }

        /// <summary>
        /// Handles the arm being raised after a scan. On Ready with the arm configured, the wait
        /// dialog appears only if the arm is not already up. A failed raise, or any non-Ready
        /// status, disables Start.
        /// </summary>
        private void OnLocation_OnStatusEventHandler(object source, StatusEventArgs e)
        {
            if (e.Status == SMCStatus.Ready)
            {
                if (myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
                {
                    De.Selmerex.NorraRia.Dialog.Move.DlgWaitForSwivelArm theDlgWaitForOpenAutotoolHood = new Move.DlgWaitForSwivelArm(this.myParent, false);
                    myParent.Invoke((MethodInvoker)delegate ()
                    {
                        if (!theDlgWaitForOpenAutotoolHood.IsUp()) { theDlgWaitForOpenAutotoolHood.ShowDialog(this); }
                    });
                    if (!theDlgWaitForOpenAutotoolHood.IsSwivelArmSuccessed)
                    {
                        myParent.Invoke((MethodInvoker)delegate ()
                        {
                            this.myCalibration3DScaningControl.StartEnabled = false;
                        });
                        return;
                    }
                }
            }
            else
            {
                myParent.Invoke((MethodInvoker)delegate ()
                {
                    this.myCalibration3DScaningControl.StartEnabled = false;
                });
            }
        }
        #region
        /// <summary>
        /// myCalibration3D is null until a scan has been started, so abort before that does
        /// nothing.
        /// </summary>
        private void MyCalibration3DScaningControl_ButtonAbortPressedEventHandler(object source)
        {
            if (this.myCalibration3D != null) { this.myCalibration3D.Abort(); };
        }

        /// <summary>
        /// Same null guard as abort: pausing before the first scan start has no effect.
        /// </summary>
        private void MyCalibration3DScaningControl_ButtonPausePressedEventHandler(object source)
        {
            if (this.myCalibration3D != null) { this.myCalibration3D.Pause(); };
        }
        #endregion
        #endregion
        #region CalibrationMillingControl
        /// <summary>
        /// Starts milling. The current machine position, in millimetres on all six axes, becomes
        /// the zero position for the rectangle. The G-code is generated around that zero from the
        /// absolute coordinates and the settings taken from the control.
        /// </summary>
        private void MyCalibrationMillingControl_ButtonOkPressedEventHandler(object source)
        {
            PointD6D thePointD6d = new PointD6D(myParent.Document.Connector.GlobPosition.GetMMX(myParent.Document.Connector.SMCSettings),
                myParent.Document.Connector.GlobPosition.GetMMY(myParent.Document.Connector.SMCSettings),
                myParent.Document.Connector.GlobPosition.GetMMZ(myParent.Document.Connector.SMCSettings),
                myParent.Document.Connector.GlobPosition.GetMMA(myParent.Document.Connector.SMCSettings),
                myParent.Document.Connector.GlobPosition.GetMMB(myParent.Document.Connector.SMCSettings),
                myParent.Document.Connector.GlobPosition.GetMMC(myParent.Document.Connector.SMCSettings));

            this.myCalibrationResults.CalcRectanglePosition(new De.Selmerex.Utility.CNC.Position(PositionType.Zero,thePointD6d));
            StepGCode theStepGCode = new StepGCode(myParent, this.myCalibrationResults.ZeroPosition);
            De.Selmerex.SMC5D.Move.Step step = new De.Selmerex.SMC5D.Move.Step();
            step.X = myParent.Document.CoordinateAdmin.GetAbsolutX();
            step.Y = myParent.Document.CoordinateAdmin.GetAbsolutY();
            step.Z = myParent.Document.CoordinateAdmin.GetAbsolutZ();
            step.A = myParent.Document.CoordinateAdmin.GetAbsolutA();
            step.B = myParent.Document.CoordinateAdmin.GetAbsolutB();
            step.C = myParent.Document.CoordinateAdmin.GetAbsolutC();
            // The control's settings are stored in the document before Create, which reads them
            // back through CalibrationSettings.Get.
            this.myParent.Document.Settings.ScanEdge.CalibrationSettings = this.myCalibrationMillingControl.GetCalibrationSettings();
            try
            {
                theStepGCode.Create(myParent.Document.Settings.ScanEdge.CalibrationSettings.Get(), step, false, new Editor.Settings.Factor(), 1, 0, true);
            }
            catch (CncException theCncException)
            {
                if (theCncException.AxisExceedStatus == CncException.AxisExceed.FirstMoveDownAboutScan)
                {
                    this.myParent.ShowOkMachinePositionExceeded(theCncException.Message + theCncException.ID, theCncException.ID, theCncException.AddMessage + " (calibration.nc)");
                }
                else
                {
                    this.myParent.ShowOkMachineRangeExceeded(theCncException.Message + theCncException.ID, theCncException.ID, theCncException.AddMessage + " (calibration.nc)", theCncException.AxisExceedStatus);
                }
                this.Close();
                return;
            }
            finally
            {
                theStepGCode.Close();
            }

            // From here the job runs. Start is disabled until the job ends, and Back is disabled
            // until Pause or Abort is pressed.
            this.myCalibrationMillingControl.PauseEnabled = true;
            this.myCalibrationMillingControl.AbortEnabled = true;
            this.myCalibrationMillingControl.StartEnabled = false;
            // Motor power is switched off after the job, and the step list is read from the temp
            // file written during generation.
            this.myJob = new Job(myParent.Document.Connector, RestrictedAreaExcept.Milling);
            this.myJob.OnSMCStatusEventHandler += new Job.SMCStatusEventHandler(MyJob_OnSMCStatusEventHandler);
            this.myJob.AfterJobSetMotorPowerOff = true;
            this.myJob.SetStepList(myParent.Document.CurrentDirectory + C_norraRia.GetTempFile());
            this.myJob.Start(100);
            this.simpleButtonBack.Enabled = false;
        }

        /// <summary>
        /// Job status is applied synchronously on the parent's thread. Ready sets the milled flag
        /// and advances to the scan position step. Abort re-enables Start. Error leaves all buttons
        /// disabled. Both Abort and Error switch the spindle pin off.
        /// </summary>
        private void MyJob_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            myParent.Invoke((MethodInvoker)delegate ()
            {
                switch (e.Status)
                {
                    case SMCStatus.Ready:
                        this.myIsMilled = true;
                        this.simpleButtonNext.Enabled = true;
                        this.simpleButtonNext_Click(null, null);
                        this.myCalibrationMillingControl.PauseEnabled = false;
                        this.myCalibrationMillingControl.AbortEnabled = false;
                        this.myCalibrationMillingControl.StartEnabled = true;
                        break;
                    case SMCStatus.Abort:
                        this.myCalibrationMillingControl.PauseEnabled = false;
                        this.myCalibrationMillingControl.AbortEnabled = false;
                        this.myCalibrationMillingControl.StartEnabled = true;
                        De.Selmerex.SMC5D.Basics.Switch theSwitch = new Switch(this.myParent.Document.Connector);
                        theSwitch.SetPin(myParent.Document.Settings.SMC.Spindle, false);
                        break;
                    case SMCStatus.Error:
                        this.myCalibrationMillingControl.PauseEnabled = false;
                        this.myCalibrationMillingControl.AbortEnabled = false;
                        this.myCalibrationMillingControl.StartEnabled = false;
                        De.Selmerex.SMC5D.Basics.Switch theSwitch1 = new Switch(this.myParent.Document.Connector);
                        theSwitch1.SetPin(myParent.Document.Settings.SMC.Spindle, false);
                        break;
                }
            });
        }

        /// <summary>
        /// Back is re-enabled even when no job exists.
        /// </summary>
        void MyCalibrationMillingControl_ButtonPausePressedEventHandler(object source)
        {
            if (this.myJob != null) { this.myJob.Pause(); };
            this.simpleButtonBack.Enabled = true;
        }

        /// <summary>
        /// Aborting re-enables Back. The job's Abort status handler then switches off the spindle.
        /// </summary>
        void MyCalibrationMillingControl_ButtonAbortPressedEventHandler(object source)
        {
            if (this.myJob != null) { this.myJob.Abort(); };
            this.simpleButtonBack.Enabled = true;
        }
        #endregion
        #region DlgCalibration_KeyDown
        /// <summary>
        /// KeyPreview is set in the designer, so Escape closes the dialog even when a child control
        /// has focus.
        /// </summary>
        private void DlgCalibration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { Close(); }
        }
        #endregion
    }
}
