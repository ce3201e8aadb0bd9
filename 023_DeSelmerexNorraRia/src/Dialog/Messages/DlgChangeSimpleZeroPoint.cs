/*
 * A dialog that shows one spin editor per axis X, Y, Z, A, B and C, lets the caller preset the
 * values, and hands back the edited values, the override checkbox and a DialogResult. The
 * constructor builds the controls and sets the results and captions of the two buttons from its
 * arguments. InitDlg then disables every axis row that is off in the machine settings or not part
 * of the requested ChangeType, and disables all rows when no zero point is in use. On load, the
 * values the caller put into the editors are copied into private fields. SetPosition then rewrites
 * the active X and Y with camera or laser offsets and marks the active editors red. The hand wheel
 * is switched off while the form exists if its settings are on, and it is switched back on when
 * the form closes.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using De.Selmerex.Layout;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NLog;

namespace De.Selmerex.NorraRia.Dialog.Messages
{
  /// <summary>
  /// Callers assign X to C after construction and before the form loads. Values set after OnLoad
  /// are shown as given, because only OnLoad runs SetPosition.
  /// </summary>
  public class DlgChangeSimpleZeroPoint : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Chooses which axes can be edited and which are marked red. Names with Cam or Laser make
    /// SetPosition add the camera or laser X/Y offset from the ZeroPointDetermination settings, and
    /// names ending in _Z also enable Z.
    /// </summary>
    public enum ChangeType
    {
      /// <summary>
      /// With None, InitDlg disables every axis row, and SetPosition fills X and Y from the
      /// existing zero point if one is used.
      /// </summary>
      None,
      XY,
      XYZ,
      X,
      Y,
      Z,
      A,
      B,
      C,
      XY_Cam,
      X_Cam,
      Y_Cam,
      XY_Laser,
      X_Laser,
      Y_Laser,
      XY_Laser_Z,
      XY_Cam_Z,
    }
    #region Privat

    #region Deklarationen
    /// <summary>
    /// The constructor and InitDlg read settings through this, so a null parent throws during
    /// construction.
    /// </summary>
    private NorraRiaApp myParent;

    /// <summary>
    /// Obtained from LayoutAdmin for this form's layout control and disposed in OnClosing.
    /// </summary>
    private LayoutControlAdmin myLayoutControlAdmin;

    /// <summary>
    /// Snapshot of the editor values taken in OnLoad. SetPosition adds offsets to these rather than
    /// to the editors, so each offset is applied once.
    /// </summary>
    private double myX;
    private double myY;
    private double myZ;
    private double myA;
    private double myB;
    private double myC;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
    private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    private DevExpress.XtraEditors.SpinEdit spinEditX;
    private DevExpress.XtraEditors.SpinEdit spinEditY;
    private DevExpress.XtraEditors.SpinEdit spinEditZ;
    private DevExpress.XtraEditors.SpinEdit spinEditA;
    private DevExpress.XtraEditors.SpinEdit spinEditB;
    private DevExpress.XtraEditors.LabelControl labelControlMMB;
    private DevExpress.XtraEditors.LabelControl labelControlMMA;
    private DevExpress.XtraEditors.LabelControl labelControlMMZ;
    private DevExpress.XtraEditors.LabelControl labelControlMMY;
    private DevExpress.XtraEditors.LabelControl labelControlMMX;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemX;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemY;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemA;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemB;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXmm;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYmm;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZmm;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAmm;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBmm;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
    private DevExpress.Utils.SvgImageCollection svgImageCollection;
    private DevExpress.XtraEditors.CheckEdit checkEditOverrideExistingZeroPoint;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOverrideExistingZeroPoint;
    private DevExpress.XtraEditors.SpinEdit spinEditC;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemC;
    private DevExpress.XtraEditors.LabelControl labelControlMMB1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCmm;

    /// <summary>
    /// Name passed to LayoutAdmin.Get together with the layout control and this form.
    /// </summary>
    private string myFile = "DlgChangeSimpleZeroPoint";
    #endregion Deklarationen

    #region Methods
    #region -> Init
    /// <summary>
    /// aButton1 and aButton2 replace the Yes and Cancel results that InitializeComponent gives the
    /// buttons, and the two texts become their captions. aDefaultButton picks the button that gets
    /// focus; Button3 focuses neither.
    /// </summary>
    public DlgChangeSimpleZeroPoint(NorraRiaApp aParent,
                                    ChangeType aSetXYZABC,
                                    SvgImage aSvgImage,
                                    DialogResult aButton1, DialogResult aButton2,
                                    string aButtonText1, string aButtonText2,
                                    MessageBoxDefaultButton aDefaultButton)
    {
      InitializeComponent();
      this.IconOptions.SvgImage = aSvgImage;
      myParent = aParent;
      // Must follow InitializeComponent, because the layout control is created there.
      myLayoutControlAdmin = (new LayoutAdmin()).Get(layoutControl, this, myParent, myFile);
      myLayoutControlAdmin.Init();

      // Must be set before InitDlg, which reads it to decide which rows stay enabled.
      XYZAB = aSetXYZABC;


      // Without a hand wheel the button images are removed, leaving text-only buttons.
      if (!myParent.Document.Settings.SMC.HandWheelSettings.On)
      {
        simpleButtonOK.Image = null;
        simpleButtonCancel.Image = null;
      }

      simpleButtonOK.DialogResult = aButton1;
      simpleButtonCancel.DialogResult = aButton2;

      simpleButtonOK.Text = aButtonText1;
      simpleButtonCancel.Text = aButtonText2;

      if (aDefaultButton == MessageBoxDefaultButton.Button1)
        simpleButtonOK.Focus();
      else if (aDefaultButton == MessageBoxDefaultButton.Button2)
        simpleButtonCancel.Focus();

      InitDlg();
    }

    /// <summary>
    /// Disposes the layout admin and drops the reference before the base closing handling runs;
    /// this precedes OnClosed.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
      myLayoutControlAdmin.Dispose();
      myLayoutControlAdmin = null;

      base.OnClosing(e);
    }
    /// <summary>
    /// Rows start enabled as InitializeComponent built them, and each check here only disables. A
    /// row stays enabled only if its axis is on and the ChangeType includes it; for example,
    /// XY_Laser_Z keeps X, Y and Z and disables A, B and C.
    /// </summary>
    private void InitDlg()
    {
      if (!myParent.Document.Settings.SMC.AxisX.On ||
          (XYZAB != ChangeType.X && XYZAB != ChangeType.XY &&
          XYZAB != ChangeType.XY_Laser &&
          XYZAB != ChangeType.XY_Cam &&
          XYZAB != ChangeType.X_Cam && 
          XYZAB != ChangeType.X_Laser &&
          XYZAB != ChangeType.XY_Laser_Z &&
          XYZAB != ChangeType.XY_Cam_Z))
      {
        layoutControlItemX.Enabled = false;
        layoutControlItemXmm.Enabled = false;
      }


      if (!myParent.Document.Settings.SMC.AxisY.On ||
          (XYZAB != ChangeType.Y && XYZAB != ChangeType.XY && 
          XYZAB != ChangeType.XY_Laser &&
          XYZAB != ChangeType.XY_Cam &&
          XYZAB != ChangeType.Y_Cam &&
          XYZAB != ChangeType.Y_Laser &&
          XYZAB != ChangeType.XY_Laser_Z &&
          XYZAB != ChangeType.XY_Cam_Z))
      {
        layoutControlItemY.Enabled = false;
        layoutControlItemYmm.Enabled = false;
      }
      // Z is offered only by Z and the two _Z combinations.
      if (!myParent.Document.Settings.SMC.AxisZ.On || 
        (XYZAB != ChangeType.Z && XYZAB != ChangeType.XY_Laser_Z && XYZAB!=ChangeType.XY_Cam_Z))
      {
        layoutControlItemZ.Enabled = false;
        layoutControlItemZmm.Enabled = false;
      }
      if (!myParent.Document.Settings.SMC.AxisA.On ||
          XYZAB != ChangeType.A)
      {
        layoutControlItemA.Enabled = false;
        layoutControlItemAmm.Enabled = false;
      }

      if (!myParent.Document.Settings.SMC.AxisB.On ||
          XYZAB != ChangeType.B)
      {
        layoutControlItemB.Enabled = false;
        layoutControlItemBmm.Enabled = false;
      }

      if (!myParent.Document.Settings.SMC.AxisC.On ||
        XYZAB != ChangeType.C)
      {
        layoutControlItemC.Enabled = false;
        layoutControlItemCmm.Enabled = false;
      }

      // With no zero point in use nothing can be edited. The override checkbox is cleared and
      // locked, so OverrideExistingZeroPoint reads false.
      if (!myParent.Document.CncEditor.Edit.Positions.IsZeroUsed())
      {
        layoutControlItemX.Enabled = false;
        layoutControlItemXmm.Enabled = false;

        layoutControlItemY.Enabled = false;
        layoutControlItemYmm.Enabled = false;

        layoutControlItemZ.Enabled = false;
        layoutControlItemZmm.Enabled = false;

        layoutControlItemA.Enabled = false;
        layoutControlItemAmm.Enabled = false;

        layoutControlItemB.Enabled = false;
        layoutControlItemBmm.Enabled = false;

        layoutControlItemC.Enabled = false;
        layoutControlItemCmm.Enabled = false;

        checkEditOverrideExistingZeroPoint.Checked = false;
        checkEditOverrideExistingZeroPoint.Enabled = false;
      }
    }

    /// <summary>
    /// Reads the values the caller assigned before SetPosition changes them. base.OnLoad runs last,
    /// so Load handlers see the adjusted values.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      myX = X;
      myY = Y;
      myZ = Z;
      myA = A;
      myB = B;
      myC = C;
      SetPosition();
      base.OnLoad(e);
    }

    /// <summary>
    /// Reads and writes the checkbox directly, so it reflects whatever InitDlg forced.
    /// </summary>
    public bool OverrideExistingZeroPoint
    {
      get { return checkEditOverrideExistingZeroPoint.Checked; }
      set { checkEditOverrideExistingZeroPoint.Checked = value; }
    }

    #endregion -> Init

    #region -> OnCreateControl / OnClosd

    /// <summary>
    /// The hand wheel is disabled only when its settings are on, while OnClosed re-enables it in
    /// every case.
    /// </summary>
    protected override void OnCreateControl()
    {
      if (myParent.Document.Settings.SMC.HandWheelSettings.On)
      {
        myParent.Document.KeyExecutor.EnableHandWheel = false;
      }

      base.OnCreateControl();
    }

    protected override void OnClosed(EventArgs e)
    {
      myParent.Document.KeyExecutor.EnableHandWheel = true;
      base.OnClosed(e);
    }
    #endregion -> OnCreateControl / OnClosd

    #region -> Properties

    #region --> X / Y / Z / A / B
    /// <summary>
    /// The getter unboxes EditValue as decimal, so the editor must hold a decimal. A null EditValue
    /// makes the unboxing throw; the same holds for Y to C.
    /// </summary>
    public double X
    {
      get { return (double)(decimal)spinEditX.EditValue; }
      set { spinEditX.EditValue = value; }
    }
    public double Y
    {
      get { return (double)(decimal)spinEditY.EditValue; }
      set { spinEditY.EditValue = value; }
    }
    public double Z
    {
      get { return (double)(decimal)spinEditZ.EditValue; }
      set { spinEditZ.EditValue = value; }
    }
    public double A
    {
      get { return (double)(decimal)spinEditA.EditValue; }
      set { spinEditA.EditValue = value; }
    }
    public double B
    {
      get { return (double)(decimal)spinEditB.EditValue; }
      set { spinEditB.EditValue = value; }
    }
    public double C
    {
      get { return (double)(decimal)spinEditC.EditValue; }
      set { spinEditC.EditValue = value; }
    }
    /// <summary>
    /// Set once in the constructor and read by InitDlg and SetPosition.
    /// </summary>
    private ChangeType XYZAB { get; set; }
    #endregion --> X / Y / Z / A / B

    /// <summary>
    /// SetPosition resets this to false each time it runs.
    /// </summary>
    public bool IsTouch3DZScanResult { get; protected set; }
    #endregion -> Properties

    #region -> Spzielle Action

    /// <summary>
    /// KeyPreview, set in InitializeComponent, lets the form see Escape before the focused editor
    /// does.
    /// </summary>
    private void DlgChangeSimpleZeroPoint_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape)
      {
        Close();
      }
    }

    #endregion -> Spezielle Action

    #region -> Set SpinEdit Position

    /// <summary>
    /// Postion solldend für Achse x,y,a,b,z markieren
    /// </summary>
    private void SetPosition()
    {

      // Example: XY_Cam with myX = 10 and CameraOffsetX = 2.5 gives X = 12.5, shown red. Plain X
      // and XY keep the caller's value but still mark it red. Every other type, including the
      // Y-only ones, falls to default and shows the existing zero point's X if one is used.
      switch (XYZAB)
      {
        case ChangeType.XY_Cam_Z:
          X = myX+myParent.Document.Settings.ZeroPointDetermination.CameraOffsetX;
          spinEditX.ForeColor = Color.FromName("Red");
          break;
        case ChangeType.XY_Cam:
          X = myX + myParent.Document.Settings.ZeroPointDetermination.CameraOffsetX;
          spinEditX.ForeColor = Color.FromName("Red");
          break;
        case ChangeType.XY_Laser_Z:
          X = myX + myParent.Document.Settings.ZeroPointDetermination.LaserOffsetX;
          spinEditX.ForeColor = Color.FromName("Red");
          break;
        case ChangeType.XY_Laser:
          X = myX + myParent.Document.Settings.ZeroPointDetermination.LaserOffsetX;
          spinEditX.ForeColor = Color.FromName("Red");
          break;

        case ChangeType.XY:
          X = myX;
          spinEditX.ForeColor = Color.FromName("Red");
          break;
        case ChangeType.X:
          X = myX;
          spinEditX.ForeColor = Color.FromName("Red");
          break;
        case ChangeType.X_Cam:
          X = myX + myParent.Document.Settings.ZeroPointDetermination.CameraOffsetX;
          spinEditX.ForeColor = Color.FromName("Red");
          break;
        case ChangeType.X_Laser:
          X = myX + myParent.Document.Settings.ZeroPointDetermination.LaserOffsetX;
          spinEditX.ForeColor = Color.FromName("Red");
          break;
        default:
          if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed())
            X = myParent.Document.CncEditor.Edit.Positions.GetZero().X;
          break;
      }

      // Same scheme for Y with CameraOffsetY or LaserOffsetY. X-only types fall to default and
      // take the zero point's Y.
      switch (XYZAB)
      {
        case ChangeType.XY_Cam_Z:
          Y = myY + myParent.Document.Settings.ZeroPointDetermination.CameraOffsetY;
          spinEditY.ForeColor = Color.FromName("Red");
          break;
        case ChangeType.XY_Cam:
          Y = myY + myParent.Document.Settings.ZeroPointDetermination.CameraOffsetY;
          spinEditY.ForeColor = Color.FromName("Red");
          break;
        case ChangeType.XY_Laser_Z:
          Y = myY + myParent.Document.Settings.ZeroPointDetermination.LaserOffsetY;
          spinEditY.ForeColor = Color.FromName("Red");
          break;
        case ChangeType.XY_Laser:
          Y = myY + myParent.Document.Settings.ZeroPointDetermination.LaserOffsetY;
          spinEditY.ForeColor = Color.FromName("Red");
          break;

        case ChangeType.XY:
          Y = myY;
          spinEditY.ForeColor = Color.FromName("Red");
          break;
        case ChangeType.Y:
          Y = myY;
          spinEditY.ForeColor = Color.FromName("Red");
          break;
        case ChangeType.Y_Cam:
          Y = myY + myParent.Document.Settings.ZeroPointDetermination.CameraOffsetY;
          spinEditY.ForeColor = Color.FromName("Red");
          break;
        case ChangeType.Y_Laser:
          Y = myY + myParent.Document.Settings.ZeroPointDetermination.LaserOffsetY;
          spinEditY.ForeColor = Color.FromName("Red");
          break;
        default:
          if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed())
            Y = myParent.Document.CncEditor.Edit.Positions.GetZero().Y;
          break;
      }

      IsTouch3DZScanResult = false;
      // Z, A, B and C are never offset; the matching case keeps the snapshot, enables the editor
      // itself and marks it red. This Enabled belongs to the editor, separate from the layout row
      // that InitDlg may have disabled, and types without a case leave these editors untouched.
      switch (XYZAB)
      {
        case ChangeType.XY_Laser_Z:
          Z = myZ;
          spinEditZ.Enabled = true;
          spinEditZ.ForeColor = Color.FromName("Red");
          break;
        case ChangeType.Z:
          Z = myZ;
          spinEditZ.Enabled = true;
          spinEditZ.ForeColor = Color.FromName("Red");
          break;

        case ChangeType.A:
          A = myA;
          spinEditA.Enabled = true;
          spinEditA.ForeColor = Color.FromName("Red");
          break;

        case ChangeType.B:
          B = myB;
          spinEditB.Enabled = true;
          spinEditB.ForeColor = Color.FromName("Red");
          break;

        case ChangeType.C:
          C = myC;
          spinEditC.Enabled = true;
          spinEditC.ForeColor = Color.FromName("Red");
          break;

        case ChangeType.XY_Cam_Z:
          Z = myZ;
          spinEditZ.Enabled = true;
          spinEditZ.ForeColor = Color.FromName("Red");
          break;
      }
    }
    #endregion -> Set SpinEdit Position

    #region -> Action Buttons

    /// <summary>
    /// The button's DialogResult, set in the constructor, becomes the form's result; Close then
    /// ends the dialog.
    /// </summary>
    private void SimpleButtonOkClick(object sender, EventArgs e)
    {
      Close();
    }
    /// <summary>
    /// Ends the dialog with the result the constructor gave this button.
    /// </summary>
    private void SimpleButtonCancelClick(object sender, EventArgs e)
    {
      Close();
    }
    #endregion -> Action Buttons
    #endregion Methods

    /// <summary>
    /// The components container owns svgImageCollection, so disposing it releases the images.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Axis rows sit at 24-pixel steps from y 0 to 120, with unit labels at x 754, the override
    /// checkbox at y 144 and both buttons at y 167. Texts, captions and the two SVG images come
    /// from the form's resources.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgChangeSimpleZeroPoint));
      this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.spinEditC = new DevExpress.XtraEditors.SpinEdit();
      this.checkEditOverrideExistingZeroPoint = new DevExpress.XtraEditors.CheckEdit();
      this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
      this.labelControlMMB = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMMA = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMMZ = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMMY = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMMX = new DevExpress.XtraEditors.LabelControl();
      this.spinEditX = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditY = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditZ = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditB = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditA = new DevExpress.XtraEditors.SpinEdit();
      this.labelControlMMB1 = new DevExpress.XtraEditors.LabelControl();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemX = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemY = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemZ = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemA = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemB = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemXmm = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemYmm = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemZmm = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAmm = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemBmm = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemOverrideExistingZeroPoint = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemC = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemCmm = new DevExpress.XtraLayout.LayoutControlItem();
      this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditC.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditOverrideExistingZeroPoint.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditA.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXmm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYmm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZmm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAmm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBmm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverrideExistingZeroPoint)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCmm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
      this.SuspendLayout();
      // 
      // simpleButtonOK
      // 
      this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.Yes;
      this.simpleButtonOK.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
      this.simpleButtonOK.Name = "simpleButtonOK";
      this.simpleButtonOK.StyleController = this.layoutControl;
      this.simpleButtonOK.Click += new System.EventHandler(this.SimpleButtonOkClick);
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.spinEditC);
      this.layoutControl.Controls.Add(this.checkEditOverrideExistingZeroPoint);
      this.layoutControl.Controls.Add(this.simpleButtonCancel);
      this.layoutControl.Controls.Add(this.labelControlMMB);
      this.layoutControl.Controls.Add(this.simpleButtonOK);
      this.layoutControl.Controls.Add(this.labelControlMMA);
      this.layoutControl.Controls.Add(this.labelControlMMZ);
      this.layoutControl.Controls.Add(this.labelControlMMY);
      this.layoutControl.Controls.Add(this.labelControlMMX);
      this.layoutControl.Controls.Add(this.spinEditX);
      this.layoutControl.Controls.Add(this.spinEditY);
      this.layoutControl.Controls.Add(this.spinEditZ);
      this.layoutControl.Controls.Add(this.spinEditB);
      this.layoutControl.Controls.Add(this.spinEditA);
      this.layoutControl.Controls.Add(this.labelControlMMB1);
      resources.ApplyResources(this.layoutControl, "layoutControl");
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.OptionsCustomizationForm.ShowSaveButton = false;
      this.layoutControl.Root = this.Root;
      // 
      // spinEditC
      // 
      resources.ApplyResources(this.spinEditC, "spinEditC");
      this.spinEditC.Name = "spinEditC";
      this.spinEditC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditC.Properties.Buttons"))))});
      this.spinEditC.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
      this.spinEditC.StyleController = this.layoutControl;
      // 
      // checkEditOverrideExistingZeroPoint
      // 
      resources.ApplyResources(this.checkEditOverrideExistingZeroPoint, "checkEditOverrideExistingZeroPoint");
      this.checkEditOverrideExistingZeroPoint.Name = "checkEditOverrideExistingZeroPoint";
      this.checkEditOverrideExistingZeroPoint.Properties.Caption = resources.GetString("checkEditOverrideExistingZeroPoint.Properties.Caption");
      this.checkEditOverrideExistingZeroPoint.StyleController = this.layoutControl;
      // 
      // simpleButtonCancel
      // 
      this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.simpleButtonCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
      this.simpleButtonCancel.Name = "simpleButtonCancel";
      this.simpleButtonCancel.StyleController = this.layoutControl;
      this.simpleButtonCancel.Click += new System.EventHandler(this.SimpleButtonCancelClick);
      // 
      // labelControlMMB
      // 
      resources.ApplyResources(this.labelControlMMB, "labelControlMMB");
      this.labelControlMMB.Name = "labelControlMMB";
      this.labelControlMMB.StyleController = this.layoutControl;
      // 
      // labelControlMMA
      // 
      resources.ApplyResources(this.labelControlMMA, "labelControlMMA");
      this.labelControlMMA.Name = "labelControlMMA";
      this.labelControlMMA.StyleController = this.layoutControl;
      // 
      // labelControlMMZ
      // 
      resources.ApplyResources(this.labelControlMMZ, "labelControlMMZ");
      this.labelControlMMZ.Name = "labelControlMMZ";
      this.labelControlMMZ.StyleController = this.layoutControl;
      // 
      // labelControlMMY
      // 
      resources.ApplyResources(this.labelControlMMY, "labelControlMMY");
      this.labelControlMMY.Name = "labelControlMMY";
      this.labelControlMMY.StyleController = this.layoutControl;
      // 
      // labelControlMMX
      // 
      resources.ApplyResources(this.labelControlMMX, "labelControlMMX");
      this.labelControlMMX.Name = "labelControlMMX";
      this.labelControlMMX.StyleController = this.layoutControl;
      // 
      // spinEditX
      // 
      resources.ApplyResources(this.spinEditX, "spinEditX");
      this.spinEditX.Name = "spinEditX";
      this.spinEditX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditX.Properties.Buttons"))))});
      this.spinEditX.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
      this.spinEditX.StyleController = this.layoutControl;
      // 
      // spinEditY
      // 
      resources.ApplyResources(this.spinEditY, "spinEditY");
      this.spinEditY.Name = "spinEditY";
      this.spinEditY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditY.Properties.Buttons"))))});
      this.spinEditY.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
      this.spinEditY.StyleController = this.layoutControl;
      // 
      // spinEditZ
      // 
      resources.ApplyResources(this.spinEditZ, "spinEditZ");
      this.spinEditZ.Name = "spinEditZ";
      this.spinEditZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditZ.Properties.Buttons"))))});
      this.spinEditZ.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
      this.spinEditZ.StyleController = this.layoutControl;
      // 
      // spinEditB
      // 
      resources.ApplyResources(this.spinEditB, "spinEditB");
      this.spinEditB.Name = "spinEditB";
      this.spinEditB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditB.Properties.Buttons"))))});
      this.spinEditB.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
      this.spinEditB.StyleController = this.layoutControl;
      // 
      // spinEditA
      // 
      resources.ApplyResources(this.spinEditA, "spinEditA");
      this.spinEditA.Name = "spinEditA";
      this.spinEditA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditA.Properties.Buttons"))))});
      this.spinEditA.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
      this.spinEditA.StyleController = this.layoutControl;
      // 
      // labelControlMMB1
      // 
      resources.ApplyResources(this.labelControlMMB1, "labelControlMMB1");
      this.labelControlMMB1.Name = "labelControlMMB1";
      this.labelControlMMB1.StyleController = this.layoutControl;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemX,
            this.layoutControlItemY,
            this.layoutControlItemZ,
            this.layoutControlItemA,
            this.layoutControlItemB,
            this.layoutControlItemOK,
            this.layoutControlItemAbort,
            this.layoutControlItemXmm,
            this.layoutControlItemYmm,
            this.layoutControlItemZmm,
            this.layoutControlItemAmm,
            this.layoutControlItemBmm,
            this.layoutControlItemOverrideExistingZeroPoint,
            this.layoutControlItemC,
            this.layoutControlItemCmm});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(794, 251);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemX
      // 
      this.layoutControlItemX.Control = this.spinEditX;
      resources.ApplyResources(this.layoutControlItemX, "layoutControlItemX");
      this.layoutControlItemX.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemX.Name = "layoutControlItemX";
      this.layoutControlItemX.Size = new System.Drawing.Size(754, 24);
      this.layoutControlItemX.TextSize = new System.Drawing.Size(7, 13);
      // 
      // layoutControlItemY
      // 
      this.layoutControlItemY.Control = this.spinEditY;
      resources.ApplyResources(this.layoutControlItemY, "layoutControlItemY");
      this.layoutControlItemY.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemY.Name = "layoutControlItemY";
      this.layoutControlItemY.Size = new System.Drawing.Size(754, 24);
      this.layoutControlItemY.TextSize = new System.Drawing.Size(7, 13);
      // 
      // layoutControlItemZ
      // 
      this.layoutControlItemZ.Control = this.spinEditZ;
      resources.ApplyResources(this.layoutControlItemZ, "layoutControlItemZ");
      this.layoutControlItemZ.Location = new System.Drawing.Point(0, 48);
      this.layoutControlItemZ.Name = "layoutControlItemZ";
      this.layoutControlItemZ.Size = new System.Drawing.Size(754, 24);
      this.layoutControlItemZ.TextSize = new System.Drawing.Size(7, 13);
      // 
      // layoutControlItemA
      // 
      this.layoutControlItemA.Control = this.spinEditA;
      resources.ApplyResources(this.layoutControlItemA, "layoutControlItemA");
      this.layoutControlItemA.Location = new System.Drawing.Point(0, 72);
      this.layoutControlItemA.Name = "layoutControlItemA";
      this.layoutControlItemA.Size = new System.Drawing.Size(754, 24);
      this.layoutControlItemA.TextSize = new System.Drawing.Size(7, 13);
      // 
      // layoutControlItemB
      // 
      this.layoutControlItemB.Control = this.spinEditB;
      resources.ApplyResources(this.layoutControlItemB, "layoutControlItemB");
      this.layoutControlItemB.Location = new System.Drawing.Point(0, 96);
      this.layoutControlItemB.Name = "layoutControlItemB";
      this.layoutControlItemB.Size = new System.Drawing.Size(754, 24);
      this.layoutControlItemB.TextSize = new System.Drawing.Size(7, 13);
      // 
      // layoutControlItemOK
      // 
      this.layoutControlItemOK.Control = this.simpleButtonOK;
      resources.ApplyResources(this.layoutControlItemOK, "layoutControlItemOK");
      this.layoutControlItemOK.Location = new System.Drawing.Point(0, 167);
      this.layoutControlItemOK.MinSize = new System.Drawing.Size(20, 24);
      this.layoutControlItemOK.Name = "layoutControlItemOK";
      this.layoutControlItemOK.Size = new System.Drawing.Size(196, 64);
      this.layoutControlItemOK.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemOK.TextVisible = false;
      // 
      // layoutControlItemAbort
      // 
      this.layoutControlItemAbort.Control = this.simpleButtonCancel;
      resources.ApplyResources(this.layoutControlItemAbort, "layoutControlItemAbort");
      this.layoutControlItemAbort.Location = new System.Drawing.Point(196, 167);
      this.layoutControlItemAbort.MinSize = new System.Drawing.Size(20, 24);
      this.layoutControlItemAbort.Name = "layoutControlItemAbort";
      this.layoutControlItemAbort.Size = new System.Drawing.Size(578, 64);
      this.layoutControlItemAbort.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAbort.TextVisible = false;
      // 
      // layoutControlItemXmm
      // 
      this.layoutControlItemXmm.Control = this.labelControlMMX;
      resources.ApplyResources(this.layoutControlItemXmm, "layoutControlItemXmm");
      this.layoutControlItemXmm.Location = new System.Drawing.Point(754, 0);
      this.layoutControlItemXmm.Name = "layoutControlItemXmm";
      this.layoutControlItemXmm.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemXmm.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemXmm.TextVisible = false;
      // 
      // layoutControlItemYmm
      // 
      this.layoutControlItemYmm.Control = this.labelControlMMY;
      resources.ApplyResources(this.layoutControlItemYmm, "layoutControlItemYmm");
      this.layoutControlItemYmm.Location = new System.Drawing.Point(754, 24);
      this.layoutControlItemYmm.Name = "layoutControlItemYmm";
      this.layoutControlItemYmm.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemYmm.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemYmm.TextVisible = false;
      // 
      // layoutControlItemZmm
      // 
      this.layoutControlItemZmm.Control = this.labelControlMMZ;
      resources.ApplyResources(this.layoutControlItemZmm, "layoutControlItemZmm");
      this.layoutControlItemZmm.Location = new System.Drawing.Point(754, 48);
      this.layoutControlItemZmm.Name = "layoutControlItemZmm";
      this.layoutControlItemZmm.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemZmm.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemZmm.TextVisible = false;
      // 
      // layoutControlItemAmm
      // 
      this.layoutControlItemAmm.Control = this.labelControlMMA;
      resources.ApplyResources(this.layoutControlItemAmm, "layoutControlItemAmm");
      this.layoutControlItemAmm.Location = new System.Drawing.Point(754, 72);
      this.layoutControlItemAmm.Name = "layoutControlItemAmm";
      this.layoutControlItemAmm.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemAmm.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAmm.TextVisible = false;
      // 
      // layoutControlItemBmm
      // 
      this.layoutControlItemBmm.Control = this.labelControlMMB;
      resources.ApplyResources(this.layoutControlItemBmm, "layoutControlItemBmm");
      this.layoutControlItemBmm.Location = new System.Drawing.Point(754, 96);
      this.layoutControlItemBmm.Name = "layoutControlItemBmm";
      this.layoutControlItemBmm.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemBmm.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemBmm.TextVisible = false;
      // 
      // layoutControlItemOverrideExistingZeroPoint
      // 
      this.layoutControlItemOverrideExistingZeroPoint.Control = this.checkEditOverrideExistingZeroPoint;
      resources.ApplyResources(this.layoutControlItemOverrideExistingZeroPoint, "layoutControlItemOverrideExistingZeroPoint");
      this.layoutControlItemOverrideExistingZeroPoint.Location = new System.Drawing.Point(0, 144);
      this.layoutControlItemOverrideExistingZeroPoint.Name = "layoutControlItemOverrideExistingZeroPoint";
      this.layoutControlItemOverrideExistingZeroPoint.Size = new System.Drawing.Size(774, 23);
      this.layoutControlItemOverrideExistingZeroPoint.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemOverrideExistingZeroPoint.TextVisible = false;
      // 
      // layoutControlItemC
      // 
      this.layoutControlItemC.Control = this.spinEditC;
      resources.ApplyResources(this.layoutControlItemC, "layoutControlItemC");
      this.layoutControlItemC.Location = new System.Drawing.Point(0, 120);
      this.layoutControlItemC.Name = "layoutControlItemC";
      this.layoutControlItemC.Size = new System.Drawing.Size(754, 24);
      this.layoutControlItemC.TextSize = new System.Drawing.Size(7, 13);
      // 
      // layoutControlItemCmm
      // 
      this.layoutControlItemCmm.Control = this.labelControlMMB1;
      resources.ApplyResources(this.layoutControlItemCmm, "layoutControlItemCmm");
      this.layoutControlItemCmm.Location = new System.Drawing.Point(754, 120);
      this.layoutControlItemCmm.Name = "layoutControlItemCmm";
      this.layoutControlItemCmm.OptionsPrint.AppearanceItem.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
      this.layoutControlItemCmm.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemCmm.OptionsPrint.AppearanceItemControl.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
      this.layoutControlItemCmm.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemCmm.OptionsPrint.AppearanceItemText.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font2")));
      this.layoutControlItemCmm.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemCmm.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemCmm.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemCmm.TextVisible = false;
      // 
      // svgImageCollection
      // 
      this.svgImageCollection.ImageSize = new System.Drawing.Size(128, 128);
      this.svgImageCollection.Add("offset_off_z", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.offset_off_z"))));
      this.svgImageCollection.Add("offset_off_xy", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.offset_off_xy"))));
      // 
      // DlgChangeSimpleZeroPoint
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.layoutControl);
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgChangeSimpleZeroPoint";
      this.ShowInTaskbar = false;
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgChangeSimpleZeroPoint_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.spinEditC.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditOverrideExistingZeroPoint.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditA.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXmm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYmm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZmm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAmm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBmm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverrideExistingZeroPoint)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCmm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion Privat
  }
}
