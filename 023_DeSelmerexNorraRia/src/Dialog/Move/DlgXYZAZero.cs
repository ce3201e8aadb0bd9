/*
 * Shows a modal dialog for moving to the zero point: the user picks which of the axes X, Y, Z, A,
 * B and C to use, optionally picks a G54–G59 entry, and can choose to add the 3D touch offset, and
 * callers read those choices from the public properties after ShowMoveDialog returns. The
 * constructor takes the SMC settings, the base zero position and the list of existing G54–G59
 * entries from the parent's document. It then sets up checkbox captions, checked states, the combo
 * box and the OK state, in that order. OnCreateControl and the combo handler fill the info line
 * through SetPosInfo, while the checkbox handlers keep the 3D touch offset and Z exclusive and
 * recompute whether OK may be pressed.
 */
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Move
{
    public class DlgXYZAZero : XtraForm
    {
        /// <summary>
        /// Read for each axis's On flag and for the Z2 mode, both in InitXYZABC and InitZ2 and each
        /// time SetPosInfo builds the info text.
        /// </summary>
        private SMCSettings mySMCSettings;
        private SimpleButton buttonAbort;
        private SimpleButton buttonOK;
        private CheckEdit checkBoxX;
        private CheckEdit checkBoxY;
        private CheckEdit checkBoxZ;
        private CheckEdit checkBoxA;
        private CheckEdit checkBoxB;
        /// <summary>
        /// The zero from GetZero() with no G-code; it may be null, which hides the info line and
        /// disables the OK layout item.
        /// </summary>
        private Position myPosition;
        private ComboBoxEdit comboBoxEditG54G59;
        private IContainer components;
        /// <summary>
        /// The G54–G59 names offered in the combo after a leading "-" entry; null or empty leaves
        /// the combo disabled and empty.
        /// </summary>
        private List<string> myG54G59List;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItemOK;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItemAbort;
        private LayoutControlGroup layoutControlGroupAxis;
        private LayoutControlItem layoutControlItemX;
        private LayoutControlItem layoutControlItemY;
        private LayoutControlItem layoutControlItemZ;
        private LayoutControlItem layoutControlItemA;
        private LayoutControlItem layoutControlItemB;
        private LayoutControlItem layoutControlItemGCode;
        private CheckEdit checkEditAdd3DTouchOffset;
        private LabelControl labelControlInfo;
        private LayoutControlItem layoutControlItemInfo;
        private LayoutControlItem layoutControlItemAdd3DTouchOffset;
        private NorraRiaApp myParent;
        private CheckEdit checkBoxC;
        private LayoutControlItem layoutControlItemC;
        private LabelControl labelControlNoZeroPointAivalble;
        private LabelControl labelControlInfoZeroPointMoveSequenceNotAivailable;
        private LayoutControlItem layoutControlItemInfoAxesSequenceNotAivailable;
        private LayoutControlItem layoutControItemlNoZeroPointAivalble;
        /// <summary>
        /// Created in the constructor and disposed and cleared in OnClosing.
        /// </summary>
        private LayoutControlAdmin myLayoutControlAdmin;

        public DlgXYZAZero(NorraRiaApp aParent)
        {
            this.myParent = aParent;
            this.mySMCSettings = (this.myParent.Document.Settings.SMC);
            // May be null; OnCreateControl and SetPosInfo both check for this.
            this.myPosition = this.myParent.Document.CncEditor.Edit.Positions.GetZero();
            // The same HeightSensor.Calibrated flag is passed to GetZero in
            // comboBoxEditG54G59_SelectedIndexChanged, so the offered names and the positions
            // looked up for them agree.
            this.myG54G59List = this.myParent.Document.CncEditor.Edit.Positions.GetExistedG54G59AsList(this.myParent.Document.Settings.HeightSensor.Calibrated);
            this.IconOptions.SvgImage = (aParent.SvgImageCollection[27]);
            InitializeComponent();
            // Must follow InitializeComponent, because it needs the layoutControl created there;
            // the key string identifies this dialog's layout.
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, (aParent as NorraRiaApp), "dlgxyzazero");
            myLayoutControlAdmin.Init();
            #region InfoMoveAxesNoZeroAvailable / InfoMoveAxesSequenceNoAvailable
            this.labelControlNoZeroPointAivalble.AllowHtmlString = true;
            this.labelControlNoZeroPointAivalble.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlNoZeroPointAivalble.Appearance.Options.UseTextOptions = true;
            this.labelControlNoZeroPointAivalble.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelControlInfoZeroPointMoveSequenceNotAivailable.AllowHtmlString = true;
            this.labelControlInfoZeroPointMoveSequenceNotAivailable.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlInfoZeroPointMoveSequenceNotAivailable.Appearance.Options.UseTextOptions = true;
            this.labelControlInfoZeroPointMoveSequenceNotAivailable.AutoSizeMode = LabelAutoSizeMode.Vertical;
            // An empty axis sequence shows the warning here, and OnCreateControl also disables the
            // OK item on the same condition.
            if(this.myParent.Document.Settings.Location.ZeroMoveAxisSequence.Count == 0)
            {
                this.layoutControlItemInfoAxesSequenceNotAivailable.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.layoutControlItemInfoAxesSequenceNotAivailable.Visibility = LayoutVisibility.Never;
            }
            #endregion
            // Init must come after InitXYZABC, because it tests the checked states that InitXYZABC
            // sets from the axis settings.
            InitZ2();
            InitXYZABC();
            InitG54G59();
            Init();
        }

        /// <summary>
        /// Focus is set later through BeginInvoke so that it runs after loading finishes. It tests
        /// the OK layout item's Enabled, which OnCreateControl clears, and falls back to Abort when
        /// that item is disabled.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.BeginInvoke(new MethodInvoker(() =>
            {
                if (this.layoutControlItemOK.Enabled == true)
                {
                    this.buttonOK.Focus();
                    return;
                }
                this.buttonAbort.Focus();
            }));
            base.OnLoad(e);
        }

        /// <summary>
        /// The layout admin is released here, before the form itself is disposed.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // --- Layout admin
            this.myLayoutControlAdmin.Dispose();
            this.myLayoutControlAdmin = null;
            base.OnClosing(e);
        }

        /// <summary>
        /// Index 0 ("-") means no G-code, which the G54G59 getter turns into "". For example, the
        /// list ["G54","G55"] gives the items ["-","G54","G55"], and choosing index 2 yields "G55".
        /// </summary>
        private void InitG54G59()
        {
            if (this.myG54G59List == null || this.myG54G59List.Count == 0)
            {
                this.comboBoxEditG54G59.Enabled = false;
                return;
            }
            this.comboBoxEditG54G59.Properties.Items.Add("-");
            foreach (string s in this.myG54G59List)
            {
                this.comboBoxEditG54G59.Properties.Items.Add(s);
            }
            this.comboBoxEditG54G59.SelectedIndex = 0;
        }

        /// <summary>
        /// Checking this clears Z, and checking Z clears this, through the two CheckedChanged
        /// handlers below.
        /// </summary>
        public bool Add3DTouchOffset => this.checkEditAdd3DTouchOffset.Checked;

        /// <summary>
        /// The OK layout item is disabled when there is no axis sequence or no zero position,
        /// before base.OnCreateControl runs, so the deferred focus choice in OnLoad sees the final
        /// state.
        /// </summary>
        protected override void OnCreateControl()
        {
            {
                if (this.myParent.Document.Settings.Location.ZeroMoveAxisSequence.Count == 0 ||
                    this.myPosition == null)
                {
                    this.layoutControlItemOK.Enabled = false;
                }
                SetPosInfo(this.myPosition);
                base.OnCreateControl();
            }
        }

        /// <summary>
        /// Builds one line from the checked axes, each rounded to 3 decimals and followed by three
        /// spaces, then wraps the line in the position's Text. For example, with only X=12.34567
        /// and Z=-5 checked and Text "Zero", the result is "Zero (X= 12.346   Z= -5)". Only
        /// OnCreateControl and the combo handler call this method.
        /// </summary>
        private void SetPosInfo(Position aPosition)
        {
            if (aPosition == null)
            {
                this.layoutControlItemInfo.Visibility = LayoutVisibility.Never;
                return;
            }
            // Stays empty when no axis is checked, and that case hides the info item below.
            string s = "";
            if (this.X == true)
            {
                s = s + "X= " + Math.Round(aPosition.X, 3).ToString() + "   ";
            }
            if (this.Y == true)
            {
                s = s + "Y= " + Math.Round(aPosition.Y, 3).ToString() + "   ";
            }
            if (this.Z == true)
            {
                s = s + "Z= " + Math.Round(aPosition.Z, 3).ToString() + "   ";
            }
            if (this.A == true)
            {
                // When Z2 is on, the axis that carries Z2 is labelled "Z2" instead of its letter:
                // mode Z2ToA uses A, Z2ToB uses B and Z2ToC uses C. This must stay in step with
                // InitZ2.
                if (this.mySMCSettings.Z2.On == true)
                {
                    if (this.mySMCSettings.Z2.Mode == Z2Mode.Z2ToA)
                    {
                        s = s + "Z2= " + Math.Round(aPosition.A, 3).ToString() + "   ";
                    }
                    else
                    {
                        s = s + "A= " + Math.Round(aPosition.A, 3).ToString() + "   ";
                    }
                }
                else
                {
                    s = s + "A= " + Math.Round(aPosition.A, 3).ToString() + "   ";
                }
            }
            if (this.B == true)
            {
                if (this.mySMCSettings.Z2.On == true)
                {
                    if (this.mySMCSettings.Z2.Mode == Z2Mode.Z2ToB)
                    {
                        s = s + "Z2= " + Math.Round(aPosition.B, 3).ToString() + "   ";
                    }
                    else
                    {
                        s = s + "B= " + Math.Round(aPosition.B, 3).ToString() + "   ";
                    }
                }
                else
                {
                    s = s + "B= " + Math.Round(aPosition.B, 3).ToString() + "   ";
                }
            }
            if (this.C == true)
            {
                if (this.mySMCSettings.Z2.On == true)
                {
                    if (this.mySMCSettings.Z2.Mode == Z2Mode.Z2ToC)
                    {
                        s = s + "Z2= " + Math.Round(aPosition.C, 3).ToString() + "   ";
                    }
                    else
                    {
                        s = s + "C= " + Math.Round(aPosition.C, 3).ToString() + "   ";
                    }
                }
                else
                {
                    s = s + "C= " + Math.Round(aPosition.C, 3).ToString() + "   ";
                }
            }

            // Nothing checked means there is nothing to show, so the item is hidden rather than
            // showing an empty "()".
            if (s.Length > 0)
            {
                // The text is prefixed with the position name and " (", and TrimEnd with an empty
                // array strips the trailing spaces left by the last axis.
                s = s.Insert(0, (aPosition.Text + " (")).TrimEnd(Array.Empty<char>());
                s = s + ")";
                this.labelControlInfo.Text = s;
                this.layoutControlItemInfo.Visibility = LayoutVisibility.Always;
                return;
            }
            this.layoutControlItemInfo.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Only the caption of the checkbox that carries Z2 changes. When Z2 is off, or its mode is
        /// none of the three cases, every caption stays as the designer set it.
        /// </summary>
        private void InitZ2()
        {
            if (this.mySMCSettings.Z2.On == true)
            {
                switch (this.mySMCSettings.Z2.Mode)
                {
                    case Z2Mode.Z2ToA:
                        {
                            this.checkBoxA.Text = "Z2";
                            return;
                        }
                    case Z2Mode.Z2ToB:
                        {
                            this.checkBoxB.Text = "Z2";
                            return;
                        }
                    case Z2Mode.Z2ToC:
                        {
                            this.checkBoxC.Text = "Z2";
                            return;
                        }
                    default:
                        {
                            return;
                        }
                }
            }
        }

        /// <summary>
        /// Each axis checkbox starts checked exactly when that axis is on, and its layout item is
        /// hidden when the axis is off. A switched-off axis is therefore unchecked and does not
        /// count in the "any axis checked" test in Init and OkButtonStatus.
        /// </summary>
        private void InitXYZABC()
        {
            this.checkBoxX.Checked = this.mySMCSettings.AxisX.On;
            if (this.mySMCSettings.AxisX.On == true)
            {
                this.layoutControlItemX.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.layoutControlItemX.Visibility = LayoutVisibility.Never;
            }
            this.checkBoxY.Checked = this.mySMCSettings.AxisY.On;
            if (this.mySMCSettings.AxisY.On == true)
            {
                this.layoutControlItemY.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.layoutControlItemY.Visibility = LayoutVisibility.Never;
            }
            this.checkBoxZ.Checked = this.mySMCSettings.AxisZ.On;
            if (this.mySMCSettings.AxisZ.On == true)
            {
                this.layoutControlItemZ.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.layoutControlItemZ.Visibility = LayoutVisibility.Never;
            }
            this.checkBoxA.Checked = this.mySMCSettings.AxisA.On;
            if (this.mySMCSettings.AxisA.On == true)
            {
                this.layoutControlItemA.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.layoutControlItemA.Visibility = LayoutVisibility.Never;
            }
            this.checkBoxB.Checked = this.mySMCSettings.AxisB.On;
            if (this.mySMCSettings.AxisB.On == true)
            {
                this.layoutControlItemB.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.layoutControlItemB.Visibility = LayoutVisibility.Never;
            }
            this.checkBoxC.Checked = this.mySMCSettings.AxisC.On;
            if (this.mySMCSettings.AxisC.On == true)
            {
                this.layoutControlItemC.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.layoutControlItemC.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// These axis properties read and write the live checkbox state; setting one raises
        /// CheckedChanged, which recomputes the OK button state.
        /// </summary>
        public bool X
        {
            get
            {
                return this.checkBoxX.Checked;
            }
            set
            {
                this.checkBoxX.Checked = value;
            }
        }

        public bool Y
        {
            get
            {
                return this.checkBoxY.Checked;
            }
            set
            {
                this.checkBoxY.Checked = value;
            }
        }

        public bool Z
        {
            get
            {
                return this.checkBoxZ.Checked;
            }
            set
            {
                this.checkBoxZ.Checked = value;
            }
        }

        public CheckEdit CheckBoxX
        {
            get
            {
                return this.checkBoxX;
            }
            set
            {
                this.checkBoxX = value;
            }
        }

        public CheckEdit CheckBoxY
        {
            get
            {
                return this.checkBoxY;
            }
            set
            {
                this.checkBoxY = value;
            }
        }

        public CheckEdit CheckBoxZ
        {
            get
            {
                return this.checkBoxZ;
            }
            set
            {
                this.checkBoxZ = value;
            }
        }

        public CheckEdit CheckBoxA
        {
            get
            {
                return this.checkBoxA;
            }
            set
            {
                this.checkBoxA = value;
            }
        }

        public CheckEdit CheckBoxB
        {
            get
            {
                return this.checkBoxB;
            }
            set
            {
                this.checkBoxB = value;
            }
        }

        public CheckEdit CheckBoxC
        {
            get
            {
                return this.checkBoxC;
            }
            set
            {
                this.checkBoxC = value;
            }
        }

        public bool A
        {
            get
            {
                return this.checkBoxA.Checked;
            }
            set
            {
                this.checkBoxA.Checked = value;
            }
        }

        public bool B
        {
            get
            {
                return this.checkBoxB.Checked;
            }
            set
            {
                this.checkBoxB.Checked = value;
            }
        }
        public bool C
        {
            get
            {
                return this.checkBoxC.Checked;
            }
            set
            {
                this.checkBoxC.Checked = value;
            }
        }

        /// <summary>
        /// Returns "" when the combo has no items (the disabled case) or "-" is selected; otherwise
        /// it returns the selected item's text.
        /// </summary>
        public string G54G59
        {
            get
            {
                if (this.comboBoxEditG54G59.Properties.Items.Count == 0 || this.comboBoxEditG54G59.SelectedIndex == 0)
                {
                    return "";
                }
                return (string)this.comboBoxEditG54G59.Properties.Items[this.comboBoxEditG54G59.SelectedIndex];
            }
        }

        /// <summary>
        /// The result comes from the DialogResult of the pressed button: OK gives OK, and Abort or
        /// Esc (through CancelButton) gives Cancel.
        /// </summary>
        public DialogResult ShowMoveDialog(IWin32Window owner)
        {
            return base.ShowDialog(owner);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls. Every axis checkbox starts with EditValue true until InitXYZABC
        /// overwrites it; X, Y, A, B and C share checkBox_CheckedChanged, while Z has its own
        /// handler for the touch offset rule.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgXYZAZero));
            this.buttonAbort = new SimpleButton();
            this.layoutControl = new LayoutControl();
            this.labelControlNoZeroPointAivalble = new LabelControl();
            this.checkBoxC = new CheckEdit();
            this.checkEditAdd3DTouchOffset = new CheckEdit();
            this.labelControlInfo = new LabelControl();
            this.comboBoxEditG54G59 = new ComboBoxEdit();
            this.checkBoxB = new CheckEdit();
            this.buttonOK = new SimpleButton();
            this.checkBoxA = new CheckEdit();
            this.checkBoxZ = new CheckEdit();
            this.checkBoxX = new CheckEdit();
            this.checkBoxY = new CheckEdit();
            this.Root = new LayoutControlGroup();
            this.layoutControlItemOK = new LayoutControlItem();
            this.layoutControlItemAbort = new LayoutControlItem();
            this.layoutControlGroupAxis = new LayoutControlGroup();
            this.layoutControlItemX = new LayoutControlItem();
            this.layoutControlItemY = new LayoutControlItem();
            this.layoutControlItemZ = new LayoutControlItem();
            this.layoutControlItemA = new LayoutControlItem();
            this.layoutControlItemB = new LayoutControlItem();
            this.layoutControlItemC = new LayoutControlItem();
            this.layoutControlItemGCode = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItemInfo = new LayoutControlItem();
            this.layoutControlItemAdd3DTouchOffset = new LayoutControlItem();
            this.layoutControItemlNoZeroPointAivalble = new LayoutControlItem();
            this.labelControlInfoZeroPointMoveSequenceNotAivailable = new LabelControl();
            this.layoutControlItemInfoAxesSequenceNotAivailable = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdd3DTouchOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditG54G59.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd3DTouchOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControItemlNoZeroPointAivalble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoAxesSequenceNotAivailable)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAbort
            // 
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAbort.Location = new System.Drawing.Point(470, 400);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(455, 22);
            this.buttonAbort.StyleController = this.layoutControl;
            this.buttonAbort.TabIndex = 1;
            this.buttonAbort.Text = "Abort";
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.labelControlNoZeroPointAivalble);
            this.layoutControl.Controls.Add(this.checkBoxC);
            this.layoutControl.Controls.Add(this.checkEditAdd3DTouchOffset);
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.comboBoxEditG54G59);
            this.layoutControl.Controls.Add(this.checkBoxB);
            this.layoutControl.Controls.Add(this.buttonAbort);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Controls.Add(this.checkBoxA);
            this.layoutControl.Controls.Add(this.checkBoxZ);
            this.layoutControl.Controls.Add(this.checkBoxX);
            this.layoutControl.Controls.Add(this.checkBoxY);
            this.layoutControl.Controls.Add(this.labelControlInfoZeroPointMoveSequenceNotAivailable);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(937, 434);
            this.layoutControl.TabIndex = 4;
            this.layoutControl.Text = "layoutControl1";
            // 
            // labelControlNoZeroPointAivalble
            // 
            this.labelControlNoZeroPointAivalble.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlNoZeroPointAivalble.ImageOptions.ImageIndex = 2;
            this.labelControlNoZeroPointAivalble.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlNoZeroPointAivalble.ImageOptions.SvgImage")));
            this.labelControlNoZeroPointAivalble.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlNoZeroPointAivalble.Location = new System.Drawing.Point(12, 256);
            this.labelControlNoZeroPointAivalble.Name = "labelControlNoZeroPointAivalble";
            this.labelControlNoZeroPointAivalble.Size = new System.Drawing.Size(521, 36);
            this.labelControlNoZeroPointAivalble.StyleController = this.layoutControl;
            this.labelControlNoZeroPointAivalble.TabIndex = 37;
            this.labelControlNoZeroPointAivalble.Text = "Zero position is no aivalble. Please set a zero point in the \"Settings -> Positi" +
    "ons -> Zero point\" dialogue.";
            // 
            // checkBoxC
            // 
            this.checkBoxC.EditValue = true;
            this.checkBoxC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxC.Location = new System.Drawing.Point(24, 197);
            this.checkBoxC.Name = "checkBoxC";
            this.checkBoxC.Properties.Caption = "C";
            this.checkBoxC.Size = new System.Drawing.Size(889, 19);
            this.checkBoxC.StyleController = this.layoutControl;
            this.checkBoxC.TabIndex = 34;
            this.checkBoxC.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkEditAdd3DTouchOffset
            // 
            this.checkEditAdd3DTouchOffset.Location = new System.Drawing.Point(470, 232);
            this.checkEditAdd3DTouchOffset.Name = "checkEditAdd3DTouchOffset";
            this.checkEditAdd3DTouchOffset.Properties.Caption = "Add 3D touch offset x/y";
            this.checkEditAdd3DTouchOffset.Size = new System.Drawing.Size(455, 19);
            this.checkEditAdd3DTouchOffset.StyleController = this.layoutControl;
            this.checkEditAdd3DTouchOffset.TabIndex = 33;
            this.checkEditAdd3DTouchOffset.CheckedChanged += new System.EventHandler(this.checkEditAdd3DTouchOffset_CheckedChanged);
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfo.Location = new System.Drawing.Point(12, 12);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(55, 36);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 32;
            this.labelControlInfo.Text = "Info";
            // 
            // comboBoxEditG54G59
            // 
            this.comboBoxEditG54G59.Location = new System.Drawing.Point(52, 232);
            this.comboBoxEditG54G59.Name = "comboBoxEditG54G59";
            this.comboBoxEditG54G59.Properties.AutoHeight = false;
            this.comboBoxEditG54G59.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditG54G59.Properties.NullValuePrompt = null;
            this.comboBoxEditG54G59.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditG54G59.Size = new System.Drawing.Size(414, 20);
            this.comboBoxEditG54G59.StyleController = this.layoutControl;
            this.comboBoxEditG54G59.TabIndex = 31;
            this.comboBoxEditG54G59.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditG54G59_SelectedIndexChanged);
            // 
            // checkBoxB
            // 
            this.checkBoxB.EditValue = true;
            this.checkBoxB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxB.Location = new System.Drawing.Point(24, 174);
            this.checkBoxB.Name = "checkBoxB";
            this.checkBoxB.Properties.Caption = "B";
            this.checkBoxB.Size = new System.Drawing.Size(889, 19);
            this.checkBoxB.StyleController = this.layoutControl;
            this.checkBoxB.TabIndex = 20;
            this.checkBoxB.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(12, 400);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(454, 22);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // checkBoxA
            // 
            this.checkBoxA.EditValue = true;
            this.checkBoxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxA.Location = new System.Drawing.Point(24, 151);
            this.checkBoxA.Name = "checkBoxA";
            this.checkBoxA.Properties.Caption = "A";
            this.checkBoxA.Size = new System.Drawing.Size(889, 19);
            this.checkBoxA.StyleController = this.layoutControl;
            this.checkBoxA.TabIndex = 3;
            this.checkBoxA.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxZ
            // 
            this.checkBoxZ.EditValue = true;
            this.checkBoxZ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxZ.Location = new System.Drawing.Point(24, 128);
            this.checkBoxZ.Name = "checkBoxZ";
            this.checkBoxZ.Properties.Caption = "Z";
            this.checkBoxZ.Size = new System.Drawing.Size(889, 19);
            this.checkBoxZ.StyleController = this.layoutControl;
            this.checkBoxZ.TabIndex = 2;
            this.checkBoxZ.CheckedChanged += new System.EventHandler(this.checkBoxZ_CheckedChanged);
            // 
            // checkBoxX
            // 
            this.checkBoxX.EditValue = true;
            this.checkBoxX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxX.Location = new System.Drawing.Point(24, 82);
            this.checkBoxX.Name = "checkBoxX";
            this.checkBoxX.Properties.Caption = "X";
            this.checkBoxX.Size = new System.Drawing.Size(889, 19);
            this.checkBoxX.StyleController = this.layoutControl;
            this.checkBoxX.TabIndex = 0;
            this.checkBoxX.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxY
            // 
            this.checkBoxY.EditValue = true;
            this.checkBoxY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxY.Location = new System.Drawing.Point(24, 105);
            this.checkBoxY.Name = "checkBoxY";
            this.checkBoxY.Properties.Caption = "Y";
            this.checkBoxY.Size = new System.Drawing.Size(889, 19);
            this.checkBoxY.StyleController = this.layoutControl;
            this.checkBoxY.TabIndex = 1;
            this.checkBoxY.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOK,
            this.layoutControlItemAbort,
            this.layoutControlGroupAxis,
            this.layoutControlItemGCode,
            this.emptySpaceItem1,
            this.layoutControlItemInfo,
            this.layoutControlItemAdd3DTouchOffset,
            this.layoutControItemlNoZeroPointAivalble,
            this.layoutControlItemInfoAxesSequenceNotAivailable});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(937, 434);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 388);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(458, 26);
            this.layoutControlItemOK.Text = "OK";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemAbort
            // 
            this.layoutControlItemAbort.Control = this.buttonAbort;
            this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
            this.layoutControlItemAbort.Location = new System.Drawing.Point(458, 388);
            this.layoutControlItemAbort.Name = "layoutControlItemAbort";
            this.layoutControlItemAbort.Size = new System.Drawing.Size(459, 26);
            this.layoutControlItemAbort.Text = "Abort";
            this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbort.TextVisible = false;
            // 
            // layoutControlGroupAxis
            // 
            this.layoutControlGroupAxis.CustomizationFormText = "[Axis Group]";
            this.layoutControlGroupAxis.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemX,
            this.layoutControlItemY,
            this.layoutControlItemZ,
            this.layoutControlItemA,
            this.layoutControlItemB,
            this.layoutControlItemC});
            this.layoutControlGroupAxis.Location = new System.Drawing.Point(0, 40);
            this.layoutControlGroupAxis.Name = "layoutControlGroupAxis";
            this.layoutControlGroupAxis.Size = new System.Drawing.Size(917, 180);
            this.layoutControlGroupAxis.Text = "Axis";
            // 
            // layoutControlItemX
            // 
            this.layoutControlItemX.Control = this.checkBoxX;
            this.layoutControlItemX.CustomizationFormText = "[X on/off]";
            this.layoutControlItemX.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemX.Name = "layoutControlItemX";
            this.layoutControlItemX.Size = new System.Drawing.Size(893, 23);
            this.layoutControlItemX.Text = "X";
            this.layoutControlItemX.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemX.TextVisible = false;
            // 
            // layoutControlItemY
            // 
            this.layoutControlItemY.Control = this.checkBoxY;
            this.layoutControlItemY.CustomizationFormText = "[Y on/off]";
            this.layoutControlItemY.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemY.Name = "layoutControlItemY";
            this.layoutControlItemY.Size = new System.Drawing.Size(893, 23);
            this.layoutControlItemY.Text = "Y";
            this.layoutControlItemY.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemY.TextVisible = false;
            // 
            // layoutControlItemZ
            // 
            this.layoutControlItemZ.Control = this.checkBoxZ;
            this.layoutControlItemZ.CustomizationFormText = "[Z on/off]";
            this.layoutControlItemZ.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemZ.Name = "layoutControlItemZ";
            this.layoutControlItemZ.Size = new System.Drawing.Size(893, 23);
            this.layoutControlItemZ.Text = "Z";
            this.layoutControlItemZ.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemZ.TextVisible = false;
            // 
            // layoutControlItemA
            // 
            this.layoutControlItemA.Control = this.checkBoxA;
            this.layoutControlItemA.CustomizationFormText = "[A on/off]";
            this.layoutControlItemA.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemA.Name = "layoutControlItemA";
            this.layoutControlItemA.Size = new System.Drawing.Size(893, 23);
            this.layoutControlItemA.Text = "A";
            this.layoutControlItemA.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemA.TextVisible = false;
            // 
            // layoutControlItemB
            // 
            this.layoutControlItemB.Control = this.checkBoxB;
            this.layoutControlItemB.CustomizationFormText = "[B on/off]";
            this.layoutControlItemB.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItemB.Name = "layoutControlItemB";
            this.layoutControlItemB.Size = new System.Drawing.Size(893, 23);
            this.layoutControlItemB.Text = "B";
            this.layoutControlItemB.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemB.TextVisible = false;
            // 
            // layoutControlItemC
            // 
            this.layoutControlItemC.Control = this.checkBoxC;
            this.layoutControlItemC.CustomizationFormText = "[C on/off]";
            this.layoutControlItemC.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItemC.Name = "layoutControlItemC";
            this.layoutControlItemC.Size = new System.Drawing.Size(893, 23);
            this.layoutControlItemC.Text = "C";
            this.layoutControlItemC.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemC.TextVisible = false;
            // 
            // layoutControlItemGCode
            // 
            this.layoutControlItemGCode.Control = this.comboBoxEditG54G59;
            this.layoutControlItemGCode.CustomizationFormText = "[G-Code G54-G59]";
            this.layoutControlItemGCode.Location = new System.Drawing.Point(0, 220);
            this.layoutControlItemGCode.Name = "layoutControlItemGCode";
            this.layoutControlItemGCode.Size = new System.Drawing.Size(458, 24);
            this.layoutControlItemGCode.Text = "G-Code";
            this.layoutControlItemGCode.TextSize = new System.Drawing.Size(36, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 324);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(917, 64);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.Control = this.labelControlInfo;
            this.layoutControlItemInfo.CustomizationFormText = "[Auto Info Text]";
            this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(917, 40);
            this.layoutControlItemInfo.Text = "Info";
            this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // layoutControlItemAdd3DTouchOffset
            // 
            this.layoutControlItemAdd3DTouchOffset.Control = this.checkEditAdd3DTouchOffset;
            this.layoutControlItemAdd3DTouchOffset.CustomizationFormText = "[Add 3D Touch Offset X/Y]";
            this.layoutControlItemAdd3DTouchOffset.Location = new System.Drawing.Point(458, 220);
            this.layoutControlItemAdd3DTouchOffset.Name = "layoutControlItemAdd3DTouchOffset";
            this.layoutControlItemAdd3DTouchOffset.Size = new System.Drawing.Size(459, 24);
            this.layoutControlItemAdd3DTouchOffset.Text = "Add 3D touch offset x/y";
            this.layoutControlItemAdd3DTouchOffset.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAdd3DTouchOffset.TextVisible = false;
            // 
            // layoutControItemlNoZeroPointAivalble
            // 
            this.layoutControItemlNoZeroPointAivalble.Control = this.labelControlNoZeroPointAivalble;
            this.layoutControItemlNoZeroPointAivalble.CustomizationFormText = "[No Zero Point Aivalble - Message]";
            this.layoutControItemlNoZeroPointAivalble.Location = new System.Drawing.Point(0, 244);
            this.layoutControItemlNoZeroPointAivalble.Name = "layoutControItemlNoZeroPointAivalble";
            this.layoutControItemlNoZeroPointAivalble.Size = new System.Drawing.Size(917, 40);
            this.layoutControItemlNoZeroPointAivalble.Text = "No zero point aivalble";
            this.layoutControItemlNoZeroPointAivalble.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControItemlNoZeroPointAivalble.TextVisible = false;
            // 
            // labelControlInfoZeroPointMoveSequenceNotAivailable
            // 
            this.labelControlInfoZeroPointMoveSequenceNotAivailable.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfoZeroPointMoveSequenceNotAivailable.ImageOptions.ImageIndex = 2;
            this.labelControlInfoZeroPointMoveSequenceNotAivailable.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfoParkPointMoveSequenceNotAivailable.ImageOptions.SvgImage")));
            this.labelControlInfoZeroPointMoveSequenceNotAivailable.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfoZeroPointMoveSequenceNotAivailable.Location = new System.Drawing.Point(12, 296);
            this.labelControlInfoZeroPointMoveSequenceNotAivailable.Name = "labelControlInfoZeroPointMoveSequenceNotAivailable";
            this.labelControlInfoZeroPointMoveSequenceNotAivailable.Size = new System.Drawing.Size(553, 36);
            this.labelControlInfoZeroPointMoveSequenceNotAivailable.StyleController = this.layoutControl;
            this.labelControlInfoZeroPointMoveSequenceNotAivailable.TabIndex = 34;
            this.labelControlInfoZeroPointMoveSequenceNotAivailable.Text = "Sequence of axes is not aivailable. Please set the sequence in the \"Settings -> P" +
    "ositions -> Zero point\" menu.";
            // 
            // layoutControlItemInfoAxesSequenceNotAivailable
            // 
            this.layoutControlItemInfoAxesSequenceNotAivailable.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemInfoAxesSequenceNotAivailable.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemInfoAxesSequenceNotAivailable.Control = this.labelControlInfoZeroPointMoveSequenceNotAivailable;
            this.layoutControlItemInfoAxesSequenceNotAivailable.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemInfoAxesSequenceNotAivailable.CustomizationFormText = "[Sequence Of Axes Not Aivailable]";
            this.layoutControlItemInfoAxesSequenceNotAivailable.Location = new System.Drawing.Point(0, 284);
            this.layoutControlItemInfoAxesSequenceNotAivailable.Name = "layoutControlItemInfoAxesSequenceNotAivailable";
            this.layoutControlItemInfoAxesSequenceNotAivailable.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemInfoAxesSequenceNotAivailable.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemInfoAxesSequenceNotAivailable.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItemInfoAxesSequenceNotAivailable.Size = new System.Drawing.Size(917, 40);
            this.layoutControlItemInfoAxesSequenceNotAivailable.Text = "Sequence of axes not aivailable";
            this.layoutControlItemInfoAxesSequenceNotAivailable.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfoAxesSequenceNotAivailable.TextVisible = false;
            // 
            // DlgXYZAZero
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.buttonAbort;
            this.ClientSize = new System.Drawing.Size(937, 434);
            this.Controls.Add(this.layoutControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgXYZAZero";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Move to zero point";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdd3DTouchOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditG54G59.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd3DTouchOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControItemlNoZeroPointAivalble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoAxesSequenceNotAivailable)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The button's DialogResult is already Cancel, so closing here returns Cancel from
        /// ShowDialog.
        /// </summary>
        private void buttonAbort_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The button's DialogResult is already OK, so ShowDialog returns OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// With nothing selected or "-" selected, the base zero is shown. Otherwise the zero for
        /// the chosen G-code is looked up; if that lookup returns null, SetPosInfo hides the info
        /// line.
        /// </summary>
        private void comboBoxEditG54G59_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxEditG54G59.SelectedIndex == -1 || this.comboBoxEditG54G59.SelectedIndex == 0)
            {
                SetPosInfo(this.myPosition);
                return;
            }
            SetPosInfo(this.myParent.Document.CncEditor.Edit.Positions.GetZero(this.G54G59, this.myParent.Document.Settings.HeightSensor.Calibrated));
        }

        /// <summary>
        /// Unchecking leaves Z as it is. Clearing Z raises checkBoxZ_CheckedChanged, which skips
        /// its own clearing step because Z is now false and only recomputes the OK state.
        /// </summary>
        private void checkEditAdd3DTouchOffset_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEditAdd3DTouchOffset.Checked == true)
            {
                this.checkBoxZ.Checked = false;
            }
        }

        /// <summary>
        /// Clearing the touch offset raises its handler, which does nothing when unchecked, so the
        /// two handlers do not loop.
        /// </summary>
        private void checkBoxZ_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxZ.Checked == true)
            {
                this.checkEditAdd3DTouchOffset.Checked = false;
            }
            OkButtonStatus();
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            OkButtonStatus();
        }

        /// <summary>
        /// This only acts when a zero is in use; otherwise the button keeps the disabled state Init
        /// gave it. For example, all six axes unchecked disables OK, and checking any one enables
        /// it again.
        /// </summary>
        private void OkButtonStatus()
        {
            if (this.myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() == true)
            {
                if (this.checkBoxX.Checked == false &&
                    this.checkBoxY.Checked == false &&
                    this.checkBoxZ.Checked == false &&
                    this.checkBoxA.Checked == false &&
                    this.checkBoxB.Checked == false &&
                    this.checkBoxC.Checked == false)
                {
                    this.buttonOK.Enabled = false;
                }
                else
                {
                    this.buttonOK.Enabled = true;
                }
            }
        }

        /// <summary>
        /// This chooses between the info line and the no-zero message, and sets the OK button from
        /// the axis states. OnCreateControl later calls SetPosInfo, which can hide the info line
        /// again when no axis is checked or the zero position is null.
        /// </summary>
        private void Init()
        {
            if (this.myParent.Document.CncEditor.Edit.Positions.IsZeroUsed() == true)
            {
                this.layoutControlItemInfo.Visibility = LayoutVisibility.Always;
                this.layoutControItemlNoZeroPointAivalble.Visibility = LayoutVisibility.Never;
                if (this.checkBoxX.Checked == false &&
                    this.checkBoxY.Checked == false &&
                    this.checkBoxZ.Checked == false &&
                    this.checkBoxA.Checked == false &&
                    this.checkBoxB.Checked == false &&
                    this.checkBoxC.Checked == false)
                {
                    this.buttonOK.Enabled = false;
                }
                else
                {
                    this.buttonOK.Enabled = true;
                }
            }
            else
            {
                this.layoutControlItemInfo.Visibility = LayoutVisibility.Never;
                this.layoutControItemlNoZeroPointAivalble.Visibility = LayoutVisibility.Always;
                this.buttonOK.Enabled = false;
            }
        }
    }
}
