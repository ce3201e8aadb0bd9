/*
 * Dialog that lets the user choose which machine axes take part in a move to the stored measuring
 * position, and shows that position's coordinates for the checked axes. The constructor reads the
 * SMC settings and the document's positions. It shows and checks only the axes that are switched
 * on, renames the axis mapped to Z2, and shows warning rows when there is no measuring position or
 * no axis sequence. OnCreateControl then disables the OK layout item in those cases and fills the
 * info line. OnLoad focuses OK or Abort based on that state. Every check box change reruns
 * OkButtonStatus.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using De.Selmerex.NorraRia;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.Layout;
using DevExpress.XtraLayout.Utils;

namespace De.Selmerex.NorraRia.Dialog.Move
{
	public class DlgXYZAMeasure : XtraForm
	{
		/// <summary>
		/// Application object that supplies the document's settings and positions and the icon
		/// collection; OnCreateControl reads it again after the constructor.
		/// </summary>
		private NorraRiaApp myParent;

		/// <summary>
		/// Captured once in the constructor; InitZ2, InitXYZABC and SetPosInfo all read axis and Z2
		/// data from it.
		/// </summary>
		private SMCSettings mySMCSettings;

		private DevExpress.XtraEditors.SimpleButton buttonAbort;

		private DevExpress.XtraEditors.SimpleButton buttonOK;

		private CheckEdit checkBoxX;

		private CheckEdit checkBoxY;

		private CheckEdit checkBoxZ;

		private CheckEdit checkBoxA;

		private CheckEdit checkBoxB;

		/// <summary>
		/// Stays null when IsMeasureUsed reports false; a null value both hides the info line and
		/// disables the OK layout item.
		/// </summary>
		private Position myPosition;

		private IContainer components = null;

		private DevExpress.XtraLayout.LayoutControl layoutControl;

		private DevExpress.XtraLayout.LayoutControlGroup Root;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAxis;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemX;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemY;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemA;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemB;

		private LabelControl labelControlInfo;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;

		private CheckEdit checkBoxC;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemC;

		private LabelControl labelControlInfoAxesSequenceNotAivailable;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfoAxesSequenceNotAivailable;

		private LabelControl labelControlNoMeasurementpointAivalble;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNoMeasurepointAivalble;

		/// <summary>
		/// Created in the constructor from the layout control, and disposed and cleared in
		/// OnClosing.
		/// </summary>
		private LayoutControlAdmin myLayoutControlAdmin = null;

		/// <summary>
		/// The single-letter bool properties read and write the check boxes directly, so setting
		/// one raises CheckedChanged and re-evaluates the OK button.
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

		/// <summary>
		/// The setter only reassigns the field, so X, SetPosInfo and OkButtonStatus use whatever
		/// control was assigned last.
		/// </summary>
		public DevExpress.XtraEditors.CheckEdit CheckBoxX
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

		public DevExpress.XtraEditors.CheckEdit CheckBoxY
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

		public DevExpress.XtraEditors.CheckEdit CheckBoxZ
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

		public DevExpress.XtraEditors.CheckEdit CheckBoxA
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

		public DevExpress.XtraEditors.CheckEdit CheckBoxB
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

		public DevExpress.XtraEditors.CheckEdit CheckBoxC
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

		public DlgXYZAMeasure(NorraRiaApp aParent)
		{
			this.myParent = aParent;
			this.mySMCSettings = aParent.Document.Settings.SMC;
			this.InitializeComponent();
			// Must follow InitializeComponent, because it receives the layout control that
			// InitializeComponent creates.
			this.myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, aParent, "dlgxyzameasure");
			this.myLayoutControlAdmin.Init();
			// The measuring position is fetched only when one is in use; otherwise myPosition
			// stays null.
			if (aParent.Document.CncEditor.Edit.Positions.IsMeasureUsed())
			{
				this.myPosition = aParent.Document.CncEditor.Edit.Positions.GetMeasure();
			}
			this.IconOptions.SvgImage = aParent.SvgImageCollection[82];
			// Both warning labels wrap and grow only in height, so their long texts fit the fixed
			// dialog width.
			this.labelControlInfoAxesSequenceNotAivailable.AllowHtmlString = true;
			this.labelControlInfoAxesSequenceNotAivailable.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			this.labelControlInfoAxesSequenceNotAivailable.Appearance.Options.UseTextOptions = true;
			this.labelControlInfoAxesSequenceNotAivailable.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.labelControlNoMeasurementpointAivalble.AllowHtmlString = true;
			this.labelControlNoMeasurementpointAivalble.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			this.labelControlNoMeasurementpointAivalble.Appearance.Options.UseTextOptions = true;
			this.labelControlNoMeasurementpointAivalble.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.InitZ2(this.mySMCSettings);
			// Each axis box starts checked only if that axis is on, which also fires
			// CheckedChanged and sets the OK button state.
			this.InitXYZABC(this.mySMCSettings);
			if (this.myParent.Document.CncEditor.Edit.Positions.IsMeasureUsed())
			{
				this.layoutControlItemNoMeasurepointAivalble.Visibility = LayoutVisibility.Never;
			}
			else
			{
				this.layoutControlItemNoMeasurepointAivalble.Visibility = LayoutVisibility.Always;
			}
			// An empty measuring axis sequence shows its warning; the early return only skips
			// hiding it.
			if (this.myParent.Document.Settings.Location.MeasuringMoveAxisSequence.Count == 0)
			{
				this.layoutControlItemInfoAxesSequenceNotAivailable.Visibility = LayoutVisibility.Always;
				return;
			}
			this.layoutControlItemInfoAxesSequenceNotAivailable.Visibility = LayoutVisibility.Never;
		}

		protected override void OnLoad(EventArgs e)
		{
			// BeginInvoke queues the focus change until the current message has been handled,
			// after OnLoad returns. The choice reads the OK layout item state that OnCreateControl
			// set.
			base.BeginInvoke(new MethodInvoker(() =>
			{
				if (this.layoutControlItemOK.Enabled)
				{
					this.buttonOK.Focus();
					return;
				}
				this.buttonAbort.Focus();
			}
			));
			base.OnLoad(e);
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			this.myLayoutControlAdmin.Dispose();
			this.myLayoutControlAdmin = null;
			base.OnClosing(e);
		}

		protected override void OnCreateControl()
		{
		    // OK is disabled when either prerequisite is missing: an empty axis sequence or no
		    // measuring position.
		    if (this.myParent.Document.Settings.Location.MeasuringMoveAxisSequence.Count == 0 || this.myPosition == null)
		    {
		        this.layoutControlItemOK.Enabled = false;
		    }
		    this.SetPosInfo(this.myPosition);
		    base.OnCreateControl();
		}

		/// <summary>
		/// Builds the info line once, from the check states at creation; CheckedChanged does not
		/// call it again. Example: X and Z checked, X = 12.34567, Z = -3.1 and Text "P1" give "P1
		/// (X= 12.346   Z= -3.1)". ToString uses the current culture, so the decimal separator can
		/// differ.
		/// </summary>
		private void SetPosInfo(Position aPosition)
		{
			if (aPosition == null)
			{
				this.layoutControlItemInfo.Visibility = LayoutVisibility.Never;
				return;
			}
			string str = "";
			if (this.X)
			{
				str = string.Concat(str, "X= ", Math.Round(aPosition.X, 3).ToString(), "   ");
			}
			if (this.Y)
			{
				str = string.Concat(str, "Y= ", Math.Round(aPosition.Y, 3).ToString(), "   ");
			}
			if (this.Z)
			{
				str = string.Concat(str, "Z= ", Math.Round(aPosition.Z, 3).ToString(), "   ");
			}
			if (this.A)
			{
				// When Z2 is on and mapped to this axis, only the label changes to "Z2="; the
				// value still comes from the A field.
				if (this.mySMCSettings.Z2.On)
				{
					str = (this.mySMCSettings.Z2.Mode != Z2Mode.Z2ToA ? string.Concat(str, "A= ", Math.Round(aPosition.A, 3).ToString(), "   ") : string.Concat(str, "Z2= ", Math.Round(aPosition.A, 3).ToString(), "   "));
				}
				else
				{
					str = string.Concat(str, "A= ", Math.Round(aPosition.A, 3).ToString(), "   ");
				}
			}
			if (this.B)
			{
				if (this.mySMCSettings.Z2.On)
				{
					str = (this.mySMCSettings.Z2.Mode != Z2Mode.Z2ToB ? string.Concat(str, "B= ", Math.Round(aPosition.B, 3).ToString(), "   ") : string.Concat(str, "Z2= ", Math.Round(aPosition.B, 3).ToString(), "   "));
				}
				else
				{
					str = string.Concat(str, "B= ", Math.Round(aPosition.B, 3).ToString(), "   ");
				}
			}
			if (this.C)
			{
				if (this.mySMCSettings.Z2.On)
				{
					str = (this.mySMCSettings.Z2.Mode != Z2Mode.Z2ToC ? string.Concat(str, "C= ", Math.Round(aPosition.C, 3).ToString(), "   ") : string.Concat(str, "Z2= ", Math.Round(aPosition.C, 3).ToString(), "   "));
				}
				else
				{
					str = string.Concat(str, "C= ", Math.Round(aPosition.C, 3).ToString(), "   ");
				}
			}
			// If no axis is checked, the label keeps its designer text "Info".
			if (str.Length > 0)
			{
				// Prepends "Text (", trims trailing whitespace (an empty char array means
				// whitespace), then closes the parenthesis.
				str = string.Concat(str.Insert(0, string.Concat(aPosition.Text, " (")).TrimEnd(new char[0]), ")");
				this.labelControlInfo.Text = str;
			}
		}

		/// <summary>
		/// Only renames the check box for the axis that Z2 is mapped to. Any other mode, or Z2 off,
		/// leaves all labels as they are.
		/// </summary>
		private void InitZ2(SMCSettings aSettings)
		{
			if (aSettings.Z2.On)
			{
				switch (aSettings.Z2.Mode)
				{
					case Z2Mode.Z2ToA:
					{
						this.checkBoxA.Text = "Z2";
						break;
					}
					case Z2Mode.Z2ToB:
					{
						this.checkBoxB.Text = "Z2";
						break;
					}
					case Z2Mode.Z2ToC:
					{
						this.checkBoxC.Text = "Z2";
						break;
					}
				}
			}
		}

		/// <summary>
		/// For each of the six axes, the box is checked and its layout row is visible exactly when
		/// that axis is on.
		/// </summary>
		private void InitXYZABC(SMCSettings aSettings)
		{
			this.checkBoxX.Checked = aSettings.AxisX.On;
			if (aSettings.AxisX.On)
			{
				this.layoutControlItemX.Visibility = LayoutVisibility.Always;
			}
			else
			{
				this.layoutControlItemX.Visibility = LayoutVisibility.Never;
			}
			this.checkBoxY.Checked = aSettings.AxisY.On;
			if (aSettings.AxisY.On)
			{
				this.layoutControlItemY.Visibility = LayoutVisibility.Always;
			}
			else
			{
				this.layoutControlItemY.Visibility = LayoutVisibility.Never;
			}
			this.checkBoxZ.Checked = aSettings.AxisZ.On;
			if (aSettings.AxisZ.On)
			{
				this.layoutControlItemZ.Visibility = LayoutVisibility.Always;
			}
			else
			{
				this.layoutControlItemZ.Visibility = LayoutVisibility.Never;
			}
			this.checkBoxA.Checked = aSettings.AxisA.On;
			if (aSettings.AxisA.On)
			{
				this.layoutControlItemA.Visibility = LayoutVisibility.Always;
			}
			else
			{
				this.layoutControlItemA.Visibility = LayoutVisibility.Never;
			}
			this.checkBoxB.Checked = aSettings.AxisB.On;
			if (aSettings.AxisB.On)
			{
				this.layoutControlItemB.Visibility = LayoutVisibility.Always;
			}
			else
			{
				this.layoutControlItemB.Visibility = LayoutVisibility.Never;
			}
			this.checkBoxC.Checked = aSettings.AxisC.On;
			if (aSettings.AxisC.On)
			{
				this.layoutControlItemC.Visibility = LayoutVisibility.Always;
				return;
			}
			this.layoutControlItemC.Visibility = LayoutVisibility.Never;
		}

		/// <summary>
		/// Modal show; the result comes from the DialogResult of the button pressed. Escape maps to
		/// Abort through CancelButton.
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
		/// Designer layout: all six boxes default to checked and share one CheckedChanged handler,
		/// and OK and Abort carry the OK and Cancel dialog results.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgXYZAMeasure));
			this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.labelControlNoMeasurementpointAivalble = new DevExpress.XtraEditors.LabelControl();
			this.checkBoxC = new DevExpress.XtraEditors.CheckEdit();
			this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
			this.checkBoxB = new DevExpress.XtraEditors.CheckEdit();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.checkBoxA = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxZ = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxX = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxY = new DevExpress.XtraEditors.CheckEdit();
			this.labelControlInfoAxesSequenceNotAivailable = new DevExpress.XtraEditors.LabelControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupAxis = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemX = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemY = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemZ = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemA = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemB = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemC = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInfoAxesSequenceNotAivailable = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemNoMeasurepointAivalble = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxC.Properties)).BeginInit();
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
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoAxesSequenceNotAivailable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNoMeasurepointAivalble)).BeginInit();
			base.SuspendLayout();
			this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonAbort.Location = new System.Drawing.Point(445, 367);
			this.buttonAbort.Name = "buttonAbort";
			this.buttonAbort.Size = new System.Drawing.Size(449, 22);
			this.buttonAbort.StyleController = this.layoutControl;
			this.buttonAbort.TabIndex = 1;
			this.buttonAbort.Text = "Abort";
			this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
			this.layoutControl.Controls.Add(this.labelControlNoMeasurementpointAivalble);
			this.layoutControl.Controls.Add(this.checkBoxC);
			this.layoutControl.Controls.Add(this.labelControlInfo);
			this.layoutControl.Controls.Add(this.checkBoxB);
			this.layoutControl.Controls.Add(this.buttonAbort);
			this.layoutControl.Controls.Add(this.buttonOK);
			this.layoutControl.Controls.Add(this.checkBoxA);
			this.layoutControl.Controls.Add(this.checkBoxZ);
			this.layoutControl.Controls.Add(this.checkBoxX);
			this.layoutControl.Controls.Add(this.checkBoxY);
			this.layoutControl.Controls.Add(this.labelControlInfoAxesSequenceNotAivailable);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(906, 401);
			this.layoutControl.TabIndex = 4;
			this.layoutControl.Text = "layoutControl1";
			this.labelControlNoMeasurementpointAivalble.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlNoMeasurementpointAivalble.ImageOptions.ImageIndex = 2;
			this.labelControlNoMeasurementpointAivalble.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlNoMeasurementpointAivalble.ImageOptions.SvgImage");
			this.labelControlNoMeasurementpointAivalble.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.labelControlNoMeasurementpointAivalble.Location = new System.Drawing.Point(12, 232);
			this.labelControlNoMeasurementpointAivalble.Name = "labelControlNoMeasurementpointAivalble";
			this.labelControlNoMeasurementpointAivalble.Size = new System.Drawing.Size(619, 36);
			this.labelControlNoMeasurementpointAivalble.StyleController = this.layoutControl;
			this.labelControlNoMeasurementpointAivalble.TabIndex = 36;
			this.labelControlNoMeasurementpointAivalble.Text = "Measuring position is no aivalble. Please set a measurement point in the \"Settings" +
    " -> Positions -> Measurement point\" menu.";
			this.checkBoxC.EditValue = true;
			this.checkBoxC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxC.Location = new System.Drawing.Point(24, 197);
			this.checkBoxC.Name = "checkBoxC";
			this.checkBoxC.Properties.Caption = "C";
			this.checkBoxC.Size = new System.Drawing.Size(858, 19);
			this.checkBoxC.StyleController = this.layoutControl;
			this.checkBoxC.TabIndex = 33;
			this.checkBoxC.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlInfo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlInfo.ImageOptions.SvgImage");
			this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.labelControlInfo.Location = new System.Drawing.Point(12, 12);
			this.labelControlInfo.Name = "labelControlInfo";
			this.labelControlInfo.Size = new System.Drawing.Size(55, 36);
			this.labelControlInfo.StyleController = this.layoutControl;
			this.labelControlInfo.TabIndex = 32;
			this.labelControlInfo.Text = "Info";
			this.checkBoxB.EditValue = true;
			this.checkBoxB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxB.Location = new System.Drawing.Point(24, 174);
			this.checkBoxB.Name = "checkBoxB";
			this.checkBoxB.Properties.Caption = "B";
			this.checkBoxB.Size = new System.Drawing.Size(858, 19);
			this.checkBoxB.StyleController = this.layoutControl;
			this.checkBoxB.TabIndex = 20;
			this.checkBoxB.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new System.Drawing.Point(12, 367);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(429, 22);
			this.buttonOK.StyleController = this.layoutControl;
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.checkBoxA.EditValue = true;
			this.checkBoxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxA.Location = new System.Drawing.Point(24, 151);
			this.checkBoxA.Name = "checkBoxA";
			this.checkBoxA.Properties.Caption = "A";
			this.checkBoxA.Size = new System.Drawing.Size(858, 19);
			this.checkBoxA.StyleController = this.layoutControl;
			this.checkBoxA.TabIndex = 3;
			this.checkBoxA.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			this.checkBoxZ.EditValue = true;
			this.checkBoxZ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxZ.Location = new System.Drawing.Point(24, 128);
			this.checkBoxZ.Name = "checkBoxZ";
			this.checkBoxZ.Properties.Caption = "Z";
			this.checkBoxZ.Size = new System.Drawing.Size(858, 19);
			this.checkBoxZ.StyleController = this.layoutControl;
			this.checkBoxZ.TabIndex = 2;
			this.checkBoxZ.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			this.checkBoxX.EditValue = true;
			this.checkBoxX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxX.Location = new System.Drawing.Point(24, 82);
			this.checkBoxX.Name = "checkBoxX";
			this.checkBoxX.Properties.Caption = "X";
			this.checkBoxX.Size = new System.Drawing.Size(858, 19);
			this.checkBoxX.StyleController = this.layoutControl;
			this.checkBoxX.TabIndex = 0;
			this.checkBoxX.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			this.checkBoxY.EditValue = true;
			this.checkBoxY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxY.Location = new System.Drawing.Point(24, 105);
			this.checkBoxY.Name = "checkBoxY";
			this.checkBoxY.Properties.Caption = "Y";
			this.checkBoxY.Size = new System.Drawing.Size(858, 19);
			this.checkBoxY.StyleController = this.layoutControl;
			this.checkBoxY.TabIndex = 1;
			this.checkBoxY.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			this.labelControlInfoAxesSequenceNotAivailable.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlInfoAxesSequenceNotAivailable.ImageOptions.ImageIndex = 2;
			this.labelControlInfoAxesSequenceNotAivailable.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlInfoAxesSequenceNotAivailable.ImageOptions.SvgImage");
			this.labelControlInfoAxesSequenceNotAivailable.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.labelControlInfoAxesSequenceNotAivailable.Location = new System.Drawing.Point(12, 272);
			this.labelControlInfoAxesSequenceNotAivailable.Name = "labelControlInfoAxesSequenceNotAivailable";
			this.labelControlInfoAxesSequenceNotAivailable.Size = new System.Drawing.Size(591, 36);
			this.labelControlInfoAxesSequenceNotAivailable.StyleController = this.layoutControl;
			this.labelControlInfoAxesSequenceNotAivailable.TabIndex = 35;
			this.labelControlInfoAxesSequenceNotAivailable.Text = "Sequence of axes is not aivailable. Please set the sequence in the \"settings -> " +
    "positions -> measurement point\" menu.";
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemOK,
			this.layoutControlItemAbort,
			this.layoutControlGroupAxis,
			this.emptySpaceItem1,
			this.layoutControlItemInfo,
			this.layoutControlItemInfoAxesSequenceNotAivailable,
			this.layoutControlItemNoMeasurepointAivalble});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(906, 401);
			this.Root.TextVisible = false;
			this.layoutControlItemOK.Control = this.buttonOK;
			this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
			this.layoutControlItemOK.Location = new System.Drawing.Point(0, 355);
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size(433, 26);
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOK.TextVisible = false;
			this.layoutControlItemAbort.Control = this.buttonAbort;
			this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
			this.layoutControlItemAbort.Location = new System.Drawing.Point(433, 355);
			this.layoutControlItemAbort.Name = "layoutControlItemAbort";
			this.layoutControlItemAbort.Size = new System.Drawing.Size(453, 26);
			this.layoutControlItemAbort.Text = "Abort";
			this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemAbort.TextVisible = false;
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
			this.layoutControlGroupAxis.Size = new System.Drawing.Size(886, 180);
			this.layoutControlGroupAxis.Text = "Axis";
			this.layoutControlItemX.Control = this.checkBoxX;
			this.layoutControlItemX.CustomizationFormText = "[X on/off]";
			this.layoutControlItemX.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemX.Name = "layoutControlItemX";
			this.layoutControlItemX.Size = new System.Drawing.Size(862, 23);
			this.layoutControlItemX.Text = "X";
			this.layoutControlItemX.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemX.TextVisible = false;
			this.layoutControlItemY.Control = this.checkBoxY;
			this.layoutControlItemY.CustomizationFormText = "[Y on/off]";
			this.layoutControlItemY.Location = new System.Drawing.Point(0, 23);
			this.layoutControlItemY.Name = "layoutControlItemY";
			this.layoutControlItemY.Size = new System.Drawing.Size(862, 23);
			this.layoutControlItemY.Text = "Y";
			this.layoutControlItemY.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemY.TextVisible = false;
			this.layoutControlItemZ.Control = this.checkBoxZ;
			this.layoutControlItemZ.CustomizationFormText = "[Z on/off]";
			this.layoutControlItemZ.Location = new System.Drawing.Point(0, 46);
			this.layoutControlItemZ.Name = "layoutControlItemZ";
			this.layoutControlItemZ.Size = new System.Drawing.Size(862, 23);
			this.layoutControlItemZ.Text = "Z";
			this.layoutControlItemZ.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemZ.TextVisible = false;
			this.layoutControlItemA.Control = this.checkBoxA;
			this.layoutControlItemA.CustomizationFormText = "[A on/off]";
			this.layoutControlItemA.Location = new System.Drawing.Point(0, 69);
			this.layoutControlItemA.Name = "layoutControlItemA";
			this.layoutControlItemA.Size = new System.Drawing.Size(862, 23);
			this.layoutControlItemA.Text = "A";
			this.layoutControlItemA.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemA.TextVisible = false;
			this.layoutControlItemB.Control = this.checkBoxB;
			this.layoutControlItemB.CustomizationFormText = "[B on/off]";
			this.layoutControlItemB.Location = new System.Drawing.Point(0, 92);
			this.layoutControlItemB.Name = "layoutControlItemB";
			this.layoutControlItemB.Size = new System.Drawing.Size(862, 23);
			this.layoutControlItemB.Text = "B";
			this.layoutControlItemB.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemB.TextVisible = false;
			this.layoutControlItemC.Control = this.checkBoxC;
			this.layoutControlItemC.CustomizationFormText = "[C on/off]";
			this.layoutControlItemC.Location = new System.Drawing.Point(0, 115);
			this.layoutControlItemC.Name = "layoutControlItemC";
			this.layoutControlItemC.Size = new System.Drawing.Size(862, 23);
			this.layoutControlItemC.Text = "C";
			this.layoutControlItemC.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemC.TextVisible = false;
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 300);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(886, 55);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInfo.Control = this.labelControlInfo;
			this.layoutControlItemInfo.CustomizationFormText = "[Auto Info text]";
			this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemInfo.Name = "layoutControlItemInfo";
			this.layoutControlItemInfo.Size = new System.Drawing.Size(886, 40);
			this.layoutControlItemInfo.Text = "Info";
			this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInfo.TextVisible = false;
			this.layoutControlItemInfoAxesSequenceNotAivailable.Control = this.labelControlInfoAxesSequenceNotAivailable;
			this.layoutControlItemInfoAxesSequenceNotAivailable.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.layoutControlItemInfoAxesSequenceNotAivailable.CustomizationFormText = "[Sequence Of Axes Not Aivalable - Info]";
			this.layoutControlItemInfoAxesSequenceNotAivailable.Location = new System.Drawing.Point(0, 260);
			this.layoutControlItemInfoAxesSequenceNotAivailable.Name = "layoutControlItemInfoAxesSequenceNotAivailable";
			this.layoutControlItemInfoAxesSequenceNotAivailable.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.layoutControlItemInfoAxesSequenceNotAivailable.OptionsPrint.AppearanceItem.Options.UseFont = true;
			this.layoutControlItemInfoAxesSequenceNotAivailable.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.layoutControlItemInfoAxesSequenceNotAivailable.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
			this.layoutControlItemInfoAxesSequenceNotAivailable.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.layoutControlItemInfoAxesSequenceNotAivailable.OptionsPrint.AppearanceItemText.Options.UseFont = true;
			this.layoutControlItemInfoAxesSequenceNotAivailable.Size = new System.Drawing.Size(886, 40);
			this.layoutControlItemInfoAxesSequenceNotAivailable.Text = "Sequence of axes is not aivalable";
			this.layoutControlItemInfoAxesSequenceNotAivailable.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInfoAxesSequenceNotAivailable.TextVisible = false;
			this.layoutControlItemNoMeasurepointAivalble.Control = this.labelControlNoMeasurementpointAivalble;
			this.layoutControlItemNoMeasurepointAivalble.CustomizationFormText = "[Measurement Point Is No Aivalble - Message]";
			this.layoutControlItemNoMeasurepointAivalble.Location = new System.Drawing.Point(0, 220);
			this.layoutControlItemNoMeasurepointAivalble.Name = "layoutControlItemNoMeasurepointAivalble";
			this.layoutControlItemNoMeasurepointAivalble.Size = new System.Drawing.Size(886, 40);
			this.layoutControlItemNoMeasurepointAivalble.Text = "Measurement position is no aivalble. Please set a measurement point in the \"Setti" +
    "ngs -> Positions\" menu.";
			this.layoutControlItemNoMeasurepointAivalble.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemNoMeasurepointAivalble.TextVisible = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonAbort;
			base.ClientSize = new System.Drawing.Size(906, 401);
			base.Controls.Add(this.layoutControl);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "DlgXYZAMeasure";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Move to measurement point";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkBoxC.Properties)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoAxesSequenceNotAivailable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNoMeasurepointAivalble)).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// The dialog result is already Cancel from the button's DialogResult property; Close keeps
		/// it.
		/// </summary>
		private void buttonAbort_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// OK stays enabled while at least one box is checked, hidden ones included. Example: with
		/// only X switched on, unchecking X disables OK.
		/// </summary>
		private void OkButtonStatus()
		{
			if (!this.checkBoxX.Checked && !this.checkBoxY.Checked && !this.checkBoxZ.Checked && !this.checkBoxA.Checked && !this.checkBoxB.Checked && !this.checkBoxC.Checked)
			{
				this.buttonOK.Enabled = false;
				return;
			}
			this.buttonOK.Enabled = true;
		}

		/// <summary>
		/// Shared by all six axis boxes.
		/// </summary>
		private void checkBox_CheckedChanged(object sender, EventArgs e)
		{
			this.OkButtonStatus();
		}
	}
}
