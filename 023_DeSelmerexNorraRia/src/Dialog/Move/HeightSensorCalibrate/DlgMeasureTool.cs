/*
 * Runs a tool-length measurement as a modal step: the operator confirms, the machine moves to the
 * measuring point, then Z is probed one or more times and the averaged height is offered through
 * ZHeight and DialogResIsOK. Control passes from the OK click to Location.MoveMeasure and then
 * through two status handlers. The Location handler starts the Z-depth run on the axis. The axis
 * handler records readings, repeats the run or finishes, and then sends Location up again. The
 * flag myMeasureToolZDepth, shared by both handlers, tells whether a Location Ready belongs to the
 * approach or to the final move up, and the exit paths of the axis handler switch the measurement
 * relays off.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D.Measurement;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate
{
    /// <summary>
    /// Zusammenfassung for DlgMeasureTool.
    /// </summary>
    public class DlgMeasureTool : DevExpress.XtraEditors.XtraForm,IDlgMeasureTool
    {
        private LabelControl            labelInfo;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;


        private NorraRiaApp              myParent = null;
        private Location                myLocation;
        private Axis                    myAxisMove;
        private SimpleButton simpleButtonAbortn;
        private SimpleButton simpleButtonOKn;
        /// <summary>
        /// False while approaching and probing; set to true only after a successful average, so the
        /// next Location Ready ends the dialog with success.
        /// </summary>
        private bool                    myMeasureToolZDepth;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private LabelControl labelControlInfoAxesSequenceNotAivailable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfoAxesSequenceNotAivailable;
        /// <summary>
        /// Collects one Z reading per finished probe run and is cleared after a successful average.
        /// </summary>
        private RepeatToolMeasurement myRepeatToolMeasurement;
        private LayoutControlAdmin myLayoutControlAdmin;
        /// <summary>
        /// Stays false unless the final move up after a successful measurement reports Ready.
        /// </summary>
        private bool myDialogResIsOK;
        /// <summary>
        /// Holds the averaged Z height and stays 0 until a measurement succeeds.
        /// </summary>
        private double myZHeight;

        public DlgMeasureTool(NorraRiaApp aParent)
        {
            myParent = aParent;
            myRepeatToolMeasurement = new RepeatToolMeasurement(myParent.Document.Settings.RepeatToolMeasurement);

            InitializeComponent();
            // The layout admin for this form's layout control is created here and disposed in
            // OnClosing.
            myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, null, myParent, "DlgMeasureTool");
            myLayoutControlAdmin.Init();
            
            // With the hand wheel off, the buttons lose their images. With it on, the key
            // executor's hand wheel handling is switched off until OnClosed turns it back on,
            // while this dialog listens to the connector's hand wheel keys.
            if(!myParent.Document.Settings.SMC.HandWheelSettings.On)
            {
                simpleButtonOKn.Image = null;
                simpleButtonAbortn.Image = null;
            }
            else
            {
                myParent.Document.KeyExecutor.EnableHandWheel = false;
            }
            Text = C_norraRia.GetName(myParent.SoftwareVersion);

            // Creates myLocation and myAxisMove and hooks their status events, which the click and
            // key handlers rely on.
            InitObjects();
            // The warning label wraps and grows vertically, so its long text fits the dialog
            // width.
            labelControlInfoAxesSequenceNotAivailable.AllowHtmlString = true;
            labelControlInfoAxesSequenceNotAivailable.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControlInfoAxesSequenceNotAivailable.Appearance.Options.UseTextOptions = true;
            labelControlInfoAxesSequenceNotAivailable.AutoSizeMode = LabelAutoSizeMode.Vertical;
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;

            base.OnClosing(e);
        }

        protected override void OnCreateControl()
        {
            // Without a configured measuring axis sequence, the warning row is shown and the OK
            // item is disabled; otherwise the warning stays hidden.
            if(myParent.Document.Settings.Location.MeasuringMoveAxisSequence.Count == 0)
            {
                layoutControlItemInfoAxesSequenceNotAivailable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemOK.Enabled = false;
            }
            else
            {
                layoutControlItemInfoAxesSequenceNotAivailable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemOK.Enabled = true;
            }
            
            // When the confirmation check is off, the measurement starts at once, as if OK had
            // been clicked, before the hand wheel event is subscribed.
            if(!myParent.Document.Settings.Check.MeasureTool)
            {
                simpleButtonOKn_Click(null, null);
            }

            myParent.Document.Connector.HandWheelKeyPressed += new Connector.HandWheelKeyDelegate(ConnectorOnHandWheelKeyPressed);

            base.OnCreateControl();
        }

		protected override void OnClosed(EventArgs e)
		{
			// Undoes the subscription from OnCreateControl and gives the hand wheel back to the
			// key executor in every case, even if the constructor left it enabled.
			myParent.Document.Connector.HandWheelKeyPressed -= ConnectorOnHandWheelKeyPressed;
			myParent.Document.KeyExecutor.EnableHandWheel = true;

			base.OnClosed(e);
		}
        private void ConnectorOnHandWheelKeyPressed(De.Selmerex.SMC5D.Basics.HardwareKey aHandWheelKey, object aConnector)
        {
            // The OK key confirms and the Esc key cancels. BeginInvoke is used
            // because the connector may raise this from another thread.
            if(aHandWheelKey == De.Selmerex.SMC5D.Basics.HardwareKey.JoystickOk)
            {
                if (InvokeRequired)
                    BeginInvoke(new System.Action(Press1));
                else
                    Press1();
            }
            if(aHandWheelKey == De.Selmerex.SMC5D.Basics.HardwareKey.JoystickEsc)
            {
                if (InvokeRequired)
                    BeginInvoke(new System.Action(Press2));
                else
                    Press2();
            }
        }
        /// <summary>
        /// PerformClick routes hand wheel keys through the same click handlers as the mouse.
        /// </summary>
        private void Press1()
        {
            simpleButtonOKn.PerformClick();
        }
        private void Press2()
        {
            simpleButtonAbortn.PerformClick();
        }

        public string Info
        {
            // Write-only; it replaces the default text set in the designer.
            set { labelInfo.Text = value; }
        }

        private void InitObjects()
        {
            myLocation = new Location(myParent, false, false);
            // The status of this Location drives OnLocationEventHandler; the axis drives
            // OnSMCStatusEventHandler.
            myLocation.ViewAbortMessage = false;
            myLocation.OnStatusEventHandler += OnLocationEventHandler;

            // Erzeugen myAxisMove mit den Activ-Status 
            myAxisMove = new Axis(myParent.Document.Connector);
            myAxisMove.OnSMCStatusEventHandler += OnSMCStatusEventHandler;
        }


        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape first. It acts only while either move runs: it
            // aborts both, shows message 107 and closes.
            if(e.KeyCode == Keys.Escape)
            {
                if(myAxisMove.Status == SMCStatus.Run || myLocation.Status == SMCStatus.Run)
                {
                    myLocation.Abort();
                    myAxisMove.Abort();
                    
                    myParent.ShowOK("norraRia_107", 107, MessageBoxIcon.Hand);
                    Close();
                }
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Vom Designer generierter Code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgMeasureTool));
            this.labelInfo = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlInfoAxesSequenceNotAivailable = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAbortn = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOKn = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemInfoAxesSequenceNotAivailable = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoAxesSequenceNotAivailable)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(64, 64);
            this.labelInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelInfo.Location = new System.Drawing.Point(12, 12);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(117, 13);
            this.labelInfo.StyleController = this.layoutControl;
            this.labelInfo.TabIndex = 1;
            this.labelInfo.Text = "Measure the tool length?";
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlInfoAxesSequenceNotAivailable);
            this.layoutControl.Controls.Add(this.simpleButtonAbortn);
            this.layoutControl.Controls.Add(this.simpleButtonOKn);
            this.layoutControl.Controls.Add(this.labelInfo);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(654, 142);
            this.layoutControl.TabIndex = 6;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlInfoAxesSequenceNotAivailable
            // 
            this.labelControlInfoAxesSequenceNotAivailable.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfoAxesSequenceNotAivailable.ImageOptions.ImageIndex = 2;
            this.labelControlInfoAxesSequenceNotAivailable.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfoAxesSequenceNotAivailable.ImageOptions.SvgImage")));
            this.labelControlInfoAxesSequenceNotAivailable.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfoAxesSequenceNotAivailable.Location = new System.Drawing.Point(12, 29);
            this.labelControlInfoAxesSequenceNotAivailable.Name = "labelControlInfoAxesSequenceNotAivailable";
            this.labelControlInfoAxesSequenceNotAivailable.Size = new System.Drawing.Size(595, 36);
            this.labelControlInfoAxesSequenceNotAivailable.StyleController = this.layoutControl;
            this.labelControlInfoAxesSequenceNotAivailable.TabIndex = 36;
            this.labelControlInfoAxesSequenceNotAivailable.Text = "Sequence of axes is not aivailable. Please set the sequence in the \"Settings -> Po" +
    "sitions -> Measurement point\" menu.";
            // 
            // simpleButtonAbortn
            // 
            this.simpleButtonAbortn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAbortn.ImageOptions.SvgImage")));
            this.simpleButtonAbortn.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.simpleButtonAbortn.ImageOptions.SvgImageSize = new System.Drawing.Size(42, 28);
            this.simpleButtonAbortn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.simpleButtonAbortn.Location = new System.Drawing.Point(334, 96);
            this.simpleButtonAbortn.Name = "simpleButtonAbortn";
            this.simpleButtonAbortn.Size = new System.Drawing.Size(308, 34);
            this.simpleButtonAbortn.StyleController = this.layoutControl;
            this.simpleButtonAbortn.TabIndex = 5;
            this.simpleButtonAbortn.Text = "Cancel";
            this.simpleButtonAbortn.Click += new System.EventHandler(this.simpleButtonAbortn_Click);
            // 
            // simpleButtonOKn
            // 
            this.simpleButtonOKn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonOKn.ImageOptions.SvgImage")));
            this.simpleButtonOKn.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.simpleButtonOKn.ImageOptions.SvgImageSize = new System.Drawing.Size(42, 28);
            this.simpleButtonOKn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.simpleButtonOKn.Location = new System.Drawing.Point(12, 96);
            this.simpleButtonOKn.Name = "simpleButtonOKn";
            this.simpleButtonOKn.Size = new System.Drawing.Size(318, 34);
            this.simpleButtonOKn.StyleController = this.layoutControl;
            this.simpleButtonOKn.TabIndex = 4;
            this.simpleButtonOKn.Text = "OK";
            this.simpleButtonOKn.Click += new System.EventHandler(this.simpleButtonOKn_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInfo,
            this.layoutControlItemOK,
            this.layoutControlItemCancel,
            this.emptySpaceItem1,
            this.layoutControlItemInfoAxesSequenceNotAivailable});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(654, 142);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.Control = this.labelInfo;
            this.layoutControlItemInfo.CustomizationFormText = "[Info Text]";
            this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(634, 17);
            this.layoutControlItemInfo.Text = "Info";
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.simpleButtonOKn;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(322, 38);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Control = this.simpleButtonAbortn;
            this.layoutControlItemCancel.CustomizationFormText = "[Cancel Button]";
            this.layoutControlItemCancel.Location = new System.Drawing.Point(322, 84);
            this.layoutControlItemCancel.Name = "layoutControlItemCancel";
            this.layoutControlItemCancel.Size = new System.Drawing.Size(312, 38);
            this.layoutControlItemCancel.Text = "Cancel";
            this.layoutControlItemCancel.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 57);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(634, 27);
            // 
            // layoutControlItemInfoAxesSequenceNotAivailable
            // 
            this.layoutControlItemInfoAxesSequenceNotAivailable.Control = this.labelControlInfoAxesSequenceNotAivailable;
            this.layoutControlItemInfoAxesSequenceNotAivailable.CustomizationFormText = "[Sequence Of Axes Not Aivalable - Info]";
            this.layoutControlItemInfoAxesSequenceNotAivailable.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemInfoAxesSequenceNotAivailable.Name = "layoutControlItemInfoAxesSequenceNotAivailable";
            this.layoutControlItemInfoAxesSequenceNotAivailable.Size = new System.Drawing.Size(634, 40);
            this.layoutControlItemInfoAxesSequenceNotAivailable.Text = "Sequence of axes is not aivalable";
            this.layoutControlItemInfoAxesSequenceNotAivailable.TextVisible = false;
            // 
            // DlgMeasureTool
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(654, 142);
            this.Controls.Add(this.layoutControl);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgMeasureTool";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoAxesSequenceNotAivailable)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Ereignisbehandlung für alle Stati von Location
        /// </summary>
        /// <param name="source"> Quelle für die Meldung (Location)</param>
        /// <param name="e">      StatusEventArgs (Detaillierte Info über den Ursprung der Meldung)</param>
        private void OnLocationEventHandler(object source, StatusEventArgs e)
        {
            // Ready is reported twice per run. The first time, with the flag false, the approach
            // has ended and the Z run starts. The second time, after MoveUpAfterToolLength, the
            // flag is true and the result is accepted.
            switch(e.Status)
            {
                case SMCStatus.Ready:
                    if(myMeasureToolZDepth)
                    {
                        myDialogResIsOK = true;
                        // Close is marshaled onto the form's thread with Invoke.
                        Invoke((MethodInvoker)delegate { Close(); });                   
                    }
                    else
                    {
                        if(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently)
                        {
                            myAxisMove.ResetSwitches = false;
                        }

                        // The measurement relay is switched on only when an output other than
                        // Output.Default is configured; SetEndStatus switches it off under the
                        // same test.
                        if(myParent.Document.Settings.Measure.RelayOn != Output.Default)
                        {
                            new Switch(myParent.Document.Connector).SetPin(myParent.Document.Settings.Measure.RelayOn, Module.SMC5DMod0InOut, true);
                        }

                        myParent.Document.Settings.Toolbox.SetRelayForMeasure(
                            myParent.Document.Connector, 
                            myParent.Document.CncEditor.GetVectors().Tools.GetTool(myParent.Document.Settings.Editor.ActiveToolNumber), 
                            true);

                        // Probing goes no lower than MinZ, and the run is registered with RunTime.
                        // Its end is reported to OnSMCStatusEventHandler.
                        myAxisMove.RunMeasureToolZDepth(myParent.Document.Settings.SMC.AutoToolChangeSettings.MinZ);
                        myParent.Document.RunTime.Set(new NorraRia.SMC5D.AxisMoveRuntime(myParent, myAxisMove));
                    }
                    break;

                case SMCStatus.Abort:
                    // An Abort closes the dialog only on a measure input error; other aborts leave
                    // it open.
                    if(myLocation.MeasureInputError)
                    {
                        myDialogResIsOK = false;
                        myParent.ShowOK("norraRia_254", 254,MessageBoxIcon.Error);
                        Close();
                    }
                    break;

                case SMCStatus.LicenseNotFound:
                    myDialogResIsOK = false;
                    myParent.ShowOK("stepcontrol_1020", 1020, MessageBoxIcon.Error);
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Ereignisbehandlung für alle Stati von AxisMove
        /// </summary>
        /// <param name="source"> Quelle für die Meldung</param>
        /// <param name="e">      SMCStatus,-Event,... (Detaillierte Info über den Ursprung der Meldung )</param>
        private void OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            // The success path needs a Ready status while the probe is still above MinZ. All other
            // cases fall through to the failure block below.
            if(e.Status == SMCStatus.Ready && !myAxisMove.MinZReached)
            {
                // Coordinates are refreshed first, so the Z value taken as the reading is current.
                myParent.Document.CoordinateAdmin.UpdateCoordinates();
                myRepeatToolMeasurement.AddMeasurementPoint(myParent.Document.CoordinateAdmin.AbsolutGlobPosition.Z);
                
                // If the spread of the readings exceeds the limit for the Z axis, the relays are
                // switched off, the deviation is shown, and the dialog closes without setting
                // DialogResIsOK.
                if(myRepeatToolMeasurement.IsMaximumDeviation(myParent.Document.Settings.SMC.AxisZ))
                {
                    SetEndStatus();
                    myParent.ShowOK("norraRia_319", 199, myRepeatToolMeasurement.GetDeviation().ToString(), MessageBoxIcon.Error);
                    
                    // A pool thread sends Close back to the form's thread with Invoke instead of
                    // closing inside this handler.
                    ThreadPool.QueueUserWorkItem(delegate
                                                 {
                                                     Invoke((Action)(() => Close()));
                                                 });
                    return;
                }
                
                // While IsRepeatToolMeasurement returns false, another run starts with the same
                // MinZ and ends back in this handler. Each pass adds one reading.
                if(!myRepeatToolMeasurement.IsRepeatToolMeasurement(myParent))
                {
                    myAxisMove.RunMeasureToolZDepth(myParent.Document.Settings.SMC.AutoToolChangeSettings.MinZ);
                    myParent.Document.RunTime.Set(new NorraRia.SMC5D.AxisMoveRuntime(myParent, myAxisMove));
                    return;
                }

                // The average is kept and the points are cleared, so a later measurement starts
                // with no readings.
                myZHeight = myRepeatToolMeasurement.GetAverageMeasurementValue(myParent.Document.Settings.SMC.AxisZ);
                myRepeatToolMeasurement.ClearMeasurementPoints();
                SetEndStatus();
            
                // The flag is set before the move up, so the Ready that Location reports next is
                // treated as the successful end.
                myMeasureToolZDepth = true;
                myLocation.MotorPower = true; // Sicherheitshalber hier noch mal an machen
                myLocation.MoveUpAfterToolLength(true);
                return;
            }

            // Reached when MinZ was hit or the status is not Ready: the relays go off, a message
            // is shown and the dialog closes with DialogResIsOK still false.
            SetEndStatus();

            // Hitting MinZ shows message 198; any other status is reported as an emergency error
            // that carries that status.
            if(myAxisMove.MinZReached)
            {
                myParent.ShowOK("norraRia_199", 198, MessageBoxIcon.Error);
            }
            else
            {
                myParent.ShowEnergencyError("Measure tool canceled", e.Status);
            }

            ThreadPool.QueueUserWorkItem(delegate
                                         {
                                             Invoke((Action)(() => Close()));
                                         });
        }

        /// <summary>
        /// Mirrors the Ready branch of the Location handler: the configured relay pin and the
        /// active tool's measuring relay are switched off.
        /// </summary>
        private void SetEndStatus()
        {
            if(myParent.Document.Settings.Measure.RelayOn != Output.Default)
            {
                new Switch(myParent.Document.Connector).SetPin(myParent.Document.Settings.Measure.RelayOn, Module.SMC5DMod0InOut, false);
            }
            
            myParent.Document.Settings.Toolbox.SetRelayForMeasure(
                myParent.Document.Connector,
                myParent.Document.CncEditor.GetVectors().Tools.GetTool(myParent.Document.Settings.Editor.ActiveToolNumber),
                false);
        }


        public bool DialogResIsOK
        {
            get
            {
                return myDialogResIsOK;
            }
        }


        public double ZHeight
        {
            get
            {
                return myZHeight;
            }
        }

        public decimal LastTool { get; set; }

        public decimal FirstTool { get; set; }

        /// <summary>
        /// Always true for this dialog.
        /// </summary>
        public bool IsOneTool
        {
            get { return true; }
        }

        private void simpleButtonOKn_Click(object sender, System.EventArgs e)
        {
            // Disabling OK first blocks a second start, and it tells the cancel handler that a
            // measurement is under way. If MoveMeasure returns false, the dialog closes at once.
            simpleButtonOKn.Enabled = false;
            if(!myLocation.MoveMeasure(true, true, true, true, true, true, true, SMC5D.Positions.Location.GetGroupForBodyLength(myParent.Document), true))
            {
                Close();
            }
        }

        private void simpleButtonAbortn_Click(object sender, System.EventArgs e)
        {
            // Aborts and warns only once OK has been disabled, as the OK click leaves it. A cancel
            // before starting just closes.
            if(!simpleButtonOKn.Enabled)
            {
                if(myLocation.Status != SMCStatus.Ready)
                {
                    myLocation.Abort();
                }

                if(myAxisMove.Status != SMCStatus.Ready)
                {
                    myAxisMove.Abort();
                }
                
                // The connector's ReferenceCreated flag is cleared only when a started measurement
                // is cancelled.
                myParent.Document.Connector.ReferenceCreated = false;
                myParent.ShowOK("norraRia_107", 107, MessageBoxIcon.Hand);
            }
            Close();
        }
    }
}
