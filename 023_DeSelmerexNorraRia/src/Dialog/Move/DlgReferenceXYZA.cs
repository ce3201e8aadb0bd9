/*
 * A modal dialog that runs a reference move for the machine axes through a ReferenceControl, with
 * an optional faster approach through a Location helper. ShowRefDialog sets the start and speed
 * flags, then shows the form; if the start flag is set, OnCreateControl presses OK itself. The OK
 * handler either starts the reference at once and polls it with timer, or first moves Location
 * near the reference point, and Location's status event then starts it. When the reference stops
 * running, timer_Tick stores the results, sets A/B/C positions for axes not referenced, and either
 * runs the end macro or closes. Until OK is pressed, timerReferenceAllChecker keeps the speed
 * checkbox in step with the axis selection and settings.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.Layout;
using De.Selmerex.NorraRia.SMC5D.Positions;
using System.Threading;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.Dialog.Move
{
  public class DlgReferenceXYZA : DevExpress.XtraEditors.XtraForm
	{
    private DevExpress.XtraEditors.SimpleButton buttonAbort;
    private DevExpress.XtraEditors.SimpleButton buttonOK;
    private System.Windows.Forms.Timer timer;
    /// <summary>
    /// Enabled by the designer, so it ticks from creation until OK, the Location status handler or
    /// timer_Tick stops it.
    /// </summary>
    private System.Windows.Forms.Timer timerReferenceAllChecker;
    private DevExpress.XtraEditors.CheckEdit checkBoxSpeedReference;
    private De.Selmerex.SMC5D.Dialogs.ReferenceControl referenceControl;
    /// <summary>
    /// Set by ShowRefDialog; when true, OnCreateControl clicks OK without user input.
    /// </summary>
    private bool myStart;
    /// <summary>
    /// Passed to MoveToAdjacencyOfReferencePoint on the speed path; true unless a caller sets
    /// ResetSwitchForSpeedReference.
    /// </summary>
    private bool myResetSwitchForSpeedReference = true;

    private Location myLocation;

    /// <summary>
    /// Chooses the speed path in buttonOK_Click; it is forced to false whenever the settings do not
    /// allow a speed reference.
    /// </summary>
    private bool mySpeedMove;
    private NorraRiaApp myParent;
    private Reference myReference;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeedReference;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceControl;
    private System.ComponentModel.IContainer components;
    private LayoutControlAdmin myLayoutControlAdmin;
    /// <summary>
    /// Lets the Location status handler tell its first event (start the reference) from later ones
    /// (close the dialog).
    /// </summary>
    private bool myRefStarted;

    public DlgReferenceXYZA(Reference aReference, NorraRiaApp aParent)
      : base()
    {
      InitializeComponent();
      this.IconOptions.SvgImage = aParent.SvgImageCollection[29];

      this.myReference = aReference;
      // Copies the default A and B reference flags into the reference; timer_Tick later sets a
      // fixed position for any of A, B or C whose flag is false.
      this.myReference.RA = aParent.Document.Settings.SMC5dSettings.ReferenceDefaultA.ReferenceAxis;
      this.myReference.RB = aParent.Document.Settings.SMC5dSettings.ReferenceDefaultB.ReferenceAxis;
      this.myParent = aParent;

      this.myLocation = new Location(this.myParent, false, false);
      // On the speed path, the reference is started from this handler rather than from
      // buttonOK_Click.
      this.myLocation.OnStatusEventHandler += new Location.StatusEventHandler(myLocation_OnStatusEventHandler);

      this.referenceControl.Init(this.myReference, aParent.Document.Settings.SMC5dSettings, false);
      this.myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, this.myParent, "DlgReferenceXYZA");
      this.myLayoutControlAdmin.Init();
    }

    /// <summary>
    /// Releases the layout admin and the control's layout before base closing runs; the field is
    /// nulled, so a second close would fail on Dispose.
    /// </summary>
    protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
    {
      this.myLayoutControlAdmin.Dispose();
      this.myLayoutControlAdmin = null;
      this.referenceControl.DisposeLayout();
      base.OnClosing(e);
    }

    public De.Selmerex.SMC5D.Dialogs.ReferenceControl ReferenceControl
    {
      get { return this.referenceControl; }
    }

    public string CheckBoxX
    {
      set { this.referenceControl.CheckBoxX = value; }
    }

    public string CheckBoxY
    {
      set { this.referenceControl.CheckBoxY = value; }
    }

    public string CheckBoxA
    {
      set { this.referenceControl.CheckBoxA = value; }
    }

    public bool ResetSwitchForSpeedReference
    {
      set { this.myResetSwitchForSpeedReference = value; }
    }

    public bool SpeedReference
    {
      get { return this.mySpeedMove; }
      set { this.mySpeedMove = value; }
    }

    /// <summary>
    /// Setting Checked from the saved SpeedReference setting raises CheckedChanged if the state
    /// changes, which overwrites mySpeedMove; aSpeedMove only survives when the checkbox already
    /// shows that state.
    /// </summary>
    public DialogResult ShowRefDialog(IWin32Window owner, bool aStart, bool aSpeedMove)
    {
      this.myStart = aStart;
      this.mySpeedMove = aSpeedMove;
      if (!this.myParent.Document.Settings.Reference.ReferenceExecutedAllowSpeedReference)
      {
        this.mySpeedMove = false;
        this.checkBoxSpeedReference.Checked = false;
        this.checkBoxSpeedReference.Enabled = false;
      }
      else
      {
        this.checkBoxSpeedReference.Checked = this.myParent.Document.Settings.Reference.SpeedReference;
      }

      return base.ShowDialog(owner);
    }

    /// <summary>
    /// Leaves mySpeedMove as set through SpeedReference, or false by default.
    /// </summary>
    public DialogResult ShowRefDialog(IWin32Window owner, bool aStart)
    {
      this.myStart = aStart;
      if (!this.myParent.Document.Settings.Reference.ReferenceExecutedAllowSpeedReference)
      {
        this.mySpeedMove = false;
        this.checkBoxSpeedReference.Checked = false;
        this.checkBoxSpeedReference.Enabled = false;
      }
      else
      {
        this.checkBoxSpeedReference.Checked = this.myParent.Document.Settings.Reference.SpeedReference;
      }

      return base.ShowDialog(owner);
    }

    /// <summary>
    /// With no reference sequence (null or zero entries) the OK item is disabled. On auto-start,
    /// Invoke from the UI thread runs buttonOK_Click synchronously, before base.OnCreateControl.
    /// </summary>
    protected override void OnCreateControl()
    {
      if (this.myParent.Document.Settings.SMC.RefSeq == null || this.myParent.Document.Settings.SMC.RefSeq.Count == 0)
      {
        this.layoutControlItemOK.Enabled = false;
      }

      if (!this.myParent.Document.Settings.Reference.ReferenceExecutedAllowSpeedReference)
      {
        this.mySpeedMove = false;
        this.checkBoxSpeedReference.Checked = false;
        this.checkBoxSpeedReference.Enabled = false;
      }

      if (this.myStart)
      {
        this.Invoke(new Action(() =>
        {
          this.buttonOK_Click(null, null);
        }));
      }

      base.OnCreateControl();
    }

    /// <summary>
    /// Ignored once referenceControl is disposed. The work is queued to the thread pool and
    /// marshalled back with Invoke, so the body runs on the UI thread. The first event sets
    /// myRefStarted, calls UpdateTact(100, true), starts the reference and the polling timer, and
    /// stops the checker; any later event closes the dialog.
    /// </summary>
    private void myLocation_OnStatusEventHandler(object source, StatusEventArgs e)
    {
      if (this.referenceControl.IsDisposed)
      {
        return;
      }

      System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object b)
      {
        this.Invoke(new Action(() =>
        {
          if (!this.myRefStarted)
          {
            this.myRefStarted = true;
            this.myParent.UpdateTact(100, true);
            this.referenceControl.StartReference();
            this.timer.Start();
            this.timerReferenceAllChecker.Stop();
          }
          else
          {
            base.Close();
          }
        }));
      }));
    }

    /// <summary>
    /// Escape aborts the reference only while it is running; KeyPreview is true, so the form sees
    /// the key before its child controls.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape && this.myReference.Status == SMCStatus.Run)
      {
        this.referenceControl.Abort();
      }
      base.OnKeyDown(e);
    }

    public SMCStatus Status
    {
      get { return this.referenceControl.Status; }
    }

    public bool RefStarted
    {
      get { return this.myRefStarted; }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Designer generierter Code

    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.checkBoxSpeedReference = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSpeedReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.timerReferenceAllChecker = new System.Windows.Forms.Timer(this.components);
            this.referenceControl = new De.Selmerex.SMC5D.Dialogs.ReferenceControl();
            this.layoutControlItemReferenceControl = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSpeedReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceControl)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAbort
            // 
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAbort.Location = new System.Drawing.Point(394, 301);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(378, 22);
            this.buttonAbort.StyleController = this.layoutControl;
            this.buttonAbort.TabIndex = 1;
            this.buttonAbort.Text = "Cancel";
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.referenceControl);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Controls.Add(this.buttonAbort);
            this.layoutControl.Controls.Add(this.checkBoxSpeedReference);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(784, 335);
            this.layoutControl.TabIndex = 4;
            this.layoutControl.Text = "layoutControl1";
            // 
            // buttonOK
            // 
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(12, 301);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(378, 22);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // checkBoxSpeedReference
            // 
            this.checkBoxSpeedReference.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxSpeedReference.Location = new System.Drawing.Point(12, 277);
            this.checkBoxSpeedReference.Name = "checkBoxSpeedReference";
            this.checkBoxSpeedReference.Properties.Caption = "Accelerate reference move";
            this.checkBoxSpeedReference.Size = new System.Drawing.Size(760, 20);
            this.checkBoxSpeedReference.StyleController = this.layoutControl;
            this.checkBoxSpeedReference.TabIndex = 3;
            this.checkBoxSpeedReference.CheckedChanged += new System.EventHandler(this.checkBoxSpeedReference_CheckedChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSpeedReference,
            this.layoutControlItemAbort,
            this.layoutControlItemOK,
            this.layoutControlItemReferenceControl});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(784, 335);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemSpeedReference
            // 
            this.layoutControlItemSpeedReference.Control = this.checkBoxSpeedReference;
            this.layoutControlItemSpeedReference.CustomizationFormText = "[Accelerate Reference Run]";
            this.layoutControlItemSpeedReference.Location = new System.Drawing.Point(0, 265);
            this.layoutControlItemSpeedReference.Name = "layoutControlItemSpeedReference";
            this.layoutControlItemSpeedReference.Size = new System.Drawing.Size(764, 24);
            this.layoutControlItemSpeedReference.Text = "Accelerate reference run";
            this.layoutControlItemSpeedReference.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.buttonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(382, 289);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(382, 26);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 289);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(382, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextVisible = false;
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // timerReferenceAllChecker
            // 
            this.timerReferenceAllChecker.Enabled = true;
            this.timerReferenceAllChecker.Tick += new System.EventHandler(this.timerReferenceAllChecker_Tick);
            // 
            // referenceControl
            // 
            this.referenceControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.referenceControl.Location = new System.Drawing.Point(12, 12);
            this.referenceControl.Name = "referenceControl";
            this.referenceControl.ReferenceA = true;
            this.referenceControl.ReferenceB = true;
            this.referenceControl.ReferenceC = true;
            this.referenceControl.ReferenceX = true;
            this.referenceControl.ReferenceY = true;
            this.referenceControl.ReferenceZ = true;
            this.referenceControl.Size = new System.Drawing.Size(760, 261);
            this.referenceControl.TabIndex = 2;
            this.referenceControl.ViewErrors = false;
            // 
            // layoutControlItemReferenceControl
            // 
            this.layoutControlItemReferenceControl.Control = this.referenceControl;
            this.layoutControlItemReferenceControl.CustomizationFormText = "[Reference Control]";
            this.layoutControlItemReferenceControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemReferenceControl.Name = "layoutControlItemReferenceControl";
            this.layoutControlItemReferenceControl.Size = new System.Drawing.Size(764, 265);
            this.layoutControlItemReferenceControl.Text = "Reference control";
            this.layoutControlItemReferenceControl.TextVisible = false;
            // 
            // DlgReferenceXYZA
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonAbort;
            this.ClientSize = new System.Drawing.Size(784, 335);
            this.Controls.Add(this.layoutControl);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DlgReferenceXYZA";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reference move";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSpeedReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceControl)).EndInit();
            this.ResumeLayout(false);

    }
		#endregion

    /// <summary>
    /// Only a running reference is aborted, and only then is ReferenceCreated cleared; a running
    /// Location move is aborted too. The dialog closes in every case.
    /// </summary>
    private void buttonAbort_Click(object sender, EventArgs e)
    {
      if (this.referenceControl.Status == SMCStatus.Run)
      {
        this.referenceControl.Abort();
        this.myParent.Document.Connector.ReferenceCreated = false;
      }
      if (this.myLocation != null && this.myLocation.Status == SMCStatus.Run)
      {
        this.myLocation.Abort();
      }
      base.Close();
    }

    /// <summary>
    /// OK and the speed checkbox are locked, and the checker stops, so the settings cannot change
    /// once started. If MoveMacro for the before-reference position returns true, the method
    /// returns here and no reference is started from it.
    /// </summary>
    private void buttonOK_Click(object sender, EventArgs e)
    {
      this.buttonOK.Enabled = false;
      this.checkBoxSpeedReference.Enabled = false;
      this.timerReferenceAllChecker.Stop();

      if (this.myLocation.MoveMacro(global::De.Selmerex.NorraRia.Settings.MACRO_START_POSITION.BEVORE_REFERENCE_MOVE, true))
      {
        return;
      }
      // The speed path is taken only when all axes are selected; the reference itself then starts
      // from the Location status handler.
      if (this.mySpeedMove && this.referenceControl.ReferenceAllAxes())
      {
        this.checkBoxSpeedReference.Checked = this.mySpeedMove;
        this.myLocation.MoveToAdjacencyOfReferencePoint(myResetSwitchForSpeedReference);
      }
      else
      {
        this.myRefStarted = true;
        this.referenceControl.StartReference();
        this.timer.Start();
      }
    }

    /// <summary>
    /// Runs only after a successful reference (status Ready and a non-empty RefSeq). It marks the
    /// reference as created, allows a speed reference next time, refreshes coordinates and removes
    /// the info message.
    /// </summary>
    private void ResetCoordinate()
    {
      if (this.myReference.Status == SMCStatus.Ready && this.myParent.Document.Settings.SMC.RefSeq != null && this.myParent.Document.Settings.SMC.RefSeq.Count > 0)
      {
        this.myParent.Document.Connector.ReferenceCreated = true;
        this.myParent.Document.Settings.Reference.ReferenceExecutedAllowSpeedReference = true;
        this.myParent.Document.CoordinateAdmin.UpdateCoordinates();
        this.myParent.InfoCentrum.RemoveInfo();
      }
    }

    /// <summary>
    /// Uses the same guard as ResetCoordinate and copies each axis's step errors from the control
    /// into the document's macro data.
    /// </summary>
    private void SetStepErrorsToMacroData()
    {
      if (this.myReference.Status == SMCStatus.Ready && this.myParent.Document.Settings.SMC.RefSeq != null && this.myParent.Document.Settings.SMC.RefSeq.Count > 0)
      {
        this.myParent.Document.MacroData.StepXErrors = this.referenceControl.StepXErrors;
        this.myParent.Document.MacroData.StepYErrors = this.referenceControl.StepYErrors;
        this.myParent.Document.MacroData.StepZErrors = this.referenceControl.StepZErrors;
        this.myParent.Document.MacroData.StepAErrors = this.referenceControl.StepAErrors;
        this.myParent.Document.MacroData.StepBErrors = this.referenceControl.StepBErrors;
        this.myParent.Document.MacroData.StepCErrors = this.referenceControl.StepCErrors;
      }
    }

    /// <summary>
    /// A check is undone at once if the settings do not allow a speed reference, and the box is
    /// disabled.
    /// </summary>
    private void checkBoxSpeedReference_CheckedChanged(object sender, EventArgs e)
    {
      this.mySpeedMove = this.checkBoxSpeedReference.Checked;
      if (this.mySpeedMove && !this.myParent.Document.Settings.Reference.ReferenceExecutedAllowSpeedReference)
      {
        this.mySpeedMove = this.checkBoxSpeedReference.Checked= false;
        this.checkBoxSpeedReference.Enabled = false;
      }
    }

    /// <summary>
    /// Polls the running reference. A hand-wheel or joystick emergency stops polling and takes the
    /// Abort path, which also closes the dialog.
    /// </summary>
    private void timer_Tick(object sender, EventArgs e)
    {
      if (this.myParent.Document.Connector.IsHandWheelEmergencyMade || this.myParent.Document.Connector.IsJoystickEmergencyMade)
      {
        this.timer.Stop();
        this.buttonAbort_Click(null, null);
        return;
      }

      // Results are stored only when there is no Location or its move is Ready; the checkbox state
      // is saved as the new SpeedReference default.
      if (this.referenceControl.Status != SMCStatus.Run)
      {
        this.timer.Stop();
        this.timerReferenceAllChecker.Stop();
        if (this.myLocation == null || this.myLocation.Status == SMCStatus.Ready)
        {
          this.ResetCoordinate();
          this.SetStepErrorsToMacroData();
          this.myParent.Document.Settings.Reference.SpeedReference = this.checkBoxSpeedReference.Checked;
        }

        // An axis not referenced gets its configured SetValue, converted to steps by StepCalc, as
        // its position.
        if (!this.myParent.Document.Settings.SMC5dSettings.ReferenceDefaultA.ReferenceAxis)
        {
          this.myReference.SetAPos(StepCalc.GetStepsA(this.myParent.Document.Connector, this.myParent.Document.Settings.SMC5dSettings.ReferenceDefaultA.SetValue));
        }

        if (!this.myParent.Document.Settings.SMC5dSettings.ReferenceDefaultB.ReferenceAxis)
        {
          this.myReference.SetBPos(StepCalc.GetStepsB(this.myParent.Document.Connector, this.myParent.Document.Settings.SMC5dSettings.ReferenceDefaultB.SetValue));
        }

        if (!this.myParent.Document.Settings.SMC5dSettings.ReferenceDefaultC.ReferenceAxis)
        {
          this.myReference.SetCPos(StepCalc.GetStepsC(this.myParent.Document.Connector, this.myParent.Document.Settings.SMC5dSettings.ReferenceDefaultC.SetValue));
        }

        // If the end macro is not started (MoveMacro returns false), the control is disposed and
        // the dialog closes. Otherwise the dialog stays open, and a later Location status event
        // closes it because myRefStarted is already true.
        if (!this.myLocation.MoveMacro(global::De.Selmerex.NorraRia.Settings.MACRO_START_POSITION.AT_THE_END_REFERENCE, true))
        {
          this.referenceControl.Dispose();
          base.Close();
        }
      }
    }

    /// <summary>
    /// The checkbox is enabled only when all axes are selected, the settings allow a speed
    /// reference and no reference is running. In every other case it is unchecked, which sets
    /// mySpeedMove to false through CheckedChanged, and disabled.
    /// </summary>
    private void timerReferenceAllChecker_Tick(object sender, EventArgs e)
    {
      if (this.timerReferenceAllChecker.Enabled && this.referenceControl != null && this.referenceControl.ReferenceAllAxes() && this.myParent.Document.Settings.Reference.ReferenceExecutedAllowSpeedReference)
      {
        if (this.myReference.Status != SMCStatus.Run)
        {
          this.checkBoxSpeedReference.Enabled = true;
        }
        else
        {
          this.checkBoxSpeedReference.Enabled = false;
        }
      }
      else
      {
        this.checkBoxSpeedReference.Checked = false;
        this.checkBoxSpeedReference.Enabled = false;
      }
    }
  }
}
