/*
 * Runs a touch-probe measurement along one machine axis, picked by the selected tab (Z, X or Y),
 * and returns the touched position in MeasureXYZAutomaticallyResults. Start optionally lowers a
 * swivel arm through a Location and waits for confirmation, then ScanStart drives an Axis toward a
 * configured input pin. When the Axis reports Ready, the status handler reads the position, adds
 * the chosen deviation for X or Y, and starts a retract through a fresh Location. That Location's
 * Ready, after an optional arm-up check, sets DialogResult to OK and closes the form. The tab
 * control stays disabled during the run, so every callback sees the same tab that started it.
 */
namespace De.Selmerex.NorraRia.Dialog.Move
{
    using DevExpress.XtraEditors;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Callers set the input properties before showing the form and read
    /// MeasureXYZAutomaticallyResults after it closes. Only the success path in
    /// OnLocation_OnStatusEventHandler sets DialogResult to OK.
    /// </summary>
    public class DlgMeasureZAutomatically : XtraForm
    {
        /// <summary>
        /// Supplies the Document (connector and settings), the Logger, and the Invoke used to move
        /// UI changes raised by status events onto the parent's thread.
        /// </summary>
        private NorraRiaApp myParent;
        /// <summary>
        /// Created once in the constructor and reused for every scan. Its status event drives
        /// everything that happens after the probe touches.
        /// </summary>
        private De.Selmerex.SMC5D.Move.Axis myAxisMove;
        /// <summary>
        /// Null until Start lowers the arm or the first scan completes. A new instance replaces it
        /// at each stage, which is why Abort and Pause check it for null.
        /// </summary>
        private De.Selmerex.NorraRia.SMC5D.Positions.Location myLocation;
        /// <summary>
        /// One instance for the form's whole life. ScanStart sets MeasuredInfo, and the status
        /// handler fills only the coordinate of the scanned axis.
        /// </summary>
        private MeasureXYZAutomaticallyResults myMeasureXYZAutomaticallyResults = new MeasureXYZAutomaticallyResults();
        private System.ComponentModel.IContainer components;
        private SimpleButton simpleButtonStart;
        private SimpleButton simpleButtonAbortMove;
        private SimpleButton simpleButtonAbort;
        /// <summary>
        /// Two entries, exposed as NewZeroPoint. It is disabled while a scan runs and hidden after
        /// an abort.
        /// </summary>
        private RadioGroup radioGroupAfterMeasure;
        private SimpleButton simpleButtonPause;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInfo;
        private PictureEdit pictureEditInfo;
        private DevExpress.Utils.Frames.NotePanel notePanel3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageY;
        private PanelControl panelControlY;
        private SpinEdit spinEditAxisLengthY;
        private PictureEdit pictureEditScanY;
        private Label labelDeviationMMY;
        private Label label4;
        private LabelControl labelControlFromY;
        private LabelControl labelControlDeviationY;
        private LabelControl labelControl1;
        private RadioGroup radioGroupMoveYDirection;
        private SpinEdit spinEditDeviationY;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageX;
        private PanelControl panelControlX;
        /// <summary>
        /// Index 0 passes true to Axis.Run and uses DeviationXPlus, index 1 passes false and uses
        /// DeviationXMinus. The retract afterwards moves with the opposite flag.
        /// </summary>
        private RadioGroup radioGroupMoveXDirection;
        private PictureEdit pictureEditScanX;
        private Label labelDeviationMMX;
        private Label label6;
        private LabelControl labelControlDeviationX;
        /// <summary>
        /// Distance handed to MoveXFrom after the touch. The status handler reads the full decimal
        /// here, while the MoveXFrom property truncates it to int. The maximum is 65000.
        /// </summary>
        private SpinEdit spinEditAxisLengthX;
        private SpinEdit spinEditDeviationX;
        private LabelControl labelControlFromX;
        private LabelControl labelControlMoveXDirection;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZ;
        private PanelControl panelControlZ;
        private SpinEdit spinEditFeelHeight;
        private PictureEdit pictureEditScanZ;
        private CheckEdit checkEditOutput;
        private Label labelMM;
        /// <summary>
        /// Entries come from resources, typing is disabled and null input is refused. Output parses
        /// the selected text.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPinNumber;
        private Label labelMM2;
        private LabelControl labelControlUpMM;
        private SpinEdit spinEditUpMM;
        private LabelControl labelControlFeelHeight;
        /// <summary>
        /// Pages are Z, X, Y and Info at indexes 0 to 3. The selected page decides which axis
        /// ScanStart drives and which branch the status handler takes.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlXYZ;
        private PictureEdit pictureEditSwivelArm;
        private LabelControl labelControlZ;
        private Label label2;
        private SpinEdit spinEditDeviationYMinus;
        private SpinEdit spinEditDeviationXMinus;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private Label label3;

        /// <summary>
        /// In swivel-arm mode the handler calls SetSwivelArmUp instead of MoveUp, so the
        /// retract-height inputs are hidden. The hidden axis-length values are still passed to the
        /// MoveXFrom/MoveYFromAndSetSwivelArmUp calls, so values set through MoveXFrom and
        /// MoveYFrom still apply.
        /// </summary>
        public DlgMeasureZAutomatically(NorraRiaApp aParent)
        {
            this.InitializeComponent();
            this.myParent = aParent;
            this.xtraTabPageInfo.PageVisible = false;
            // Bound to the document's connector and subscribed here, before any Run can start a
            // move.
            this.myAxisMove = new De.Selmerex.SMC5D.Move.Axis(this.myParent.Document.Connector);
            this.myAxisMove.OnSMCStatusEventHandler += new De.Selmerex.SMC5D.Move.Axis.SMCStatusEventHandler(this.myAxisMove_OnSMCStatusEventHandler);
            if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On && this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForZeroPointMeasureUse)
            {
                this.pictureEditSwivelArm.Visible = true;
                this.spinEditAxisLengthX.Visible = false;
                this.labelControlFromX.Visible = false;
                this.label6.Visible = false;
                this.spinEditAxisLengthY.Visible = false;
                this.labelControlFromY.Visible = false;
                this.label4.Visible = false;
                this.pictureEditScanZ.Visible = false;
                this.labelControlUpMM.Visible = false;
                this.spinEditUpMM.Visible = false;
                this.label3.Visible = false;
                this.labelControlZ.Visible = true;
                this.labelControlFeelHeight.Visible = false;
            }
            else
            {
                this.pictureEditSwivelArm.Visible = false;
                this.pictureEditScanZ.Visible = true;
                this.labelControlZ.Visible = false;
            }
            // Editors in all three axis panels select their whole text on the first mouse-up.
            De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.panelControlZ.Controls);
            De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.panelControlX.Controls);
            De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.panelControlY.Controls);
        }

        /// <summary>
        /// Ready means the probe stopped on its pin. The handler reads the position, stores the
        /// result for the selected tab and starts the matching retract, whose own Ready is handled
        /// by OnLocation_OnStatusEventHandler. Any other status only swaps the buttons, and on the
        /// Z tab switches the relay off.
        /// </summary>
        private void myAxisMove_OnSMCStatusEventHandler(object source, De.Selmerex.SMC5D.Basics.SMCStatusEventArgs e)
        {
            if (this.myAxisMove.Status == De.Selmerex.SMC5D.Basics.SMCStatus.Ready)
            {
                this.myParent.Logger.Info("Measure end");
                // A new Location is created for each completed scan and wired to the handler that
                // finishes the dialog.
                this.myLocation = new De.Selmerex.NorraRia.SMC5D.Positions.Location(this.myParent, true);
                this.myLocation.OnStatusEventHandler += new De.Selmerex.NorraRia.SMC5D.Positions.Location.StatusEventHandler(this.OnLocation_OnStatusEventHandler);
                // Runs before the StepCalc.GetMM* reads below. Keep this order so they read the
                // refreshed connector state.
                this.myParent.Document.Connector.RefreshData();
                if (this.xtraTabControlXYZ.SelectedTabPage == this.xtraTabPageZ)
                {
                    // Switches the measurement output off before Z is read and the tool retracts.
                    this.Relay(false);
                    // Z is stored exactly as read, with no deviation added, unlike X and Y.
                    this.myMeasureXYZAutomaticallyResults.ZofZeroPoint = De.Selmerex.SMC5D.Basics.StepCalc.GetMMZ(this.myParent.Document.Connector);
                    this.myParent.Logger.Info("1. T " + this.myParent.Document.Settings.Editor.ActiveToolNumber.ToString() + " -> Z height " + this.myMeasureXYZAutomaticallyResults.ZofZeroPoint.ToString());
                    if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On && this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForZeroPointMeasureUse)
                    {
                        this.myLocation.SetSwivelArmUp(true);
                    }
                    else
                    {
                        this.myLocation.MoveUp(this.UpMM);
                    }
                }
                if (this.xtraTabControlXYZ.SelectedTabPage == this.xtraTabPageX)
                {
                    // The deviation is always added. For example, GetMMX 100.0 with DeviationXPlus
                    // 2.5 gives 102.5, so a shift toward smaller X needs a negative entry in the
                    // minus field.
                    if (this.radioGroupMoveXDirection.SelectedIndex == 0)
                        this.myMeasureXYZAutomaticallyResults.XofZeroPoint = (double)De.Selmerex.SMC5D.Basics.StepCalc.GetMMX(this.myParent.Document.Connector) + (double)this.DeviationXPlus;
                    else
                        this.myMeasureXYZAutomaticallyResults.XofZeroPoint = (double)De.Selmerex.SMC5D.Basics.StepCalc.GetMMX(this.myParent.Document.Connector) + (double)this.DeviationXMinus;
                    // The retract gets !aDirection. For index 0, ScanStart ran Run(X, true) and
                    // the retract calls MoveXFrom(length, false), moving back the way it came.
                    bool aDirection = true;
                    if (this.radioGroupMoveXDirection.SelectedIndex == 1)
                        aDirection = false;
                    // The swivel variant moves away and raises the arm in one Location call.
                    if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On && this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForZeroPointMeasureUse)
                        this.myLocation.MoveXFromAndSetSwivelArmUp((float)(Decimal)this.spinEditAxisLengthX.EditValue, !aDirection, false);
                    else
                        this.myLocation.MoveXFrom((float)(Decimal)this.spinEditAxisLengthX.EditValue, !aDirection);
                }
                // The Y branch mirrors X, using the Y radio group, deviations and axis length.
                if (this.xtraTabControlXYZ.SelectedTabPage == this.xtraTabPageY)
                {
                    if (this.radioGroupMoveYDirection.SelectedIndex == 0)
                        this.myMeasureXYZAutomaticallyResults.YofZeroPoint = (double)De.Selmerex.SMC5D.Basics.StepCalc.GetMMY(this.myParent.Document.Connector) + (double)this.DeviationYPlus;
                    else
                        this.myMeasureXYZAutomaticallyResults.YofZeroPoint = (double)De.Selmerex.SMC5D.Basics.StepCalc.GetMMY(this.myParent.Document.Connector) + (double)this.DeviationYMinus;
                    bool aDirection = true;
                    if (this.radioGroupMoveYDirection.SelectedIndex == 1)
                        aDirection = false;
                    if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On && this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForZeroPointMeasureUse)
                    {
                        this.myLocation.MoveYFromAndSetSwivelArmUp((float)(Decimal)this.spinEditAxisLengthY.EditValue, !aDirection, false);
                        // This return only skips the plain MoveYFrom call; nothing else follows
                        // it.
                        return;
                    }
                    this.myLocation.MoveYFrom((float)(Decimal)this.spinEditAxisLengthY.EditValue, !aDirection);
                }
            }
            else
            {
                // An Abort status leaves the buttons alone, because SimpleButtonAbortMoveClick
                // sets them itself.
                if (this.myAxisMove.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Abort)
                {
                    this.myParent.Invoke(new MethodInvoker(() =>
                   {
                       this.simpleButtonAbort.Visible = true;
                       this.simpleButtonAbortMove.Visible = false;
                   }));
                }
                // On the Z tab the relay is switched off for every non-Ready status, Abort
                // included.
                if (this.xtraTabControlXYZ.SelectedTabPage != this.xtraTabPageZ)
                    return;
                this.Relay(false);
            }
        }

        /// <summary>
        /// Every call first stores the current checkbox and pin choice in the
        /// AutomaticallyMeasureXYZ settings, so both Relay(true) at scan start and Relay(false)
        /// afterwards save them. The pin is switched only when the output is enabled.
        /// </summary>
        private void Relay(bool aOn)
        {
            this.myParent.Document.Settings.AutomaticallyMeasureXYZ.OutputOnOff = this.OutputOnOff;
            this.myParent.Document.Settings.AutomaticallyMeasureXYZ.Output = De.Selmerex.SMC5D.Basics.OutputConverter.GetOutput(this.Output);
            if (!this.OutputOnOff)
                return;
            // If the arm is enabled and uses the same output, the pin is left untouched, so
            // measuring does not toggle the arm's output.
            if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On && this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.OutputSwivelArm == De.Selmerex.SMC5D.Basics.OutputConverter.GetOutput(this.Output))
                return;
            new De.Selmerex.SMC5D.Basics.Switch(this.myParent.Document.Connector).SetPin(De.Selmerex.SMC5D.Basics.OutputConverter.GetOutput(this.Output), De.Selmerex.SMC5D.Basics.Module.SMC5DMod0InOut, aOn);
        }

        /// <summary>
        /// Hides the inherited Control.TabIndex and means the selected page here: 0 for Z, 1 for X,
        /// 2 for Y, 3 for Info.
        /// </summary>
        public int TabIndex
        {
            get
            {
                return this.xtraTabControlXYZ.SelectedTabPageIndex;
            }
            set
            {
                this.xtraTabControlXYZ.SelectedTabPageIndex = value;
            }
        }

        /// <summary>
        /// The combo text must be a number; int.Parse throws on null or non-numeric text.
        /// </summary>
        public int Output
        {
            get
            {
                return int.Parse((string)this.comboBoxEditPinNumber.EditValue);
            }
            set
            {
                this.comboBoxEditPinNumber.EditValue = (object)value.ToString();
            }
        }

        /// <summary>
        /// Relay reads this on each call and copies it into the settings.
        /// </summary>
        public bool OutputOnOff
        {
            get
            {
                return this.checkEditOutput.Checked;
            }
            set
            {
                this.checkEditOutput.Checked = value;
            }
        }

        /// <summary>
        /// EditValue must hold a boxed decimal for the unboxing cast to succeed. This value is
        /// added to X when the X direction index is 0.
        /// </summary>
        public Decimal DeviationXPlus
        {
            get
            {
                return (Decimal)this.spinEditDeviationX.EditValue;
            }
            set
            {
                this.spinEditDeviationX.EditValue = (object)value;
            }
        }

        /// <summary>
        /// Added to X when the X direction index is 1.
        /// </summary>
        public Decimal DeviationXMinus
        {
            get
            {
                return (Decimal)this.spinEditDeviationXMinus.EditValue;
            }
            set
            {
                this.spinEditDeviationXMinus.EditValue = (object)value;
            }
        }

        /// <summary>
        /// Added to Y when the Y direction index is 0.
        /// </summary>
        public Decimal DeviationYPlus
        {
            get
            {
                return (Decimal)this.spinEditDeviationY.EditValue;
            }
            set
            {
                this.spinEditDeviationY.EditValue = (object)value;
            }
        }

        /// <summary>
        /// Added to Y when the Y direction index is 1.
        /// </summary>
        public Decimal DeviationYMinus
        {
            get
            {
                return (Decimal)this.spinEditDeviationYMinus.EditValue;
            }
            set
            {
                this.spinEditDeviationYMinus.EditValue = (object)value;
            }
        }

        /// <summary>
        /// The spin edit allows values from -65000 to 65000.
        /// </summary>
        public Decimal FeelHeight
        {
            get
            {
                return (Decimal)this.spinEditFeelHeight.EditValue;
            }
            set
            {
                this.spinEditFeelHeight.EditValue = (object)value;
            }
        }

        /// <summary>
        /// The index into the two-entry radio group below the tabs.
        /// </summary>
        public int NewZeroPoint
        {
            get
            {
                return this.radioGroupAfterMeasure.SelectedIndex;
            }
            set
            {
                this.radioGroupAfterMeasure.SelectedIndex = value;
            }
        }

        /// <summary>
        /// The cast truncates toward zero, so 12.9 reads as 12. The status handler bypasses this
        /// property and keeps the fraction.
        /// </summary>
        public int MoveXFrom
        {
            get
            {
                return (int)(Decimal)this.spinEditAxisLengthX.EditValue;
            }
            set
            {
                this.spinEditAxisLengthX.EditValue = (object)value;
            }
        }

        public int MoveYFrom
        {
            get
            {
                return (int)(Decimal)this.spinEditAxisLengthY.EditValue;
            }
            set
            {
                this.spinEditAxisLengthY.EditValue = (object)value;
            }
        }

        /// <summary>
        /// The truncated value goes to MoveUp after a Z touch, so 5.9 becomes a 5 mm retract.
        /// </summary>
        public int UpMM
        {
            get
            {
                return (int)(Decimal)this.spinEditUpMM.EditValue;
            }
            set
            {
                this.spinEditUpMM.EditValue = (object)value;
            }
        }

        /// <summary>
        /// Handles the end of the retract started after a touch. Failure shows only the Abort
        /// button, and Ready closes the dialog with OK.
        /// </summary>
        private void OnLocation_OnStatusEventHandler(object source, De.Selmerex.NorraRia.Events.StatusEventArgs e)
        {
            if (e.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Ready)
            {
                this.myParent.Invoke(new MethodInvoker(() =>
                {
                    this.simpleButtonAbort.Visible = true;
                    this.simpleButtonAbortMove.Visible = false;
                    this.simpleButtonPause.Visible = false;
                }));
            }
            else
            {
                // This checks only SwivelArmSettings.On, not ForZeroPointMeasureUse. With the arm
                // enabled, the arm-up confirmation is therefore required even after a plain MoveUp
                // retract.
                if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On)
                {
                    // The false argument pairs with the IsUp check below; IsSwivelArmSuccessed
                    // decides whether the dialog closes.
                    DlgWaitForSwivelArm dlgWaitForSwivelArm = new DlgWaitForSwivelArm(this.myParent, false);
                    // Invoke blocks until the delegate returns, and ShowDialog blocks until the
                    // wait dialog closes, so the check below sees the final state.
                    this.myParent.Invoke(new MethodInvoker(() =>
                    {
                        if (dlgWaitForSwivelArm.IsUp())
                            return;
                        dlgWaitForSwivelArm.ShowDialog((IWin32Window)this);
                    }));
                    if (!dlgWaitForSwivelArm.IsSwivelArmSuccessed)
                    {
                        this.myParent.Invoke(new MethodInvoker(() =>
                       {
                           this.simpleButtonAbort.Visible = true;
                           this.simpleButtonAbortMove.Visible = false;
                           this.simpleButtonPause.Visible = false;
                       }));
                        return;
                    }
                }
                // This is the only place that sets DialogResult to OK, which tells the caller the
                // results are valid.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Returns the same instance for the form's whole life.
        /// </summary>
        public MeasureXYZAutomaticallyResults MeasureXYZAutomaticallyResults
        {
            get
            {
                return this.myMeasureXYZAutomaticallyResults;
            }
        }

        /// <summary>
        /// Handles the arm-lowering step started by Start. After a confirmed arm-down it calls
        /// ScanStart; on any failure it leaves only the Abort button.
        /// </summary>
        private void OnLocation_OnSwivelArmDownStatusEventHandler(object source, De.Selmerex.NorraRia.Events.StatusEventArgs e)
        {
            if (e.Status == De.Selmerex.SMC5D.Basics.SMCStatus.Ready)
            {
                // Unsubscribes first, so a later Ready from the same Location cannot start a
                // second scan.
                this.myLocation.OnStatusEventHandler -= new De.Selmerex.NorraRia.SMC5D.Positions.Location.StatusEventHandler(this.OnLocation_OnSwivelArmDownStatusEventHandler);
                DlgWaitForSwivelArm dlgWaitForSwivelArm = new DlgWaitForSwivelArm(this.myParent, true);
                this.myParent.Invoke(new MethodInvoker(() =>
                {
                    if (dlgWaitForSwivelArm.IsDown())
                        return;
                    dlgWaitForSwivelArm.ShowDialog((IWin32Window)this);
                }));
                // On success the scan starts from this event's thread; the Axis status handler
                // continues from there.
                if (!dlgWaitForSwivelArm.IsSwivelArmSuccessed)
                {
                    this.myParent.Invoke(new MethodInvoker(() =>
                   {
                       this.simpleButtonAbort.Visible = true;
                       this.simpleButtonAbortMove.Visible = false;
                       this.simpleButtonPause.Visible = false;
                   }));
                }
                else
                    this.ScanStart();
            }
            else
            {
                // On a non-Ready status the handler stays subscribed and only the buttons change.
                this.myParent.Invoke(new MethodInvoker(() =>
                {
                    this.simpleButtonAbort.Visible = true;
                    this.simpleButtonAbortMove.Visible = false;
                    this.simpleButtonPause.Visible = false;
                }));
            }
        }

        /// <summary>
        /// Starts a measurement for the selected tab, lowering the arm first in swivel-arm mode.
        /// </summary>
        private void SimpleButtonStartClick(object sender, EventArgs e)
        {
            // CancelBecauseInput3On is evaluated first, even when ForZeroPointMeasureUse is false.
            // Start is blocked only when both are true; SwivelArmSettings.On is not checked here.
            if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.CancelBecauseInput3On(this.myParent.Document.Connector) && this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForZeroPointMeasureUse)
            {
                this.myParent.Invoke(new MethodInvoker(() => this.myParent.ShowOK(this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.Message, MessageBoxIcon.Hand)));
            }
            else
            {
                this.simpleButtonStart.Visible = false;
                this.simpleButtonAbort.Visible = false;
                this.simpleButtonAbortMove.Visible = true;
                this.simpleButtonPause.Visible = true;
                // Disabling the tabs freezes SelectedTabPage, which both status handlers rely on.
                this.xtraTabControlXYZ.Enabled = false;
                this.radioGroupAfterMeasure.Enabled = false;
                if (this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.On && this.myParent.Document.Settings.SMC5dSettings.SwivelArmSettings.ForZeroPointMeasureUse)
                {
                    // The scan is deferred: OnLocation_OnSwivelArmDownStatusEventHandler calls
                    // ScanStart once the arm is confirmed down.
                    this.myLocation = new De.Selmerex.NorraRia.SMC5D.Positions.Location(this.myParent, true);
                    this.myLocation.OnStatusEventHandler += new De.Selmerex.NorraRia.SMC5D.Positions.Location.StatusEventHandler(this.OnLocation_OnSwivelArmDownStatusEventHandler);
                    this.myLocation.SetSwivelArmDown(true);
                }
                else
                    this.ScanStart();
            }
        }

        /// <summary>
        /// Runs the axis for the selected tab and records which axis was measured. Only one branch
        /// applies, because only one page can be selected.
        /// </summary>
        private void ScanStart()
        {
            if (this.xtraTabControlXYZ.SelectedTabPage == this.xtraTabPageZ)
            {
                this.myParent.Logger.Info("Measure Z automatically");
                this.myMeasureXYZAutomaticallyResults.MeasuredInfo = MeasureXYZAutomaticallyResults.Measured.Z;
                // The output is switched on before the Z move and switched off again in the Axis
                // status handler.
                this.Relay(true);
                // The Z direction comes from settings, while X and Y take theirs from their radio
                // groups.
                this.myAxisMove.Run(De.Selmerex.SMC5D.Basics.MoveAxis.Z, this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.MoveDirectionMeasureZAutomaticallyInvert, this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert, (float)this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.AutomaticallyZScanSpeed);
            }
            if (this.xtraTabControlXYZ.SelectedTabPage == this.xtraTabPageX)
            {
                this.myParent.Logger.Info("Measure X automatically");
                this.myMeasureXYZAutomaticallyResults.MeasuredInfo = MeasureXYZAutomaticallyResults.Measured.X;
                // X and Y reuse the MeasureZForZeroPoint pin, invert flag and scan speed.
                if (this.radioGroupMoveXDirection.SelectedIndex == 0)
                    this.myAxisMove.Run(De.Selmerex.SMC5D.Basics.MoveAxis.X, true, this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert, (float)this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.AutomaticallyZScanSpeed);
                else
                    this.myAxisMove.Run(De.Selmerex.SMC5D.Basics.MoveAxis.X, false, this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert, (float)this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.AutomaticallyZScanSpeed);
            }
            // Any other page, including Info, stops here.
            if (this.xtraTabControlXYZ.SelectedTabPage != this.xtraTabPageY)
                return;
            this.myParent.Logger.Info("Measure Y automatically");
            this.myMeasureXYZAutomaticallyResults.MeasuredInfo = MeasureXYZAutomaticallyResults.Measured.Y;
            if (this.radioGroupMoveYDirection.SelectedIndex == 0)
                this.myAxisMove.Run(De.Selmerex.SMC5D.Basics.MoveAxis.Y, true, this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert, (float)this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.AutomaticallyZScanSpeed);
            else
                this.myAxisMove.Run(De.Selmerex.SMC5D.Basics.MoveAxis.Y, false, this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert, (float)this.myParent.Document.Settings.SMC.MeasureZForZeroPoint.AutomaticallyZScanSpeed);
        }

        /// <summary>
        /// Stops both the Axis and any Location and clears the connector's ReferenceCreated flag.
        /// </summary>
        private void SimpleButtonAbortMoveClick(object sender, EventArgs e)
        {
            this.myParent.Logger.Info("Abort, measure automatically");
            this.myAxisMove.Abort();
            this.myParent.Document.Connector.ReferenceCreated = false;
            // myLocation is still null when no arm was lowered and no scan had finished.
            if (this.myLocation != null)
                this.myLocation.Abort();
            this.simpleButtonAbort.Visible = true;
            this.simpleButtonAbortMove.Visible = false;
            this.simpleButtonPause.Visible = false;
            // Afterwards only the Info page and the Abort button remain. Start is not shown again,
            // so the dialog can only be closed.
            this.xtraTabPageX.PageVisible = false;
            this.xtraTabPageY.PageVisible = false;
            this.xtraTabPageZ.PageVisible = false;
            this.radioGroupAfterMeasure.Visible = false;
            this.xtraTabPageInfo.PageVisible = true;
            this.xtraTabControlXYZ.Enabled = true;
        }

        /// <summary>
        /// Shows Start and Abort again and re-enables the tabs, so a different axis may be chosen.
        /// A later Start runs the full sequence again, including lowering the arm.
        /// </summary>
        private void simpleButtonPause_Click(object sender, EventArgs e)
        {
            this.myParent.Logger.Info("Pause, measure automatically");
            this.simpleButtonAbortMove.Visible = false;
            this.simpleButtonPause.Visible = false;
            this.simpleButtonStart.Visible = true;
            this.simpleButtonAbort.Visible = true;
            this.xtraTabControlXYZ.Enabled = true;
            this.radioGroupAfterMeasure.Enabled = true;
            // The buttons are swapped before the axis and the Location are paused.
            this.myAxisMove.Pause();
            if (this.myLocation == null)
                return;
            this.myLocation.Pause();
        }

        /// <summary>
        /// Closes without setting DialogResult to OK, so the caller does not take the results.
        /// </summary>
        private void SimpleButtonAbortClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer components container, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: tabs in the order Z, X, Y, Info with X selected at first,
        /// pin entries loaded from resources, and spin edits capped at 65000.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgMeasureZAutomatically));
            this.simpleButtonAbortMove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroupAfterMeasure = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButtonPause = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPageInfo = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEditInfo = new DevExpress.XtraEditors.PictureEdit();
            this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
            this.xtraTabPageY = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlY = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDeviationYMinus = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAxisLengthY = new DevExpress.XtraEditors.SpinEdit();
            this.labelDeviationMMY = new System.Windows.Forms.Label();
            this.labelMM2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelControlFromY = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDeviationY = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupMoveYDirection = new DevExpress.XtraEditors.RadioGroup();
            this.spinEditDeviationY = new DevExpress.XtraEditors.SpinEdit();
            this.pictureEditScanY = new DevExpress.XtraEditors.PictureEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.xtraTabPageX = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlX = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDeviationXMinus = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroupMoveXDirection = new DevExpress.XtraEditors.RadioGroup();
            this.pictureEditScanX = new DevExpress.XtraEditors.PictureEdit();
            this.labelDeviationMMX = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelControlDeviationX = new DevExpress.XtraEditors.LabelControl();
            this.spinEditAxisLengthX = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDeviationX = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlFromX = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMoveXDirection = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageZ = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlZ = new DevExpress.XtraEditors.PanelControl();
            this.label3 = new System.Windows.Forms.Label();
            this.labelControlZ = new DevExpress.XtraEditors.LabelControl();
            this.spinEditFeelHeight = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditOutput = new DevExpress.XtraEditors.CheckEdit();
            this.labelMM = new System.Windows.Forms.Label();
            this.comboBoxEditPinNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlUpMM = new DevExpress.XtraEditors.LabelControl();
            this.spinEditUpMM = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlFeelHeight = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditSwivelArm = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditScanZ = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabControlXYZ = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)this.radioGroupAfterMeasure.Properties).BeginInit();
            this.xtraTabPageInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureEditInfo.Properties).BeginInit();
            this.xtraTabPageY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.panelControlY).BeginInit();
            this.panelControlY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.spinEditDeviationYMinus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.spinEditAxisLengthY.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.radioGroupMoveYDirection.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.spinEditDeviationY.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureEditScanY.Properties).BeginInit();
            this.xtraTabPageX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.panelControlX).BeginInit();
            this.panelControlX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.spinEditDeviationXMinus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.radioGroupMoveXDirection.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureEditScanX.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.spinEditAxisLengthX.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.spinEditDeviationX.Properties).BeginInit();
            this.xtraTabPageZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.panelControlZ).BeginInit();
            this.panelControlZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.spinEditFeelHeight.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.checkEditOutput.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.comboBoxEditPinNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.spinEditUpMM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureEditSwivelArm.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureEditScanZ.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.xtraTabControlXYZ).BeginInit();
            this.xtraTabControlXYZ.SuspendLayout();
            this.SuspendLayout();
            // 
            // simpleButtonAbortMove
            // 
            resources.ApplyResources(this.simpleButtonAbortMove, "simpleButtonAbortMove");
            this.simpleButtonAbortMove.ImageOptions.Image = global::De.Selmerex.Properties.Resources.abort;
            this.simpleButtonAbortMove.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonAbortMove.ImageOptions.ImageIndex")));
            this.simpleButtonAbortMove.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAbortMove.ImageOptions.SvgImage")));
            this.simpleButtonAbortMove.Name = "simpleButtonAbortMove";
            this.simpleButtonAbortMove.Click += new System.EventHandler(this.SimpleButtonAbortMoveClick);
            // 
            // simpleButtonStart
            // 
            resources.ApplyResources(this.simpleButtonStart, "simpleButtonStart");
            this.simpleButtonStart.ImageOptions.Image = global::De.Selmerex.Properties.Resources.mill;
            this.simpleButtonStart.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonStart.ImageOptions.ImageIndex")));
            this.simpleButtonStart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonStart.ImageOptions.SvgImage")));
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Click += new System.EventHandler(this.SimpleButtonStartClick);
            // 
            // simpleButtonAbort
            // 
            resources.ApplyResources(this.simpleButtonAbort, "simpleButtonAbort");
            this.simpleButtonAbort.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonAbort.ImageOptions.ImageIndex")));
            this.simpleButtonAbort.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAbort.ImageOptions.SvgImage")));
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.SimpleButtonAbortClick);
            // 
            // radioGroupAfterMeasure
            // 
            resources.ApplyResources(this.radioGroupAfterMeasure, "radioGroupAfterMeasure");
            this.radioGroupAfterMeasure.Name = "radioGroupAfterMeasure";
            this.radioGroupAfterMeasure.Properties.AccessibleDescription = resources.GetString("radioGroupAfterMeasure.Properties.AccessibleDescription");
            this.radioGroupAfterMeasure.Properties.AccessibleName = resources.GetString("radioGroupAfterMeasure.Properties.AccessibleName");
            this.radioGroupAfterMeasure.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupAfterMeasure.Properties.Items"))), resources.GetString("radioGroupAfterMeasure.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupAfterMeasure.Properties.Items2"))), resources.GetString("radioGroupAfterMeasure.Properties.Items3"))});
            // 
            // simpleButtonPause
            // 
            resources.ApplyResources(this.simpleButtonPause, "simpleButtonPause");
            this.simpleButtonPause.ImageOptions.Image = global::De.Selmerex.Properties.Resources.pause;
            this.simpleButtonPause.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonPause.ImageOptions.ImageIndex")));
            this.simpleButtonPause.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonPause.ImageOptions.SvgImage")));
            this.simpleButtonPause.Name = "simpleButtonPause";
            this.simpleButtonPause.Click += new System.EventHandler(this.simpleButtonPause_Click);
            // 
            // xtraTabPageInfo
            // 
            resources.ApplyResources(this.xtraTabPageInfo, "xtraTabPageInfo");
            this.xtraTabPageInfo.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabPageInfo.Appearance.PageClient.BackColor")));
            this.xtraTabPageInfo.Appearance.PageClient.FontSizeDelta = ((int)(resources.GetObject("xtraTabPageInfo.Appearance.PageClient.FontSizeDelta")));
            this.xtraTabPageInfo.Appearance.PageClient.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("xtraTabPageInfo.Appearance.PageClient.FontStyleDelta")));
            this.xtraTabPageInfo.Appearance.PageClient.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("xtraTabPageInfo.Appearance.PageClient.GradientMode")));
            this.xtraTabPageInfo.Appearance.PageClient.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageInfo.Appearance.PageClient.Image")));
            this.xtraTabPageInfo.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageInfo.Controls.Add(this.pictureEditInfo);
            this.xtraTabPageInfo.Controls.Add(this.notePanel3);
            this.xtraTabPageInfo.Name = "xtraTabPageInfo";
            // 
            // pictureEditInfo
            // 
            resources.ApplyResources(this.pictureEditInfo, "pictureEditInfo");
            this.pictureEditInfo.EditValue = global::De.Selmerex.Properties.Resources.ico_error_64;
            this.pictureEditInfo.Name = "pictureEditInfo";
            this.pictureEditInfo.Properties.AccessibleDescription = resources.GetString("pictureEditInfo.Properties.AccessibleDescription");
            this.pictureEditInfo.Properties.AccessibleName = resources.GetString("pictureEditInfo.Properties.AccessibleName");
            // 
            // notePanel3
            // 
            resources.ApplyResources(this.notePanel3, "notePanel3");
            this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.notePanel3.ForeColor = System.Drawing.Color.Black;
            this.notePanel3.Name = "notePanel3";
            this.notePanel3.TabStop = false;
            // 
            // xtraTabPageY
            // 
            resources.ApplyResources(this.xtraTabPageY, "xtraTabPageY");
            this.xtraTabPageY.Controls.Add(this.panelControlY);
            this.xtraTabPageY.Name = "xtraTabPageY";
            // 
            // panelControlY
            // 
            resources.ApplyResources(this.panelControlY, "panelControlY");
            this.panelControlY.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlY.Appearance.BackColor")));
            this.panelControlY.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControlY.Appearance.FontSizeDelta")));
            this.panelControlY.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControlY.Appearance.FontStyleDelta")));
            this.panelControlY.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlY.Appearance.GradientMode")));
            this.panelControlY.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControlY.Appearance.Image")));
            this.panelControlY.Appearance.Options.UseBackColor = true;
            this.panelControlY.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlY.Controls.Add(this.labelControl3);
            this.panelControlY.Controls.Add(this.spinEditDeviationYMinus);
            this.panelControlY.Controls.Add(this.spinEditAxisLengthY);
            this.panelControlY.Controls.Add(this.labelDeviationMMY);
            this.panelControlY.Controls.Add(this.labelMM2);
            this.panelControlY.Controls.Add(this.label4);
            this.panelControlY.Controls.Add(this.labelControlFromY);
            this.panelControlY.Controls.Add(this.labelControlDeviationY);
            this.panelControlY.Controls.Add(this.labelControl1);
            this.panelControlY.Controls.Add(this.radioGroupMoveYDirection);
            this.panelControlY.Controls.Add(this.spinEditDeviationY);
            this.panelControlY.Controls.Add(this.pictureEditScanY);
            this.panelControlY.Name = "panelControlY";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // spinEditDeviationYMinus
            // 
            resources.ApplyResources(this.spinEditDeviationYMinus, "spinEditDeviationYMinus");
            this.spinEditDeviationYMinus.Name = "spinEditDeviationYMinus";
            this.spinEditDeviationYMinus.Properties.AccessibleDescription = resources.GetString("spinEditDeviationYMinus.Properties.AccessibleDescription");
            this.spinEditDeviationYMinus.Properties.AccessibleName = resources.GetString("spinEditDeviationYMinus.Properties.AccessibleName");
            this.spinEditDeviationYMinus.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDeviationYMinus.Properties.AutoHeight")));
            this.spinEditDeviationYMinus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDeviationYMinus.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDeviationYMinus.Properties.Mask.AutoComplete")));
            this.spinEditDeviationYMinus.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDeviationYMinus.Properties.Mask.BeepOnError")));
            this.spinEditDeviationYMinus.Properties.Mask.EditMask = resources.GetString("spinEditDeviationYMinus.Properties.Mask.EditMask");
            this.spinEditDeviationYMinus.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDeviationYMinus.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDeviationYMinus.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDeviationYMinus.Properties.Mask.MaskType")));
            this.spinEditDeviationYMinus.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDeviationYMinus.Properties.Mask.PlaceHolder")));
            this.spinEditDeviationYMinus.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDeviationYMinus.Properties.Mask.SaveLiteral")));
            this.spinEditDeviationYMinus.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDeviationYMinus.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDeviationYMinus.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDeviationYMinus.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDeviationYMinus.Properties.NullValuePrompt = resources.GetString("spinEditDeviationYMinus.Properties.NullValuePrompt");
            this.spinEditDeviationYMinus.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDeviationYMinus.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditAxisLengthY
            // 
            resources.ApplyResources(this.spinEditAxisLengthY, "spinEditAxisLengthY");
            this.spinEditAxisLengthY.Name = "spinEditAxisLengthY";
            this.spinEditAxisLengthY.Properties.AccessibleDescription = resources.GetString("spinEditAxisLengthY.Properties.AccessibleDescription");
            this.spinEditAxisLengthY.Properties.AccessibleName = resources.GetString("spinEditAxisLengthY.Properties.AccessibleName");
            this.spinEditAxisLengthY.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditAxisLengthY.Properties.AutoHeight")));
            this.spinEditAxisLengthY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAxisLengthY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditAxisLengthY.Properties.Mask.AutoComplete")));
            this.spinEditAxisLengthY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditAxisLengthY.Properties.Mask.BeepOnError")));
            this.spinEditAxisLengthY.Properties.Mask.EditMask = resources.GetString("spinEditAxisLengthY.Properties.Mask.EditMask");
            this.spinEditAxisLengthY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditAxisLengthY.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditAxisLengthY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditAxisLengthY.Properties.Mask.MaskType")));
            this.spinEditAxisLengthY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditAxisLengthY.Properties.Mask.PlaceHolder")));
            this.spinEditAxisLengthY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditAxisLengthY.Properties.Mask.SaveLiteral")));
            this.spinEditAxisLengthY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditAxisLengthY.Properties.Mask.ShowPlaceHolders")));
            this.spinEditAxisLengthY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditAxisLengthY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditAxisLengthY.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditAxisLengthY.Properties.NullValuePrompt = resources.GetString("spinEditAxisLengthY.Properties.NullValuePrompt");
            this.spinEditAxisLengthY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditAxisLengthY.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelDeviationMMY
            // 
            resources.ApplyResources(this.labelDeviationMMY, "labelDeviationMMY");
            this.labelDeviationMMY.Name = "labelDeviationMMY";
            // 
            // labelMM2
            // 
            resources.ApplyResources(this.labelMM2, "labelMM2");
            this.labelMM2.Name = "labelMM2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // labelControlFromY
            // 
            resources.ApplyResources(this.labelControlFromY, "labelControlFromY");
            this.labelControlFromY.Name = "labelControlFromY";
            // 
            // labelControlDeviationY
            // 
            resources.ApplyResources(this.labelControlDeviationY, "labelControlDeviationY");
            this.labelControlDeviationY.Name = "labelControlDeviationY";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // radioGroupMoveYDirection
            // 
            resources.ApplyResources(this.radioGroupMoveYDirection, "radioGroupMoveYDirection");
            this.radioGroupMoveYDirection.Name = "radioGroupMoveYDirection";
            this.radioGroupMoveYDirection.Properties.AccessibleDescription = resources.GetString("radioGroupMoveYDirection.Properties.AccessibleDescription");
            this.radioGroupMoveYDirection.Properties.AccessibleName = resources.GetString("radioGroupMoveYDirection.Properties.AccessibleName");
            this.radioGroupMoveYDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupMoveYDirection.Properties.Items"))), resources.GetString("radioGroupMoveYDirection.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupMoveYDirection.Properties.Items2"))), resources.GetString("radioGroupMoveYDirection.Properties.Items3"))});
            // 
            // spinEditDeviationY
            // 
            resources.ApplyResources(this.spinEditDeviationY, "spinEditDeviationY");
            this.spinEditDeviationY.Name = "spinEditDeviationY";
            this.spinEditDeviationY.Properties.AccessibleDescription = resources.GetString("spinEditDeviationY.Properties.AccessibleDescription");
            this.spinEditDeviationY.Properties.AccessibleName = resources.GetString("spinEditDeviationY.Properties.AccessibleName");
            this.spinEditDeviationY.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDeviationY.Properties.AutoHeight")));
            this.spinEditDeviationY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDeviationY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDeviationY.Properties.Mask.AutoComplete")));
            this.spinEditDeviationY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDeviationY.Properties.Mask.BeepOnError")));
            this.spinEditDeviationY.Properties.Mask.EditMask = resources.GetString("spinEditDeviationY.Properties.Mask.EditMask");
            this.spinEditDeviationY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDeviationY.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDeviationY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDeviationY.Properties.Mask.MaskType")));
            this.spinEditDeviationY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDeviationY.Properties.Mask.PlaceHolder")));
            this.spinEditDeviationY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDeviationY.Properties.Mask.SaveLiteral")));
            this.spinEditDeviationY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDeviationY.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDeviationY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDeviationY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDeviationY.Properties.NullValuePrompt = resources.GetString("spinEditDeviationY.Properties.NullValuePrompt");
            this.spinEditDeviationY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDeviationY.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // pictureEditScanY
            // 
            resources.ApplyResources(this.pictureEditScanY, "pictureEditScanY");
            this.pictureEditScanY.EditValue = global::De.Selmerex.Properties.Resources.measure_zero_y;
            this.pictureEditScanY.Name = "pictureEditScanY";
            this.pictureEditScanY.Properties.AccessibleDescription = resources.GetString("pictureEditScanY.Properties.AccessibleDescription");
            this.pictureEditScanY.Properties.AccessibleName = resources.GetString("pictureEditScanY.Properties.AccessibleName");
            this.pictureEditScanY.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // xtraTabPageX
            // 
            resources.ApplyResources(this.xtraTabPageX, "xtraTabPageX");
            this.xtraTabPageX.Controls.Add(this.panelControlX);
            this.xtraTabPageX.Name = "xtraTabPageX";
            // 
            // panelControlX
            // 
            resources.ApplyResources(this.panelControlX, "panelControlX");
            this.panelControlX.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlX.Appearance.BackColor")));
            this.panelControlX.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControlX.Appearance.FontSizeDelta")));
            this.panelControlX.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControlX.Appearance.FontStyleDelta")));
            this.panelControlX.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlX.Appearance.GradientMode")));
            this.panelControlX.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControlX.Appearance.Image")));
            this.panelControlX.Appearance.Options.UseBackColor = true;
            this.panelControlX.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlX.Controls.Add(this.labelControl2);
            this.panelControlX.Controls.Add(this.label2);
            this.panelControlX.Controls.Add(this.spinEditDeviationXMinus);
            this.panelControlX.Controls.Add(this.radioGroupMoveXDirection);
            this.panelControlX.Controls.Add(this.pictureEditScanX);
            this.panelControlX.Controls.Add(this.labelDeviationMMX);
            this.panelControlX.Controls.Add(this.label6);
            this.panelControlX.Controls.Add(this.labelControlDeviationX);
            this.panelControlX.Controls.Add(this.spinEditAxisLengthX);
            this.panelControlX.Controls.Add(this.spinEditDeviationX);
            this.panelControlX.Controls.Add(this.labelControlFromX);
            this.panelControlX.Controls.Add(this.labelControlMoveXDirection);
            this.panelControlX.Name = "panelControlX";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // spinEditDeviationXMinus
            // 
            resources.ApplyResources(this.spinEditDeviationXMinus, "spinEditDeviationXMinus");
            this.spinEditDeviationXMinus.Name = "spinEditDeviationXMinus";
            this.spinEditDeviationXMinus.Properties.AccessibleDescription = resources.GetString("spinEditDeviationXMinus.Properties.AccessibleDescription");
            this.spinEditDeviationXMinus.Properties.AccessibleName = resources.GetString("spinEditDeviationXMinus.Properties.AccessibleName");
            this.spinEditDeviationXMinus.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDeviationXMinus.Properties.AutoHeight")));
            this.spinEditDeviationXMinus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDeviationXMinus.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDeviationXMinus.Properties.Mask.AutoComplete")));
            this.spinEditDeviationXMinus.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDeviationXMinus.Properties.Mask.BeepOnError")));
            this.spinEditDeviationXMinus.Properties.Mask.EditMask = resources.GetString("spinEditDeviationXMinus.Properties.Mask.EditMask");
            this.spinEditDeviationXMinus.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDeviationXMinus.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDeviationXMinus.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDeviationXMinus.Properties.Mask.MaskType")));
            this.spinEditDeviationXMinus.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDeviationXMinus.Properties.Mask.PlaceHolder")));
            this.spinEditDeviationXMinus.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDeviationXMinus.Properties.Mask.SaveLiteral")));
            this.spinEditDeviationXMinus.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDeviationXMinus.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDeviationXMinus.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDeviationXMinus.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDeviationXMinus.Properties.NullValuePrompt = resources.GetString("spinEditDeviationXMinus.Properties.NullValuePrompt");
            this.spinEditDeviationXMinus.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDeviationXMinus.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // radioGroupMoveXDirection
            // 
            resources.ApplyResources(this.radioGroupMoveXDirection, "radioGroupMoveXDirection");
            this.radioGroupMoveXDirection.Name = "radioGroupMoveXDirection";
            this.radioGroupMoveXDirection.Properties.AccessibleDescription = resources.GetString("radioGroupMoveXDirection.Properties.AccessibleDescription");
            this.radioGroupMoveXDirection.Properties.AccessibleName = resources.GetString("radioGroupMoveXDirection.Properties.AccessibleName");
            this.radioGroupMoveXDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupMoveXDirection.Properties.Items"))), resources.GetString("radioGroupMoveXDirection.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupMoveXDirection.Properties.Items2"))), resources.GetString("radioGroupMoveXDirection.Properties.Items3"))});
            // 
            // pictureEditScanX
            // 
            resources.ApplyResources(this.pictureEditScanX, "pictureEditScanX");
            this.pictureEditScanX.EditValue = global::De.Selmerex.Properties.Resources.measure_zero_x;
            this.pictureEditScanX.Name = "pictureEditScanX";
            this.pictureEditScanX.Properties.AccessibleDescription = resources.GetString("pictureEditScanX.Properties.AccessibleDescription");
            this.pictureEditScanX.Properties.AccessibleName = resources.GetString("pictureEditScanX.Properties.AccessibleName");
            this.pictureEditScanX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // labelDeviationMMX
            // 
            resources.ApplyResources(this.labelDeviationMMX, "labelDeviationMMX");
            this.labelDeviationMMX.Name = "labelDeviationMMX";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // labelControlDeviationX
            // 
            resources.ApplyResources(this.labelControlDeviationX, "labelControlDeviationX");
            this.labelControlDeviationX.Name = "labelControlDeviationX";
            // 
            // spinEditAxisLengthX
            // 
            resources.ApplyResources(this.spinEditAxisLengthX, "spinEditAxisLengthX");
            this.spinEditAxisLengthX.Name = "spinEditAxisLengthX";
            this.spinEditAxisLengthX.Properties.AccessibleDescription = resources.GetString("spinEditAxisLengthX.Properties.AccessibleDescription");
            this.spinEditAxisLengthX.Properties.AccessibleName = resources.GetString("spinEditAxisLengthX.Properties.AccessibleName");
            this.spinEditAxisLengthX.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditAxisLengthX.Properties.AutoHeight")));
            this.spinEditAxisLengthX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAxisLengthX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditAxisLengthX.Properties.Mask.AutoComplete")));
            this.spinEditAxisLengthX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditAxisLengthX.Properties.Mask.BeepOnError")));
            this.spinEditAxisLengthX.Properties.Mask.EditMask = resources.GetString("spinEditAxisLengthX.Properties.Mask.EditMask");
            this.spinEditAxisLengthX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditAxisLengthX.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditAxisLengthX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditAxisLengthX.Properties.Mask.MaskType")));
            this.spinEditAxisLengthX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditAxisLengthX.Properties.Mask.PlaceHolder")));
            this.spinEditAxisLengthX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditAxisLengthX.Properties.Mask.SaveLiteral")));
            this.spinEditAxisLengthX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditAxisLengthX.Properties.Mask.ShowPlaceHolders")));
            this.spinEditAxisLengthX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditAxisLengthX.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditAxisLengthX.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditAxisLengthX.Properties.NullValuePrompt = resources.GetString("spinEditAxisLengthX.Properties.NullValuePrompt");
            this.spinEditAxisLengthX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditAxisLengthX.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditDeviationX
            // 
            resources.ApplyResources(this.spinEditDeviationX, "spinEditDeviationX");
            this.spinEditDeviationX.Name = "spinEditDeviationX";
            this.spinEditDeviationX.Properties.AccessibleDescription = resources.GetString("spinEditDeviationX.Properties.AccessibleDescription");
            this.spinEditDeviationX.Properties.AccessibleName = resources.GetString("spinEditDeviationX.Properties.AccessibleName");
            this.spinEditDeviationX.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDeviationX.Properties.AutoHeight")));
            this.spinEditDeviationX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDeviationX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDeviationX.Properties.Mask.AutoComplete")));
            this.spinEditDeviationX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDeviationX.Properties.Mask.BeepOnError")));
            this.spinEditDeviationX.Properties.Mask.EditMask = resources.GetString("spinEditDeviationX.Properties.Mask.EditMask");
            this.spinEditDeviationX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDeviationX.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDeviationX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDeviationX.Properties.Mask.MaskType")));
            this.spinEditDeviationX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDeviationX.Properties.Mask.PlaceHolder")));
            this.spinEditDeviationX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDeviationX.Properties.Mask.SaveLiteral")));
            this.spinEditDeviationX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDeviationX.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDeviationX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDeviationX.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDeviationX.Properties.NullValuePrompt = resources.GetString("spinEditDeviationX.Properties.NullValuePrompt");
            this.spinEditDeviationX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDeviationX.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlFromX
            // 
            resources.ApplyResources(this.labelControlFromX, "labelControlFromX");
            this.labelControlFromX.Name = "labelControlFromX";
            // 
            // labelControlMoveXDirection
            // 
            resources.ApplyResources(this.labelControlMoveXDirection, "labelControlMoveXDirection");
            this.labelControlMoveXDirection.Name = "labelControlMoveXDirection";
            // 
            // xtraTabPageZ
            // 
            resources.ApplyResources(this.xtraTabPageZ, "xtraTabPageZ");
            this.xtraTabPageZ.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabPageZ.Appearance.PageClient.BackColor")));
            this.xtraTabPageZ.Appearance.PageClient.FontSizeDelta = ((int)(resources.GetObject("xtraTabPageZ.Appearance.PageClient.FontSizeDelta")));
            this.xtraTabPageZ.Appearance.PageClient.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("xtraTabPageZ.Appearance.PageClient.FontStyleDelta")));
            this.xtraTabPageZ.Appearance.PageClient.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("xtraTabPageZ.Appearance.PageClient.GradientMode")));
            this.xtraTabPageZ.Appearance.PageClient.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageZ.Appearance.PageClient.Image")));
            this.xtraTabPageZ.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageZ.Controls.Add(this.panelControlZ);
            this.xtraTabPageZ.Name = "xtraTabPageZ";
            // 
            // panelControlZ
            // 
            resources.ApplyResources(this.panelControlZ, "panelControlZ");
            this.panelControlZ.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlZ.Appearance.BackColor")));
            this.panelControlZ.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControlZ.Appearance.FontSizeDelta")));
            this.panelControlZ.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControlZ.Appearance.FontStyleDelta")));
            this.panelControlZ.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlZ.Appearance.GradientMode")));
            this.panelControlZ.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControlZ.Appearance.Image")));
            this.panelControlZ.Appearance.Options.UseBackColor = true;
            this.panelControlZ.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlZ.Controls.Add(this.label3);
            this.panelControlZ.Controls.Add(this.labelControlZ);
            this.panelControlZ.Controls.Add(this.spinEditFeelHeight);
            this.panelControlZ.Controls.Add(this.checkEditOutput);
            this.panelControlZ.Controls.Add(this.labelMM);
            this.panelControlZ.Controls.Add(this.comboBoxEditPinNumber);
            this.panelControlZ.Controls.Add(this.labelControlUpMM);
            this.panelControlZ.Controls.Add(this.spinEditUpMM);
            this.panelControlZ.Controls.Add(this.labelControlFeelHeight);
            this.panelControlZ.Controls.Add(this.pictureEditSwivelArm);
            this.panelControlZ.Controls.Add(this.pictureEditScanZ);
            this.panelControlZ.Name = "panelControlZ";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // labelControlZ
            // 
            resources.ApplyResources(this.labelControlZ, "labelControlZ");
            this.labelControlZ.Name = "labelControlZ";
            // 
            // spinEditFeelHeight
            // 
            resources.ApplyResources(this.spinEditFeelHeight, "spinEditFeelHeight");
            this.spinEditFeelHeight.Name = "spinEditFeelHeight";
            this.spinEditFeelHeight.Properties.AccessibleDescription = resources.GetString("spinEditFeelHeight.Properties.AccessibleDescription");
            this.spinEditFeelHeight.Properties.AccessibleName = resources.GetString("spinEditFeelHeight.Properties.AccessibleName");
            this.spinEditFeelHeight.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditFeelHeight.Properties.AutoHeight")));
            this.spinEditFeelHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditFeelHeight.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditFeelHeight.Properties.Mask.AutoComplete")));
            this.spinEditFeelHeight.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditFeelHeight.Properties.Mask.BeepOnError")));
            this.spinEditFeelHeight.Properties.Mask.EditMask = resources.GetString("spinEditFeelHeight.Properties.Mask.EditMask");
            this.spinEditFeelHeight.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditFeelHeight.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditFeelHeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditFeelHeight.Properties.Mask.MaskType")));
            this.spinEditFeelHeight.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditFeelHeight.Properties.Mask.PlaceHolder")));
            this.spinEditFeelHeight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditFeelHeight.Properties.Mask.SaveLiteral")));
            this.spinEditFeelHeight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditFeelHeight.Properties.Mask.ShowPlaceHolders")));
            this.spinEditFeelHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditFeelHeight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditFeelHeight.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditFeelHeight.Properties.MinValue = new decimal(new int[] {
            65000,
            0,
            0,
            -2147483648});
            this.spinEditFeelHeight.Properties.NullValuePrompt = resources.GetString("spinEditFeelHeight.Properties.NullValuePrompt");
            this.spinEditFeelHeight.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditFeelHeight.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // checkEditOutput
            // 
            resources.ApplyResources(this.checkEditOutput, "checkEditOutput");
            this.checkEditOutput.Name = "checkEditOutput";
            this.checkEditOutput.Properties.AccessibleDescription = resources.GetString("checkEditOutput.Properties.AccessibleDescription");
            this.checkEditOutput.Properties.AccessibleName = resources.GetString("checkEditOutput.Properties.AccessibleName");
            this.checkEditOutput.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditOutput.Properties.AutoHeight")));
            this.checkEditOutput.Properties.Caption = resources.GetString("checkEditOutput.Properties.Caption");
            this.checkEditOutput.Properties.DisplayValueChecked = resources.GetString("checkEditOutput.Properties.DisplayValueChecked");
            this.checkEditOutput.Properties.DisplayValueGrayed = resources.GetString("checkEditOutput.Properties.DisplayValueGrayed");
            this.checkEditOutput.Properties.DisplayValueUnchecked = resources.GetString("checkEditOutput.Properties.DisplayValueUnchecked");
            this.checkEditOutput.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditOutput.Properties.GlyphVerticalAlignment")));
            // 
            // labelMM
            // 
            resources.ApplyResources(this.labelMM, "labelMM");
            this.labelMM.Name = "labelMM";
            // 
            // comboBoxEditPinNumber
            // 
            resources.ApplyResources(this.comboBoxEditPinNumber, "comboBoxEditPinNumber");
            this.comboBoxEditPinNumber.Name = "comboBoxEditPinNumber";
            this.comboBoxEditPinNumber.Properties.AccessibleDescription = resources.GetString("comboBoxEditPinNumber.Properties.AccessibleDescription");
            this.comboBoxEditPinNumber.Properties.AccessibleName = resources.GetString("comboBoxEditPinNumber.Properties.AccessibleName");
            this.comboBoxEditPinNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditPinNumber.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditPinNumber.Properties.AutoHeight")));
            this.comboBoxEditPinNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPinNumber.Properties.Buttons"))))});
            this.comboBoxEditPinNumber.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPinNumber.Properties.Items"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items1"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items2"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items3"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items4"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items5"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items6"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items7"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items8"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items9"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items10"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items11"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items12"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items13"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items14"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items15"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items16"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items17"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items18"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items19"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items20"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items21"),
            resources.GetString("comboBoxEditPinNumber.Properties.Items22")});
            this.comboBoxEditPinNumber.Properties.NullValuePrompt = resources.GetString("comboBoxEditPinNumber.Properties.NullValuePrompt");
            this.comboBoxEditPinNumber.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditPinNumber.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditPinNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlUpMM
            // 
            resources.ApplyResources(this.labelControlUpMM, "labelControlUpMM");
            this.labelControlUpMM.Name = "labelControlUpMM";
            // 
            // spinEditUpMM
            // 
            resources.ApplyResources(this.spinEditUpMM, "spinEditUpMM");
            this.spinEditUpMM.Name = "spinEditUpMM";
            this.spinEditUpMM.Properties.AccessibleDescription = resources.GetString("spinEditUpMM.Properties.AccessibleDescription");
            this.spinEditUpMM.Properties.AccessibleName = resources.GetString("spinEditUpMM.Properties.AccessibleName");
            this.spinEditUpMM.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditUpMM.Properties.AutoHeight")));
            this.spinEditUpMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditUpMM.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditUpMM.Properties.Mask.AutoComplete")));
            this.spinEditUpMM.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditUpMM.Properties.Mask.BeepOnError")));
            this.spinEditUpMM.Properties.Mask.EditMask = resources.GetString("spinEditUpMM.Properties.Mask.EditMask");
            this.spinEditUpMM.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditUpMM.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditUpMM.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditUpMM.Properties.Mask.MaskType")));
            this.spinEditUpMM.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditUpMM.Properties.Mask.PlaceHolder")));
            this.spinEditUpMM.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditUpMM.Properties.Mask.SaveLiteral")));
            this.spinEditUpMM.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditUpMM.Properties.Mask.ShowPlaceHolders")));
            this.spinEditUpMM.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditUpMM.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditUpMM.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditUpMM.Properties.NullValuePrompt = resources.GetString("spinEditUpMM.Properties.NullValuePrompt");
            this.spinEditUpMM.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditUpMM.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlFeelHeight
            // 
            resources.ApplyResources(this.labelControlFeelHeight, "labelControlFeelHeight");
            this.labelControlFeelHeight.Name = "labelControlFeelHeight";
            // 
            // pictureEditSwivelArm
            // 
            resources.ApplyResources(this.pictureEditSwivelArm, "pictureEditSwivelArm");
            this.pictureEditSwivelArm.Name = "pictureEditSwivelArm";
            this.pictureEditSwivelArm.Properties.AccessibleDescription = resources.GetString("pictureEditSwivelArm.Properties.AccessibleDescription");
            this.pictureEditSwivelArm.Properties.AccessibleName = resources.GetString("pictureEditSwivelArm.Properties.AccessibleName");
            this.pictureEditSwivelArm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // pictureEditScanZ
            // 
            resources.ApplyResources(this.pictureEditScanZ, "pictureEditScanZ");
            this.pictureEditScanZ.EditValue = global::De.Selmerex.Properties.Resources.measure_zero_z;
            this.pictureEditScanZ.Name = "pictureEditScanZ";
            this.pictureEditScanZ.Properties.AccessibleDescription = resources.GetString("pictureEditScanZ.Properties.AccessibleDescription");
            this.pictureEditScanZ.Properties.AccessibleName = resources.GetString("pictureEditScanZ.Properties.AccessibleName");
            this.pictureEditScanZ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // xtraTabControlXYZ
            // 
            resources.ApplyResources(this.xtraTabControlXYZ, "xtraTabControlXYZ");
            this.xtraTabControlXYZ.Name = "xtraTabControlXYZ";
            this.xtraTabControlXYZ.SelectedTabPage = this.xtraTabPageX;
            this.xtraTabControlXYZ.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageZ,
            this.xtraTabPageX,
            this.xtraTabPageY,
            this.xtraTabPageInfo});
            // 
            // DlgMeasureZAutomatically
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radioGroupAfterMeasure);
            this.Controls.Add(this.simpleButtonPause);
            this.Controls.Add(this.simpleButtonAbortMove);
            this.Controls.Add(this.simpleButtonAbort);
            this.Controls.Add(this.simpleButtonStart);
            this.Controls.Add(this.xtraTabControlXYZ);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgMeasureZAutomatically";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupAfterMeasure.Properties)).EndInit();
            this.xtraTabPageInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInfo.Properties)).EndInit();
            this.xtraTabPageY.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlY)).EndInit();
            this.panelControlY.ResumeLayout(false);
            this.panelControlY.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDeviationYMinus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMoveYDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDeviationY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditScanY.Properties)).EndInit();
            this.xtraTabPageX.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlX)).EndInit();
            this.panelControlX.ResumeLayout(false);
            this.panelControlX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDeviationXMinus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMoveXDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditScanX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDeviationX.Properties)).EndInit();
            this.xtraTabPageZ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZ)).EndInit();
            this.panelControlZ.ResumeLayout(false);
            this.panelControlZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFeelHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditUpMM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditSwivelArm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditScanZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlXYZ)).EndInit();
            this.xtraTabControlXYZ.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
