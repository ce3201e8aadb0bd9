/*
 * Asks whether to measure the tool length before a new zero point is saved, then runs the
 * measurement as a chain of status events. Clicking OK moves the Location to the measuring
 * position. Its Ready event starts a Z-depth probe on the Axis. Each Axis Ready event records a Z
 * point and then either probes again or averages the points and moves up. The next Location Ready
 * sets DialogResIsOK and closes. Failures, too much deviation and aborts clear the connector's
 * ReferenceCreated and close, after which callers read DialogResIsOK, ZHeight and Started.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.SMC5D.Measurement;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate
{
  /// <summary>
  /// Summary description for DlgMeasureToolForZeroPoint.
  /// </summary>
  public class DlgMeasureToolForZeroPoint : XtraForm
  {
    #region member

    /// <summary>
    /// The required designer variable.
    /// </summary>
    private Container components;
    private NorraRiaApp myParent;
    private Location myLocation;
    private De.Selmerex.SMC5D.Move.Axis myAxis;
    private LabelControl labelInfo2;
    private LabelControl labelInfo1;
    private SimpleButton buttonOK;
    private SimpleButton buttonAbort;
    private SimpleButton simpleButtonNo;
    private bool myMeasureToolZDepth;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfotext1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfotext2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNo;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCancelButton;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private RepeatToolMeasurement myRepeatToolMeasurement;
    private LayoutControlAdmin myLayoutControlAdmin;
    private bool myStarted;
    private bool myDialogResIsOK;
    private double myZHeight;

    #endregion

    /// <summary>
    /// Constructor
    /// </summary>
    public DlgMeasureToolForZeroPoint(NorraRiaApp aParent, double aIsToolLength, bool aDisableRetailLast)
    {
      this.myParent = aParent;
      // Collects the Z points of one measurement series and is cleared once their average is
      // taken.
      myRepeatToolMeasurement = new RepeatToolMeasurement(myParent.Document.Settings.RepeatToolMeasurement);
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      // The admin is keyed by the dialog name and is disposed in OnClosing.
      myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, this.myParent,
                                                   "DlgMeasureToolForZeroPoint");
      myLayoutControlAdmin.Init();
      // For initial zero point, tool Lenght can be zero, then do not show the retain button
      if (aIsToolLength == 0)
      {
        this.layoutControlItemNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
      }

      // Drops the SVG images set in InitializeComponent, so with the handwheel off the buttons
      // show text only.
      if (!this.myParent.Document.Settings.SMC.HandWheelSettings.On)
      {
        this.buttonOK.Image = null;
        this.simpleButtonNo.Image = null;
        this.buttonAbort.Image = null;
      }
      // Must run before OnCreateControl, which may call buttonOK_Click and so needs myLocation.
      InitObjects();

      // OnlyInCustomization hides the retain button in the dialog but keeps it available in layout
      // customization.
      if (aDisableRetailLast)
      {
        this.layoutControlItemNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
      }
      else
      {
        this.layoutControlItemNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
      }
    }

    protected override void OnCreateControl()
    {
      // If only tool length is measured when changing the device, no query for measurement is made.
      if (!this.myParent.Document.Settings.Check.MeasureToolForNewZeroPoint)
      {
        // Starts the measurement at once, as if OK had been clicked; the handler does not use
        // sender or args, so nulls are fine.
        this.buttonOK_Click(null, null);
      }
      // Removed again in OnClosing; a new delegate with the same target and method matches this
      // one for removal.
      this.myParent.Document.Connector.HandWheelKeyPressed += new Connector.HandWheelKeyDelegate(ConnectorOnHandWheelKeyPressed);
      base.OnCreateControl();
    }

    protected override void OnClosing(CancelEventArgs e)
    {
      if (myLayoutControlAdmin != null)
      {
        myLayoutControlAdmin.Dispose();
        myLayoutControlAdmin = null;
      }
      this.myParent.Document.Connector.HandWheelKeyPressed -= new Connector.HandWheelKeyDelegate(ConnectorOnHandWheelKeyPressed);
      base.OnClosing(e);
    }

    /// <summary>
    /// Handwheel events can arrive off the UI thread, so BeginInvoke queues the button press onto
    /// it; F1, F2 and F3 map to OK, retain and cancel.
    /// </summary>
    private void ConnectorOnHandWheelKeyPressed(HardwareKey aHandWheelKey, object aConnector)
    {
      if (aHandWheelKey == HardwareKey.JoystickF1)
      {
        if (this.InvokeRequired)
        {
          this.BeginInvoke((Action) Press1);
        }
        else
        {
          Press1();
        }
      }

      if (aHandWheelKey == HardwareKey.JoystickF2)
      {
        if (this.InvokeRequired)
        {
          this.BeginInvoke((Action) Press2);
        }
        else
        {
          Press2();
        }
      }

      if (aHandWheelKey == HardwareKey.JoystickF3)
      {
        if (this.InvokeRequired)
        {
          this.BeginInvoke((Action) Press3);
        }
        else
        {
          Press3();
        }
      }
    }

    private void Press1()
    {
      this.buttonOK.PerformClick();
    }

    private void Press2()
    {
      this.simpleButtonNo.PerformClick();
    }

    private void Press3()
    {
      this.buttonAbort.PerformClick();
    }

    protected override void OnActivated(EventArgs e)
    {
      // Started reads false again each time the form is activated.
      this.myStarted = false;
      base.OnActivated(e);
    }

    // Info
    public string Info
    {
      // Replaces the default question text of the second label.
      set { this.labelInfo2.Text = value; }
    }

    #region help methods

    private void InitObjects()
    {
      this.myLocation = new Location(myParent, false, false);
      // No abort message from Location; Escape and Cancel show their own message 107.
      this.myLocation.ViewAbortMessage = false;
      this.myLocation.OnStatusEventHandler += OnLocationEventHandler;

      this.myAxis = new De.Selmerex.SMC5D.Move.Axis(myParent.Document.Connector);
      this.myAxis.OnSMCStatusEventHandler += OnSMCStatusEventHandler;
    }

    #endregion

    /// <summary>
    /// KeyPreview is set, so Escape reaches the form even while a button has focus; Escape does
    /// nothing special while neither motion runs.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape)
      {
        // Movement was started or the ZHeight is to be measured
        if ((myAxis.Status == SMCStatus.Run) || (this.myLocation.Status == SMCStatus.Run))
        {
          this.myLocation.Abort();
          this.myAxis.Abort();
          myParent.Document.Connector.ReferenceCreated = false;
          this.myParent.ShowOK("norraRia_107", 107, MessageBoxIcon.Hand);
          base.Close();
        }
      }
      base.OnKeyDown(e);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgMeasureToolForZeroPoint));
      this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonNo = new DevExpress.XtraEditors.SimpleButton();
      this.labelInfo2 = new DevExpress.XtraEditors.LabelControl();
      this.labelInfo1 = new DevExpress.XtraEditors.LabelControl();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemInfotext1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemInfotext2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemNo = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCancelButton = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancelButton)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      this.SuspendLayout();
      // 
      // buttonOK
      // 
      this.buttonOK.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.buttonOK.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonOK.ImageOptions.SvgImage")));
      this.buttonOK.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
      this.buttonOK.ImageOptions.SvgImageSize = new System.Drawing.Size(38, 24);
      this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonOK.Location = new System.Drawing.Point(12, 153);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(147, 30);
      this.buttonOK.StyleController = this.layoutControl;
      this.buttonOK.TabIndex = 1;
      this.buttonOK.Text = "OK";
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.buttonAbort);
      this.layoutControl.Controls.Add(this.simpleButtonNo);
      this.layoutControl.Controls.Add(this.labelInfo2);
      this.layoutControl.Controls.Add(this.buttonOK);
      this.layoutControl.Controls.Add(this.labelInfo1);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(624, 195);
      this.layoutControl.TabIndex = 4;
      this.layoutControl.Text = "layoutControl1";
      // 
      // buttonAbort
      // 
      this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
      this.buttonAbort.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.buttonAbort.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonAbort.ImageOptions.SvgImage")));
      this.buttonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
      this.buttonAbort.ImageOptions.SvgImageSize = new System.Drawing.Size(38, 24);
      this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonAbort.Location = new System.Drawing.Point(412, 153);
      this.buttonAbort.Name = "buttonAbort";
      this.buttonAbort.Size = new System.Drawing.Size(200, 30);
      this.buttonAbort.StyleController = this.layoutControl;
      this.buttonAbort.TabIndex = 3;
      this.buttonAbort.Text = "Cancel";
      this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
      // 
      // simpleButtonNo
      // 
      this.simpleButtonNo.DialogResult = System.Windows.Forms.DialogResult.No;
      this.simpleButtonNo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.simpleButtonNo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonNo.ImageOptions.SvgImage")));
      this.simpleButtonNo.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
      this.simpleButtonNo.ImageOptions.SvgImageSize = new System.Drawing.Size(38, 24);
      this.simpleButtonNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.simpleButtonNo.Location = new System.Drawing.Point(163, 153);
      this.simpleButtonNo.Name = "simpleButtonNo";
      this.simpleButtonNo.Size = new System.Drawing.Size(245, 30);
      this.simpleButtonNo.StyleController = this.layoutControl;
      this.simpleButtonNo.TabIndex = 2;
      this.simpleButtonNo.Text = "Retain last tool lenght";
      this.simpleButtonNo.Click += new System.EventHandler(this.simpleButtonNo_Click);
      // 
      // labelInfo2
      // 
      this.labelInfo2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.labelInfo2.Location = new System.Drawing.Point(12, 29);
      this.labelInfo2.Name = "labelInfo2";
      this.labelInfo2.Size = new System.Drawing.Size(117, 13);
      this.labelInfo2.StyleController = this.layoutControl;
      this.labelInfo2.TabIndex = 2;
      this.labelInfo2.Text = "Measure the tool length?";
      // 
      // labelInfo1
      // 
      this.labelInfo1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.labelInfo1.Location = new System.Drawing.Point(12, 12);
      this.labelInfo1.Name = "labelInfo1";
      this.labelInfo1.Size = new System.Drawing.Size(352, 13);
      this.labelInfo1.StyleController = this.layoutControl;
      this.labelInfo1.TabIndex = 1;
      this.labelInfo1.Text = "To save a new zero point, the tool length measurement must be performed.";
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInfotext1,
            this.layoutControlItemInfotext2,
            this.layoutControlItemOK,
            this.layoutControlItemNo,
            this.layoutControlItemCancelButton,
            this.emptySpaceItem1});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(624, 195);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemInfotext1
      // 
      this.layoutControlItemInfotext1.Control = this.labelInfo1;
      this.layoutControlItemInfotext1.CustomizationFormText = "[Infotext 1]";
      this.layoutControlItemInfotext1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemInfotext1.Name = "layoutControlItemInfotext1";
      this.layoutControlItemInfotext1.Size = new System.Drawing.Size(604, 17);
      this.layoutControlItemInfotext1.Text = "Infotext";
      this.layoutControlItemInfotext1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemInfotext1.TextVisible = false;
      // 
      // layoutControlItemInfotext2
      // 
      this.layoutControlItemInfotext2.Control = this.labelInfo2;
      this.layoutControlItemInfotext2.CustomizationFormText = "[Infotext 2]";
      this.layoutControlItemInfotext2.Location = new System.Drawing.Point(0, 17);
      this.layoutControlItemInfotext2.Name = "layoutControlItemInfotext2";
      this.layoutControlItemInfotext2.Size = new System.Drawing.Size(604, 17);
      this.layoutControlItemInfotext2.Text = "Infotext 2";
      this.layoutControlItemInfotext2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemInfotext2.TextVisible = false;
      // 
      // layoutControlItemOK
      // 
      this.layoutControlItemOK.Control = this.buttonOK;
      this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
      this.layoutControlItemOK.Location = new System.Drawing.Point(0, 141);
      this.layoutControlItemOK.Name = "layoutControlItemOK";
      this.layoutControlItemOK.Size = new System.Drawing.Size(151, 34);
      this.layoutControlItemOK.Text = "OK";
      this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemOK.TextVisible = false;
      // 
      // layoutControlItemNo
      // 
      this.layoutControlItemNo.Control = this.simpleButtonNo;
      this.layoutControlItemNo.CustomizationFormText = "[Retain Last Tool Lenght Button]";
      this.layoutControlItemNo.Location = new System.Drawing.Point(151, 141);
      this.layoutControlItemNo.Name = "layoutControlItemNo";
      this.layoutControlItemNo.Size = new System.Drawing.Size(249, 34);
      this.layoutControlItemNo.Text = "Retain last tool lenght";
      this.layoutControlItemNo.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemNo.TextVisible = false;
      // 
      // layoutControlItemCancelButton
      // 
      this.layoutControlItemCancelButton.Control = this.buttonAbort;
      this.layoutControlItemCancelButton.CustomizationFormText = "[Cancel Button]";
      this.layoutControlItemCancelButton.Location = new System.Drawing.Point(400, 141);
      this.layoutControlItemCancelButton.Name = "layoutControlItemCancelButton";
      this.layoutControlItemCancelButton.Size = new System.Drawing.Size(204, 34);
      this.layoutControlItemCancelButton.Text = "Cancel";
      this.layoutControlItemCancelButton.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemCancelButton.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 34);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(604, 107);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // DlgMeasureToolForZeroPoint
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(624, 195);
      this.Controls.Add(this.layoutControl);
      this.IconOptions.ShowIcon = false;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgMeasureToolForZeroPoint";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Tool length";
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancelButton)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    private void buttonOK_Click(object sender, EventArgs e)
    {
      // A disabled OK button is what buttonAbort_Click takes as a measurement in progress.
      this.myStarted = true;
      this.buttonOK.Enabled = false;
      this.simpleButtonNo.Enabled = false;
      this.myLocation.MoveMeasureForSetNewZeroPoint(true, De.Selmerex.NorraRia.SMC5D.Positions.Location.GetGroupForBodyLength(this.myParent.Document));
    }

    public bool Started
    {
      get { return this.myStarted; }
    }

    private void buttonAbort_Click(object sender, EventArgs e)
    {
      // Motion is stopped and the reference cleared only after a measurement was started; the form
      // closes in either case.
      if (!this.buttonOK.Enabled)
      {
        this.myLocation.Abort();
        this.myAxis.Abort();
        myParent.Document.Connector.ReferenceCreated = false;
        this.myParent.ShowOK("norraRia_107", 107, MessageBoxIcon.Hand);
      }
      base.Close();
    }

    private void OnLocationEventHandler(object source, Events.StatusEventArgs e)
    {
      // The two Ready events are told apart by myMeasureToolZDepth: false means the measuring
      // position was reached, true means the move up after averaging has ended.
      if (e.Status == SMCStatus.Ready)
      {
        bool aMeasureToolZDepth = this.myMeasureToolZDepth;
        if (aMeasureToolZDepth)
        {
          this.myDialogResIsOK = true;
          base.Close();
          return;
        }
        else
        {
          if (this.myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently)
            myAxis.ResetSwitches = false;
          myAxis.RunMeasureToolZDepth(this.myParent.Document.Settings.SMC.AutoToolChangeSettings.MinZ);
          // Registers the running axis move with the document runtime; done again before each
          // probe.
          myParent.Document.RunTime.Set(new SMC5D.AxisMoveRuntime(this.myParent, myAxis));
        }
      }
    }

    private void OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
    {
      // Ready without MinZReached is a finished probe, so its Z position is recorded.
      if ((e.Status == SMCStatus.Ready) && !this.myAxis.MinZReached)
      {
        // Refreshes the coordinates first, so the Z read next is the position where the probe
        // stopped.
        this.myParent.Document.CoordinateAdmin.UpdateCoordinates();
        this.myRepeatToolMeasurement.AddMeasurementPoint(myParent.Document.CoordinateAdmin.AbsolutGlobPosition.Z);
        // A series whose spread exceeds the Z axis limit aborts the whole measurement and shows
        // the deviation.
        if (this.myRepeatToolMeasurement.IsMaximumDeviation(this.myParent.Document.Settings.SMC.AxisZ))
        {
          this.myParent.ShowOK("norraRia_319", 199, this.myRepeatToolMeasurement.GetDeviation().ToString(),
                               MessageBoxIcon.Error);
          myParent.Document.Connector.ReferenceCreated = false;
          // Close is queued to a pool thread and invoked back onto the UI thread, so it runs after
          // this handler has returned.
          System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(obj =>
          {
            this.Invoke(new Action(() => Close()));
          }));
          return;
        }
        // Probes again until RepeatToolMeasurement reports the series complete.
        if (!myRepeatToolMeasurement.IsRepeatToolMeasurement(this.myParent))
        {
          this.myAxis.RunMeasureToolZDepth(this.myParent.Document.Settings.SMC.AutoToolChangeSettings.MinZ);
          myParent.Document.RunTime.Set(new SMC5D.AxisMoveRuntime(this.myParent, myAxis));
        }
        else
        {
          this.myZHeight = myRepeatToolMeasurement.GetAverageMeasurementValue(this.myParent.Document.Settings.SMC.AxisZ);
          // Clears the points so a later series starts empty; setting myMeasureToolZDepth makes
          // the next Location Ready finish with success.
          this.myRepeatToolMeasurement.ClearMeasurementPoints();
          this.myMeasureToolZDepth = true;
          // Motor power is switched on before the move up is started.
          this.myLocation.MotorPower = true;
          this.myLocation.MoveUpAfterToolLength(true);
        }
        return;
      }
      else
        if (this.myAxis.MinZReached)
      {
        // The axis stopped at the configured MinZ, which ends the measurement with message 198.
        this.myParent.ShowOK("norraRia_199", 198, MessageBoxIcon.Hand);
      }
      else
      {
        // Any status other than Ready is treated as a canceled measurement.
        this.myParent.ShowEnergencyError("Measure tool canceled", e.Status);
      }
      // Reached by both failure branches; the successful paths return before it.
      this.myParent.Document.Connector.ReferenceCreated = false;

      System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(obj => { this.Invoke(new Action(() => Close())); }));

    }

    /// <summary>
    /// returns if dialog is properly terminated
    /// </summary>
    public bool DialogResIsOK
    {
      // True only after the move up that follows a complete series; every abort or error path
      // leaves it false.
      get { return this.myDialogResIsOK; }
    }

    /// <summary>
    /// returns the measured Z coordiante
    /// </summary>
    public double ZHeight
    {
      // Average of the last complete series; stays 0 if no series completed.
      get { return this.myZHeight; }
    }

    private void simpleButtonNo_Click(object sender, EventArgs e)
    {
      // Closes without measuring; the button's DialogResult is No and DialogResIsOK stays false.
      base.Close();
    }
  } // This is the end of the class DlgMeasureToolForZeroPoint
}
