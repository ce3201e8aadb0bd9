/*
 * Collects one named position: a value for each of up to six axes, an in-use flag and a
 * material-thickness option, which the caller reads back through the public properties. The
 * constructor takes the document from the parent app and sets up a layout admin. It relabels the
 * A, B and C rows for Z2, hides the editors of switched-off axes, and hooks the machine-position
 * control. That control's Set event copies current absolute coordinates into the selected axis
 * fields. Validating on X, Y or Z reruns one shared check that posts warnings against the
 * configured axis lengths. Both buttons only close the form, and their DialogResult properties
 * tell the caller which one was used.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.Parser;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
  public class DlgAddPosition : XtraForm
  {
    #region Private fields

    /// <summary>
    /// Set once in the constructor; supplies the settings, coordinates and resource strings that
    /// every later method reads.
    /// </summary>
    private NorraRiaDoc myDocument;
    /// <summary>
    /// Created in the constructor, then disposed and set to null in OnClosing.
    /// </summary>
    private LayoutControlAdmin myLayoutControlAdmin;

    #endregion

    #region Designer fields

    private DevExpress.XtraEditors.LabelControl labelAmm;
    private DevExpress.XtraEditors.LabelControl labelYmm;
    private DevExpress.XtraEditors.LabelControl labelXmm;
    private DevExpress.XtraEditors.LabelControl labelZmm;
    private DevExpress.XtraEditors.LabelControl labelBmm;
    private De.Selmerex.SMC5D.Dialogs.MachPosControl machPosControl;
    private DevExpress.XtraEditors.RadioGroup radioGroupUsed;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
    private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
    private DevExpress.XtraEditors.SpinEdit spinEditB;
    private DevExpress.XtraEditors.SpinEdit spinEditA;
    private DevExpress.XtraEditors.SpinEdit spinEditZ;
    private DevExpress.XtraEditors.SpinEdit spinEditY;
    private DevExpress.XtraEditors.SpinEdit spinEditX;
    private DevExpress.XtraEditors.TextEdit textEditName;
    /// <summary>
    /// Shows the warnings from CheckErorrs; it is cleared at the start of each check.
    /// </summary>
    private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupInput;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStatus;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemX;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemY;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemA;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemB;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMachinePosition;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraEditors.CheckEdit checkEditStrengthOfMaterial;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStrengthOfMaterial;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
    private DevExpress.XtraEditors.LabelControl labelCmm;
    private DevExpress.XtraEditors.SpinEdit spinEditC;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemC;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM;
    private System.ComponentModel.IContainer components;

    #endregion

    #region Constructor, Deconstructor

    /// <summary>
    /// InitializeComponent must run first because every later step touches controls, and Name must
    /// already be set for the layout key. The document must be assigned before SetZ2 and InitDlg,
    /// which read its settings.
    /// </summary>
    public DlgAddPosition(NorraRiaApp aParent)
    {
      this.InitializeComponent();

      myDocument = aParent.Document;

      myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, Name.ToLower());
      myLayoutControlAdmin.Init();

      // SetZ2 changes only captions and InitDlg changes only visibility, so their order does not
      // matter.
      SetZ2();
      InitDlg(myDocument.Settings.SMC);

      // Subscribing here lets the control's Set action fill the spin edits through
      // MachPosControlOnSetPressed.
      machPosControl.Init(myDocument.Connector.SMCSettings, myDocument.Settings.SMC5dSettings);
      machPosControl.SetPressed += MachPosControlOnSetPressed;
      machPosControl.InitLayoutControlAdmin(true);
    }

    /// <summary>
    /// Both buttons call Close, so this runs whichever one is pressed. The false call mirrors the
    /// true call made in the constructor.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
      machPosControl.InitLayoutControlAdmin(false);

      myLayoutControlAdmin.Dispose();
      myLayoutControlAdmin = null;

      base.OnClosing(e);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Public properties/methods

    /// <summary>
    /// Changes only Enabled, not Checked, so IsStrengthOfMaterials keeps returning the box's
    /// current state even while it is disabled.
    /// </summary>
    public void ViewStrengthOfMaterials(bool aView)
    {
      checkEditStrengthOfMaterial.Enabled = aView;
    }
    #endregion

    #region Private methods

    /// <summary>
    /// Each axis's On flag sets the visibility of its spin edit and its mm label; captions are left
    /// alone. A hidden field keeps its value, 0 by default, and stays readable through its
    /// property.
    /// </summary>
    private void InitDlg(SMCSettings aSettings)
    {
      spinEditX.Visible = aSettings.AxisX.On;
      labelXmm.Visible = aSettings.AxisX.On;
      spinEditY.Visible = aSettings.AxisY.On;
      labelYmm.Visible = aSettings.AxisY.On;
      spinEditZ.Visible = aSettings.AxisZ.On;
      labelZmm.Visible = aSettings.AxisZ.On;
      spinEditA.Visible = aSettings.AxisA.On;
      labelAmm.Visible = aSettings.AxisA.On;
      spinEditB.Visible = aSettings.AxisB.On;
      labelBmm.Visible = aSettings.AxisB.On;
      spinEditC.Visible = aSettings.AxisC.On;
      labelCmm.Visible = aSettings.AxisC.On;
    }

    /// <summary>
    /// The argument is not used; the control is asked for each axis separately. Axes that are not
    /// selected keep their current values. Values are rounded to three decimals, matching the f3
    /// mask, so an absolute X of 123.45678 becomes 123.457.
    /// </summary>
    private void MachPosControlOnSetPressed(SelectedAxes aSelectedAxes)
    {
      if (machPosControl.IsSelected(SMCAxisType.X))
      {
        spinEditX.EditValue = Math.Round(myDocument.CoordinateAdmin.GetAbsolutX(), 3);
      }

      if (machPosControl.IsSelected(SMCAxisType.Y))
      {
        spinEditY.EditValue = Math.Round(myDocument.CoordinateAdmin.GetAbsolutY(), 3);
      }

      if (machPosControl.IsSelected(SMCAxisType.Z))
      {
        spinEditZ.EditValue = Math.Round(myDocument.CoordinateAdmin.GetAbsolutZ(), 3);
      }

      if (machPosControl.IsSelected(SMCAxisType.A))
      {
        spinEditA.EditValue = Math.Round(myDocument.CoordinateAdmin.GetAbsolutA(), 3);
      }

      if (machPosControl.IsSelected(SMCAxisType.B))
      {
        spinEditB.EditValue = Math.Round(myDocument.CoordinateAdmin.GetAbsolutB(), 3);
      }

      if (machPosControl.IsSelected(SMCAxisType.C))
      {
        spinEditC.EditValue = Math.Round(myDocument.CoordinateAdmin.GetAbsolutC(), 3);
      }
    }

    /// <summary>
    /// When Z2 is off, the designer captions A, B and C stay as they are. When it is on, the axis
    /// named by Mode gets "Z2" and the other two get back their own letter. With Z2ToB, for
    /// example, the captions read A, Z2, C.
    /// </summary>
    private void SetZ2()
    {
      if (myDocument.Settings.SMC.Z2.On)
      {
        if (myDocument.Settings.SMC.Z2.Mode == Z2Mode.Z2ToA)
        {
          layoutControlItemA.Text = "Z2";
        }
        else
        {
          layoutControlItemA.Text = "A";
        }

        if (myDocument.Settings.SMC.Z2.Mode == Z2Mode.Z2ToB)
        {
          layoutControlItemB.Text = "Z2";
        }
        else
        {
          layoutControlItemB.Text = "B";
        }

        if (myDocument.Settings.SMC.Z2.Mode == Z2Mode.Z2ToC)
        {
          layoutControlItemC.Text = "Z2";
        }
        else
        {
          layoutControlItemC.Text = "C";
        }
      }
    }

    /// <summary>
    /// Every spin edit uses the f3 mask and starts at 0, and the name field starts with placeholder
    /// text. Only X, Y and Z have Validating handlers attached. OK carries DialogResult.OK and
    /// Abort carries DialogResult.Abort.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.labelBmm = new DevExpress.XtraEditors.LabelControl();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.labelCmm = new DevExpress.XtraEditors.LabelControl();
      this.checkEditStrengthOfMaterial = new DevExpress.XtraEditors.CheckEdit();
      this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
      this.spinEditB = new DevExpress.XtraEditors.SpinEdit();
      this.labelAmm = new DevExpress.XtraEditors.LabelControl();
      this.spinEditA = new DevExpress.XtraEditors.SpinEdit();
      this.machPosControl = new De.Selmerex.SMC5D.Dialogs.MachPosControl();
      this.labelYmm = new DevExpress.XtraEditors.LabelControl();
      this.labelZmm = new DevExpress.XtraEditors.LabelControl();
      this.labelXmm = new DevExpress.XtraEditors.LabelControl();
      this.textEditName = new DevExpress.XtraEditors.TextEdit();
      this.radioGroupUsed = new DevExpress.XtraEditors.RadioGroup();
      this.spinEditX = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditZ = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditY = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditC = new DevExpress.XtraEditors.SpinEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroupInput = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemStatus = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemX = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemY = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemZ = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemA = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemB = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMM2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMM5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMM6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMM3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMM4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemStrengthOfMaterial = new DevExpress.XtraLayout.LayoutControlItem();
      this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
      this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
      this.layoutControlItemC = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMM = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMachinePosition = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditStrengthOfMaterial.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditA.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupUsed.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditC.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInput)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStatus)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStrengthOfMaterial)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMachinePosition)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // labelBmm
      // 
      this.labelBmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.labelBmm.Location = new System.Drawing.Point(318, 218);
      this.labelBmm.Name = "labelBmm";
      this.labelBmm.Size = new System.Drawing.Size(16, 13);
      this.labelBmm.StyleController = this.layoutControl;
      this.labelBmm.TabIndex = 20;
      this.labelBmm.Text = "mm";
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.labelCmm);
      this.layoutControl.Controls.Add(this.checkEditStrengthOfMaterial);
      this.layoutControl.Controls.Add(this.labelBmm);
      this.layoutControl.Controls.Add(this.simpleButtonAbort);
      this.layoutControl.Controls.Add(this.simpleButtonOK);
      this.layoutControl.Controls.Add(this.spinEditB);
      this.layoutControl.Controls.Add(this.labelAmm);
      this.layoutControl.Controls.Add(this.spinEditA);
      this.layoutControl.Controls.Add(this.machPosControl);
      this.layoutControl.Controls.Add(this.labelYmm);
      this.layoutControl.Controls.Add(this.labelZmm);
      this.layoutControl.Controls.Add(this.labelXmm);
      this.layoutControl.Controls.Add(this.textEditName);
      this.layoutControl.Controls.Add(this.radioGroupUsed);
      this.layoutControl.Controls.Add(this.spinEditX);
      this.layoutControl.Controls.Add(this.spinEditZ);
      this.layoutControl.Controls.Add(this.spinEditY);
      this.layoutControl.Controls.Add(this.spinEditC);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(902, 426);
      this.layoutControl.TabIndex = 4;
      this.layoutControl.Text = "layoutControl1";
      // 
      // labelCmm
      // 
      this.labelCmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.labelCmm.Location = new System.Drawing.Point(318, 242);
      this.labelCmm.Name = "labelCmm";
      this.labelCmm.Size = new System.Drawing.Size(16, 13);
      this.labelCmm.StyleController = this.layoutControl;
      this.labelCmm.TabIndex = 22;
      this.labelCmm.Text = "mm";
      // 
      // checkEditStrengthOfMaterial
      // 
      this.checkEditStrengthOfMaterial.Location = new System.Drawing.Point(24, 169);
      this.checkEditStrengthOfMaterial.Name = "checkEditStrengthOfMaterial";
      this.checkEditStrengthOfMaterial.Properties.Caption = "Use material thickness for zero point Z determination";
      this.checkEditStrengthOfMaterial.Size = new System.Drawing.Size(310, 19);
      this.checkEditStrengthOfMaterial.StyleController = this.layoutControl;
      this.checkEditStrengthOfMaterial.TabIndex = 21;
      // 
      // simpleButtonAbort
      // 
      this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
      this.simpleButtonAbort.Location = new System.Drawing.Point(351, 392);
      this.simpleButtonAbort.Name = "simpleButtonAbort";
      this.simpleButtonAbort.Size = new System.Drawing.Size(539, 22);
      this.simpleButtonAbort.StyleController = this.layoutControl;
      this.simpleButtonAbort.TabIndex = 3;
      this.simpleButtonAbort.Text = "Abort";
      this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
      // 
      // simpleButtonOK
      // 
      this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.simpleButtonOK.Location = new System.Drawing.Point(12, 392);
      this.simpleButtonOK.Name = "simpleButtonOK";
      this.simpleButtonOK.Size = new System.Drawing.Size(335, 22);
      this.simpleButtonOK.StyleController = this.layoutControl;
      this.simpleButtonOK.TabIndex = 2;
      this.simpleButtonOK.Text = "OK";
      this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
      // 
      // spinEditB
      // 
      this.spinEditB.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.spinEditB.Location = new System.Drawing.Point(131, 218);
      this.spinEditB.Name = "spinEditB";
      this.spinEditB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditB.Properties.MaskSettings.Set("mask", "f3");
      this.spinEditB.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
      this.spinEditB.Size = new System.Drawing.Size(183, 20);
      this.spinEditB.StyleController = this.layoutControl;
      this.spinEditB.TabIndex = 19;
      // 
      // labelAmm
      // 
      this.labelAmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.labelAmm.Location = new System.Drawing.Point(318, 194);
      this.labelAmm.Name = "labelAmm";
      this.labelAmm.Size = new System.Drawing.Size(16, 13);
      this.labelAmm.StyleController = this.layoutControl;
      this.labelAmm.TabIndex = 17;
      this.labelAmm.Text = "mm";
      // 
      // spinEditA
      // 
      this.spinEditA.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.spinEditA.Location = new System.Drawing.Point(131, 194);
      this.spinEditA.Name = "spinEditA";
      this.spinEditA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditA.Properties.MaskSettings.Set("mask", "f3");
      this.spinEditA.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
      this.spinEditA.Size = new System.Drawing.Size(183, 20);
      this.spinEditA.StyleController = this.layoutControl;
      this.spinEditA.TabIndex = 16;
      // 
      // machPosControl
      // 
      this.machPosControl.Location = new System.Drawing.Point(350, 12);
      this.machPosControl.Name = "machPosControl";
      this.machPosControl.Size = new System.Drawing.Size(540, 262);
      this.machPosControl.TabIndex = 1;
      // 
      // labelYmm
      // 
      this.labelYmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.labelYmm.Location = new System.Drawing.Point(318, 119);
      this.labelYmm.Name = "labelYmm";
      this.labelYmm.Size = new System.Drawing.Size(16, 13);
      this.labelYmm.StyleController = this.layoutControl;
      this.labelYmm.TabIndex = 9;
      this.labelYmm.Text = "mm";
      // 
      // labelZmm
      // 
      this.labelZmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.labelZmm.Location = new System.Drawing.Point(318, 145);
      this.labelZmm.Name = "labelZmm";
      this.labelZmm.Size = new System.Drawing.Size(16, 13);
      this.labelZmm.StyleController = this.layoutControl;
      this.labelZmm.TabIndex = 14;
      this.labelZmm.Text = "mm";
      // 
      // labelXmm
      // 
      this.labelXmm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.labelXmm.Location = new System.Drawing.Point(318, 95);
      this.labelXmm.Name = "labelXmm";
      this.labelXmm.Size = new System.Drawing.Size(16, 13);
      this.labelXmm.StyleController = this.layoutControl;
      this.labelXmm.TabIndex = 6;
      this.labelXmm.Text = "mm";
      // 
      // textEditName
      // 
      this.textEditName.EditValue = "Name of position";
      this.textEditName.Location = new System.Drawing.Point(131, 71);
      this.textEditName.Name = "textEditName";
      this.textEditName.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
      this.textEditName.Size = new System.Drawing.Size(203, 20);
      this.textEditName.StyleController = this.layoutControl;
      this.textEditName.TabIndex = 3;
      // 
      // radioGroupUsed
      // 
      this.radioGroupUsed.AutoSizeInLayoutControl = true;
      this.radioGroupUsed.Location = new System.Drawing.Point(131, 42);
      this.radioGroupUsed.Name = "radioGroupUsed";
      this.radioGroupUsed.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "in use"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "not in use")});
      this.radioGroupUsed.Size = new System.Drawing.Size(203, 25);
      this.radioGroupUsed.StyleController = this.layoutControl;
      this.radioGroupUsed.TabIndex = 1;
      // 
      // spinEditX
      // 
      this.spinEditX.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.spinEditX.Location = new System.Drawing.Point(131, 95);
      this.spinEditX.Name = "spinEditX";
      this.spinEditX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditX.Properties.MaskSettings.Set("mask", "f3");
      this.spinEditX.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
      this.spinEditX.Size = new System.Drawing.Size(183, 20);
      this.spinEditX.StyleController = this.layoutControl;
      this.spinEditX.TabIndex = 5;
      this.spinEditX.Validating += new System.ComponentModel.CancelEventHandler(this.spinEditX_Validating);
      // 
      // spinEditZ
      // 
      this.spinEditZ.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.spinEditZ.Location = new System.Drawing.Point(131, 145);
      this.spinEditZ.Name = "spinEditZ";
      this.spinEditZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditZ.Properties.MaskSettings.Set("mask", "f3");
      this.spinEditZ.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
      this.spinEditZ.Size = new System.Drawing.Size(183, 20);
      this.spinEditZ.StyleController = this.layoutControl;
      this.spinEditZ.TabIndex = 12;
      this.spinEditZ.Validating += new System.ComponentModel.CancelEventHandler(this.spinEditZ_Validating);
      // 
      // spinEditY
      // 
      this.spinEditY.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.spinEditY.Location = new System.Drawing.Point(131, 119);
      this.spinEditY.Name = "spinEditY";
      this.spinEditY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditY.Properties.MaskSettings.Set("mask", "f3");
      this.spinEditY.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
      this.spinEditY.Size = new System.Drawing.Size(183, 20);
      this.spinEditY.StyleController = this.layoutControl;
      this.spinEditY.TabIndex = 8;
      this.spinEditY.Validating += new System.ComponentModel.CancelEventHandler(this.spinEditY_Validating);
      // 
      // spinEditC
      // 
      this.spinEditC.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.spinEditC.Location = new System.Drawing.Point(131, 242);
      this.spinEditC.Name = "spinEditC";
      this.spinEditC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditC.Properties.MaskSettings.Set("mask", "f3");
      this.spinEditC.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
      this.spinEditC.Size = new System.Drawing.Size(183, 20);
      this.spinEditC.StyleController = this.layoutControl;
      this.spinEditC.TabIndex = 19;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlGroupInput,
        this.layoutControlItemMachinePosition,
        this.layoutControlItemOK,
        this.layoutControlItemAbort,
        this.emptySpaceItem2});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(902, 426);
      this.Root.TextVisible = false;
      // 
      // layoutControlGroupInput
      // 
      this.layoutControlGroupInput.CustomizationFormText = "[Input]";
      this.layoutControlGroupInput.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItemStatus,
        this.layoutControlItemName,
        this.layoutControlItemX,
        this.layoutControlItemY,
        this.layoutControlItemZ,
        this.layoutControlItemA,
        this.layoutControlItemB,
        this.layoutControlItemMM2,
        this.layoutControlItemMM5,
        this.layoutControlItemMM6,
        this.layoutControlItemMM3,
        this.layoutControlItemMM4,
        this.layoutControlItemStrengthOfMaterial,
        this.simpleSeparator1,
        this.simpleSeparator2,
        this.layoutControlItemC,
        this.layoutControlItemMM});
      this.layoutControlGroupInput.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroupInput.Name = "layoutControlGroupInput";
      this.layoutControlGroupInput.Size = new System.Drawing.Size(338, 266);
      this.layoutControlGroupInput.Text = "Input";
      // 
      // layoutControlItemStatus
      // 
      this.layoutControlItemStatus.Control = this.radioGroupUsed;
      this.layoutControlItemStatus.CustomizationFormText = "[Status]";
      this.layoutControlItemStatus.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemStatus.Name = "layoutControlItemStatus";
      this.layoutControlItemStatus.Size = new System.Drawing.Size(314, 29);
      this.layoutControlItemStatus.Text = "Status";
      this.layoutControlItemStatus.TextSize = new System.Drawing.Size(103, 13);
      // 
      // layoutControlItemName
      // 
      this.layoutControlItemName.Control = this.textEditName;
      this.layoutControlItemName.CustomizationFormText = "[Name]";
      this.layoutControlItemName.Location = new System.Drawing.Point(0, 29);
      this.layoutControlItemName.Name = "layoutControlItemName";
      this.layoutControlItemName.Size = new System.Drawing.Size(314, 24);
      this.layoutControlItemName.Text = "Name";
      this.layoutControlItemName.TextSize = new System.Drawing.Size(103, 13);
      // 
      // layoutControlItemX
      // 
      this.layoutControlItemX.Control = this.spinEditX;
      this.layoutControlItemX.CustomizationFormText = "[X]";
      this.layoutControlItemX.Location = new System.Drawing.Point(0, 53);
      this.layoutControlItemX.Name = "layoutControlItemX";
      this.layoutControlItemX.Size = new System.Drawing.Size(294, 24);
      this.layoutControlItemX.Text = "X";
      this.layoutControlItemX.TextSize = new System.Drawing.Size(103, 13);
      // 
      // layoutControlItemY
      // 
      this.layoutControlItemY.Control = this.spinEditY;
      this.layoutControlItemY.CustomizationFormText = "[Y]";
      this.layoutControlItemY.Location = new System.Drawing.Point(0, 77);
      this.layoutControlItemY.Name = "layoutControlItemY";
      this.layoutControlItemY.Size = new System.Drawing.Size(294, 24);
      this.layoutControlItemY.Text = "Y";
      this.layoutControlItemY.TextSize = new System.Drawing.Size(103, 13);
      // 
      // layoutControlItemZ
      // 
      this.layoutControlItemZ.Control = this.spinEditZ;
      this.layoutControlItemZ.CustomizationFormText = "[Z]";
      this.layoutControlItemZ.Location = new System.Drawing.Point(0, 103);
      this.layoutControlItemZ.Name = "layoutControlItemZ";
      this.layoutControlItemZ.Size = new System.Drawing.Size(294, 24);
      this.layoutControlItemZ.Text = "Z / Material thickness";
      this.layoutControlItemZ.TextSize = new System.Drawing.Size(103, 13);
      // 
      // layoutControlItemA
      // 
      this.layoutControlItemA.Control = this.spinEditA;
      this.layoutControlItemA.CustomizationFormText = "[A]";
      this.layoutControlItemA.Location = new System.Drawing.Point(0, 152);
      this.layoutControlItemA.Name = "layoutControlItemA";
      this.layoutControlItemA.Size = new System.Drawing.Size(294, 24);
      this.layoutControlItemA.Text = "A";
      this.layoutControlItemA.TextSize = new System.Drawing.Size(103, 13);
      // 
      // layoutControlItemB
      // 
      this.layoutControlItemB.Control = this.spinEditB;
      this.layoutControlItemB.CustomizationFormText = "[B]";
      this.layoutControlItemB.Location = new System.Drawing.Point(0, 176);
      this.layoutControlItemB.Name = "layoutControlItemB";
      this.layoutControlItemB.Size = new System.Drawing.Size(294, 24);
      this.layoutControlItemB.Text = "B";
      this.layoutControlItemB.TextSize = new System.Drawing.Size(103, 13);
      // 
      // layoutControlItemMM2
      // 
      this.layoutControlItemMM2.Control = this.labelXmm;
      this.layoutControlItemMM2.CustomizationFormText = "[MM]";
      this.layoutControlItemMM2.Location = new System.Drawing.Point(294, 53);
      this.layoutControlItemMM2.Name = "layoutControlItemMM2";
      this.layoutControlItemMM2.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemMM2.Text = "mm";
      this.layoutControlItemMM2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemMM2.TextVisible = false;
      // 
      // layoutControlItemMM5
      // 
      this.layoutControlItemMM5.Control = this.labelYmm;
      this.layoutControlItemMM5.CustomizationFormText = "[MM]";
      this.layoutControlItemMM5.Location = new System.Drawing.Point(294, 77);
      this.layoutControlItemMM5.Name = "layoutControlItemMM5";
      this.layoutControlItemMM5.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemMM5.Text = "mm";
      this.layoutControlItemMM5.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemMM5.TextVisible = false;
      // 
      // layoutControlItemMM6
      // 
      this.layoutControlItemMM6.Control = this.labelZmm;
      this.layoutControlItemMM6.CustomizationFormText = "[MM]";
      this.layoutControlItemMM6.Location = new System.Drawing.Point(294, 103);
      this.layoutControlItemMM6.Name = "layoutControlItemMM6";
      this.layoutControlItemMM6.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemMM6.Text = "mm";
      this.layoutControlItemMM6.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemMM6.TextVisible = false;
      // 
      // layoutControlItemMM3
      // 
      this.layoutControlItemMM3.Control = this.labelAmm;
      this.layoutControlItemMM3.CustomizationFormText = "[MM]";
      this.layoutControlItemMM3.Location = new System.Drawing.Point(294, 152);
      this.layoutControlItemMM3.Name = "layoutControlItemMM3";
      this.layoutControlItemMM3.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemMM3.Text = "mm";
      this.layoutControlItemMM3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemMM3.TextVisible = false;
      // 
      // layoutControlItemMM4
      // 
      this.layoutControlItemMM4.Control = this.labelBmm;
      this.layoutControlItemMM4.CustomizationFormText = "[MM]";
      this.layoutControlItemMM4.Location = new System.Drawing.Point(294, 176);
      this.layoutControlItemMM4.Name = "layoutControlItemMM4";
      this.layoutControlItemMM4.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemMM4.Text = "mm";
      this.layoutControlItemMM4.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemMM4.TextVisible = false;
      // 
      // layoutControlItemStrengthOfMaterial
      // 
      this.layoutControlItemStrengthOfMaterial.Control = this.checkEditStrengthOfMaterial;
      this.layoutControlItemStrengthOfMaterial.CustomizationFormText = "[Input Is Strength Of Material]";
      this.layoutControlItemStrengthOfMaterial.Location = new System.Drawing.Point(0, 127);
      this.layoutControlItemStrengthOfMaterial.Name = "layoutControlItemStrengthOfMaterial";
      this.layoutControlItemStrengthOfMaterial.Size = new System.Drawing.Size(314, 23);
      this.layoutControlItemStrengthOfMaterial.Text = "Input is strength of material";
      this.layoutControlItemStrengthOfMaterial.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemStrengthOfMaterial.TextVisible = false;
      // 
      // simpleSeparator1
      // 
      this.simpleSeparator1.AllowHotTrack = false;
      this.simpleSeparator1.Location = new System.Drawing.Point(0, 101);
      this.simpleSeparator1.Name = "simpleSeparator1";
      this.simpleSeparator1.Size = new System.Drawing.Size(314, 2);
      // 
      // simpleSeparator2
      // 
      this.simpleSeparator2.AllowHotTrack = false;
      this.simpleSeparator2.Location = new System.Drawing.Point(0, 150);
      this.simpleSeparator2.Name = "simpleSeparator2";
      this.simpleSeparator2.Size = new System.Drawing.Size(314, 2);
      // 
      // layoutControlItemC
      // 
      this.layoutControlItemC.Control = this.spinEditC;
      this.layoutControlItemC.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItemC.CustomizationFormText = "[C]";
      this.layoutControlItemC.Location = new System.Drawing.Point(0, 200);
      this.layoutControlItemC.MinSize = new System.Drawing.Size(161, 24);
      this.layoutControlItemC.Name = "layoutControlItemC";
      this.layoutControlItemC.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemC.OptionsPrint.AppearanceItem.Options.UseFont = true;
      this.layoutControlItemC.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemC.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
      this.layoutControlItemC.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.layoutControlItemC.OptionsPrint.AppearanceItemText.Options.UseFont = true;
      this.layoutControlItemC.Size = new System.Drawing.Size(294, 24);
      this.layoutControlItemC.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemC.Text = "C";
      this.layoutControlItemC.TextSize = new System.Drawing.Size(103, 13);
      // 
      // layoutControlItemMM
      // 
      this.layoutControlItemMM.Control = this.labelCmm;
      this.layoutControlItemMM.CustomizationFormText = "[MM]";
      this.layoutControlItemMM.Location = new System.Drawing.Point(294, 200);
      this.layoutControlItemMM.Name = "layoutControlItemMM";
      this.layoutControlItemMM.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemMM.Text = "mm";
      this.layoutControlItemMM.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemMM.TextVisible = false;
      // 
      // layoutControlItemMachinePosition
      // 
      this.layoutControlItemMachinePosition.Control = this.machPosControl;
      this.layoutControlItemMachinePosition.CustomizationFormText = "[Machine Position]";
      this.layoutControlItemMachinePosition.Location = new System.Drawing.Point(338, 0);
      this.layoutControlItemMachinePosition.Name = "layoutControlItemMachinePosition";
      this.layoutControlItemMachinePosition.Size = new System.Drawing.Size(544, 266);
      this.layoutControlItemMachinePosition.Text = "Machine position";
      this.layoutControlItemMachinePosition.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemMachinePosition.TextVisible = false;
      // 
      // layoutControlItemOK
      // 
      this.layoutControlItemOK.Control = this.simpleButtonOK;
      this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
      this.layoutControlItemOK.Location = new System.Drawing.Point(0, 380);
      this.layoutControlItemOK.Name = "layoutControlItemOK";
      this.layoutControlItemOK.Size = new System.Drawing.Size(339, 26);
      this.layoutControlItemOK.Text = "OK";
      this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemOK.TextVisible = false;
      // 
      // layoutControlItemAbort
      // 
      this.layoutControlItemAbort.Control = this.simpleButtonAbort;
      this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
      this.layoutControlItemAbort.Location = new System.Drawing.Point(339, 380);
      this.layoutControlItemAbort.Name = "layoutControlItemAbort";
      this.layoutControlItemAbort.Size = new System.Drawing.Size(543, 26);
      this.layoutControlItemAbort.Text = "Abort";
      this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAbort.TextVisible = false;
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.Location = new System.Drawing.Point(0, 266);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(882, 114);
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      // 
      // dxErrorProvider
      // 
      this.dxErrorProvider.ContainerControl = this;
      // 
      // DlgAddPosition
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(902, 426);
      this.Controls.Add(this.layoutControl);
      this.IconOptions.ShowIcon = false;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgAddPosition";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Add position";
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkEditStrengthOfMaterial.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditA.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupUsed.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditC.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInput)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStatus)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStrengthOfMaterial)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMachinePosition)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    #region Properties

    /// <summary>
    /// Unboxes EditValue directly as decimal; the designer initialises it to a decimal 0.
    /// </summary>
    public decimal X
    {
      get { return (decimal) spinEditX.EditValue; }
      set { spinEditX.EditValue = value; }
    }

    public decimal Y
    {
      get { return (decimal) spinEditY.EditValue; }
      set { spinEditY.EditValue = value; }
    }

    /// <summary>
    /// The Z field holds either a Z value or a material thickness, as its caption "Z / Material
    /// thickness" shows. CheckErorrs skips its range check when the thickness box is checked.
    /// </summary>
    public decimal ZOrToolLength
    {
      get { return (decimal) spinEditZ.EditValue; }
      set { spinEditZ.EditValue = value; }
    }

    public decimal A
    {
      get { return (decimal) spinEditA.EditValue; }
      set { spinEditA.EditValue = value; }
    }

    public decimal B
    {
      get { return (decimal) spinEditB.EditValue; }
      set { spinEditB.EditValue = value; }
    }

    public decimal C
    {
      get { return (decimal) spinEditC.EditValue; }
      set { spinEditC.EditValue = value; }
    }

    public string PositionName
    {
      get { return textEditName.Text; }
      set { textEditName.Text = value; }
    }

    /// <summary>
    /// Index 0 is "in use". Any other index, including -1 when nothing is selected, yields false.
    /// </summary>
    public bool Used
    {
      get
      {
        if (radioGroupUsed.SelectedIndex == 0)
        {
          return true;
        }
        return false;
      }
    }

    public bool IsStrengthOfMaterials
    {
      get
      {
        return checkEditStrengthOfMaterial.Checked;
      }
    }
    #endregion

    #region Event handling

    /// <summary>
    /// Closing alone is enough, because the button's DialogResult property already sets the form's
    /// result.
    /// </summary>
    private void simpleButtonOK_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void simpleButtonAbort_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// All errors are cleared and all three fields re-evaluated, so validating one field also
    /// refreshes the warnings on the others. X and Y must lie in 0..axis length: with an
    /// AxisX.Length of 600, an X of 600 passes and 600.001 warns. Z has no lower bound. These are
    /// warnings only and e.Cancel is never set, so focus can still leave the field.
    /// </summary>
    private void CheckErorrs()
    {
      dxErrorProvider.ClearErrors();

      if (!IsStrengthOfMaterials && (double)ZOrToolLength > myDocument.Settings.SMC.AxisZ.Length)
      {
        dxErrorProvider.SetError(spinEditZ, StringInsert.Get(myDocument.GetResourceString("norraRia_273"), "Z"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
      }

      if ((double)X > myDocument.Settings.SMC.AxisX.Length || X < 0)
      {
        dxErrorProvider.SetError(spinEditX, StringInsert.Get(myDocument.GetResourceString("norraRia_273"), "X"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
      }

      if ((double)Y > myDocument.Settings.SMC.AxisY.Length || Y < 0)
      {
        dxErrorProvider.SetError(spinEditY, StringInsert.Get(myDocument.GetResourceString("norraRia_273"), "Y"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
      }
    }

    /// <summary>
    /// X, Y and Z share one handler body because the check always covers all three fields together.
    /// </summary>
    private void spinEditX_Validating(object sender, CancelEventArgs e)
    {
      CheckErorrs();
    }

    private void spinEditY_Validating(object sender, CancelEventArgs e)
    {
      CheckErorrs();
    }

    private void spinEditZ_Validating(object sender, CancelEventArgs e)
    {
      CheckErorrs();
    }
    #endregion
  }
}
