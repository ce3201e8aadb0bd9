/*
 * Hosts a panel that lets an operator pick which machine axes (X, Y, Z, A, B, C) to reference,
 * runs the reference run through a Reference object, and shows its progress. Init must run first:
 * it stores the Reference, restores the saved layout, and hides, disables or relabels each axis
 * check box from the machine settings and the reference sequence. StartReference then copies the
 * check box states into the Reference, subscribes to its status and direction events, and starts
 * it. While the run proceeds, events from the Reference (marshalled to the UI thread when needed)
 * start and finish the per-axis hourglass animations, put arrow hints in the captions and show the
 * step errors. A timer restores the cursor once the Reference leaves the Run state.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Basics;
using NLog;

namespace De.Selmerex.SMC5D.Dialogs
{
    /// <summary>
    /// The overview at the top of the file describes this control; the comments below cover the
    /// individual members.
    /// </summary>
    public class ReferenceControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// NLog logger named "ReferenceControl". It records aborts and every per-axis reference
        /// result, including the step error in steps and in mm.
        /// </summary>
        public readonly Logger Logger = LogManager.GetLogger("ReferenceControl");

        /// <summary>
        /// Optional caption overrides, readable only inside the class. They default to "" so the
        /// Length checks below see "no override"; a non-empty value replaces the axis letter in the
        /// captions (CheckBoxA only through the Z2 branch of InitAxesABCNames).
        /// </summary>
        public string CheckBoxX { private get; set; } = "";
        public string CheckBoxY { private get; set; } = "";
        public string CheckBoxA { private get; set; } = "";
        public string CheckBoxB { private get; set; } = "";
        public string CheckBoxC { private get; set; } = "";
        /// <summary>
        /// Stays null until StartReference sets it to Run. The Status property reports null as
        /// Ready, and the status event handler overwrites it with whatever the Reference reports.
        /// </summary>
        private SMCStatus? myStatus;
        private SMCSettings mySettings;
        /// <summary>
        /// Set by Init and used by almost every method. Several members (SetDialogToStart, Abort,
        /// OnKeyDown, timer_Tick) dereference it without a null check, so Init has to come before
        /// them.
        /// </summary>
        private Reference myReference;
        /// <summary>
        /// The last "axis referenced" event arguments. The event handler writes them and
        /// ViewStepErrors reads them on the UI thread.
        /// </summary>
        private SMCRefEventArgs mySMCRefEventArgs;
        /// <summary>
        /// WinForms timer, created in the components container, that polls the Reference status. It
        /// is started by StartReference and stopped by Abort or by its own tick once the run is no
        /// longer running.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit checkEditX;
        private DevExpress.XtraEditors.CheckEdit checkEditB;
        private DevExpress.XtraEditors.CheckEdit checkEditA;
        private DevExpress.XtraEditors.CheckEdit checkEditZ;
        private DevExpress.XtraEditors.CheckEdit checkEditY;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemX;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemB;
        private DevExpress.XtraEditors.SvgImageBox svgImageBoxGrafik;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGrafik;
        private HourglassControl hourglassControlAnimationX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnimX;
        private HourglassControl hourglassControlAnimationZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnimZ;
        private HourglassControl hourglassControlAnimationY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnimY;
        private HourglassControl hourglassControlAnimationX2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnimX2;
        private HourglassControl hourglassControlAnimationY2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnimY2;
        private HourglassControl hourglassControlAnimationA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnimA;
        private HourglassControl hourglassControlAnimationB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnimB;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.CheckEdit checkEditC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemC;
        private HourglassControl hourglassControlAnimationC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnimC;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraEditors.LabelControl labelControlInfoText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfoText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
        /// <summary>
        /// When true, ViewStepErrors writes the step error and mm offset into each axis caption;
        /// when false, it only restores the plain caption.
        /// </summary>
        private bool myViewErrors;
        /// <summary>
        /// Raw step error of the last referenced event per axis; 0 until that axis reports.
        /// </summary>
        private int myStepXErrors;
        private int myStepYErrors;
        private int myStepZErrors;
        private int myStepAErrors;
        private int myStepBErrors;

        /// <summary>
        /// Builds the designer layout and keeps the timer idle until StartReference runs.
        /// </summary>
        public ReferenceControl()
        {
            InitializeComponent();
            this.Cursor = Cursors.Default;
            // The designer never enables the timer; this stop guarantees no tick happens before a
            // Reference is attached.
            timer.Stop();
        }

        /// <summary>
        /// Wires the control to a Reference. Only aSettings.LayoutSettings is used from aSettings;
        /// the axis settings come from aReference.Connector.SMCSettings. InitDialog reads the
        /// Reference's RX..RC flags, so the caller sets those before calling Init.
        /// </summary>
        public void Init(Reference aReference,SMC5dSettings aSettings, bool aViewErrors)
        {
            myReference = aReference;
            ViewErrors = aViewErrors;
            // Restores the saved layout of layoutControl under the key "referencecontrol". This is
            // done before InitDialog, so visibility changes made afterwards take precedence over
            // the stored layout.
            myLayoutControlAdmin = new Layout.LayoutAdminHelper().Get(layoutControl, null, "referencecontrol", aSettings.LayoutSettings);
            myLayoutControlAdmin.Init();
            // Must be assigned before InitDialog, which reads the axis, Z2, tangential and rotate
            // settings from it.
            mySettings = aReference.Connector.SMCSettings;
            // InitDialog always demotes the X2/Y2 animation items to OnlyInCustomization. The two
            // checks that follow run afterwards and re-show them for doubled axes, so this order
            // is required.
            InitDialog();
            // A doubled X or Y axis has a second drive whose progress is shown by the X2/Y2
            // hourglass; without this step that item would stay hidden.
            if (aReference.Connector.SMCSettings.AxisX.Double)
            {
                layoutControlItemAnimX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            if (aReference.Connector.SMCSettings.AxisY.Double)
            {
                layoutControlItemAnimY2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Layout persistence helper created in Init. Dispose(bool) does not release it; owners
        /// call DisposeLayout for that.
        /// </summary>
        private Layout.LayoutControlAdmin myLayoutControlAdmin;


        /// <summary>
        /// Releases the layout helper. The field is nulled afterwards, so repeated calls, or a call
        /// before Init, do nothing.
        /// </summary>
        public void DisposeLayout()
        {
            if (myLayoutControlAdmin != null)
            {
                myLayoutControlAdmin.Dispose();
                myLayoutControlAdmin = null;
            }
        }

        private void InitDialog()
        {
            // Collects the letters of axes that are enabled but absent from the reference
            // sequence, joined by "/". For example, with Y and B missing the text becomes "Y/B".
            // For each axis, an axis switched off in the settings, or not requested in the
            // Reference, is unchecked and hidden. An axis that is enabled but not in the sequence
            // stays visible but is unchecked and greyed out. Otherwise the check box keeps its
            // current state, which is checked by designer default.
            string aMissingAxes = "";
            //Check ob Achse Aktiviert ist in StartSettings
            if ((!mySettings.AxisX.On) || (!myReference.RX))
            {
                checkEditX.Checked = false;
                layoutControlItemX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutControlItemX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Visible but not in RefSeq: the box is cleared so that SetDialogToStart passes
                // false to the Reference, and it is disabled so the operator cannot re-check it.
                if (!IsAxisInSequnce(AxisNumber.X))
                {
                    checkEditX.Checked = false;
                    layoutControlItemX.Enabled = false;
                    aMissingAxes = "X";
                }
            }
            if ((!mySettings.AxisY.On) || (!myReference.RY))
            {
                checkEditY.Checked = false;
                layoutControlItemY.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutControlItemY.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (!IsAxisInSequnce(AxisNumber.Y))
                {
                    checkEditY.Checked = false;
                    layoutControlItemY.Enabled = false;
                    // Only the first missing letter is written bare; each later one is prefixed
                    // with "/" so the list reads "X/Z/A" with no leading separator.
                    if (aMissingAxes.Length > 0)
                    {
                        aMissingAxes += "/Y";
                    }
                    else
                    {
                        aMissingAxes = "Y";
                    }
                }
            }
            if ((!mySettings.AxisZ.On) || (!myReference.RZ))
            {
                checkEditZ.Checked = false;
                layoutControlItemZ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutControlItemZ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (!IsAxisInSequnce(AxisNumber.Z))
                {
                    checkEditZ.Checked = false;
                    layoutControlItemZ.Enabled = false;
                    if (aMissingAxes.Length > 0)
                    {
                        aMissingAxes += "/Z";
                    }
                    else
                    {
                        aMissingAxes = "Z";
                    }
                }
            }
            if ((!mySettings.AxisA.On) || (!myReference.RA))
            {
                checkEditA.Checked = false;
                layoutControlItemA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutControlItemA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (!IsAxisInSequnce(AxisNumber.A))
                {
                    checkEditA.Checked = false;
                    layoutControlItemA.Enabled = false;
                    if (aMissingAxes.Length > 0)
                    {
                        aMissingAxes += "/A";
                    }
                    else
                    {
                        aMissingAxes = "A";
                    }
                }
            }
            if ((!mySettings.AxisB.On) || (!myReference.RB))
            {
                checkEditB.Checked = false;
                layoutControlItemB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutControlItemB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (!IsAxisInSequnce(AxisNumber.B))
                {
                    checkEditB.Checked = false;
                    layoutControlItemB.Enabled = false;
                    if (aMissingAxes.Length > 0)
                    {
                        aMissingAxes += "/B";
                    }
                    else
                    {
                        aMissingAxes = "B";
                    }
                }
            }

            if ((!mySettings.AxisC.On) || (!myReference.RC))
            {
                checkEditC.Checked = false;
                layoutControlItemC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutControlItemC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (!IsAxisInSequnce(AxisNumber.C))
                {
                    checkEditC.Checked = false;
                    layoutControlItemC.Enabled = false;
                    if (aMissingAxes.Length > 0)
                    {
                        aMissingAxes += "/C";
                    }
                    else
                    {
                        aMissingAxes = "C";
                    }
                }
            }


            // The warning row appears only if at least one axis was left out of the sequence;
            // otherwise it is hidden so no empty banner remains.
            if (aMissingAxes.Length > 0)
            {
                layoutControlItemInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // The message body is read from labelControlInfoText, whose own layout item is
                // never shown, and is prefixed with the missing letters. For example: "X/C
                // axis/axes cannot be referenced …".
                labelControlInfo.Text = aMissingAxes + " " + labelControlInfoText.Text;
            }
            else
            {
                layoutControlItemInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // Applies the Z2, tangential and rotate captions to the rotary axes after visibility
            // is settled.
            InitAxesABCNames('A');
            InitAxesABCNames('B');
            InitAxesABCNames('C');


            // Hides the second-drive animations by default. Init re-enables them afterwards for
            // doubled axes.
            layoutControlItemAnimX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            layoutControlItemAnimY2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;

        }

        /// <summary>
        /// Builds the caption of one rotary check box ('A', 'B' or 'C'; any other char changes
        /// nothing). It starts from the bare letter; a Z2 mapping then replaces it, and tangential
        /// or rotate mode (A and B only) overrides that. Because rotate is applied last, an A axis
        /// with Z2ToA, tangential and rotate all on ends up as "A Rot". Callers also use it to
        /// reset a caption before appending arrows.
        /// </summary>
        private void InitAxesABCNames(char Axis)
        {
            if (Axis == 'A') checkEditA.Text = "A";
            if (Axis == 'B') checkEditB.Text = "B";
            if (Axis == 'C') checkEditC.Text = "C";
            // Z2 replaces the caption only on the axis its mode points to: the CheckBox override
            // if one is set, otherwise "<letter> Z2". For example, Z2ToB with an empty CheckBoxB
            // gives "B Z2".
            if (mySettings.Z2.On)
            {
                switch (mySettings.Z2.Mode)
                {
                    case Z2Mode.Z2ToA:
                        if (Axis == 'A')
                        {
                            if (CheckBoxA.Length > 0)
                            {
                                checkEditA.Text = CheckBoxA;
                            }
                            else
                            {
                                checkEditA.Text = "A Z2";
                            }
                        }
                        break;
                    case Z2Mode.Z2ToB:
                        if (Axis == 'B')
                        {
                            if (CheckBoxB.Length > 0)
                            {
                                checkEditB.Text = CheckBoxB;
                            }
                            else
                            {
                                checkEditB.Text = "B Z2";
                            }
                        }
                        break;
                    case Z2Mode.Z2ToC:
                        if (Axis == 'C')
                        {
                            if (CheckBoxC.Length > 0)
                            {
                                checkEditC.Text = CheckBoxC;
                            }
                            else
                            {
                                checkEditC.Text = "C Z2";
                            }
                        }
                        break;
                }
            }
            // Tangential and rotate captions are written after the Z2 branch, so they win over a
            // Z2 label on the same axis.
            if (Axis == 'A')
            {
                if (mySettings.AxisA.Tangential.On) checkEditA.Text = "A Tan";
            }
            if (Axis == 'B')
            {
                if (mySettings.AxisB.Tangential.On) checkEditB.Text = "B Tan";
            }
            if (Axis == 'A')
            {
                if (mySettings.AxisA.Rotate.On) checkEditA.Text = "A Rot";
            }
            if (Axis == 'B')
            {
                if (mySettings.AxisB.Rotate.On) checkEditB.Text = "B Rot";
            }
        }



        /// <summary>
        /// Linear search of the reference sequence in the machine settings. A missing (null)
        /// sequence counts as "not in sequence", so every enabled axis would then be greyed out by
        /// InitDialog.
        /// </summary>
        private bool IsAxisInSequnce(AxisNumber aAxis)
        {
            if (myReference.Connector.SMCSettings.RefSeq == null) return false;
            for (int i = 0; i < myReference.Connector.SMCSettings.RefSeq.Count; i++)
            {
                if (myReference.Connector.SMCSettings.RefSeq[i] == aAxis) return true;
            }
            return false;
        }

        /// <summary>
        /// True when each axis box is either checked or not visible. Hidden axes therefore count as
        /// satisfied, while a visible but unchecked or greyed-out axis makes the result false. For
        /// example, with X and Y checked and all others hidden, the result is true; with Z shown
        /// but disabled because it is missing from the sequence, the result is false.
        /// </summary>
        public bool ReferenceAllAxes()
        {
            // The nested ifs form a short-circuit AND over the six axes; the first failing axis
            // falls through to false.
            if ((checkEditX.Checked) || (!checkEditX.Visible)) if ((checkEditY.Checked) || (!checkEditY.Visible)) if ((checkEditZ.Checked) || (!checkEditZ.Visible)) if ((checkEditA.Checked) || (!checkEditA.Visible)) if ((checkEditB.Checked) || (!checkEditB.Visible)) if ((checkEditC.Checked) || (!checkEditC.Visible))
                        {
                            return true;
                        }
            return false;
        }

        public bool ReferenceX
        {
            get
            {
                return checkEditX.Checked;
            }
            set
            {
                checkEditX.Checked = value;
            }
        }

        public bool ReferenceY
        {
            get
            {
                return checkEditY.Checked;
            }
            set
            {
                checkEditY.Checked = value;
            }
        }

        public bool ReferenceZ
        {
            get
            {
                return checkEditZ.Checked;
            }
            set
            {
                checkEditZ.Checked = value;
            }
        }

        public bool ReferenceA
        {
            get
            {
                return checkEditA.Checked;
            }
            set
            {
                checkEditA.Checked = value;
            }
        }

        public bool ReferenceB
        {
            get
            {
                return checkEditB.Checked;
            }
            set
            {
                checkEditB.Checked = value;
            }
        }

        public bool ReferenceC
        {
            get
            {
                return checkEditC.Checked;
            }
            set
            {
                checkEditC.Checked = value;
            }
        }



        /// <summary>
        /// Starts a reference run with the selected axes. The steps must run in this order: the
        /// axis flags must be on the Reference before Start, and the handlers must be attached so
        /// no status or direction event from the start is missed.
        /// </summary>
        public void StartReference()
        {
            // Locks every check box and copies its checked state into the Reference's RX..RC
            // flags.
            SetDialogToStart();
            // Attaches the status and direction handlers. The per-axis start and finish handlers
            // were already attached in OnHandleCreated.
            InitEvents();
            // Passes the single ignore condition "IgnoreIfReferenceMove" to the Reference before
            // it starts.
            myReference.IgnoreConditions = new string[1] { "IgnoreIfReferenceMove" };
            // Reports Run straight away, so Status is not Ready in the gap before the Reference
            // raises its first status event.
            myStatus = SMCStatus.Run;
            myReference.Start();
            // Starts polling. timer_Tick restores the default cursor once the Reference status
            // leaves Run.
            timer.Start();
            this.Cursor = Cursors.AppStarting;
        }
        /// <summary>
        /// Stops a running reference. When the Reference already reports Ready nothing happens; no
        /// status change, log entry or cursor reset is made.
        /// </summary>
        public void Abort()
        {
            if (myReference.Status != SMCStatus.Ready)
            {
                myReference.Abort();
                myStatus = SMCStatus.Abort;
                this.Cursor = Cursors.Default;
                Logger.Info("Reference aborted!");
                timer.Stop();
            }
        }

        /// <summary>
        /// The state of the run as this control sees it: Ready before any start, then the last
        /// value set by StartReference, Abort or a Reference status event.
        /// </summary>
        public SMCStatus Status
        {
            get
            {
                if (myStatus.HasValue) return myStatus.Value;
                else return SMCStatus.Ready;
            }
        }

        /// <summary>
        /// Disposing the components container also disposes the timer, because the timer was
        /// created inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReferenceControl));
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInfoText = new DevExpress.XtraEditors.LabelControl();
            this.hourglassControlAnimationC = new De.Selmerex.SMC5D.Dialogs.HourglassControl();
            this.checkEditC = new DevExpress.XtraEditors.CheckEdit();
            this.hourglassControlAnimationB = new De.Selmerex.SMC5D.Dialogs.HourglassControl();
            this.hourglassControlAnimationA = new De.Selmerex.SMC5D.Dialogs.HourglassControl();
            this.hourglassControlAnimationY2 = new De.Selmerex.SMC5D.Dialogs.HourglassControl();
            this.hourglassControlAnimationX2 = new De.Selmerex.SMC5D.Dialogs.HourglassControl();
            this.hourglassControlAnimationY = new De.Selmerex.SMC5D.Dialogs.HourglassControl();
            this.hourglassControlAnimationZ = new De.Selmerex.SMC5D.Dialogs.HourglassControl();
            this.hourglassControlAnimationX = new De.Selmerex.SMC5D.Dialogs.HourglassControl();
            this.svgImageBoxGrafik = new DevExpress.XtraEditors.SvgImageBox();
            this.checkEditX = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditB = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditA = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditY = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditZ = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemGrafik = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemB = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfoText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAnimX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAnimY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAnimZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAnimA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAnimB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAnimX2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAnimY2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAnimC = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBoxGrafik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrafik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnimX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnimY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnimZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnimA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnimB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnimX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnimY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnimC)).BeginInit();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.labelControlInfoText);
            this.layoutControl.Controls.Add(this.hourglassControlAnimationC);
            this.layoutControl.Controls.Add(this.checkEditC);
            this.layoutControl.Controls.Add(this.hourglassControlAnimationB);
            this.layoutControl.Controls.Add(this.hourglassControlAnimationA);
            this.layoutControl.Controls.Add(this.hourglassControlAnimationY2);
            this.layoutControl.Controls.Add(this.hourglassControlAnimationX2);
            this.layoutControl.Controls.Add(this.hourglassControlAnimationY);
            this.layoutControl.Controls.Add(this.hourglassControlAnimationZ);
            this.layoutControl.Controls.Add(this.hourglassControlAnimationX);
            this.layoutControl.Controls.Add(this.svgImageBoxGrafik);
            this.layoutControl.Controls.Add(this.checkEditX);
            this.layoutControl.Controls.Add(this.checkEditB);
            this.layoutControl.Controls.Add(this.checkEditA);
            this.layoutControl.Controls.Add(this.checkEditY);
            this.layoutControl.Controls.Add(this.checkEditZ);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(826, 400);
            this.layoutControl.TabIndex = 41;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfo.Location = new System.Drawing.Point(12, 12);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(37, 36);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 57;
            // 
            // labelControlInfoText
            // 
            this.labelControlInfoText.Location = new System.Drawing.Point(295, 351);
            this.labelControlInfoText.Name = "labelControlInfoText";
            this.labelControlInfoText.Size = new System.Drawing.Size(519, 37);
            this.labelControlInfoText.StyleController = this.layoutControl;
            this.labelControlInfoText.TabIndex = 56;
            this.labelControlInfoText.Text = "axis/axes cannot be referenced because it/they ha(s/ve) not been added to the ref" +
    "erence sequence in the machine parameters.";
            // 
            // hourglassControlAnimationC
            // 
            this.hourglassControlAnimationC.Enabled = false;
            this.hourglassControlAnimationC.Location = new System.Drawing.Point(295, 172);
            this.hourglassControlAnimationC.Name = "hourglassControlAnimationC";
            this.hourglassControlAnimationC.Size = new System.Drawing.Size(72, 20);
            this.hourglassControlAnimationC.TabIndex = 55;
            // 
            // checkEditC
            // 
            this.checkEditC.EditValue = true;
            this.checkEditC.Location = new System.Drawing.Point(371, 172);
            this.checkEditC.Name = "checkEditC";
            this.checkEditC.Properties.Caption = "C";
            this.checkEditC.Size = new System.Drawing.Size(225, 20);
            this.checkEditC.StyleController = this.layoutControl;
            this.checkEditC.TabIndex = 54;
            // 
            // hourglassControlAnimationB
            // 
            this.hourglassControlAnimationB.Enabled = false;
            this.hourglassControlAnimationB.Location = new System.Drawing.Point(295, 148);
            this.hourglassControlAnimationB.Name = "hourglassControlAnimationB";
            this.hourglassControlAnimationB.Size = new System.Drawing.Size(72, 20);
            this.hourglassControlAnimationB.TabIndex = 53;
            // 
            // hourglassControlAnimationA
            // 
            this.hourglassControlAnimationA.Enabled = false;
            this.hourglassControlAnimationA.Location = new System.Drawing.Point(295, 124);
            this.hourglassControlAnimationA.Name = "hourglassControlAnimationA";
            this.hourglassControlAnimationA.Size = new System.Drawing.Size(72, 20);
            this.hourglassControlAnimationA.TabIndex = 52;
            // 
            // hourglassControlAnimationY2
            // 
            this.hourglassControlAnimationY2.Enabled = false;
            this.hourglassControlAnimationY2.Location = new System.Drawing.Point(600, 76);
            this.hourglassControlAnimationY2.Name = "hourglassControlAnimationY2";
            this.hourglassControlAnimationY2.Size = new System.Drawing.Size(36, 20);
            this.hourglassControlAnimationY2.TabIndex = 51;
            // 
            // hourglassControlAnimationX2
            // 
            this.hourglassControlAnimationX2.Enabled = false;
            this.hourglassControlAnimationX2.Location = new System.Drawing.Point(600, 52);
            this.hourglassControlAnimationX2.Name = "hourglassControlAnimationX2";
            this.hourglassControlAnimationX2.Size = new System.Drawing.Size(36, 20);
            this.hourglassControlAnimationX2.TabIndex = 50;
            // 
            // hourglassControlAnimationY
            // 
            this.hourglassControlAnimationY.Enabled = false;
            this.hourglassControlAnimationY.Location = new System.Drawing.Point(295, 76);
            this.hourglassControlAnimationY.Name = "hourglassControlAnimationY";
            this.hourglassControlAnimationY.Size = new System.Drawing.Size(72, 20);
            this.hourglassControlAnimationY.TabIndex = 49;
            // 
            // hourglassControlAnimationZ
            // 
            this.hourglassControlAnimationZ.Enabled = false;
            this.hourglassControlAnimationZ.Location = new System.Drawing.Point(295, 100);
            this.hourglassControlAnimationZ.Name = "hourglassControlAnimationZ";
            this.hourglassControlAnimationZ.Size = new System.Drawing.Size(72, 20);
            this.hourglassControlAnimationZ.TabIndex = 48;
            // 
            // hourglassControlAnimationX
            // 
            this.hourglassControlAnimationX.Enabled = false;
            this.hourglassControlAnimationX.Location = new System.Drawing.Point(295, 52);
            this.hourglassControlAnimationX.Name = "hourglassControlAnimationX";
            this.hourglassControlAnimationX.Size = new System.Drawing.Size(72, 20);
            this.hourglassControlAnimationX.TabIndex = 47;
            // 
            // svgImageBoxGrafik
            // 
            this.svgImageBoxGrafik.Location = new System.Drawing.Point(12, 52);
            this.svgImageBoxGrafik.Name = "svgImageBoxGrafik";
            this.svgImageBoxGrafik.Size = new System.Drawing.Size(279, 336);
            this.svgImageBoxGrafik.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
            this.svgImageBoxGrafik.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBoxGrafik.SvgImage")));
            this.svgImageBoxGrafik.TabIndex = 46;
            this.svgImageBoxGrafik.Text = "svgImageBox1";
            // 
            // checkEditX
            // 
            this.checkEditX.EditValue = true;
            this.checkEditX.Location = new System.Drawing.Point(371, 52);
            this.checkEditX.Name = "checkEditX";
            this.checkEditX.Properties.Caption = "X";
            this.checkEditX.Size = new System.Drawing.Size(225, 20);
            this.checkEditX.StyleController = this.layoutControl;
            this.checkEditX.TabIndex = 18;
            // 
            // checkEditB
            // 
            this.checkEditB.EditValue = true;
            this.checkEditB.Location = new System.Drawing.Point(371, 148);
            this.checkEditB.Name = "checkEditB";
            this.checkEditB.Properties.Caption = "B";
            this.checkEditB.Size = new System.Drawing.Size(225, 20);
            this.checkEditB.StyleController = this.layoutControl;
            this.checkEditB.TabIndex = 19;
            // 
            // checkEditA
            // 
            this.checkEditA.EditValue = true;
            this.checkEditA.Location = new System.Drawing.Point(371, 124);
            this.checkEditA.Name = "checkEditA";
            this.checkEditA.Properties.Caption = "A";
            this.checkEditA.Size = new System.Drawing.Size(225, 20);
            this.checkEditA.StyleController = this.layoutControl;
            this.checkEditA.TabIndex = 20;
            // 
            // checkEditY
            // 
            this.checkEditY.EditValue = true;
            this.checkEditY.Location = new System.Drawing.Point(371, 76);
            this.checkEditY.Name = "checkEditY";
            this.checkEditY.Properties.Caption = "Y";
            this.checkEditY.Size = new System.Drawing.Size(225, 20);
            this.checkEditY.StyleController = this.layoutControl;
            this.checkEditY.TabIndex = 22;
            // 
            // checkEditZ
            // 
            this.checkEditZ.EditValue = true;
            this.checkEditZ.Location = new System.Drawing.Point(371, 100);
            this.checkEditZ.Name = "checkEditZ";
            this.checkEditZ.Properties.Caption = "Z";
            this.checkEditZ.Size = new System.Drawing.Size(225, 20);
            this.checkEditZ.StyleController = this.layoutControl;
            this.checkEditZ.TabIndex = 21;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItemGrafik,
            this.layoutControlItemX,
            this.layoutControlItemY,
            this.layoutControlItemZ,
            this.layoutControlItemA,
            this.layoutControlItemB,
            this.layoutControlItemAnimX,
            this.layoutControlItemAnimY,
            this.layoutControlItemAnimZ,
            this.layoutControlItemAnimA,
            this.layoutControlItemAnimB,
            this.layoutControlItemAnimX2,
            this.layoutControlItemAnimY2,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutControlItemC,
            this.layoutControlItemAnimC,
            this.layoutControlItemInfoText,
            this.layoutControlItemInfo});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(826, 400);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(283, 184);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(523, 155);
            // 
            // layoutControlItemGrafik
            // 
            this.layoutControlItemGrafik.Control = this.svgImageBoxGrafik;
            this.layoutControlItemGrafik.CustomizationFormText = "[Grafik]";
            this.layoutControlItemGrafik.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemGrafik.Name = "layoutControlItemGrafik";
            this.layoutControlItemGrafik.Size = new System.Drawing.Size(283, 340);
            this.layoutControlItemGrafik.Text = "Grafik";
            this.layoutControlItemGrafik.TextVisible = false;
            // 
            // layoutControlItemX
            // 
            this.layoutControlItemX.Control = this.checkEditX;
            this.layoutControlItemX.Location = new System.Drawing.Point(359, 40);
            this.layoutControlItemX.Name = "layoutControlItemX";
            this.layoutControlItemX.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItemX.TextVisible = false;
            // 
            // layoutControlItemY
            // 
            this.layoutControlItemY.Control = this.checkEditY;
            this.layoutControlItemY.Location = new System.Drawing.Point(359, 64);
            this.layoutControlItemY.Name = "layoutControlItemY";
            this.layoutControlItemY.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItemY.TextVisible = false;
            // 
            // layoutControlItemZ
            // 
            this.layoutControlItemZ.Control = this.checkEditZ;
            this.layoutControlItemZ.Location = new System.Drawing.Point(359, 88);
            this.layoutControlItemZ.Name = "layoutControlItemZ";
            this.layoutControlItemZ.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItemZ.TextVisible = false;
            // 
            // layoutControlItemA
            // 
            this.layoutControlItemA.Control = this.checkEditA;
            this.layoutControlItemA.Location = new System.Drawing.Point(359, 112);
            this.layoutControlItemA.Name = "layoutControlItemA";
            this.layoutControlItemA.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItemA.TextVisible = false;
            // 
            // layoutControlItemB
            // 
            this.layoutControlItemB.Control = this.checkEditB;
            this.layoutControlItemB.Location = new System.Drawing.Point(359, 136);
            this.layoutControlItemB.Name = "layoutControlItemB";
            this.layoutControlItemB.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItemB.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(588, 88);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(218, 96);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(652, 40);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(154, 24);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(652, 64);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(154, 24);
            // 
            // layoutControlItemC
            // 
            this.layoutControlItemC.Control = this.checkEditC;
            this.layoutControlItemC.Location = new System.Drawing.Point(359, 160);
            this.layoutControlItemC.Name = "layoutControlItemC";
            this.layoutControlItemC.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItemC.TextVisible = false;
            // 
            // layoutControlItemInfoText
            // 
            this.layoutControlItemInfoText.Control = this.labelControlInfoText;
            this.layoutControlItemInfoText.CustomizationFormText = "[Info Text]";
            this.layoutControlItemInfoText.Location = new System.Drawing.Point(283, 339);
            this.layoutControlItemInfoText.MinSize = new System.Drawing.Size(67, 17);
            this.layoutControlItemInfoText.Name = "layoutControlItemInfoText";
            this.layoutControlItemInfoText.Size = new System.Drawing.Size(523, 41);
            this.layoutControlItemInfoText.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemInfoText.TextVisible = false;
            this.layoutControlItemInfoText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.AllowHtmlStringInCaption = true;
            this.layoutControlItemInfo.Control = this.labelControlInfo;
            this.layoutControlItemInfo.CustomizationFormText = "[Show Text Defined In InfoText]";
            this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(806, 40);
            this.layoutControlItemInfo.Text = "axis/axes cannot be referenced because it/they ha(s/ve) not been added to the ref" +
    "erence sequence in the machine parameters.";
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // layoutControlItemAnimX
            // 
            this.layoutControlItemAnimX.Control = this.hourglassControlAnimationX;
            this.layoutControlItemAnimX.CustomizationFormText = "[Animation X]";
            this.layoutControlItemAnimX.Location = new System.Drawing.Point(283, 40);
            this.layoutControlItemAnimX.Name = "layoutControlItemAnimX";
            this.layoutControlItemAnimX.Size = new System.Drawing.Size(76, 24);
            this.layoutControlItemAnimX.Text = "Animation X";
            this.layoutControlItemAnimX.TextVisible = false;
            // 
            // layoutControlItemAnimY
            // 
            this.layoutControlItemAnimY.Control = this.hourglassControlAnimationY;
            this.layoutControlItemAnimY.Location = new System.Drawing.Point(283, 64);
            this.layoutControlItemAnimY.Name = "layoutControlItemAnimY";
            this.layoutControlItemAnimY.Size = new System.Drawing.Size(76, 24);
            this.layoutControlItemAnimY.Text = "Animation Y";
            this.layoutControlItemAnimY.TextVisible = false;
            // 
            // layoutControlItemAnimZ
            // 
            this.layoutControlItemAnimZ.Control = this.hourglassControlAnimationZ;
            this.layoutControlItemAnimZ.Location = new System.Drawing.Point(283, 88);
            this.layoutControlItemAnimZ.Name = "layoutControlItemAnimZ";
            this.layoutControlItemAnimZ.Size = new System.Drawing.Size(76, 24);
            this.layoutControlItemAnimZ.Text = "Animation Z";
            this.layoutControlItemAnimZ.TextVisible = false;
            // 
            // layoutControlItemAnimA
            // 
            this.layoutControlItemAnimA.Control = this.hourglassControlAnimationA;
            this.layoutControlItemAnimA.CustomizationFormText = "[Animation A]";
            this.layoutControlItemAnimA.Location = new System.Drawing.Point(283, 112);
            this.layoutControlItemAnimA.Name = "layoutControlItemAnimA";
            this.layoutControlItemAnimA.Size = new System.Drawing.Size(76, 24);
            this.layoutControlItemAnimA.Text = "Animation A";
            this.layoutControlItemAnimA.TextVisible = false;
            // 
            // layoutControlItemAnimB
            // 
            this.layoutControlItemAnimB.Control = this.hourglassControlAnimationB;
            this.layoutControlItemAnimB.CustomizationFormText = "[Animation B]";
            this.layoutControlItemAnimB.Location = new System.Drawing.Point(283, 136);
            this.layoutControlItemAnimB.Name = "layoutControlItemAnimB";
            this.layoutControlItemAnimB.Size = new System.Drawing.Size(76, 24);
            this.layoutControlItemAnimB.Text = "Animation B";
            this.layoutControlItemAnimB.TextVisible = false;
            // 
            // layoutControlItemAnimX2
            // 
            this.layoutControlItemAnimX2.Control = this.hourglassControlAnimationX2;
            this.layoutControlItemAnimX2.CustomizationFormText = "[Animation X2]";
            this.layoutControlItemAnimX2.Location = new System.Drawing.Point(588, 40);
            this.layoutControlItemAnimX2.Name = "layoutControlItemAnimX2";
            this.layoutControlItemAnimX2.Size = new System.Drawing.Size(64, 24);
            this.layoutControlItemAnimX2.Text = "X2";
            this.layoutControlItemAnimX2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemAnimX2.TextSize = new System.Drawing.Size(12, 13);
            // 
            // layoutControlItemAnimY2
            // 
            this.layoutControlItemAnimY2.Control = this.hourglassControlAnimationY2;
            this.layoutControlItemAnimY2.CustomizationFormText = "[Animation Y2]";
            this.layoutControlItemAnimY2.Location = new System.Drawing.Point(588, 64);
            this.layoutControlItemAnimY2.Name = "layoutControlItemAnimY2";
            this.layoutControlItemAnimY2.Size = new System.Drawing.Size(64, 24);
            this.layoutControlItemAnimY2.Text = "Y2";
            this.layoutControlItemAnimY2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemAnimY2.TextSize = new System.Drawing.Size(12, 13);
            // 
            // layoutControlItemAnimC
            // 
            this.layoutControlItemAnimC.Control = this.hourglassControlAnimationC;
            this.layoutControlItemAnimC.CustomizationFormText = "[Animation C]";
            this.layoutControlItemAnimC.Location = new System.Drawing.Point(283, 160);
            this.layoutControlItemAnimC.Name = "layoutControlItemAnimC";
            this.layoutControlItemAnimC.Size = new System.Drawing.Size(76, 24);
            this.layoutControlItemAnimC.Text = "Animation C";
            this.layoutControlItemAnimC.TextVisible = false;
            // 
            // ReferenceControl
            // 
            this.Controls.Add(this.layoutControl);
            this.Name = "ReferenceControl";
            this.Size = new System.Drawing.Size(826, 400);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            this.layoutControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBoxGrafik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrafik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnimX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnimY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnimZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnimA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnimB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnimX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnimY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnimC)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// Subscribes to the Reference's overall status and movement-direction events. The method
        /// returns quietly when no Reference is set.
        /// </summary>
        private void InitEvents()
        {
            if (myReference != null)
            {
                myReference.OnSMCStatusEventHandler += new Reference.SMCStatusEventHandler(myReference_OnSMCStatusEventHandler);
                myReference.OnRefDirection += new Reference.RefDirectionEventHandle(myReference_OnRefDirection);
            }
        }

        /// <summary>
        /// The per-axis "reference running" and "axis referenced" events are tied to the window
        /// handle's lifetime, so handlers that touch controls exist only while a handle does. They
        /// are attached only if Init has already stored a Reference when the handle is created.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            if (myReference != null)
            {
                myReference.OnSMCRunRefenceEventHandler += new Reference.SMCAxisEventHandler(myReference_OnSMCRefenceEventHandler);
                myReference.OnSMCReferencedEventHandler += new Reference.SMCAxisEventHandler(myReference_OnSMCReferencedEventHandler);
            }
        }

        /// <summary>
        /// Detaches the same handler methods that were attached on handle creation. Removal works
        /// with new delegate instances because equal target and method compare equal.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (myReference != null)
            {
                myReference.OnSMCRunRefenceEventHandler -= new Reference.SMCAxisEventHandler(myReference_OnSMCRefenceEventHandler);
                myReference.OnSMCReferencedEventHandler -= new Reference.SMCAxisEventHandler(myReference_OnSMCReferencedEventHandler);
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Escape cancels a run only while the Reference reports Run; other keys, and Escape in
        /// other states, pass straight to the base class.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape) && (myReference.Status == SMCStatus.Run))
            {
                Abort();
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Stops the hourglass of the axis that just finished referencing. Types with no own
        /// hourglass, such as the combined XY type, fall to the default branch and leave all
        /// animations running.
        /// </summary>
        private void SetStatusImage(SMCRefEventArgs e)
        {
            switch (e.SMCAxis)
            {
                case SMCAxisType.X:
                    hourglassControlAnimationX.Finish();
                    break;
                case SMCAxisType.X2:
                    hourglassControlAnimationX2.Finish();
                    break;
                case SMCAxisType.Y:
                    hourglassControlAnimationY.Finish();
                    break;
                case SMCAxisType.Y2:
                    hourglassControlAnimationY2.Finish();
                    break;
                case SMCAxisType.Z:
                    hourglassControlAnimationZ.Finish();
                    break;
                case SMCAxisType.A:
                    hourglassControlAnimationA.Finish();
                    break;
                case SMCAxisType.B:
                    hourglassControlAnimationB.Finish();
                    break;
                case SMCAxisType.C:
                    hourglassControlAnimationC.Finish();
                    break;
                default:
                    // do nothing
                    break;
            }
        }

       

        /// <summary>
        /// Fires when an axis begins its reference move, possibly on a non-UI thread. BeginInvoke
        /// queues ShowPicture on the UI thread without waiting, so the Reference's thread is not
        /// blocked.
        /// </summary>
        private void myReference_OnSMCRefenceEventHandler(object source, SMCRefEventArgs e)
        {

            if (this.InvokeRequired)
            {
                BeginInvoke(new Action<SMCAxisType>(ShowPicture), new object[] { e.SMCAxis});
            }
            else
            {
                ShowPicture(e.SMCAxis);
            }
        }

        /// <summary>
        /// Makes the hourglass row for the given axis visible and starts its animation. The layout
        /// change also re-shows X2/Y2 rows that InitDialog set to OnlyInCustomization.
        /// </summary>
        private void ShowPicture(SMCAxisType aType)
        {
            switch (aType)
            {
                case SMCAxisType.X:
                    layoutControlItemAnimX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    hourglassControlAnimationX.Start();
                    break;
                case SMCAxisType.Y:
                    layoutControlItemAnimY.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    hourglassControlAnimationY.Start();
                    break;
                case SMCAxisType.Z:
                    layoutControlItemAnimZ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    hourglassControlAnimationZ.Start();
                    break;
                case SMCAxisType.A:
                    layoutControlItemAnimA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    hourglassControlAnimationA.Start();
                    break;
                case SMCAxisType.B:
                    layoutControlItemAnimB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    hourglassControlAnimationB.Start();
                    break;
                case SMCAxisType.C:
                    layoutControlItemAnimC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    hourglassControlAnimationC.Start();
                    break;
                case SMCAxisType.X2:
                    layoutControlItemAnimX2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    hourglassControlAnimationX2.Start();
                    break;
                case SMCAxisType.Y2:
                    layoutControlItemAnimY2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    hourglassControlAnimationY2.Start();
                    break;
                // The combined XY type starts both the X and the Y hourglass, since a single event
                // then stands for both axes.
                case SMCAxisType.XY:
                    layoutControlItemAnimX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    hourglassControlAnimationX.Start();
                    layoutControlItemAnimY.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    hourglassControlAnimationY.Start();
                    break;
            }
        }

        /// <summary>
        /// Set by Init from its aViewErrors argument; read by ViewStepErrors for each referenced
        /// axis.
        /// </summary>
        public bool ViewErrors
        {
            get
            {
                return myViewErrors;
            }
            set
            {
                myViewErrors = value;
            }
        }

        /// <summary>
        /// Reports the result of one referenced axis, taken from mySMCRefEventArgs, which has to be
        /// set before this runs. The StepCalc helper converts the step error to mm for that axis,
        /// and the value is rounded to 3 decimals. The raw step count is kept in the
        /// StepXErrors..StepCErrors property, and a log line is written whether or not ViewErrors
        /// is on.
        /// </summary>
        private void ViewStepErrors()
        {
            double aDMM;
            switch (mySMCRefEventArgs.SMCAxis)
            {
                case SMCAxisType.X:
                    // Rounding happens before the threshold test, so for example 0.1004 mm becomes
                    // 0.1 and stays black, while -0.15 mm turns red.
                    aDMM = Math.Round(StepCalc.GetMMX(myReference.Connector,mySMCRefEventArgs.StepError), 3);
                    if (ViewErrors)
                    {
                        // Only the magnitude counts: offsets over 0.1 mm in either direction are
                        // shown in red, anything else in black.
                        if (Math.Abs(aDMM) > 0.1)
                        {
                            checkEditX.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            checkEditX.ForeColor = System.Drawing.Color.Black;
                        }
                        if(CheckBoxX.Length > 0)
                        {
                            // Caption format: "<name> Steps: <n>; MM: <mm>", for example "X Steps:
                            // 250; MM: 0.125". The mm value is formatted with the current culture,
                            // so its decimal separator follows the system settings.
                            checkEditX.Text = CheckBoxX + " " + "Steps: " + mySMCRefEventArgs.StepError.ToString() + "; MM: " + aDMM.ToString();
                        }
                        else
                        {
                            checkEditX.Text = "X " + "Steps: " + mySMCRefEventArgs.StepError.ToString() + "; MM: " + aDMM.ToString();
                        }
                    }
                    else
                    {
                        if (CheckBoxX.Length > 0)
                        {
                            checkEditX.Text = CheckBoxX;
                        }
                        else
                        {
                            checkEditX.Text =  "X";
                        }
                    }
                    // The raw step count is stored regardless of ViewErrors, so callers can read
                    // the result even when it is not shown.
                    this.StepXErrors = mySMCRefEventArgs.StepError;
                    Logger.Info("Reference move X created (show results:" + ViewErrors.ToString() +"), steps: " + mySMCRefEventArgs.StepError.ToString() + "; mm: "+ aDMM.ToString());
                    break;
                case SMCAxisType.Y:
                    aDMM = Math.Round(StepCalc.GetMMY(myReference.Connector, mySMCRefEventArgs.StepError), 3);
                    if (ViewErrors)
                    {
                        if (Math.Abs(aDMM) > 0.1)
                        {
                            checkEditY.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            checkEditY.ForeColor = System.Drawing.Color.Black;
                        }
                        if (CheckBoxY.Length > 0)
                        {
                            checkEditY.Text = CheckBoxY + " " + "Steps: " + mySMCRefEventArgs.StepError.ToString() + "; MM: " + aDMM.ToString();
                        }
                        else
                        {
                            checkEditY.Text = "Y " + "Steps: " + mySMCRefEventArgs.StepError.ToString() + "; MM: " + aDMM.ToString();
                        }
                    }
                    else
                    {
                        if (CheckBoxY.Length > 0)
                        {
                            checkEditY.Text = CheckBoxY;
                        }
                        else
                        {
                            checkEditY.Text =  "Y";
                        }
                    }
                    this.StepYErrors = mySMCRefEventArgs.StepError;
                    Logger.Info("Reference move Y created (show results:" + ViewErrors.ToString() + "), steps: " + mySMCRefEventArgs.StepError.ToString() + "; mm: " + aDMM.ToString());
                    break;
                case SMCAxisType.Z:
                    aDMM = Math.Round(StepCalc.GetMMZ(myReference.Connector, mySMCRefEventArgs.StepError), 3);
                    if (ViewErrors)
                    {
                        if (Math.Abs(aDMM) > 0.1)
                        {
                            checkEditZ.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            checkEditZ.ForeColor = System.Drawing.Color.Black;
                        }
                        // Z has no caption override, so the label always starts with "Z".
                        checkEditZ.Text = "Z " + "Steps: " + mySMCRefEventArgs.StepError.ToString() + "; MM: " + aDMM.ToString();
                    }
                    else
                    {
                        checkEditZ.Text =  "Z";
                    }
                    this.StepZErrors = mySMCRefEventArgs.StepError;
                    Logger.Info("Reference move Z created (show results:" + ViewErrors.ToString() + "), steps: " + mySMCRefEventArgs.StepError.ToString() + "; mm: " + aDMM.ToString());
                    break;
                case SMCAxisType.A:
                    aDMM = Math.Round(StepCalc.GetMMA(myReference.Connector, mySMCRefEventArgs.StepError), 3);
                    if (ViewErrors)
                    {
                        if (Math.Abs(aDMM) > 0.1)
                        {
                            checkEditA.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            checkEditA.ForeColor = System.Drawing.Color.Black;
                        }
                        if (CheckBoxA.Length > 0)
                        {
                            checkEditA.Text = CheckBoxA + " " + "Steps: " + mySMCRefEventArgs.StepError.ToString() + "; MM: " + aDMM.ToString();
                        }
                        else
                        {
                            // With no override, an A axis mapped from Z2 reports under "Z2" rather
                            // than "A". This differs from the "A Z2" caption InitAxesABCNames uses
                            // outside result display.
                            if ((mySettings.Z2.On) && (mySettings.Z2.Mode == Z2Mode.Z2ToA))
                            {
                                checkEditA.Text = "Z2 " + "Steps: " + mySMCRefEventArgs.StepError.ToString() + "; MM: " + aDMM.ToString();
                            }
                            else
                            {
                                checkEditA.Text = "A " + "Steps: " + mySMCRefEventArgs.StepError.ToString() + "; MM: " + aDMM.ToString();
                            }
                        }
                    }
                    else
                    {
                        if (CheckBoxA.Length > 0)
                        {
                            checkEditA.Text = CheckBoxA;
                        }
                        else
                        {
                            // Rebuilds the Z2, tangential or rotate caption instead of a bare "A",
                            // which also removes any arrow text.
                            this.InitAxesABCNames('A');
                        }
                    }
                    this.StepAErrors = mySMCRefEventArgs.StepError;
                    Logger.Info("Reference move A created (show results:" + ViewErrors.ToString() + "), steps: " + mySMCRefEventArgs.StepError.ToString() + "; mm: " + aDMM.ToString());
                    break;
                case SMCAxisType.B:
                    aDMM = Math.Round(StepCalc.GetMMB(myReference.Connector, mySMCRefEventArgs.StepError), 3);
                    if (ViewErrors)
                    {
                        if (Math.Abs(aDMM) > 0.1)
                        {
                            checkEditB.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            checkEditB.ForeColor = System.Drawing.Color.Black;
                        }
                        // B and C result captions ignore CheckBoxB/CheckBoxC and label the axis
                        // "Z2" only when Z2 is mapped onto it.
                        if ((mySettings.Z2.On) && (mySettings.Z2.Mode == Z2Mode.Z2ToB))
                        {
                            checkEditB.Text = "Z2 " + "Steps: " + mySMCRefEventArgs.StepError.ToString() + "; MM: " + aDMM.ToString();
                        }
                        else
                        {
                            checkEditB.Text = "B " + "Steps: " + mySMCRefEventArgs.StepError.ToString() + "; MM: " + aDMM.ToString();
                        }
                    }
                    else
                    {
                        InitAxesABCNames('B');
                    }
                    this.StepBErrors = mySMCRefEventArgs.StepError;
                    Logger.Info("Reference move B created (show results:" + ViewErrors.ToString() + "), steps: " + mySMCRefEventArgs.StepError.ToString() + "; mm: " + aDMM.ToString());
                    break;
                case SMCAxisType.C:
                    aDMM = Math.Round(StepCalc.GetMMC(myReference.Connector, mySMCRefEventArgs.StepError), 3);
                    if (ViewErrors)
                    {
                        if (Math.Abs(aDMM) > 0.1)
                        {
                            checkEditC.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            checkEditC.ForeColor = System.Drawing.Color.Black;
                        }
                        if ((mySettings.Z2.On) && (mySettings.Z2.Mode == Z2Mode.Z2ToC))
                        {
                            checkEditC.Text = "Z2 " + "Steps: " + mySMCRefEventArgs.StepError.ToString() + "; MM: " + aDMM.ToString();
                        }
                        else
                        {
                            checkEditC.Text = "C " + "Steps: " + mySMCRefEventArgs.StepError.ToString() + "; MM: " + aDMM.ToString();
                        }
                    }
                    else
                    {
                        InitAxesABCNames('C');
                    }
                    this.StepCErrors = mySMCRefEventArgs.StepError;
                    Logger.Info("Reference move C created (show results:" + ViewErrors.ToString() + "), steps: " + mySMCRefEventArgs.StepError.ToString() + "; mm: " + aDMM.ToString());
                    break;
                default:
                    // do nothing.
                    break;
            }
            // Resets the X2/Y2 row captions after every referenced event, removing the arrows
            // SetViewStatus appended during the move.
            layoutControlItemAnimX2.Text = "X2";
            layoutControlItemAnimY2.Text = "Y2";
        }

        /// <summary>
        /// Last reported step error for X, settable only from this class or derived classes; 0 if X
        /// was never referenced.
        /// </summary>
        public int StepXErrors
        {
            get
            {
                return myStepXErrors;
            }
            protected set
            {
                myStepXErrors = value;
            }
        }

        public int StepYErrors
        {
            get
            {
                return myStepYErrors;
            }
            protected set
            {
                myStepYErrors = value;
            }
        }

        public int StepZErrors
        {
            get
            {
                return myStepZErrors;
            }
            protected set
            {
                myStepZErrors = value;
            }
        }

        public int StepAErrors
        {
            get
            {
                return myStepAErrors;
            }
            protected set
            {
                myStepAErrors = value;
            }
        }

        public int StepBErrors
        {
            get
            {
                return myStepBErrors;
            }
            protected set
            {
                myStepBErrors = value;
            }
        }

        /// <summary>
        /// Last reported step error for C; 0 if C was never referenced.
        /// </summary>
        public int StepCErrors { get; protected set; }

        /// <summary>
        /// Freezes the selection and hands it to the Reference. Axes hidden or greyed out by
        /// InitDialog are unchecked, so their flags are written as false.
        /// </summary>
        private void SetDialogToStart()
        {
            checkEditX.Enabled = false;
            myReference.RX = checkEditX.Checked;
            checkEditY.Enabled = false;
            myReference.RY = checkEditY.Checked;
            checkEditZ.Enabled = false;
            myReference.RZ = checkEditZ.Checked;
            checkEditA.Enabled = false;
            myReference.RA = checkEditA.Checked;
            checkEditB.Enabled = false;
            myReference.RB = checkEditB.Checked;
            checkEditC.Enabled = false;
            myReference.RC = checkEditC.Checked;
        }

        private delegate void InvokeDelegate();
        /// <summary>
        /// May run on the Reference's thread. It only stores the status, which Status reads; no
        /// control is touched here.
        /// </summary>
        private void myReference_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            this.myStatus = e.Status;
        }

        /// <summary>
        /// Stores the event arguments, then updates the caption and stops the hourglass on the UI
        /// thread. ViewStepErrors reads the field rather than e, so the field must be set first.
        /// </summary>
        private void myReference_OnSMCReferencedEventHandler(object source, SMCRefEventArgs e)
        {
            mySMCRefEventArgs = e;
            if (this.InvokeRequired)
            {
                // Invoke, unlike BeginInvoke, waits for the UI update. A further event from the
                // same thread therefore cannot overwrite mySMCRefEventArgs before ViewStepErrors
                // has read it.
                base.Invoke(new Action(delegate ()
                {
                    ViewStepErrors();
                    SetStatusImage(e);
                }));
            }
            else
            {
                ViewStepErrors();
                SetStatusImage(e);
            }
        }

        /// <summary>
        /// Direction callback from the Reference, marshalled asynchronously to the UI thread when
        /// raised on another thread.
        /// </summary>
        private void myReference_OnRefDirection(bool aToSwitch, SMCAxisType aType)
        {
            if (this.InvokeRequired)
            {
                // The arguments are boxed into an object array that matches SetViewStatus(bool,
                // SMCAxisType).
                BeginInvoke(new Action<bool, SMCAxisType>(SetViewStatus), new object[] { aToSwitch, aType });
            }
            else
            {
                SetViewStatus(aToSwitch, aType);
            }
        }

        /// <summary>
        /// Shows the current search direction by appending an arrow to the axis caption:
        /// "&lt;------" when aToSwitch is true, "--&gt;" otherwise. For example, X with no override
        /// becomes "X   &lt;------". The second drives X2 and Y2 show a short arrow in their layout
        /// item caption, above the hourglass, instead of a check box.
        /// </summary>
        private void SetViewStatus(bool aToSwitch, SMCAxisType aType)
        {
            switch (aType)
            {
                case SMCAxisType.X:
                    if (CheckBoxX.Length > 0)
                    {
                        if (aToSwitch)
                        {
                            // The caption is rebuilt from the name each time, so repeated
                            // direction changes replace the arrow instead of stacking them.
                            checkEditX.Text = CheckBoxX + " " + "  <------";
                        }
                        else
                        {
                            checkEditX.Text = CheckBoxX + " " + "  -->";
                        }
                    }
                    else
                    {
                        if (aToSwitch)
                        {
                            checkEditX.Text = "X" + "   <------";
                        }
                        else
                        {
                            checkEditX.Text = "X" + "   -->";
                        }
                    }
                    break;
                // X2 has no check box of its own, so the arrow goes into the layout item text;
                // ViewStepErrors resets it to "X2".
                case SMCAxisType.X2:
                    if (aToSwitch)
                    {
                        layoutControlItemAnimX2.Text = "X2" + " <--";
                    }
                    else
                    {
                        layoutControlItemAnimX2.Text = "X2" + " -->";
                    }
                    break;
                case SMCAxisType.Y:
                    if (CheckBoxY.Length > 0)
                        {
                        if (aToSwitch)
                        {
                            checkEditY.Text = CheckBoxY + " " + "  <------";
                        }
                        else
                        {
                            checkEditY.Text = CheckBoxY + " " + "  -->";
                        }
                    }
                    else
                    {
                        if (aToSwitch)
                        {
                            checkEditY.Text = "Y" + "   <------";
                        }
                        else
                        {
                            checkEditY.Text = "Y" + "   -->";
                        }
                    }
                    break;
                case SMCAxisType.Y2:
                    if (aToSwitch)
                    {
                        layoutControlItemAnimY2.Text = "Y2" + " <--";
                    }
                    else
                    {
                        layoutControlItemAnimY2.Text = "Y2" + " -->";
                    }
                    break;
                case SMCAxisType.Z:
                    if (aToSwitch)
                    {
                        checkEditZ.Text = "Z" + "   <------";
                    }
                    else
                    {
                        checkEditZ.Text = "Z" + "   -->";
                    }
                    break;
                case SMCAxisType.A:
                    if (CheckBoxA.Length > 0)
                    {
                        if (aToSwitch)
                        {
                            checkEditA.Text = CheckBoxA + " " + "  <------";
                        }
                        else
                        {
                            checkEditA.Text = CheckBoxA + " " + "  -->";
                        }
                    }
                    else
                    {
                        // Resets A to its Z2, tangential or rotate caption first, so the arrow is
                        // appended to a fresh name rather than to a previous arrow.
                        InitAxesABCNames('A');
                        if (aToSwitch)
                        {
                            checkEditA.Text = checkEditA.Text + "  <------";
                        }
                        else
                        {
                            checkEditA.Text = checkEditA.Text + "  -->";
                        }
                    }
                    break;
                case SMCAxisType.B:
                    // B and C always derive their base caption from InitAxesABCNames, so
                    // CheckBoxB/CheckBoxC do not affect the direction display.
                    InitAxesABCNames('B');
                    if (aToSwitch)
                    {
                        checkEditB.Text = checkEditB.Text + "  <------";
                    }
                    else
                    {
                        checkEditB.Text = checkEditB.Text + "  -->";
                    }
                    break;
                case SMCAxisType.C:
                    InitAxesABCNames('C');
                    if (aToSwitch)
                    {
                        checkEditC.Text = checkEditC.Text + "  <------";
                    }
                    else
                    {
                        checkEditC.Text = checkEditC.Text + "  -->";
                    }
                    break;
                default:
                    // do nothing
                    break;
            }
        }

        /// <summary>
        /// Polls at the WinForms timer's default interval, since none is set. Once the Reference is
        /// no longer running (finished, aborted or failed), it restores the cursor and stops
        /// itself.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // The Enabled check skips a tick that was already queued when Abort stopped the timer.
            if((this.timer.Enabled) && (this.myReference.Status != SMCStatus.Run))
            {
                this.Cursor = Cursors.Default;
                timer.Stop();
            }
        }
        #endregion
    }
}
