/*
 * Shows a modal dialog where the user picks which machine axes (X, Y, Z, A, B, C) take part in a
 * move to the stored park point, and exposes that choice as boolean properties. The constructor
 * reads the SMC axis settings and the document's park position. It captions the axis mapped to Z2
 * as Z2, shows only the axes that are switched on, and reveals warning labels when no park point
 * or no axis sequence exists. OnCreateControl then disables the OK item when either is missing and
 * writes the park coordinates of the checked axes into the info label, and OnLoad defers focus to
 * OK or Abort. Every check box change re-evaluates whether OK is enabled, and ShowMoveDialog
 * returns the DialogResult set by the button that closed the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Move;

/// <summary>
/// Nothing in this form starts a motion; it only collects the axis choice, which stays readable
/// through the X to C properties after ShowMoveDialog returns.
/// </summary>
public class DlgXYZAPark : DevExpress.XtraEditors.XtraForm
{
	private DevExpress.XtraEditors.SimpleButton buttonAbort;

	private DevExpress.XtraEditors.SimpleButton buttonOK;


	/// <summary>
	/// The six axis check boxes all share checkBox_CheckedChanged, so any toggle re-runs
	/// OkButtonStatus; the designer starts them checked and InitXYZABC then sets each one to its
	/// axis On flag.
	/// </summary>
	private DevExpress.XtraEditors.CheckEdit checkBoxX;

	private DevExpress.XtraEditors.CheckEdit checkBoxY;

	private DevExpress.XtraEditors.CheckEdit checkBoxZ;

	private DevExpress.XtraEditors.CheckEdit checkBoxA;

	private DevExpress.XtraEditors.CheckEdit checkBoxB;

	/// <summary>
	/// SMC section of the document settings, captured once in the constructor; InitZ2, InitXYZABC
	/// and SetPosInfo read the axis On flags and the Z2 mode from it.
	/// </summary>
	private SMCSettings mySMCSettings;

	/// <summary>
	/// Park point from the CNC editor, or null when no park point is in use; a null value disables
	/// the OK item and hides the info line.
	/// </summary>
	private Position myPosition;

	/// <summary>
	/// Designer component container, released in Dispose when it is not null.
	/// </summary>
	private System.ComponentModel.IContainer components;

	private LayoutControl layoutControl;

	private LayoutControlGroup Root;

	/// <summary>
	/// Its Enabled flag is cleared in OnCreateControl when the park point or the axis sequence is
	/// missing, and OnLoad reads it to choose which button gets focus.
	/// </summary>
	private LayoutControlItem layoutControlItemOK;

	private EmptySpaceItem emptySpaceItem1;

	private LayoutControlItem layoutControlItemAbort;

	private LayoutControlGroup layoutControlGroupAxis;

	private LayoutControlItem layoutControlItemX;

	private LayoutControlItem layoutControlItemY;

	private LayoutControlItem layoutControlItemZ;

	private LayoutControlItem layoutControlItemA;

	private LayoutControlItem layoutControlItemB;

	/// <summary>
	/// Owning application and source of the document, settings, CNC editor and icon collection; the
	/// constructor dereferences it at once, so it must not be null.
	/// </summary>
	private NorraRiaApp myParent;

	private DevExpress.XtraEditors.CheckEdit checkBoxC;

	private LayoutControlItem layoutControlItemC;

	/// <summary>
	/// Warning label hosted by layoutControlItemInfoAxesSequenceNotAivailable, which is shown only
	/// when ParkMoveAxisSequence is empty.
	/// </summary>
	private DevExpress.XtraEditors.LabelControl labelControlInfoParkPointMoveSequenceNotAivailable;

	private LayoutControlItem layoutControlItemInfoAxesSequenceNotAivailable;

	/// <summary>
	/// Receives the text built by SetPosInfo; it keeps its designer text when no axis is checked at
	/// creation.
	/// </summary>
	private DevExpress.XtraEditors.LabelControl labelControlInfo;

	private LayoutControlItem layoutControlItemInfo;

	/// <summary>
	/// Warning label hosted by layoutControlItemNoParkpointAivalble, which is shown only when
	/// IsParkUsed returns false.
	/// </summary>
	private DevExpress.XtraEditors.LabelControl labelControlNoParkpointAivalble;

	private LayoutControlItem layoutControlItemNoParkpointAivalble;

	/// <summary>
	/// Created in the constructor after InitializeComponent and released in OnClosing, where the
	/// field is set back to null.
	/// </summary>
	private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

	/// <summary>
	/// Order matters here: InitializeComponent must run before any line that touches a control, and
	/// InitZ2 and InitXYZABC must run before OnCreateControl calls SetPosInfo, because SetPosInfo
	/// reads the check box states they set.
	/// </summary>
	public DlgXYZAPark (NorraRiaApp aParent) {
		this.myParent = aParent;
		this.mySMCSettings = this.myParent.Document.Settings.SMC;
		// Takes the window icon from the parent's SVG image collection by index.
		this.IconOptions.SvgImage = aParent.SvgImageCollection[28];
		// Creates every control and layout item; every following line uses them and would throw a
		// NullReferenceException if it ran earlier.
		this.InitializeComponent();
		// Obtains a layout admin for this layout control, passing the form, the parent and the key
		// dlgxyzapark. It is initialised before the visibility of individual items is changed
		// below.
		this.myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, aParent, "dlgxyzapark");
		this.myLayoutControlAdmin.Init();
		// InitZ2 only changes the text of one check box, while InitXYZABC sets Checked and
		// visibility. Setting Checked fires checkBox_CheckedChanged, so buttonOK already reflects
		// the axis settings when the constructor ends.
		this.InitZ2();
		this.InitXYZABC();
		// When no park point is used, myPosition stays null; OnCreateControl then disables the OK
		// item and SetPosInfo hides the info line.
		if (this.myParent.Document.CncEditor.Edit.Positions.IsParkUsed()) {
			this.myPosition = this.myParent.Document.CncEditor.Edit.Positions.GetPark();
			// LayoutVisibility.Never removes the item from the layout so the remaining items close
			// the gap; Always shows it.
			this.layoutControlItemNoParkpointAivalble.Visibility = LayoutVisibility.Never;
		} else {
			this.layoutControlItemNoParkpointAivalble.Visibility = LayoutVisibility.Always;
		}
		// An empty ParkMoveAxisSequence shows the sequence warning; OnCreateControl repeats the
		// same Count check to disable OK, so both places must change together.
		if (this.myParent.Document.Settings.Location.ParkMoveAxisSequence.Count == 0) {
			this.layoutControlItemInfoAxesSequenceNotAivailable.Visibility = LayoutVisibility.Always;
		} else {
			this.layoutControlItemInfoAxesSequenceNotAivailable.Visibility = LayoutVisibility.Never;
		}
		// Both warning labels get HTML formatting, word wrap and vertical auto size, so their long
		// messages wrap within the layout width and grow in height instead of widening the dialog.
		this.labelControlInfoParkPointMoveSequenceNotAivailable.AllowHtmlString = true;
		this.labelControlInfoParkPointMoveSequenceNotAivailable.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.labelControlInfoParkPointMoveSequenceNotAivailable.Appearance.Options.UseTextOptions = true;
		this.labelControlInfoParkPointMoveSequenceNotAivailable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.labelControlNoParkpointAivalble.AllowHtmlString = true;
		this.labelControlNoParkpointAivalble.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.labelControlNoParkpointAivalble.Appearance.Options.UseTextOptions = true;
		this.labelControlNoParkpointAivalble.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
	}

	/// <summary>
	/// Focus is set through BeginInvoke, so it runs from the message queue after loading finishes,
	/// when a Focus call on a visible form takes effect. It tests layoutControlItemOK.Enabled,
	/// which OnCreateControl has already set by then. A dialog without a park point or axis
	/// sequence therefore starts focused on Abort.
	/// </summary>
	protected override void OnLoad (System.EventArgs e) {
		this.BeginInvoke(new MethodInvoker(delegate {
			if (this.layoutControlItemOK.Enabled) {
				this.buttonOK.Focus();
			} else {
				this.buttonAbort.Focus();
			}
		}));
		base.OnLoad(e);
	}

	/// <summary>
	/// Disposes the layout admin before the base closing logic runs; the field is null afterwards,
	/// so no later code may use it.
	/// </summary>
	protected override void OnClosing (System.ComponentModel.CancelEventArgs e) {
		this.myLayoutControlAdmin.Dispose();
		this.myLayoutControlAdmin = null;
		base.OnClosing(e);
	}

	/// <summary>
	/// Both steps run before the base call, so the OK item state and the info text are in place
	/// before the form's own creation handling and before OnLoad's deferred focus check. OK is
	/// disabled when the axis sequence is empty or there is no park point, and nothing here enables
	/// it again. OkButtonStatus works on buttonOK, not on this layout item.
	/// </summary>
	protected override void OnCreateControl () {
		if (this.myParent.Document.Settings.Location.ParkMoveAxisSequence.Count == 0 || this.myPosition == null) {
			this.layoutControlItemOK.Enabled =  false;
		}
		this.SetPosInfo(this.myPosition);
		base.OnCreateControl();
	}

	/// <summary>
	/// Builds one line from the park point's Text and the coordinates of each checked axis, each
	/// rounded to three decimals and formatted with the current culture. Example: with X, Y and Z
	/// checked, Text Park and coordinates 10.12345, 20 and -5.5, the checks yield "X= 10.123   Y=
	/// 20   Z= -5.5   ". Inserting "Park (" at the front, trimming and appending ")" gives "Park
	/// (X= 10.123   Y= 20   Z= -5.5)".
	/// </summary>
	private void SetPosInfo (Position aPosition) {
		// Without a park point the info item is hidden and the label text is left as it was.
		if (aPosition == null) {
			this.layoutControlItemInfo.Visibility = LayoutVisibility.Never;
			return;
		}
		string mText = "";
		// Check box states decide which coordinates appear, not the axis settings. At creation the
		// two match because InitXYZABC copied the settings, and this text is not rebuilt when the
		// user later toggles a box.
		if (this.X) {
			mText = mText + "X= "+System.Math.Round(aPosition.X,3).ToString()+"   ";
		}
		if (this.Y) {
			mText = mText + "Y= "+System.Math.Round(aPosition.Y,3).ToString()+"   ";
		}
		if (this.Z) {
			mText = mText + "Z= "+System.Math.Round(aPosition.Z,3).ToString()+"   ";
		}
		// For A, B and C the prefix is Z2 only when Z2 is on and its mode maps to that very axis,
		// matching the caption InitZ2 gave the check box; in every other case the axis letter is
		// used.
		if (this.A) {
			if (this.mySMCSettings.Z2.On) {
				if (this.mySMCSettings.Z2.Mode == Z2Mode.Z2ToA) {
					mText = mText + "Z2= "+System.Math.Round(aPosition.A,3).ToString()+"   ";
				} else {
					mText = mText + "A= "+System.Math.Round(aPosition.A,3).ToString()+"   ";
				}
			} else {
				mText = mText + "A= "+System.Math.Round(aPosition.A,3).ToString()+"   ";
			}
		}
		if (this.B) {
			if (this.mySMCSettings.Z2.On) {
				if (this.mySMCSettings.Z2.Mode == Z2Mode.Z2ToB) {
					mText = mText + "Z2= "+System.Math.Round(aPosition.B,3).ToString()+"   ";
				} else {
					mText = mText + "B= "+System.Math.Round(aPosition.B,3).ToString()+"   ";
				}
			} else {
				mText = mText + "B= "+System.Math.Round(aPosition.B,3).ToString()+"   ";
			}
		}
		if (this.C) {
			if (this.mySMCSettings.Z2.On) {
				if (this.mySMCSettings.Z2.Mode == Z2Mode.Z2ToC) {
					mText = mText + "Z2= "+System.Math.Round(aPosition.C,3).ToString()+"   ";
				} else {
					mText = mText + "C= "+System.Math.Round(aPosition.C,3).ToString()+"   ";
				}
			} else {
				mText = mText + "C= "+System.Math.Round(aPosition.C,3).ToString()+"   ";
			}
		}
		// With no axis checked, mText stays empty and the label keeps its previous text while the
		// info item stays visible.
		if (mText.Length > 0) {
			// TrimEnd removes the three spaces left after the last coordinate, so the closing
			// bracket follows the value directly.
			mText = mText.Insert(0, aPosition.Text + " (").TrimEnd() + ")";
			this.labelControlInfo.Text = mText;
		}
	}

	/// <summary>
	/// When Z2 is switched on, the check box of the axis it is mapped to gets the text Z2 instead
	/// of its letter. Any other mode leaves every caption unchanged. Visibility and Checked for
	/// that box still come from the axis's own On flag in InitXYZABC.
	/// </summary>
	private void InitZ2 () {
		if (this.mySMCSettings.Z2.On) {
			switch (this.mySMCSettings.Z2.Mode) {
				case Z2Mode.Z2ToA:
					this.checkBoxA.Text = "Z2";
					break;
				case Z2Mode.Z2ToB:
					this.checkBoxB.Text = "Z2";
					break;
				case Z2Mode.Z2ToC:
					this.checkBoxC.Text = "Z2";
					break;
			}
		}
	}

	/// <summary>
	/// Each axis box is checked exactly when its axis is on, and its layout item is shown only
	/// then, so a hidden axis always starts unchecked. The designer starts every box checked, so
	/// each axis that is off fires CheckedChanged. With only X, Y and Z on, unchecking A, B and C
	/// runs OkButtonStatus three times and leaves OK enabled; with all six off, the last call
	/// disables it.
	/// </summary>
	private void InitXYZABC () {
		this.checkBoxX.Checked = this.mySMCSettings.AxisX.On;
		if (this.mySMCSettings.AxisX.On) {
			this.layoutControlItemX.Visibility = LayoutVisibility.Always;
		} else {
			this.layoutControlItemX.Visibility = LayoutVisibility.Never;
		}
		this.checkBoxY.Checked = this.mySMCSettings.AxisY.On;
		if (this.mySMCSettings.AxisY.On) {
			this.layoutControlItemY.Visibility = LayoutVisibility.Always;
		} else {
			this.layoutControlItemY.Visibility = LayoutVisibility.Never;
		}
		this.checkBoxZ.Checked = this.mySMCSettings.AxisZ.On;
		if (this.mySMCSettings.AxisZ.On) {
			this.layoutControlItemZ.Visibility = LayoutVisibility.Always;
		} else {
			this.layoutControlItemZ.Visibility = LayoutVisibility.Never;
		}
		this.checkBoxA.Checked = this.mySMCSettings.AxisA.On;
		if (this.mySMCSettings.AxisA.On) {
			this.layoutControlItemA.Visibility = LayoutVisibility.Always;
		} else {
			this.layoutControlItemA.Visibility = LayoutVisibility.Never;
		}
		this.checkBoxB.Checked = this.mySMCSettings.AxisB.On;
		if (this.mySMCSettings.AxisB.On) {
			this.layoutControlItemB.Visibility = LayoutVisibility.Always;
		} else {
			this.layoutControlItemB.Visibility = LayoutVisibility.Never;
		}
		this.checkBoxC.Checked = this.mySMCSettings.AxisC.On;
		if (this.mySMCSettings.AxisC.On) {
			this.layoutControlItemC.Visibility = LayoutVisibility.Always;
		} else {
			this.layoutControlItemC.Visibility = LayoutVisibility.Never;
		}
	}

	/// <summary>
	/// The getter returns the live check box state, which is this dialog's output for the axis. The
	/// setter fires CheckedChanged, which re-evaluates the OK button, and it can check an axis
	/// whose item is hidden.
	/// </summary>
	public bool X {
		get {
			return this.checkBoxX.Checked;
		}
		set {
			this.checkBoxX.Checked = value;
		}
	}

	public bool Y {
		get {
			return this.checkBoxY.Checked;
		}
		set {
			this.checkBoxY.Checked = value;
		}
	}

	public bool Z {
		get {
			return this.checkBoxZ.Checked;
		}
		set {
			this.checkBoxZ.Checked = value;
		}
	}

	/// <summary>
	/// The setter only replaces the reference held in the field. The layout item, the
	/// CheckedChanged wiring and the control collection keep the designer's check box, while X,
	/// OkButtonStatus and SetPosInfo then read the replacement; the same holds for the Y to C
	/// variants.
	/// </summary>
	public DevExpress.XtraEditors.CheckEdit CheckBoxX {
		get {
			return this.checkBoxX;
		}
		set {
			this.checkBoxX = value;
		}
	}

	public DevExpress.XtraEditors.CheckEdit CheckBoxY {
		get {
			return this.checkBoxY;
		}
		set {
			this.checkBoxY = value;
		}
	}

	public DevExpress.XtraEditors.CheckEdit CheckBoxZ {
		get {
			return this.checkBoxZ;
		}
		set {
			this.checkBoxZ = value;
		}
	}

	public DevExpress.XtraEditors.CheckEdit CheckBoxA {
		get {
			return this.checkBoxA;
		}
		set {
			this.checkBoxA = value;
		}
	}

	public DevExpress.XtraEditors.CheckEdit CheckBoxB {
		get {
			return this.checkBoxB;
		}
		set {
			this.checkBoxB = value;
		}
	}

	public DevExpress.XtraEditors.CheckEdit CheckBoxC {
		get {
			return this.checkBoxC;
		}
		set {
			this.checkBoxC = value;
		}
	}

	/// <summary>
	/// When Z2 is mapped to A, this reports the box captioned Z2, because InitZ2 changed only its
	/// text; B and C behave the same way.
	/// </summary>
	public bool A {
		get {
			return this.checkBoxA.Checked;
		}
		set {
			this.checkBoxA.Checked = value;
		}
	}

	public bool B {
		get {
			return this.checkBoxB.Checked;
		}
		set {
			this.checkBoxB.Checked = value;
		}
	}

	public bool C {
		get {
			return this.checkBoxC.Checked;
		}
		set {
			this.checkBoxC.Checked = value;
		}
	}

	/// <summary>
	/// Shows the form modally over owner. It returns OK when the OK button closes it, and Cancel
	/// for Abort, for the Escape key through CancelButton, or for the window's close box.
	/// </summary>
	public DialogResult ShowMoveDialog (IWin32Window owner) {
		return this.ShowDialog(owner);
	}

	/// <summary>
	/// Disposes the designer container when one exists, then lets the base form dispose its child
	/// controls, including the layout control.
	/// </summary>
	protected override void Dispose (bool disposing) {
		if (disposing && this.components != null) {
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer-generated setup. The layout control, its items and the check box Properties objects
	/// are put into BeginInit and layout is suspended, so the many assignments below cause no
	/// relayout until the matching EndInit and ResumeLayout calls. The coordinates are design-time
	/// values; the layout control arranges the controls from the item tree under Root.
	/// </summary>
	private void InitializeComponent () {
		// Resource manager for this form's resources; it supplies the SVG icons of the three
		// labels.
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(De.Selmerex.NorraRia.Dialog.Move.DlgXYZAPark));
		this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
		this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
		this.labelControlNoParkpointAivalble = new DevExpress.XtraEditors.LabelControl();
		this.labelControlInfoParkPointMoveSequenceNotAivailable = new DevExpress.XtraEditors.LabelControl();
		this.checkBoxC = new DevExpress.XtraEditors.CheckEdit();
		this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
		this.checkBoxB = new DevExpress.XtraEditors.CheckEdit();
		this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
		this.checkBoxA = new DevExpress.XtraEditors.CheckEdit();
		this.checkBoxZ = new DevExpress.XtraEditors.CheckEdit();
		this.checkBoxX = new DevExpress.XtraEditors.CheckEdit();
		this.checkBoxY = new DevExpress.XtraEditors.CheckEdit();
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
		this.layoutControlItemNoParkpointAivalble = new DevExpress.XtraLayout.LayoutControlItem();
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
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNoParkpointAivalble)).BeginInit();
		this.SuspendLayout();
		// DialogResult Cancel makes a click on Abort set the form's result to Cancel; the button
		// is also the form's CancelButton further down, so Escape has the same effect.
		this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.buttonAbort.Location = new System.Drawing.Point(588, 343);
		this.buttonAbort.Name = "buttonAbort";
		this.buttonAbort.Size = new System.Drawing.Size(573, 22);
		this.buttonAbort.StyleController = this.layoutControl;
		this.buttonAbort.TabIndex = 1;
		this.buttonAbort.Text = "Abort";
		this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
		// A layout item can host only controls added to the layout control; each control here is
		// linked to one item further down through that item's Control property.
		this.layoutControl.Controls.Add(this.labelControlNoParkpointAivalble);
		this.layoutControl.Controls.Add(this.labelControlInfoParkPointMoveSequenceNotAivailable);
		this.layoutControl.Controls.Add(this.checkBoxC);
		this.layoutControl.Controls.Add(this.labelControlInfo);
		this.layoutControl.Controls.Add(this.checkBoxB);
		this.layoutControl.Controls.Add(this.buttonAbort);
		this.layoutControl.Controls.Add(this.buttonOK);
		this.layoutControl.Controls.Add(this.checkBoxA);
		this.layoutControl.Controls.Add(this.checkBoxZ);
		this.layoutControl.Controls.Add(this.checkBoxX);
		this.layoutControl.Controls.Add(this.checkBoxY);
		this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
		this.layoutControl.Location = new System.Drawing.Point(0, 0);
		this.layoutControl.Name = "layoutControl";
		this.layoutControl.Root = this.Root;
		this.layoutControl.Size = new System.Drawing.Size(1173, 377);
		this.layoutControl.TabIndex = 4;
		this.layoutControl.Text = "layoutControl1";
		// The label shows an SVG icon from the form resources, 32 by 32, to the left of its text.
		this.labelControlNoParkpointAivalble.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
		this.labelControlNoParkpointAivalble.ImageOptions.ImageIndex = 2;
		this.labelControlNoParkpointAivalble.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlNoParkpointAivalble.ImageOptions.SvgImage")));
		this.labelControlNoParkpointAivalble.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
		this.labelControlNoParkpointAivalble.Location = new System.Drawing.Point(12, 232);
		this.labelControlNoParkpointAivalble.Name = "labelControlNoParkpointAivalble";
		this.labelControlNoParkpointAivalble.Size = new System.Drawing.Size(508, 36);
		this.labelControlNoParkpointAivalble.StyleController = this.layoutControl;
		this.labelControlNoParkpointAivalble.TabIndex = 35;
		this.labelControlNoParkpointAivalble.Text = "Park position is no aivalble. Please set a park point in the \"Settings -> Positio" +
	"ns -> Park point\" menu.";
		this.labelControlInfoParkPointMoveSequenceNotAivailable.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
		this.labelControlInfoParkPointMoveSequenceNotAivailable.ImageOptions.ImageIndex = 2;
		this.labelControlInfoParkPointMoveSequenceNotAivailable.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfoParkPointMoveSequenceNotAivailable.ImageOptions.SvgImage")));
		this.labelControlInfoParkPointMoveSequenceNotAivailable.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
		this.labelControlInfoParkPointMoveSequenceNotAivailable.Location = new System.Drawing.Point(12, 272);
		this.labelControlInfoParkPointMoveSequenceNotAivailable.Name = "labelControlInfoParkPointMoveSequenceNotAivailable";
		this.labelControlInfoParkPointMoveSequenceNotAivailable.Size = new System.Drawing.Size(553, 36);
		this.labelControlInfoParkPointMoveSequenceNotAivailable.StyleController = this.layoutControl;
		this.labelControlInfoParkPointMoveSequenceNotAivailable.TabIndex = 34;
		this.labelControlInfoParkPointMoveSequenceNotAivailable.Text = "Sequence of axes is not aivailable. Please set the sequence in the \"Settings -> " +
	"Positions -> Park point\" menu.";
		// All six check boxes start checked through EditValue true; InitXYZABC overrides this from
		// the axis settings once InitializeComponent returns.
		this.checkBoxC.EditValue = true;
		this.checkBoxC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.checkBoxC.Location = new System.Drawing.Point(24, 197);
		this.checkBoxC.Name = "checkBoxC";
		this.checkBoxC.Properties.Caption = "C";
		this.checkBoxC.Size = new System.Drawing.Size(1125, 19);
		this.checkBoxC.StyleController = this.layoutControl;
		this.checkBoxC.TabIndex = 33;
		// All six boxes use this one handler, so enabling OK depends on the whole set of boxes,
		// not on the one that changed.
		this.checkBoxC.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
		this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
		this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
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
		this.checkBoxB.Size = new System.Drawing.Size(1125, 19);
		this.checkBoxB.StyleController = this.layoutControl;
		this.checkBoxB.TabIndex = 20;
		this.checkBoxB.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
		// DialogResult OK is what ShowMoveDialog returns when this button closes the form.
		this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.buttonOK.Location = new System.Drawing.Point(12, 343);
		this.buttonOK.Name = "buttonOK";
		this.buttonOK.Size = new System.Drawing.Size(572, 22);
		this.buttonOK.StyleController = this.layoutControl;
		this.buttonOK.TabIndex = 0;
		this.buttonOK.Text = "OK";
		this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
		this.checkBoxA.EditValue = true;
		this.checkBoxA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.checkBoxA.Location = new System.Drawing.Point(24, 151);
		this.checkBoxA.Name = "checkBoxA";
		this.checkBoxA.Properties.Caption = "A";
		this.checkBoxA.Size = new System.Drawing.Size(1125, 19);
		this.checkBoxA.StyleController = this.layoutControl;
		this.checkBoxA.TabIndex = 3;
		this.checkBoxA.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
		this.checkBoxZ.EditValue = true;
		this.checkBoxZ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.checkBoxZ.Location = new System.Drawing.Point(24, 128);
		this.checkBoxZ.Name = "checkBoxZ";
		this.checkBoxZ.Properties.Caption = "Z";
		this.checkBoxZ.Size = new System.Drawing.Size(1125, 19);
		this.checkBoxZ.StyleController = this.layoutControl;
		this.checkBoxZ.TabIndex = 2;
		this.checkBoxZ.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
		this.checkBoxX.EditValue = true;
		this.checkBoxX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.checkBoxX.Location = new System.Drawing.Point(24, 82);
		this.checkBoxX.Name = "checkBoxX";
		this.checkBoxX.Properties.Caption = "X";
		this.checkBoxX.Size = new System.Drawing.Size(1125, 19);
		this.checkBoxX.StyleController = this.layoutControl;
		this.checkBoxX.TabIndex = 0;
		this.checkBoxX.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
		this.checkBoxY.EditValue = true;
		this.checkBoxY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.checkBoxY.Location = new System.Drawing.Point(24, 105);
		this.checkBoxY.Name = "checkBoxY";
		this.checkBoxY.Properties.Caption = "Y";
		this.checkBoxY.Size = new System.Drawing.Size(1125, 19);
		this.checkBoxY.StyleController = this.layoutControl;
		this.checkBoxY.TabIndex = 1;
		this.checkBoxY.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
		this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
		this.Root.GroupBordersVisible = false;
		// Root stacks, top to bottom, the info line, the axis group, the no-park message, the
		// sequence message, an empty spacer and the OK and Abort buttons side by side. Hiding any
		// of them with LayoutVisibility.Never lets the others close the gap.
		this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
						this.layoutControlItemOK,
						this.layoutControlItemAbort,
						this.layoutControlGroupAxis,
						this.emptySpaceItem1,
						this.layoutControlItemInfo,
						this.layoutControlItemInfoAxesSequenceNotAivailable,
						this.layoutControlItemNoParkpointAivalble});
		this.Root.Name = "Root";
		this.Root.Size = new System.Drawing.Size(1173, 377);
		this.Root.TextVisible = false;
		this.layoutControlItemOK.Control = this.buttonOK;
		this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
		this.layoutControlItemOK.Location = new System.Drawing.Point(0, 331);
		this.layoutControlItemOK.Name = "layoutControlItemOK";
		this.layoutControlItemOK.Size = new System.Drawing.Size(576, 26);
		this.layoutControlItemOK.Text = "OK";
		this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemOK.TextVisible = false;
		this.layoutControlItemAbort.Control = this.buttonAbort;
		this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
		this.layoutControlItemAbort.Location = new System.Drawing.Point(576, 331);
		this.layoutControlItemAbort.Name = "layoutControlItemAbort";
		this.layoutControlItemAbort.Size = new System.Drawing.Size(577, 26);
		this.layoutControlItemAbort.Text = "Abort";
		this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemAbort.TextVisible = false;
		this.layoutControlGroupAxis.CustomizationFormText = "[Axis Group]";
		// The axis group lists X, Y, Z, A, B and C in that order, one row each; InitXYZABC hides
		// the rows of axes that are off.
		this.layoutControlGroupAxis.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
						this.layoutControlItemX,
						this.layoutControlItemY,
						this.layoutControlItemZ,
						this.layoutControlItemA,
						this.layoutControlItemB,
						this.layoutControlItemC});
		this.layoutControlGroupAxis.Location = new System.Drawing.Point(0, 40);
		this.layoutControlGroupAxis.Name = "layoutControlGroupAxis";
		this.layoutControlGroupAxis.Size = new System.Drawing.Size(1153, 180);
		this.layoutControlGroupAxis.Text = "Axis";
		this.layoutControlItemX.Control = this.checkBoxX;
		this.layoutControlItemX.CustomizationFormText = "[X on/off]";
		this.layoutControlItemX.Location = new System.Drawing.Point(0, 0);
		this.layoutControlItemX.Name = "layoutControlItemX";
		this.layoutControlItemX.Size = new System.Drawing.Size(1129, 23);
		this.layoutControlItemX.Text = "X";
		this.layoutControlItemX.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemX.TextVisible = false;
		this.layoutControlItemY.Control = this.checkBoxY;
		this.layoutControlItemY.CustomizationFormText = "[Y on/off]";
		this.layoutControlItemY.Location = new System.Drawing.Point(0, 23);
		this.layoutControlItemY.Name = "layoutControlItemY";
		this.layoutControlItemY.Size = new System.Drawing.Size(1129, 23);
		this.layoutControlItemY.Text = "Y";
		this.layoutControlItemY.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemY.TextVisible = false;
		this.layoutControlItemZ.Control = this.checkBoxZ;
		this.layoutControlItemZ.CustomizationFormText = "[Z on/off]";
		this.layoutControlItemZ.Location = new System.Drawing.Point(0, 46);
		this.layoutControlItemZ.Name = "layoutControlItemZ";
		this.layoutControlItemZ.Size = new System.Drawing.Size(1129, 23);
		this.layoutControlItemZ.Text = "Z";
		this.layoutControlItemZ.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemZ.TextVisible = false;
		this.layoutControlItemA.Control = this.checkBoxA;
		this.layoutControlItemA.CustomizationFormText = "[A on/off]";
		this.layoutControlItemA.Location = new System.Drawing.Point(0, 69);
		this.layoutControlItemA.Name = "layoutControlItemA";
		this.layoutControlItemA.Size = new System.Drawing.Size(1129, 23);
		this.layoutControlItemA.Text = "A";
		this.layoutControlItemA.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemA.TextVisible = false;
		this.layoutControlItemB.Control = this.checkBoxB;
		this.layoutControlItemB.CustomizationFormText = "[B on/off]";
		this.layoutControlItemB.Location = new System.Drawing.Point(0, 92);
		this.layoutControlItemB.Name = "layoutControlItemB";
		this.layoutControlItemB.Size = new System.Drawing.Size(1129, 23);
		this.layoutControlItemB.Text = "B";
		this.layoutControlItemB.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemB.TextVisible = false;
		this.layoutControlItemC.Control = this.checkBoxC;
		this.layoutControlItemC.CustomizationFormText = "[C on/off]";
		this.layoutControlItemC.Location = new System.Drawing.Point(0, 115);
		this.layoutControlItemC.Name = "layoutControlItemC";
		this.layoutControlItemC.Size = new System.Drawing.Size(1129, 23);
		this.layoutControlItemC.Text = "C";
		this.layoutControlItemC.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemC.TextVisible = false;
		// Filler between the warning messages and the buttons, keeping the buttons at the bottom
		// when the messages are hidden.
		this.emptySpaceItem1.AllowHotTrack = false;
		this.emptySpaceItem1.Location = new System.Drawing.Point(0, 300);
		this.emptySpaceItem1.Name = "emptySpaceItem1";
		this.emptySpaceItem1.Size = new System.Drawing.Size(1153, 31);
		this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
		// The info line sits at the top of Root; SetPosInfo hides it when no park point exists.
		this.layoutControlItemInfo.Control = this.labelControlInfo;
		this.layoutControlItemInfo.CustomizationFormText = "[Auto Info text]";
		this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 0);
		this.layoutControlItemInfo.Name = "layoutControlItemInfo";
		this.layoutControlItemInfo.Size = new System.Drawing.Size(1153, 40);
		this.layoutControlItemInfo.Text = "Info";
		this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemInfo.TextVisible = false;
		this.layoutControlItemInfoAxesSequenceNotAivailable.Control = this.labelControlInfoParkPointMoveSequenceNotAivailable;
		this.layoutControlItemInfoAxesSequenceNotAivailable.CustomizationFormText = "[Sequence Of Axes Not Aivailable]";
		this.layoutControlItemInfoAxesSequenceNotAivailable.Location = new System.Drawing.Point(0, 260);
		this.layoutControlItemInfoAxesSequenceNotAivailable.Name = "layoutControlItemInfoAxesSequenceNotAivailable";
		this.layoutControlItemInfoAxesSequenceNotAivailable.Size = new System.Drawing.Size(1153, 40);
		this.layoutControlItemInfoAxesSequenceNotAivailable.Text = "Sequence of axes not aivailable";
		this.layoutControlItemInfoAxesSequenceNotAivailable.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemInfoAxesSequenceNotAivailable.TextVisible = false;
		this.layoutControlItemNoParkpointAivalble.Control = this.labelControlNoParkpointAivalble;
		this.layoutControlItemNoParkpointAivalble.CustomizationFormText = "[Park Position Is No Aivalble - Message]";
		this.layoutControlItemNoParkpointAivalble.Location = new System.Drawing.Point(0, 220);
		this.layoutControlItemNoParkpointAivalble.Name = "layoutControlItemNoParkpointAivalble";
		this.layoutControlItemNoParkpointAivalble.Size = new System.Drawing.Size(1153, 40);
		this.layoutControlItemNoParkpointAivalble.Text = "Park position is no aivalble. Please set a park point in the \"Settings -> Positio" +
	"ns\" menu.";
		this.layoutControlItemNoParkpointAivalble.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemNoParkpointAivalble.TextVisible = false;
		// CancelButton maps Escape to buttonAbort; the form cannot be minimized or maximized,
		// stays out of the taskbar and opens centred on its parent.
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.CancelButton = this.buttonAbort;
		this.ClientSize = new System.Drawing.Size(1173, 377);
		this.Controls.Add(this.layoutControl);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "DlgXYZAPark";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Move to park point";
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
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNoParkpointAivalble)).EndInit();
		// Resumes form layout without forcing an immediate pass; the layout is computed when the
		// form is shown.
		this.ResumeLayout(false);

	}

	/// <summary>
	/// Clicking the button has already set the form's DialogResult to Cancel through the button's
	/// DialogResult, and Close ends the modal loop with that result.
	/// </summary>
	private void buttonAbort_Click (object sender, System.EventArgs e) {
		this.Close();
	}

	/// <summary>
	/// Clicking the button has already set the form's DialogResult to OK, and Close ends the modal
	/// loop, so ShowMoveDialog returns OK.
	/// </summary>
	private void buttonOK_Click (object sender, System.EventArgs e) {
		this.Close();
	}

	/// <summary>
	/// Enables OK while at least one of the six boxes is checked, hidden ones included, and
	/// disables it when none is. It changes only buttonOK.Enabled, not layoutControlItemOK.Enabled,
	/// which OnCreateControl may have cleared.
	/// </summary>
	private void OkButtonStatus () {
		if (!this.checkBoxX.Checked && !this.checkBoxY.Checked && !this.checkBoxZ.Checked && !this.checkBoxA.Checked && !this.checkBoxB.Checked && !this.checkBoxC.Checked) {
			this.buttonOK.Enabled = false;
		} else {
			this.buttonOK.Enabled = true;
		}
	}

	/// <summary>
	/// Runs on every Checked change of any axis box, including the changes InitXYZABC makes while
	/// the constructor runs.
	/// </summary>
	private void checkBox_CheckedChanged (object sender, System.EventArgs e) {
		this.OkButtonStatus();
	}
}
