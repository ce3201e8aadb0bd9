/*
 * Hosts a scaling panel: a three-way choice of no scaling, one factor per axis (X, Y, Z, A) or one
 * shared factor, with the factor boxes switched on or off to match that choice. Callers get and
 * set the factors as doubles, and every setter and every change of the choice runs Scale() so the
 * enabled boxes stay in step. SelectedAxes is a small wrapper that answers whether a given axis
 * type is in a list.
 */
using De.Selmerex.SMC5D.Basics;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;
using System;

namespace De.Selmerex.SMC5D.Dialogs {
  public class ScaleControl : DevExpress.XtraEditors.XtraUserControl {
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SpinEdit spinEditFactorXYZA;
    private DevExpress.XtraEditors.SpinEdit spinEditFactorA;
    private DevExpress.XtraEditors.SpinEdit spinEditFactorX;
    private DevExpress.XtraEditors.SpinEdit spinEditFactorZ;
    private DevExpress.XtraEditors.SpinEdit spinEditFactorY;
    private DevExpress.XtraEditors.RadioGroup radioGroupScale;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupScaling;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemScaling;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemX;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemY;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemA;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXYZA;

    public ScaleControl() {
      InitializeComponent();
      // Applies the shared select-all-on-first-click behaviour to every editor inside the layout.
      De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);
    }

    public void Init(De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings) {
      // The layout is looked up under the key "ScaleControl" in the passed settings, so call this
      // after construction and before showing the control.
      new De.Selmerex.Layout.LayoutAdminHelper().Get(layoutControl, null, "ScaleControl", aSMC5dSettings.LayoutSettings).Init();
    }

    /// <summary>
    /// Callers can set SelectedIndex here; the SelectedIndexChanged handler then calls Scale() just
    /// as a user click would.
    /// </summary>
    public DevExpress.XtraEditors.RadioGroup GroupScale {
      get {
        return radioGroupScale;
      }
    }

    public double FactorXYZ {
      get {
        // EditValue must hold a boxed decimal, since unboxing needs the exact type; the designer
        // starts every box at decimal zero.
        return (double)(decimal)spinEditFactorXYZA.EditValue;
      }
      set {
        // The double-to-decimal cast throws OverflowException for NaN, infinity or values beyond
        // decimal range.
        spinEditFactorXYZA.EditValue = (decimal)value;
        Scale();
      }
    }

    public double FactorX {
      get {
        return (double)(decimal)spinEditFactorX.EditValue;
      }
      set {
        spinEditFactorX.EditValue = (decimal)value;
        Scale();
      }
    }

    public double FactorY {
      get {
        return (double)(decimal)spinEditFactorY.EditValue;
      }
      set {
        spinEditFactorY.EditValue = (decimal)value;
        Scale();
      }
    }

    public double FactorZ {
      get {
        return (double)(decimal)spinEditFactorZ.EditValue;
      }
      set {
        spinEditFactorZ.EditValue = (decimal)value;
        Scale();
      }
    }

    public double FactorA {
      get {
        return (double)(decimal)spinEditFactorA.EditValue;
      }
      set {
        spinEditFactorA.EditValue = (decimal)value;
        Scale();
      }
    }

    private void radioGroupScale_SelectedIndexChanged(object sender, System.EventArgs e) {
      Scale();
    }

    /// <summary>
    /// Index 0 ("None") disables all factor items, index 2 ("All axes") enables only the shared
    /// X/Y/Z/A item, and any other index, including 1 and -1 for no selection, enables the four
    /// axis items.
    /// </summary>
    private void Scale() {
      if (radioGroupScale.SelectedIndex==2) {
        layoutControlItemX.Enabled = false;
        layoutControlItemY.Enabled = false;
        layoutControlItemZ.Enabled = false;
        layoutControlItemA.Enabled = false;
        layoutControlItemXYZA.Enabled = true;
      }
      else if (radioGroupScale.SelectedIndex==0) {
        layoutControlItemX.Enabled = false;
        layoutControlItemY.Enabled = false;
        layoutControlItemZ.Enabled = false;
        layoutControlItemA.Enabled = false;
        layoutControlItemXYZA.Enabled = false;
      }
      else {
        layoutControlItemX.Enabled = true;
        layoutControlItemY.Enabled = true;
        layoutControlItemZ.Enabled = true;
        layoutControlItemA.Enabled = true;
        layoutControlItemXYZA.Enabled = false;
      }
    }

    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt dieser Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent() {
      this.spinEditFactorXYZA = new DevExpress.XtraEditors.SpinEdit();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.spinEditFactorA = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditFactorZ = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditFactorX = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditFactorY = new DevExpress.XtraEditors.SpinEdit();
      this.radioGroupScale = new DevExpress.XtraEditors.RadioGroup();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroupScaling = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemScaling = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemX = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemY = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemZ = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemA = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemXYZA = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorXYZA.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorA.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorZ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupScale.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupScaling)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScaling)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXYZA)).BeginInit();
      this.SuspendLayout();
      // 
      // spinEditFactorXYZA
      // 
      this.spinEditFactorXYZA.EditValue = new decimal(new int[] { 0, 0, 0, 0});
      this.spinEditFactorXYZA.Location = new System.Drawing.Point(71, 125);
      this.spinEditFactorXYZA.Name = "spinEditFactorXYZA";
      this.spinEditFactorXYZA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditFactorXYZA.Properties.MaskSettings.Set("mask", "f7");
      this.spinEditFactorXYZA.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
      this.spinEditFactorXYZA.Size = new System.Drawing.Size(593, 20);
      this.spinEditFactorXYZA.StyleController = this.layoutControl;
      this.spinEditFactorXYZA.TabIndex = 21;
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.spinEditFactorXYZA);
      this.layoutControl.Controls.Add(this.spinEditFactorA);
      this.layoutControl.Controls.Add(this.spinEditFactorZ);
      this.layoutControl.Controls.Add(this.spinEditFactorX);
      this.layoutControl.Controls.Add(this.spinEditFactorY);
      this.layoutControl.Controls.Add(this.radioGroupScale);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(688, 270);
      this.layoutControl.TabIndex = 8;
      this.layoutControl.Text = "layoutControl1";
      // 
      // spinEditFactorA
      // 
      this.spinEditFactorA.EditValue = new decimal(new int[] { 0, 0, 0, 0});
      this.spinEditFactorA.Location = new System.Drawing.Point(564, 101);
      this.spinEditFactorA.Name = "spinEditFactorA";
      this.spinEditFactorA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditFactorA.Properties.MaskSettings.Set("mask", "f7");
      this.spinEditFactorA.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
      this.spinEditFactorA.Size = new System.Drawing.Size(100, 20);
      this.spinEditFactorA.StyleController = this.layoutControl;
      this.spinEditFactorA.TabIndex = 20;
      // 
      // spinEditFactorZ
      // 
      this.spinEditFactorZ.EditValue = new decimal(new int[] { 0, 0, 0, 0});
      this.spinEditFactorZ.Location = new System.Drawing.Point(402, 101);
      this.spinEditFactorZ.Name = "spinEditFactorZ";
      this.spinEditFactorZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditFactorZ.Properties.MaskSettings.Set("mask", "f7");
      this.spinEditFactorZ.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
      this.spinEditFactorZ.Size = new System.Drawing.Size(111, 20);
      this.spinEditFactorZ.StyleController = this.layoutControl;
      this.spinEditFactorZ.TabIndex = 19;
      // 
      // spinEditFactorX
      // 
      this.spinEditFactorX.EditValue = new decimal(new int[] { 0, 0, 0, 0});
      this.spinEditFactorX.Location = new System.Drawing.Point(71, 101);
      this.spinEditFactorX.Name = "spinEditFactorX";
      this.spinEditFactorX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditFactorX.Properties.MaskSettings.Set("mask", "f7");
      this.spinEditFactorX.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
      this.spinEditFactorX.Size = new System.Drawing.Size(121, 20);
      this.spinEditFactorX.StyleController = this.layoutControl;
      this.spinEditFactorX.TabIndex = 17;
      // 
      // spinEditFactorY
      // 
      this.spinEditFactorY.EditValue = new decimal(new int[] { 0, 0, 0, 0});
      this.spinEditFactorY.Location = new System.Drawing.Point(243, 101);
      this.spinEditFactorY.Name = "spinEditFactorY";
      this.spinEditFactorY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditFactorY.Properties.MaskSettings.Set("mask", "f7");
      this.spinEditFactorY.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
      this.spinEditFactorY.Size = new System.Drawing.Size(108, 20);
      this.spinEditFactorY.StyleController = this.layoutControl;
      this.spinEditFactorY.TabIndex = 18;
      // 
      // radioGroupScale
      // 
      this.radioGroupScale.AutoSizeInLayoutControl = true;
      this.radioGroupScale.Location = new System.Drawing.Point(24, 42);
      this.radioGroupScale.Name = "radioGroupScale";
      this.radioGroupScale.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
      this.radioGroupScale.Properties.Columns = 1;
      this.radioGroupScale.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "None"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Individual axes"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All axes")});
      this.radioGroupScale.Size = new System.Drawing.Size(640, 55);
      this.radioGroupScale.StyleController = this.layoutControl;
      this.radioGroupScale.TabIndex = 5;
      this.radioGroupScale.SelectedIndexChanged += new System.EventHandler(this.radioGroupScale_SelectedIndexChanged);
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupScaling});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(688, 270);
      this.Root.TextVisible = false;
      // 
      // layoutControlGroupScaling
      // 
      this.layoutControlGroupScaling.CustomizationFormText = "[Scaling Group]";
      this.layoutControlGroupScaling.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemScaling,
            this.layoutControlItemX,
            this.layoutControlItemY,
            this.layoutControlItemZ,
            this.layoutControlItemA,
            this.layoutControlItemXYZA});
      this.layoutControlGroupScaling.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroupScaling.Name = "layoutControlGroupScaling";
      this.layoutControlGroupScaling.Size = new System.Drawing.Size(668, 250);
      this.layoutControlGroupScaling.Text = "Scaling";
      // 
      // layoutControlItemScaling
      // 
      this.layoutControlItemScaling.Control = this.radioGroupScale;
      this.layoutControlItemScaling.CustomizationFormText = "[Scaling Type]";
      this.layoutControlItemScaling.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemScaling.Name = "layoutControlItemScaling";
      this.layoutControlItemScaling.Size = new System.Drawing.Size(644, 59);
      this.layoutControlItemScaling.Text = "Scaling";
      this.layoutControlItemScaling.TextVisible = false;
      // 
      // layoutControlItemX
      // 
      this.layoutControlItemX.Control = this.spinEditFactorX;
      this.layoutControlItemX.CustomizationFormText = "[X Axis]";
      this.layoutControlItemX.Location = new System.Drawing.Point(0, 59);
      this.layoutControlItemX.Name = "layoutControlItemX";
      this.layoutControlItemX.Size = new System.Drawing.Size(172, 24);
      this.layoutControlItemX.Text = "X";
      this.layoutControlItemX.TextSize = new System.Drawing.Size(43, 13);
      // 
      // layoutControlItemY
      // 
      this.layoutControlItemY.Control = this.spinEditFactorY;
      this.layoutControlItemY.CustomizationFormText = "[Y Axis]";
      this.layoutControlItemY.Location = new System.Drawing.Point(172, 59);
      this.layoutControlItemY.Name = "layoutControlItemY";
      this.layoutControlItemY.Size = new System.Drawing.Size(159, 24);
      this.layoutControlItemY.Text = "Y";
      this.layoutControlItemY.TextSize = new System.Drawing.Size(43, 13);
      // 
      // layoutControlItemZ
      // 
      this.layoutControlItemZ.Control = this.spinEditFactorZ;
      this.layoutControlItemZ.CustomizationFormText = "[Z Axis]";
      this.layoutControlItemZ.Location = new System.Drawing.Point(331, 59);
      this.layoutControlItemZ.Name = "layoutControlItemZ";
      this.layoutControlItemZ.Size = new System.Drawing.Size(162, 24);
      this.layoutControlItemZ.Text = "Z";
      this.layoutControlItemZ.TextSize = new System.Drawing.Size(43, 13);
      // 
      // layoutControlItemA
      // 
      this.layoutControlItemA.Control = this.spinEditFactorA;
      this.layoutControlItemA.CustomizationFormText = "[A Axis]";
      this.layoutControlItemA.Location = new System.Drawing.Point(493, 59);
      this.layoutControlItemA.Name = "layoutControlItemA";
      this.layoutControlItemA.Size = new System.Drawing.Size(151, 24);
      this.layoutControlItemA.Text = "A";
      this.layoutControlItemA.TextSize = new System.Drawing.Size(43, 13);
      // 
      // layoutControlItemXYZA
      // 
      this.layoutControlItemXYZA.Control = this.spinEditFactorXYZA;
      this.layoutControlItemXYZA.CustomizationFormText = "[X/Y/Z/A Axes]";
      this.layoutControlItemXYZA.Location = new System.Drawing.Point(0, 83);
      this.layoutControlItemXYZA.Name = "layoutControlItemXYZA";
      this.layoutControlItemXYZA.Size = new System.Drawing.Size(644, 125);
      this.layoutControlItemXYZA.Text = "X/Y/Z/A";
      this.layoutControlItemXYZA.TextSize = new System.Drawing.Size(43, 13);
      // 
      // ScaleControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.layoutControl);
      this.Name = "ScaleControl";
      this.Size = new System.Drawing.Size(688, 270);
      ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorXYZA.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorA.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorZ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupScale.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupScaling)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScaling)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXYZA)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }

  public class SelectedAxes {

    /// <summary>
    /// The constructor replaces this initial list with the caller's list.
    /// </summary>
    List<SMCAxisType> mySMCAxisType = new List<SMCAxisType>();
    public SelectedAxes(List<SMCAxisType> aSMCAxisType) {
      // The caller's list is kept by reference, so later changes to it show up in Axes and
      // IsSelected.
      mySMCAxisType = aSMCAxisType;
    }

    public List<SMCAxisType> Axes {
      get {
        return mySMCAxisType;
      }
    }

    /// <summary>
    /// Linear scan with ==; an empty list gives false, and duplicate entries make no difference.
    /// </summary>
    public bool IsSelected(SMCAxisType aSMCAxisType) {
      foreach (SMCAxisType fe in mySMCAxisType) {
        if (fe == aSMCAxisType) {
          return true;
        }
      }
      return false;
    }

  }
}
