/*
 * Modal dialog that proposes a new zero point for the X, Y, Z, A, B and C axes and reports which
 * axes the chosen source covers. The X to C properties fill the six spin editors before the dialog
 * is shown, and OnLoad snapshots those values as the machine position. Each radio choice then
 * rewrites the editors from one of four sources: that snapshot, the snapshot plus a camera or
 * laser offset, the last scan result corrected by height sensor offsets and probe diameter, or the
 * current zero point. Values taken from a chosen source are painted red. InitDlg, run from the
 * constructor, disables axes, radio items and the overwrite option according to machine settings,
 * scan state and whether a zero point is in use. While the dialog is open the key executor's hand
 * wheel is switched off if the hand wheel setting is on.
 */
namespace De.Selmerex.NorraRia.Dialog.Messages {
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using De.Selmerex.NorraRia.SMC5D.AutoTool;
    using De.Selmerex.NorraRia.SMC5D.Scan;
    using De.Selmerex.Layout;
    using De.Selmerex.Utility;
    using System.Drawing;

    public partial class DlgSetNewZeroPoint : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Key under which this form's layout is handled, passed to LayoutAdmin().Get in the
        /// constructor.
        /// </summary>
        private string myFile = "DlgSetNewZeroPoint";
        /// <summary>
        /// Owning application; every setting, scan result and zero point read here is reached
        /// through its Document, and the constructor dereferences it at once, so it cannot be null.
        /// </summary>
        private NorraRiaApp myParent = null;
        /// <summary>
        /// Created and initialised in the constructor, then disposed and set to null in OnClosing.
        /// </summary>
        private LayoutControlAdmin myLayoutControlAdmin = null;
        /// <summary>
        /// Snapshot of the editor values taken by SetPositions. SetPosition rebuilds X from this
        /// base rather than from the editor, so switching between camera and laser choices never
        /// stacks offsets: with myX 100, picking camera (+12.5) and then laser (+4) gives 104, not
        /// 116.5.
        /// </summary>
        private decimal myX = 0;
        private decimal myY = 0;
        private decimal myZ = 0;
        private decimal myA = 0;
        private decimal myB = 0;
        private decimal myC = 0;
        /// <summary>
        /// Normal text colour of the editors, read from spinEditX; SetPosition uses it to undo the
        /// red marking when an axis is reloaded from the zero point.
        /// </summary>
        private Color myForeColor;

        #region public enum Position
        /// <summary>
        /// Values that Select casts to int and hands to SetPosition as if they were radio indices.
        /// XYZ to Z equal radio indices 0 to 4. Default (-1) reaches only the fallback branches,
        /// which reload each axis from the current zero point.
        /// </summary>
        public enum Position {
            Default = -1,
            XYZ = 0,
            XY = 1,
            X = 2,
            Y = 3,
            Z = 4,
            Scan = 7,
            CameraXY = 8,
            LaserXY = 9,
            LaserX = 10,
            LaserY = 11,
        }
        #endregion
        #region public enum SetXYZAB
        /// <summary>
        /// Axis set recorded in XYZABC by SetPosition; None is also the property's starting value
        /// because it is the enum's zero.
        /// </summary>
        public enum SetXYZAB {
            None = 0,
            XYZ = 1,
            XY = 2,
            X = 3,
            Y = 4,
            Z = 5,
            A = 6,
            B = 7,
            C = 8,
        }
        #endregion

        #region public DlgSetNewZeroPoint(NorraRiaApp aParent, DialogResult aButton1, DialogResult aButton2, string aButtonText1, string aButtonText2, MessageBoxDefaultButton aDefaultButton)
        /// <summary>
        /// Builds the dialog like a two-button message box: aButton1 and aButtonText1 set up the OK
        /// button, aButton2 and aButtonText2 the cancel button, and aDefaultButton picks which one
        /// gets focus. Only Button1 and Button2 are handled; any other value leaves focus where it
        /// is.
        /// </summary>
        public DlgSetNewZeroPoint(NorraRiaApp aParent, DialogResult aButton1, DialogResult aButton2,
                                  string aButtonText1, string aButtonText2, MessageBoxDefaultButton aDefaultButton) {
            InitializeComponent();

            // Icon comes from entry 13 of the parent's SVG collection, so that collection must
            // hold at least 14 images.
            this.IconOptions.SvgImage = aParent.SvgImageCollection[13];

            myParent = aParent;
            // The layout control, this form, the parent and myFile are handed over so the layout
            // admin can handle this dialog's layout; Init must run before the form is used.
            myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, myParent, myFile);
            myLayoutControlAdmin.Init();

            // Without the hand wheel the buttons are shown without images.
            if (myParent.Document.Settings.SMC.HandWheelSettings.On == false) {
                this.simpleButtonOK.Image = null;
                this.simpleButtonCancel.Image = null;
            }

            // These replace the DialogResult values set in the designer, so the result each button
            // carries is decided by the caller.
            this.simpleButtonOK.DialogResult = aButton1;
            this.simpleButtonCancel.DialogResult = aButton2;
            this.simpleButtonOK.Text = aButtonText1;
            this.simpleButtonCancel.Text = aButtonText2;
            switch (aDefaultButton) {
                case MessageBoxDefaultButton.Button1:
                this.simpleButtonOK.Focus();
                break;
                case MessageBoxDefaultButton.Button2:
                this.simpleButtonCancel.Focus();
                break;
            }
            // Must come before InitDlg. InitDlg sets SelectedIndex, which can run SetPosition and
            // paint spinEditX red; capturing the colour afterwards could save red as the normal
            // colour.
            myForeColor = this.spinEditX.ForeColor;
            InitDlg();

            // Hands every control inside the layout control to AutoSelect.
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.layoutControl.Controls);
        }
        #endregion

        #region private void InitDlg()
        /// <summary>
        /// Restricts the radio choices to what the machine and document allow and picks a starting
        /// choice. The checks run in order and later ones win: the scan check may preselect item 8,
        /// and the final zero-point check can replace that with item 0. Runs from the constructor,
        /// so myX to myC are still zero at this point.
        /// </summary>
        private void InitDlg() {
            // X axis off: its editor row and mm label are disabled, and the selection is cleared
            // only if "Machine position X" (index 2) was selected; the radio item itself stays
            // enabled.
            if (myParent.Document.Settings.SMC.AxisX.On == false) {
                this.layoutControlItemX.Enabled = false;
                this.layoutControlItemMM2.Enabled = false;
                if (this.radioGroupSelectTypeOfPosition.SelectedIndex == 2) {
                    this.radioGroupSelectTypeOfPosition.SelectedIndex = -1;
                }
            }
            // Same handling for Y, clearing the selection only when it was index 3.
            if (myParent.Document.Settings.SMC.AxisY.On == false) {
                this.layoutControlItemY.Enabled = false;
                this.layoutControlItemMM3.Enabled = false;
                if (this.radioGroupSelectTypeOfPosition.SelectedIndex == 3) {
                    this.radioGroupSelectTypeOfPosition.SelectedIndex = -1;
                }
            }
            // Same handling for Z, clearing the selection only when it was index 4.
            if (myParent.Document.Settings.SMC.AxisZ.On == false) {
                this.layoutControlItemZ.Enabled = false;
                this.layoutControlItemMM6.Enabled = false;
                if (this.radioGroupSelectTypeOfPosition.SelectedIndex == 4) {
                    this.radioGroupSelectTypeOfPosition.SelectedIndex = -1;
                }
            }
            // For A, B and C the matching radio item (5, 6 or 7) is disabled as well as the editor
            // row.
            if (myParent.Document.Settings.SMC.AxisA.On == false) {
                this.layoutControlItemA.Enabled = false;
                this.layoutControlItemMM5.Enabled = false;
                this.radioGroupSelectTypeOfPosition.Properties.Items[5].Enabled = false;
                if (this.radioGroupSelectTypeOfPosition.SelectedIndex == 5) {
                    this.radioGroupSelectTypeOfPosition.SelectedIndex = -1;
                }
            }
            if (myParent.Document.Settings.SMC.AxisB.On == false) {
                this.layoutControlItemB.Enabled = false;
                this.layoutControlItemMM4.Enabled = false;
                this.radioGroupSelectTypeOfPosition.Properties.Items[6].Enabled = false;
                if (this.radioGroupSelectTypeOfPosition.SelectedIndex == 6) {
                    this.radioGroupSelectTypeOfPosition.SelectedIndex = -1;
                }
            }
            if (myParent.Document.Settings.SMC.AxisC.On == false) {
                this.layoutControlItemC.Enabled = false;
                this.layoutControlItemMM.Enabled = false;
                this.radioGroupSelectTypeOfPosition.Properties.Items[7].Enabled = false;
                if (this.radioGroupSelectTypeOfPosition.SelectedIndex == 7) {
                    this.radioGroupSelectTypeOfPosition.SelectedIndex = -1;
                }
            }
            // "Last scan position" (index 8) is unavailable when there is no scan result, or when
            // the height sensor switching point equals -1000000 and the scan was not made with a
            // block. In every other case it becomes the preselected choice.
            if ((myParent.Document.ScanResult.ResultOf == ScanResult.Axes.None) ||
                ((myParent.Document.Settings.SMC.HeightSensor.CalibrationSwitchingPointForToolLength == -1000000) && (myParent.Document.ScanResult.DeviceUsed != ScanResult.Device.Block))) {
                this.radioGroupSelectTypeOfPosition.Properties.Items[8].Enabled = false;
                if (this.radioGroupSelectTypeOfPosition.SelectedIndex == 8) {
                    this.radioGroupSelectTypeOfPosition.SelectedIndex = -1;
                }
            }
            else {
                this.radioGroupSelectTypeOfPosition.SelectedIndex = 8;
            }

            // Camera zero point determination off: "Camera position" (index 9) cannot be chosen.
            if (myParent.Document.Settings.ZeroPointDetermination.CameraOn == false) {
                this.radioGroupSelectTypeOfPosition.Properties.Items[9].Enabled = false;
                if (this.radioGroupSelectTypeOfPosition.SelectedIndex == 9) {
                    this.radioGroupSelectTypeOfPosition.SelectedIndex = -1;
                }
            }

            // Laser off disables all three cross laser items, 10, 11 and 12, together.
            if (myParent.Document.Settings.ZeroPointDetermination.LaserOn == false) {
                this.radioGroupSelectTypeOfPosition.Properties.Items[10].Enabled = false;
                if (this.radioGroupSelectTypeOfPosition.SelectedIndex == 10) {
                    this.radioGroupSelectTypeOfPosition.SelectedIndex = -1;
                }
                this.radioGroupSelectTypeOfPosition.Properties.Items[11].Enabled = false;
                if (this.radioGroupSelectTypeOfPosition.SelectedIndex == 11) {
                    this.radioGroupSelectTypeOfPosition.SelectedIndex = -1;
                }
                this.radioGroupSelectTypeOfPosition.Properties.Items[12].Enabled = false;
                if (this.radioGroupSelectTypeOfPosition.SelectedIndex == 12) {
                    this.radioGroupSelectTypeOfPosition.SelectedIndex = -1;
                }
            }
            // With no zero point in use only "Machine position XYZ" is left: index 0 is forced,
            // items 1 to 12 are disabled, and the overwrite checkbox is cleared and locked.
            // Selecting 0 before disabling the other items keeps the selection on an enabled item.
            if (!myParent.Document.CncEditor.Edit.Positions.IsZeroUsed()) {
                this.radioGroupSelectTypeOfPosition.SelectedIndex = 0;
                this.radioGroupSelectTypeOfPosition.Properties.Items[1].Enabled = false;
                this.radioGroupSelectTypeOfPosition.Properties.Items[2].Enabled = false;
                this.radioGroupSelectTypeOfPosition.Properties.Items[3].Enabled = false;
                this.radioGroupSelectTypeOfPosition.Properties.Items[4].Enabled = false;
                this.radioGroupSelectTypeOfPosition.Properties.Items[5].Enabled = false;
                this.radioGroupSelectTypeOfPosition.Properties.Items[6].Enabled = false;
                this.radioGroupSelectTypeOfPosition.Properties.Items[7].Enabled = false;
                this.radioGroupSelectTypeOfPosition.Properties.Items[8].Enabled = false;
                this.radioGroupSelectTypeOfPosition.Properties.Items[9].Enabled = false;
                this.radioGroupSelectTypeOfPosition.Properties.Items[10].Enabled = false;
                this.radioGroupSelectTypeOfPosition.Properties.Items[11].Enabled = false;
                this.radioGroupSelectTypeOfPosition.Properties.Items[12].Enabled = false;
                this.checkEditOverrideExistingZeroPoint.Checked = false;
                this.checkEditOverrideExistingZeroPoint.Enabled = false;
            }
        }
        #endregion
        #region protected override void OnLoad(EventArgs e)
        /// <summary>
        /// The snapshot is taken here and not in the constructor, so values assigned through X to C
        /// after construction become the machine position. It runs before base.OnLoad, so Load
        /// handlers already see the applied selection.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            SetPositions();
            base.OnLoad(e);
        }
        #endregion
        #region public void SetPositions()
        /// <summary>
        /// Copies the current editor values into myX to myC, then reapplies the current radio
        /// selection. If called again after a camera or laser choice, the offset-added values
        /// become the new base: with myX 100 and camera offset 12.5, a second call sets myX to
        /// 112.5.
        /// </summary>
        public void SetPositions() {
            myX = X;
            myY = Y;
            myZ = Z;
            myA = A;
            myB = B;
            myC = C;

            SetPosition(this.radioGroupSelectTypeOfPosition.SelectedIndex);
        }
        #endregion
        #region protected override void OnCreateControl()
        /// <summary>
        /// Hand wheel input through the key executor is blocked while this dialog exists, but only
        /// when the hand wheel setting is on.
        /// </summary>
        protected override void OnCreateControl() {
            if (myParent.Document.Settings.SMC.HandWheelSettings.On == true) {
                myParent.Document.KeyExecutor.EnableHandWheel = false;
            }
            base.OnCreateControl();
        }
        #endregion
        #region protected override void OnClosed(EventArgs e)
        protected override void OnClosed(EventArgs e) {
            // Turned back on at every close, whether or not OnCreateControl switched it off.
            myParent.Document.KeyExecutor.EnableHandWheel = true;
            base.OnClosed(e);
        }
        #endregion
        #region protected override void OnClosing(CancelEventArgs e)
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
            // The layout admin is released before base.OnClosing raises Closing, and the field is
            // left null.
            myLayoutControlAdmin.Dispose();
            myLayoutControlAdmin = null;
            base.OnClosing(e);
        }
        #endregion

        #region public bool OverrideExistingZeroPoint { get; set; }
        /// <summary>
        /// Mirrors the checkbox; InitDlg forces it false and locks it when no zero point is in use.
        /// </summary>
        public bool OverrideExistingZeroPoint {
            get { return this.checkEditOverrideExistingZeroPoint.Checked; }
            set { this.checkEditOverrideExistingZeroPoint.Checked = value; }
        }
        #endregion
        #region public decimal X { get; set; }
        /// <summary>
        /// Unboxes the editor's EditValue directly. The designer starts each editor at decimal
        /// zero; a null or non-decimal EditValue would make this cast throw. Y to C follow the same
        /// pattern.
        /// </summary>
        public decimal X {
            get { return (decimal)this.spinEditX.EditValue; }
            set { this.spinEditX.EditValue = value; }
        }
        #endregion
        #region public decimal Y { get; set; }
        public decimal Y {
            get { return (decimal)this.spinEditY.EditValue; }
            set { this.spinEditY.EditValue = value; }
        }
        #endregion
        #region public decimal Z { get; set; }
        public decimal Z {
            get { return (decimal)this.spinEditZ.EditValue; }
            set { this.spinEditZ.EditValue = value; }
        }
        #endregion
        #region public decimal A { get; set; }
        public decimal A {
            get { return (decimal)this.spinEditA.EditValue; }
            set { this.spinEditA.EditValue = value; }
        }
        #endregion
        #region public decimal B { get; set; }
        public decimal B {
            get { return (decimal)this.spinEditB.EditValue; }
            set { this.spinEditB.EditValue = value; }
        }
        #endregion
        #region public decimal C { get; set; }
        public decimal C {
            get { return (decimal)this.spinEditC.EditValue; }
            set { this.spinEditC.EditValue = value; }
        }
        #endregion
        #region public SetXYZAB XYZABC { get; protected set; }
        /// <summary>
        /// Written by SetPosition but never reset there, so an index that only reaches fallback
        /// branches, such as -1, keeps whatever value was there before.
        /// </summary>
        public SetXYZAB XYZABC { get; protected set; }
        #endregion
        #region public bool IsTouch3DZScanResult { get; protected set; }
        /// <summary>
        /// True only after SetPosition handled "Last scan position" for a Touch3D scan that
        /// includes Z; in that case the Z editor is locked.
        /// </summary>
        public bool IsTouch3DZScanResult { get; protected set; }
        #endregion

        #region -----------------private-----------------:
        #region private void radioGroupSelectTypeOfPosition_SelectedIndexChanged(object sender, EventArgs e)
        /// <summary>
        /// Every selection change, including a clear to -1, recomputes all six editors and XYZABC.
        /// </summary>
        private void radioGroupSelectTypeOfPosition_SelectedIndexChanged(object sender, EventArgs e) {
            SetPosition(this.radioGroupSelectTypeOfPosition.SelectedIndex);
        }
        #endregion
        #region public void Select(Position aPosition)
        /// <summary>
        /// Runs SetPosition with the enum's int value but leaves the radio group's SelectedIndex
        /// unchanged, so the radio display and the editors can disagree until the user picks again.
        /// </summary>
        public void Select(Position aPosition) {
            SetPosition((int)aPosition);
        }
        #endregion
        #region private void DlgSetNewZeroPoint_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        /// <summary>
        /// KeyPreview is on in the designer, so Escape reaches this handler even while an editor
        /// has focus.
        /// </summary>
        private void DlgSetNewZeroPoint_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
                this.Close();
            }
        }
        #endregion
        #region private void SetPosition(int aIndex)
        /// <summary>
        /// Applies radio index aIndex in passes: X, then Y, then Z, then A, B and C one at a time.
        /// In each pass, an index that matches that axis writes the computed value and paints the
        /// editor red. Any other index reloads the axis from the current zero point in normal
        /// colour, but only if a zero point is in use; otherwise the editor is left as it is. Each
        /// matching pass overwrites XYZABC, so the last one decides. Example: index 1 sets XY in
        /// the X pass, XY again in the Y pass, and nothing later, so XYZABC ends as XY.
        /// </summary>
        private void SetPosition(int aIndex) {
            switch (aIndex) {
                case (int)Position.XYZ:
                this.X = this.myX;
                this.spinEditX.ForeColor = System.Drawing.Color.FromName("Red");
                this.XYZABC = SetXYZAB.XYZ;
                break;
                case (int)Position.XY:
                this.X = this.myX;
                this.spinEditX.ForeColor = System.Drawing.Color.FromName("Red");
                this.XYZABC = SetXYZAB.XY;
                break;
                case (int)Position.X:
                this.X = this.myX;
                this.spinEditX.ForeColor = System.Drawing.Color.FromName("Red");
                this.XYZABC = SetXYZAB.X;
                break;
                // Last scan position: X comes from the scan only when the scan measured X (XYZ,
                // XY, X or XZ). SetX then converts the scanned edge into a zero; otherwise the
                // zero point's X is reloaded.
                case 8:
                if ((myParent.Document.ScanResult.ResultOf == ScanResult.Axes.XYZ) ||
                    (myParent.Document.ScanResult.ResultOf == ScanResult.Axes.XY) ||
                    (myParent.Document.ScanResult.ResultOf == ScanResult.Axes.X) ||
                    (myParent.Document.ScanResult.ResultOf == ScanResult.Axes.XZ)) {
                    this.SetX();
                    this.spinEditX.ForeColor = System.Drawing.Color.FromName("Red");
                    this.XYZABC = SetXYZAB.XY;
                }
                else {
                    if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed()) {
                        this.X = (decimal)myParent.Document.CncEditor.Edit.Positions.GetZero().X;
                        this.spinEditX.ForeColor = myForeColor;
                    }
                }
                break;
                // Camera position: snapshot plus camera offset, e.g. myX 100 and CameraOffsetX
                // 12.5 give 112.5.
                case 9:
                this.X = this.myX + (decimal)myParent.Document.Settings.ZeroPointDetermination.CameraOffsetX;
                this.spinEditX.ForeColor = System.Drawing.Color.FromName("Red");
                this.XYZABC = SetXYZAB.XY;
                break;
                // Cross laser XY (10) and cross laser X (11) both shift X by the laser X offset;
                // cross laser Y (12) falls through to the fallback branch here.
                case 10:
                case 11:
                this.X = this.myX + (decimal)myParent.Document.Settings.ZeroPointDetermination.LaserOffsetX;
                this.spinEditX.ForeColor = System.Drawing.Color.FromName("Red");
                this.XYZABC = SetXYZAB.XY;
                break;
                // Reached by Y, Z, A, B and C choices, cross laser Y, -1 and any unlisted index.
                default:
                if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed()) {
                    this.X = (decimal)myParent.Document.CncEditor.Edit.Positions.GetZero().X;
                    this.spinEditX.ForeColor = myForeColor;
                }
                break;
            }

            switch (aIndex) {
                case (int)Position.XYZ:
                this.Y = myY;
                this.spinEditY.ForeColor = System.Drawing.Color.FromName("Red");
                this.XYZABC = SetXYZAB.XYZ;
                break;
                case (int)Position.XY:
                this.Y = myY;
                this.spinEditY.ForeColor = System.Drawing.Color.FromName("Red");
                this.XYZABC = SetXYZAB.XY;
                break;
                case (int)Position.Y:
                this.Y = myY;
                this.spinEditY.ForeColor = System.Drawing.Color.FromName("Red");
                this.XYZABC = SetXYZAB.Y;
                break;
                // Y comes from the scan only when the scan measured Y (XYZ, XY, Y or YZ); SetY
                // applies the sensor corrections.
                case 8:
                if ((myParent.Document.ScanResult.ResultOf == ScanResult.Axes.XYZ) ||
                    (myParent.Document.ScanResult.ResultOf == ScanResult.Axes.XY) ||
                    (myParent.Document.ScanResult.ResultOf == ScanResult.Axes.Y) ||
                    (myParent.Document.ScanResult.ResultOf == ScanResult.Axes.YZ)) {
                    this.SetY();
                    this.spinEditY.ForeColor = System.Drawing.Color.FromName("Red");
                    this.XYZABC = SetXYZAB.Y;
                }
                else {
                    if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed()) {
                        this.Y = (decimal)myParent.Document.CncEditor.Edit.Positions.GetZero().Y;
                        this.spinEditY.ForeColor = myForeColor;
                    }
                }
                break;
                // Camera position shifts Y by the camera Y offset from the same snapshot.
                case 9:
                this.Y = this.myY + (decimal)myParent.Document.Settings.ZeroPointDetermination.CameraOffsetY;
                this.spinEditY.ForeColor = System.Drawing.Color.FromName("Red");
                this.XYZABC = SetXYZAB.Y;
                break;
                // Cross laser XY (10) and cross laser Y (12) both add LaserOffsetY; cross laser X
                // (11) reaches the fallback and keeps the zero point's Y.
                case 10:
                this.Y = this.myY + (decimal)myParent.Document.Settings.ZeroPointDetermination.LaserOffsetY;
                this.spinEditY.ForeColor = System.Drawing.Color.FromName("Red");
                this.XYZABC = SetXYZAB.Y;
                break;
                case 12:
                this.Y = this.myY + (decimal)myParent.Document.Settings.ZeroPointDetermination.LaserOffsetY;
                this.spinEditY.ForeColor = System.Drawing.Color.FromName("Red");
                this.XYZABC = SetXYZAB.Y;
                break;
                default:
                if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed()) {
                    this.Y = (decimal)myParent.Document.CncEditor.Edit.Positions.GetZero().Y;
                    this.spinEditY.ForeColor = myForeColor;
                }
                break;
            }

            // Cleared before the Z pass so only the Touch3D scan branch can leave it true.
            this.IsTouch3DZScanResult = false;
            switch (aIndex) {
                case (int)Position.XYZ:
                this.Z = this.myZ;
                this.spinEditZ.Enabled = true;
                this.spinEditZ.ForeColor = System.Drawing.Color.FromName("Red");
                this.XYZABC = SetXYZAB.Z;
                break;
                // Choosing only Z re-enables the Z editor, which a Touch3D scan choice may have
                // locked.
                case (int)Position.Z:
                this.Z = this.myZ;
                this.spinEditZ.Enabled = true;
                this.spinEditZ.ForeColor = System.Drawing.Color.FromName("Red");
                this.XYZABC = SetXYZAB.Z;
                break;
                case 8:
                if ((myParent.Document.ScanResult.ResultOf == ScanResult.Axes.XYZ) ||
                    (myParent.Document.ScanResult.ResultOf == ScanResult.Axes.Z) ||
                    (myParent.Document.ScanResult.ResultOf == ScanResult.Axes.XZ) ||
                    (myParent.Document.ScanResult.ResultOf == ScanResult.Axes.YZ)) {
                    // How Z is derived from the scan depends on the measuring device. For devices
                    // other than Touch3D and Block the editor keeps its current value, but XYZABC
                    // is still set to Z.
                    switch (myParent.Document.ScanResult.DeviceUsed) {
                        case ScanResult.Device.Touch3D: {
                            ToolLength xToolLength = new ToolLength();
                            // Tool length comes from the tool table when FromTable succeeds,
                            // otherwise from the tool length stored in the current zero point;
                            // either value is passed with the scanned Z to GetNewZeroZ.
                            if (xToolLength.FromTable(myParent)) {
                                this.Z = myParent.Document.Settings.SMC.HeightSensor.GetNewZeroZ(myParent.Document.ScanResult.Z, (Decimal)xToolLength.ToolProperty.ToolLength);
                            }
                            else {
                                this.Z = myParent.Document.Settings.SMC.HeightSensor.GetNewZeroZ(myParent.Document.ScanResult.Z, (Decimal)myParent.Document.CncEditor.Edit.Positions.GetZero().ToolLength);
                            }
                            // Locked so the derived Z cannot be edited while this choice is
                            // active.
                            this.spinEditZ.Enabled = false;
                            this.spinEditZ.ForeColor = System.Drawing.Color.FromName("Red");
                            this.IsTouch3DZScanResult = true;
                            break;
                        }
                        case ScanResult.Device.Block:
                        // Block scan: the scanned surface Z minus the block height, e.g. scan Z 40
                        // and BlockHeight 25 give 15.
                        this.Z = this.myParent.Document.ScanResult.Z - this.myParent.Document.Settings.ScanEdge.SingleSurfaceZBlockSettings.BlockHeight;
                        this.spinEditZ.Enabled = true;
                        this.spinEditZ.ForeColor = System.Drawing.Color.FromName("Red");
                        break;
                    }
                    this.XYZABC = SetXYZAB.Z;
                }
                else {
                    // Scan without a Z measurement: Z falls back to the zero point and the editor
                    // is unlocked.
                    if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed()) {
                        this.Z = (decimal)myParent.Document.CncEditor.Edit.Positions.GetZero().Z;
                        this.spinEditZ.Enabled = true;
                        this.spinEditZ.ForeColor = myForeColor;
                    }
                }
                break;
                default:
                if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed()) {
                    this.Z = (decimal)myParent.Document.CncEditor.Edit.Positions.GetZero().Z;
                    this.spinEditZ.Enabled = true;
                    this.spinEditZ.ForeColor = myForeColor;
                }
                break;
            }
            // Only "Machine position A" (index 5) takes A from the snapshot; every other index
            // reloads A from the zero point if one is in use.
            if (aIndex == 5) {
                this.A = this.myA;
                this.spinEditA.ForeColor = System.Drawing.Color.FromName("Red");
                this.XYZABC = SetXYZAB.A;
            }
            else {
                if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed()) {
                    this.A = (decimal)myParent.Document.CncEditor.Edit.Positions.GetZero().A;
                    this.spinEditA.ForeColor = myForeColor;
                }
            }
            // Same rule for B with index 6.
            if (aIndex == 6) {
                this.B = this.myB;
                this.spinEditB.ForeColor = System.Drawing.Color.FromName("Red");
                this.XYZABC = SetXYZAB.B;
            }
            else {
                if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed()) {
                    this.B = (decimal)myParent.Document.CncEditor.Edit.Positions.GetZero().B;
                    this.spinEditB.ForeColor = myForeColor;
                }
            }
            // Same rule for C with index 7.
            if (aIndex == 7) {
                this.C = this.myC;
                this.spinEditC.ForeColor = System.Drawing.Color.FromName("Red");
                this.XYZABC = SetXYZAB.C;
            }
            else {
                if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed()) {
                    this.C = (decimal)myParent.Document.CncEditor.Edit.Positions.GetZero().C;
                    this.spinEditC.ForeColor = myForeColor;
                }
            }
        }
        #endregion

        #region private void SetX()
        /// <summary>
        /// Turns the scanned X edge into an X zero by subtracting a sensor offset and half the
        /// probe diameter. The corner and corner type choose between SensorOffsetX and
        /// SensorOffsetXmax and the sign of the half diameter. Example, LeftDown outside: scan X
        /// 200, SensorOffsetXmax 30, Diameter 6 gives 200 - (30 - 3) = 173. LeftDown inside:
        /// SensorOffsetX 20 gives 200 - (20 + 3) = 177.
        /// </summary>
        private void SetX() {
            // +1 for outside, -1 for inside; any other corner type keeps 1.
            int xMultiplikatorInOutside = 1;
            switch (myParent.Document.ScanResult.CornerTypeUsed) {
                case ScanResult.CornerType.Outside:
                xMultiplikatorInOutside = 1;
                break;
                case ScanResult.CornerType.Inside:
                xMultiplikatorInOutside = -1;
                break;
            }
            // Left corners use SensorOffsetXmax only when the corner is outside; right corners use
            // it whenever the corner is not outside.
            switch (myParent.Document.ScanResult.CornerUsed) {
                case ScanResult.Corner.LeftDown:
                if (myParent.Document.ScanResult.CornerTypeUsed == ScanResult.CornerType.Outside) {
                    this.X = myParent.Document.ScanResult.X - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetXmax - xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                } else if (myParent.Document.ScanResult.CornerTypeUsed == ScanResult.CornerType.Inside) {
                    this.X = myParent.Document.ScanResult.X - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetX - xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                }
                else {
                    this.X = myParent.Document.ScanResult.X - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetX - xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                }
                break;
                case ScanResult.Corner.RightDown:
                if (myParent.Document.ScanResult.CornerTypeUsed == ScanResult.CornerType.Outside) {
                    this.X = myParent.Document.ScanResult.X - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetX + xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                } else if (myParent.Document.ScanResult.CornerTypeUsed == ScanResult.CornerType.Inside) {
                    this.X = myParent.Document.ScanResult.X - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetXmax + xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                }
                else {
                this.X = myParent.Document.ScanResult.X - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetXmax + xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
            }
                break;
                case ScanResult.Corner.LeftUp:
                if (myParent.Document.ScanResult.CornerTypeUsed == ScanResult.CornerType.Outside) {
                    this.X = myParent.Document.ScanResult.X - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetXmax - xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                } else if (myParent.Document.ScanResult.CornerTypeUsed == ScanResult.CornerType.Inside) {
                    this.X = myParent.Document.ScanResult.X - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetX - xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                }
                else {
                this.X = myParent.Document.ScanResult.X - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetX - xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                }
                break;
                case ScanResult.Corner.RightUp:
                if (myParent.Document.ScanResult.CornerTypeUsed == ScanResult.CornerType.Outside) {
                    this.X = myParent.Document.ScanResult.X - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetX + xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                } else if (myParent.Document.ScanResult.CornerTypeUsed == ScanResult.CornerType.Inside) {
                    this.X = myParent.Document.ScanResult.X - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetXmax + xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                }
                else {
                this.X = myParent.Document.ScanResult.X - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetXmax + xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                }
                break;
                // Centre ignores the diameter and subtracts the midpoint of both offsets, e.g.
                // offsets 20 and 30 give 25, so scan X 200 becomes 175.
                case ScanResult.Corner.Centre:
                double xDiffX = (myParent.Document.Settings.SMC.HeightSensor.SensorOffsetX + myParent.Document.Settings.SMC.HeightSensor.SensorOffsetXmax) / 2;
                this.X = myParent.Document.ScanResult.X - (decimal)xDiffX;
                break;
                // Any other corner subtracts SensorOffsetX minus half the diameter, with no sign
                // multiplier.
                default:
                this.X = myParent.Document.ScanResult.X - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetX - myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                break;
            }
        }
        #endregion
        #region private void SetY()
        /// <summary>
        /// Mirrors SetX along Y. Down corners use SensorOffsetYmax only when the corner is outside;
        /// up corners use it whenever the corner is not outside. Example, RightUp outside: scan Y
        /// 150, SensorOffsetY 10, Diameter 6 gives 150 - (10 + 3) = 137.
        /// </summary>
        private void SetY() {
            int xMultiplikatorInOutside = 1;
            switch (myParent.Document.ScanResult.CornerTypeUsed) {
                case ScanResult.CornerType.Outside:
                xMultiplikatorInOutside = 1;
                break;
                case ScanResult.CornerType.Inside:
                xMultiplikatorInOutside = -1;
                break;
            }
            switch (myParent.Document.ScanResult.CornerUsed) {
                case ScanResult.Corner.LeftDown:
                if (myParent.Document.ScanResult.CornerTypeUsed == ScanResult.CornerType.Outside) {
                    this.Y = myParent.Document.ScanResult.Y - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetYmax - xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                }
                else {
                    this.Y = myParent.Document.ScanResult.Y - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetY - xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                }
                break;
                case ScanResult.Corner.RightDown:
                if (myParent.Document.ScanResult.CornerTypeUsed == ScanResult.CornerType.Outside) {
                    this.Y = myParent.Document.ScanResult.Y - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetYmax - xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                }
                else {
                    this.Y = myParent.Document.ScanResult.Y - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetY - xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                }
                break;
                case ScanResult.Corner.LeftUp:
                if (myParent.Document.ScanResult.CornerTypeUsed == ScanResult.CornerType.Outside) {
                    this.Y = myParent.Document.ScanResult.Y - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetY + xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                }
                else {
                    this.Y = myParent.Document.ScanResult.Y - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetYmax + xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                }
                break;
                case ScanResult.Corner.RightUp:
                if (myParent.Document.ScanResult.CornerTypeUsed == ScanResult.CornerType.Outside) {
                    this.Y = myParent.Document.ScanResult.Y - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetY + xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                }
                else {
                    this.Y = myParent.Document.ScanResult.Y - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetYmax + xMultiplikatorInOutside * myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                }
                break;
                // Centre again ignores the diameter and uses the midpoint of SensorOffsetY and
                // SensorOffsetYmax.
                case ScanResult.Corner.Centre:
                double xDiffY = (myParent.Document.Settings.SMC.HeightSensor.SensorOffsetY + myParent.Document.Settings.SMC.HeightSensor.SensorOffsetYmax) / 2;
                this.Y = myParent.Document.ScanResult.Y - (decimal)xDiffY;
                break;
                default:
                this.Y = myParent.Document.ScanResult.Y - (decimal)(myParent.Document.Settings.SMC.HeightSensor.SensorOffsetY - myParent.Document.Settings.SMC.HeightSensor.Diameter / 2);
                break;
            }
        }
        #endregion
        #endregion

        #region -----------------Form events-----------------:
        #region private void SimpleButtonOkClick(object sender, EventArgs e)
        /// <summary>
        /// Closes the dialog; the button also carries the DialogResult that was passed as aButton1.
        /// </summary>
        private void SimpleButtonOkClick(object sender, EventArgs e) {
            this.Close();
        }
        #endregion
        #region private void SimpleButtonCancelClick(object sender, EventArgs e)
        /// <summary>
        /// Closes the dialog; the button carries the DialogResult that was passed as aButton2.
        /// </summary>
        private void SimpleButtonCancelClick(object sender, EventArgs e) {
            this.Close();
        }
        #endregion
        #endregion
    }
}
