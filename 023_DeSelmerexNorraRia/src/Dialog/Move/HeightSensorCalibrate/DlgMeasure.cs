/*
 * Measures a Z height with a sensor. OK starts a move to the measuring point through myLocation,
 * and that move's Ready starts a Z probe through myAxisMove. On each probe's Ready, the Z position
 * is added to a RepeatToolMeasurement and probes repeat until it reports enough readings. Their
 * average becomes ZHeight and the location moves up, and the Ready after that sets DialogResIsOK
 * and closes the form. Escape, Cancel, a licence error or too large a spread end the run early,
 * and the abort paths clear the connector's ReferenceCreated flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;


using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate
{
  using SMC5D.Measurement;

  public class DlgMeasure : DevExpress.XtraEditors.XtraForm
  {
    /*** Objects ***/
    private SimpleButton buttonOK;
    private SimpleButton      buttonAbort;
    private LabelControl      labelInfo;
    private System.ComponentModel.IContainer components;

    private NorraRiaApp                        myParent;
    private SMC5D.Positions.Location          myLocation;
    private De.Selmerex.SMC5D.Move.Axis        myAxisMove;
    /// <summary>
    /// False while moving to the measuring point and probing. It is set once the averaged height is
    /// stored, so the next Ready from myLocation closes the dialog instead of starting another
    /// probe.
    /// </summary>
    private bool                              myMeasureToolZDepth;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup       Root;
    private DevExpress.XtraLayout.LayoutControlItem        layoutControlItemInfotext;
    private DevExpress.XtraLayout.LayoutControlItem        layoutControlItemOK;
    private DevExpress.XtraLayout.LayoutControlItem        layoutControlItemCancel;
    private DevExpress.XtraLayout.EmptySpaceItem      emptySpaceItem1;
    private LabelControl              labelControlInfoAxesSequenceNotAivailable;
    private DevExpress.XtraLayout.LayoutControlItem        layoutControlItemInfoAxesSequenceNotAivailable;
    private RepeatToolMeasurement     myRepeatToolMeasurement;
    private LayoutControlAdmin        myLayoutControlAdmin;
    /// <summary>
    /// Set only on the path that reaches the final Ready of myLocation after averaging; the abort,
    /// licence and deviation paths leave it false.
    /// </summary>
    private bool                      myDialogResIsOK;
    private double                    myZHeight;
    /// <summary>
    /// Passed into MoveMeasure when OK is clicked, so DisableMonitoring has an effect only if it is
    /// called before that click.
    /// </summary>
    private bool                      myMonitoring = true;

    public DlgMeasure ( NorraRiaApp aParent )
    {
      myParent               = aParent;
      // Built from the document's repeat-measurement settings. It collects one Z reading per probe
      // and is cleared after each averaged result.
      myRepeatToolMeasurement = new RepeatToolMeasurement(myParent.Document.Settings.RepeatToolMeasurement);
      InitializeComponent ();
      //
      myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgMeasure");
      myLayoutControlAdmin.Init();
      InitObjects ();
      //
      labelInfo.AllowHtmlString                             = true;
      labelInfo.Appearance.TextOptions.WordWrap             = DevExpress.Utils.WordWrap.Wrap;
      labelInfo.Appearance.Options.UseTextOptions           = true;
      labelInfo.AutoSizeMode                                = LabelAutoSizeMode.Vertical;
      labelControlInfoAxesSequenceNotAivailable.AllowHtmlString                             = true;
      labelControlInfoAxesSequenceNotAivailable.Appearance.TextOptions.WordWrap             = DevExpress.Utils.WordWrap.Wrap;
      labelControlInfoAxesSequenceNotAivailable.Appearance.Options.UseTextOptions           = true;
      labelControlInfoAxesSequenceNotAivailable.AutoSizeMode                                = LabelAutoSizeMode.Vertical;
    }

    protected override void OnClosing(CancelEventArgs e)
    {
      myLayoutControlAdmin.Dispose();
      myLayoutControlAdmin = null;
      base.OnClosing(e);
    }

    protected override void OnCreateControl()
    {
      // With an empty axis sequence for the measuring move, OK is disabled and the hint label
      // shown. The check runs when the control is created, not when the settings change later.
      if (myParent.Document.Settings.Location.MeasuringMoveAxisSequence.Count == 0)
      {
        layoutControlItemInfoAxesSequenceNotAivailable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        layoutControlItemOK.Enabled  = false;
      }
      else
      {
        layoutControlItemInfoAxesSequenceNotAivailable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        layoutControlItemOK.Enabled = true;
      }
      base.OnCreateControl();
    }

    /// <summary>
    /// Objekt-Initialisierung
    /// </summary>
    private void InitObjects()
    {
      myAxisMove            = new De.Selmerex.SMC5D.Move.Axis(myParent.Document.Connector);
      myLocation            = new SMC5D.Positions.Location(myParent, false, false);
      myLocation.ViewAbortMessage = false;
      // These two handlers drive the chain: a location Ready starts Z probing, and an axis Ready
      // records a probe.
      myLocation.OnStatusEventHandler += new SMC5D.Positions.Location.StatusEventHandler(OnLocationEventHandler);
      myAxisMove.OnSMCStatusEventHandler += AxisMoveOnOnSmcStatusEventHandler;
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
      // KeyPreview is set, so Escape reaches the form even when a button has focus. It acts only
      // while either move is running, and then aborts both moves and clears ReferenceCreated.
      if (e.KeyCode == Keys.Escape)
      {
        // ABORTs
        if( (myAxisMove.Status == De.Selmerex.SMC5D.Basics.SMCStatus.Run) ||
            (myLocation.Status == De.Selmerex.SMC5D.Basics.SMCStatus.Run) )
        {
          myLocation.Abort();
          myAxisMove.Abort();
          myParent.Document.Connector.ReferenceCreated = false;
          // Message
          myParent.ShowOK("norraRia_82", 82, MessageBoxIcon.Stop);
          this.Close();
        }
      }
      //
      base.OnKeyDown(e);
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgMeasure));
      this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.labelControlInfoAxesSequenceNotAivailable = new DevExpress.XtraEditors.LabelControl();
      this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
      this.labelInfo = new DevExpress.XtraEditors.LabelControl();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemInfotext = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItemInfoAxesSequenceNotAivailable = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoAxesSequenceNotAivailable)).BeginInit();
      this.SuspendLayout();
      // 
      // buttonOK
      // 
      this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonOK.Location = new System.Drawing.Point(12, 129);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(314, 22);
      this.buttonOK.StyleController = this.layoutControl;
      this.buttonOK.TabIndex = 0;
      this.buttonOK.Text = "OK";
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.labelControlInfoAxesSequenceNotAivailable);
      this.layoutControl.Controls.Add(this.buttonAbort);
      this.layoutControl.Controls.Add(this.labelInfo);
      this.layoutControl.Controls.Add(this.buttonOK);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(658, 163);
      this.layoutControl.TabIndex = 3;
      this.layoutControl.Text = "layoutControl1";
      // 
      // labelControlInfoAxesSequenceNotAivailable
      // 
      this.labelControlInfoAxesSequenceNotAivailable.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.labelControlInfoAxesSequenceNotAivailable.ImageOptions.ImageIndex = 2;
      this.labelControlInfoAxesSequenceNotAivailable.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfoAxesSequenceNotAivailable.ImageOptions.SvgImage")));
      this.labelControlInfoAxesSequenceNotAivailable.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
      this.labelControlInfoAxesSequenceNotAivailable.Location = new System.Drawing.Point(12, 89);
      this.labelControlInfoAxesSequenceNotAivailable.Name = "labelControlInfoAxesSequenceNotAivailable";
      this.labelControlInfoAxesSequenceNotAivailable.Size = new System.Drawing.Size(544, 36);
      this.labelControlInfoAxesSequenceNotAivailable.StyleController = this.layoutControl;
      this.labelControlInfoAxesSequenceNotAivailable.TabIndex = 36;
      this.labelControlInfoAxesSequenceNotAivailable.Text = "Sequence of axes is not aivailable. Please set the sequence in the machine positio" +
    "ns -> measurement point.";
      // 
      // buttonAbort
      // 
      this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
      this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonAbort.Location = new System.Drawing.Point(330, 129);
      this.buttonAbort.Name = "buttonAbort";
      this.buttonAbort.Size = new System.Drawing.Size(316, 22);
      this.buttonAbort.StyleController = this.layoutControl;
      this.buttonAbort.TabIndex = 1;
      this.buttonAbort.Text = "Cancel";
      this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
      // 
      // labelInfo
      // 
      this.labelInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.labelInfo.Location = new System.Drawing.Point(12, 12);
      this.labelInfo.Name = "labelInfo";
      this.labelInfo.Size = new System.Drawing.Size(315, 13);
      this.labelInfo.StyleController = this.layoutControl;
      this.labelInfo.TabIndex = 2;
      this.labelInfo.Text = "Performance of a move to the sensor in order to measure its height.";
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInfotext,
            this.layoutControlItemOK,
            this.layoutControlItemCancel,
            this.emptySpaceItem1,
            this.layoutControlItemInfoAxesSequenceNotAivailable});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(658, 163);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemInfotext
      // 
      this.layoutControlItemInfotext.Control = this.labelInfo;
      this.layoutControlItemInfotext.CustomizationFormText = "[Infotext]";
      this.layoutControlItemInfotext.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemInfotext.Name = "layoutControlItemInfotext";
      this.layoutControlItemInfotext.Size = new System.Drawing.Size(638, 17);
      this.layoutControlItemInfotext.Text = "Infotext";
      this.layoutControlItemInfotext.TextVisible = false;
      // 
      // layoutControlItemOK
      // 
      this.layoutControlItemOK.Control = this.buttonOK;
      this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
      this.layoutControlItemOK.Location = new System.Drawing.Point(0, 117);
      this.layoutControlItemOK.Name = "layoutControlItemOK";
      this.layoutControlItemOK.Size = new System.Drawing.Size(318, 26);
      this.layoutControlItemOK.Text = "OK";
      this.layoutControlItemOK.TextVisible = false;
      // 
      // layoutControlItemCancel
      // 
      this.layoutControlItemCancel.Control = this.buttonAbort;
      this.layoutControlItemCancel.CustomizationFormText = "[Cancel Button]";
      this.layoutControlItemCancel.Location = new System.Drawing.Point(318, 117);
      this.layoutControlItemCancel.Name = "layoutControlItemCancel";
      this.layoutControlItemCancel.Size = new System.Drawing.Size(320, 26);
      this.layoutControlItemCancel.Text = "Cancel";
      this.layoutControlItemCancel.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 17);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(638, 60);
      // 
      // layoutControlItemInfoAxesSequenceNotAivailable
      // 
      this.layoutControlItemInfoAxesSequenceNotAivailable.Control = this.labelControlInfoAxesSequenceNotAivailable;
      this.layoutControlItemInfoAxesSequenceNotAivailable.CustomizationFormText = "[Sequence Of Axes Not Aivalable - Info]";
      this.layoutControlItemInfoAxesSequenceNotAivailable.Location = new System.Drawing.Point(0, 77);
      this.layoutControlItemInfoAxesSequenceNotAivailable.Name = "layoutControlItemInfoAxesSequenceNotAivailable";
      this.layoutControlItemInfoAxesSequenceNotAivailable.Size = new System.Drawing.Size(638, 40);
      this.layoutControlItemInfoAxesSequenceNotAivailable.Text = "Sequence of axes not aivailable";
      this.layoutControlItemInfoAxesSequenceNotAivailable.TextVisible = false;
      // 
      // DlgMeasure
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(658, 163);
      this.Controls.Add(this.layoutControl);
      this.IconOptions.ShowIcon = false;
      this.KeyPreview = true;
      this.MinimizeBox = false;
      this.Name = "DlgMeasure";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Tool length";
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoAxesSequenceNotAivailable)).EndInit();
      this.ResumeLayout(false);

    }

    public void DisableMonitoring()
    {
      myMonitoring = false;
    }

    /// <summary>
    /// Button OK
    /// </summary>
    private void buttonOK_Click(object sender, EventArgs e)
    {
      // Disabling OK blocks a second start and marks the run as started, which buttonAbort_Click
      // checks before aborting anything.
      buttonOK.Enabled = false;
      myLocation.MoveMeasure( true, 
                              true, 
                              true,
                              true, 
                              true, 
                              myMonitoring, 
                              true, 
                              SMC5D.Positions.Location.GetGroupForBodyLength(myParent.Document),
                              true);
    }

    private void buttonAbort_Click(object sender, EventArgs e)
    {
      // If OK is still enabled, no move was started, so the form only closes.
      if (buttonOK.Enabled == false)
      {
        if (myLocation.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Ready)
        {
          myLocation.Abort();
          myParent.Document.Connector.ReferenceCreated = false;
          // Message
          myParent.ShowOK("norraRia_82", 82, MessageBoxIcon.Stop);
        }
        // Location and axis are checked independently; each one not Ready is aborted and shows the
        // stop message.
        if (myAxisMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Ready)
        {
          myAxisMove.Abort();
          myParent.Document.Connector.ReferenceCreated = false;
          // Message
          myParent.ShowOK("norraRia_82", 82, MessageBoxIcon.Stop);
        }
      }
      this.Close();
    }

    private void OnLocationEventHandler ( object source, De.Selmerex.NorraRia.Events.StatusEventArgs e )
    {
      // The controller refused the move to the measuring point for want of a licence, as DlgMeasureTool says.
      if ( e.Status == De.Selmerex.SMC5D.Basics.SMCStatus.LicenseNotFound )
      {
        myParent.ShowOK("stepcontrol_1020", 1020, MessageBoxIcon.Error);
        this.Close();
        return;
      }
      if ( e.Status == De.Selmerex.SMC5D.Basics.SMCStatus.Ready )
      {
        if ( myMeasureToolZDepth )
        {
          myDialogResIsOK = true;
          // The close is queued on the thread pool and marshalled back with BeginInvoke, so it
          // runs on the form's thread after this handler has returned.
          System.Threading.ThreadPool.QueueUserWorkItem ( delegate
          { 
            this.BeginInvoke ( new Action ( () => 
            {
                this.Close();
            } ) ); 
          } );
          return;
        }
        // Move Z to Measure
        if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently)
        {
          myAxisMove.ResetSwitches = false;
        }
        // The first Ready from myLocation means the measuring point is reached. This starts the
        // first Z probe, whose end is handled in AxisMoveOnOnSmcStatusEventHandler.
        myAxisMove.RunMeasureToolZDepth();
      }
    }

    private void AxisMoveOnOnSmcStatusEventHandler(object source, SMCStatusEventArgs smcStatusEventArgs)
    {
      // Only Ready is acted on, marking the end of one probe.
      if (myAxisMove.Status == De.Selmerex.SMC5D.Basics.SMCStatus.Ready)
      {
        // Coordinates are refreshed first so the Z read on the next line is the current position.
        myParent.Document.CoordinateAdmin.UpdateCoordinates();
        myRepeatToolMeasurement.AddMeasurementPoint(myParent.Document.CoordinateAdmin.AbsolutGlobPosition.Z);
        // When the collected readings deviate beyond the limit taken from the Z axis settings, the
        // deviation is shown and the dialog closes without a result.
        if (myRepeatToolMeasurement.IsMaximumDeviation(myParent.Document.Settings.SMC.AxisZ))
        {
          myParent.ShowOK("norraRia_319", 199, myRepeatToolMeasurement.GetDeviation().ToString(), MessageBoxIcon.Stop);
          ThreadPool.QueueUserWorkItem(delegate { this.BeginInvoke(new Action(() => { this.Close(); })); });
          return;
        }
        // While IsRepeatToolMeasurement returns false, another probe starts and this handler runs
        // again on its Ready, adding one reading per probe.
        if (!myRepeatToolMeasurement.IsRepeatToolMeasurement(myParent))
        {
          myAxisMove.RunMeasureToolZDepth();
          return;
        }
        // Setting myMeasureToolZDepth before MoveUpAfterToolLength makes the Ready that follows
        // the move up close the dialog instead of probing again.
        myZHeight = myRepeatToolMeasurement.GetAverageMeasurementValue(myParent.Document.Settings.SMC.AxisZ);
        myRepeatToolMeasurement.ClearMeasurementPoints();
        myMeasureToolZDepth = true;
        myLocation.MotorPower = true;
        // Move up after measurement
        myLocation.MoveUpAfterToolLength(true);
      }
    }

    /// <summary>
    /// True only when the whole sequence finished. Read it together with ZHeight after the dialog
    /// closes.
    /// </summary>
    public bool DialogResIsOK
    {
      get { return myDialogResIsOK; }
    }

    /// <summary>
    /// Stays at its default of zero unless the averaging step ran.
    /// </summary>
    public double ZHeight
    {
      get { return myZHeight; }
    }
  }
  }
