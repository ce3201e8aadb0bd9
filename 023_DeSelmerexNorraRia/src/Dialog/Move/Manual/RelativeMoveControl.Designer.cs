namespace De.Selmerex.NorraRia.Dialog.Move.Manual
{
  partial class RelativeMoveControl
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.radioGroupMove = new DevExpress.XtraEditors.RadioGroup();
      this.toggleSwitchMoveOnOff = new DevExpress.XtraEditors.ToggleSwitch();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemDistance1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemDistance2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemDistance3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemSelect = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemRelativeMoveOnOff = new DevExpress.XtraLayout.LayoutControlItem();
      this.spinEditMove1 = new DevExpress.XtraEditors.CalcEdit();
      this.spinEditMove2 = new DevExpress.XtraEditors.CalcEdit();
      this.spinEditMove3 = new DevExpress.XtraEditors.CalcEdit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupMove.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMoveOnOff.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistance1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistance2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistance3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelect)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelativeMoveOnOff)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMove1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMove2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMove3.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.radioGroupMove);
      this.layoutControl.Controls.Add(this.toggleSwitchMoveOnOff);
      this.layoutControl.Controls.Add(this.spinEditMove1);
      this.layoutControl.Controls.Add(this.spinEditMove2);
      this.layoutControl.Controls.Add(this.spinEditMove3);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(247, 159);
      this.layoutControl.TabIndex = 0;
      this.layoutControl.Text = "layoutControl1";
      // 
      // radioGroupMove
      // 
      this.radioGroupMove.AutoSizeInLayoutControl = true;
      this.radioGroupMove.Location = new System.Drawing.Point(12, 39);
      this.radioGroupMove.Name = "radioGroupMove";
      this.radioGroupMove.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.radioGroupMove.Properties.Appearance.Options.UseBackColor = true;
      this.radioGroupMove.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.radioGroupMove.Properties.Columns = 1;
      this.radioGroupMove.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "1."),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "2."),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "3.")});
      this.radioGroupMove.Size = new System.Drawing.Size(95, 53);
      this.radioGroupMove.StyleController = this.layoutControl;
      this.radioGroupMove.TabIndex = 17;
      this.radioGroupMove.SelectedIndexChanged += new System.EventHandler(this.radioGroupMove_SelectedIndexChanged);
      // 
      // toggleSwitchMoveOnOff
      // 
      this.toggleSwitchMoveOnOff.Location = new System.Drawing.Point(12, 12);
      this.toggleSwitchMoveOnOff.Name = "toggleSwitchMoveOnOff";
      this.toggleSwitchMoveOnOff.Properties.OffText = "off";
      this.toggleSwitchMoveOnOff.Properties.OnText = "on";
      this.toggleSwitchMoveOnOff.Size = new System.Drawing.Size(223, 23);
      this.toggleSwitchMoveOnOff.StyleController = this.layoutControl;
      this.toggleSwitchMoveOnOff.TabIndex = 13;
      this.toggleSwitchMoveOnOff.Toggled += new System.EventHandler(this.toggleSwitchMoveOnOff_Toggled);
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDistance1,
            this.layoutControlItemDistance2,
            this.layoutControlItemDistance3,
            this.layoutControlItemSelect,
            this.layoutControlItemRelativeMoveOnOff});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(247, 159);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemDistance1
      // 
      this.layoutControlItemDistance1.Control = this.spinEditMove1;
      this.layoutControlItemDistance1.CustomizationFormText = "[Distance 1]";
      this.layoutControlItemDistance1.Location = new System.Drawing.Point(99, 27);
      this.layoutControlItemDistance1.MinSize = new System.Drawing.Size(50, 25);
      this.layoutControlItemDistance1.Name = "layoutControlItemDistance1";
      this.layoutControlItemDistance1.Size = new System.Drawing.Size(128, 37);
      this.layoutControlItemDistance1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemDistance1.Text = "1.";
      this.layoutControlItemDistance1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutControlItemDistance1.TextSize = new System.Drawing.Size(9, 13);
      this.layoutControlItemDistance1.TextToControlDistance = 0;
      // 
      // layoutControlItemDistance2
      // 
      this.layoutControlItemDistance2.Control = this.spinEditMove2;
      this.layoutControlItemDistance2.CustomizationFormText = "[Distance 2]";
      this.layoutControlItemDistance2.Location = new System.Drawing.Point(99, 64);
      this.layoutControlItemDistance2.MinSize = new System.Drawing.Size(50, 25);
      this.layoutControlItemDistance2.Name = "layoutControlItemDistance2";
      this.layoutControlItemDistance2.Size = new System.Drawing.Size(128, 35);
      this.layoutControlItemDistance2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemDistance2.Text = "2.";
      this.layoutControlItemDistance2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutControlItemDistance2.TextSize = new System.Drawing.Size(9, 13);
      this.layoutControlItemDistance2.TextToControlDistance = 0;
      // 
      // layoutControlItemDistance3
      // 
      this.layoutControlItemDistance3.Control = this.spinEditMove3;
      this.layoutControlItemDistance3.CustomizationFormText = "[Distance 3]";
      this.layoutControlItemDistance3.Location = new System.Drawing.Point(99, 99);
      this.layoutControlItemDistance3.MinSize = new System.Drawing.Size(50, 25);
      this.layoutControlItemDistance3.Name = "layoutControlItemDistance3";
      this.layoutControlItemDistance3.Size = new System.Drawing.Size(128, 40);
      this.layoutControlItemDistance3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemDistance3.Text = "3.";
      this.layoutControlItemDistance3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutControlItemDistance3.TextSize = new System.Drawing.Size(9, 13);
      this.layoutControlItemDistance3.TextToControlDistance = 0;
      // 
      // layoutControlItemSelect
      // 
      this.layoutControlItemSelect.Control = this.radioGroupMove;
      this.layoutControlItemSelect.CustomizationFormText = "[Select Distance]";
      this.layoutControlItemSelect.Location = new System.Drawing.Point(0, 27);
      this.layoutControlItemSelect.Name = "layoutControlItemSelect";
      this.layoutControlItemSelect.Size = new System.Drawing.Size(99, 112);
      this.layoutControlItemSelect.Text = "Select Distance";
      this.layoutControlItemSelect.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemSelect.TextVisible = false;
      // 
      // layoutControlItemRelativeMoveOnOff
      // 
      this.layoutControlItemRelativeMoveOnOff.Control = this.toggleSwitchMoveOnOff;
      this.layoutControlItemRelativeMoveOnOff.CustomizationFormText = "[Relative Move On/Off]";
      this.layoutControlItemRelativeMoveOnOff.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemRelativeMoveOnOff.Name = "layoutControlItemRelativeMoveOnOff";
      this.layoutControlItemRelativeMoveOnOff.Size = new System.Drawing.Size(227, 27);
      this.layoutControlItemRelativeMoveOnOff.Text = "Relative move on/off";
      this.layoutControlItemRelativeMoveOnOff.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemRelativeMoveOnOff.TextVisible = false;
      // 
      // spinEditMove1
      // 
      this.spinEditMove1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditMove1.Location = new System.Drawing.Point(120, 39);
      this.spinEditMove1.Name = "spinEditMove1";
      this.spinEditMove1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinEditMove1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      this.spinEditMove1.Size = new System.Drawing.Size(115, 20);
      this.spinEditMove1.StyleController = this.layoutControl;
      this.spinEditMove1.TabIndex = 18;
      // 
      // spinEditMove2
      // 
      this.spinEditMove2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditMove2.Location = new System.Drawing.Point(120, 76);
      this.spinEditMove2.Name = "spinEditMove2";
      this.spinEditMove2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinEditMove2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      this.spinEditMove2.Size = new System.Drawing.Size(115, 20);
      this.spinEditMove2.StyleController = this.layoutControl;
      this.spinEditMove2.TabIndex = 19;
      // 
      // spinEditMove3
      // 
      this.spinEditMove3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditMove3.Location = new System.Drawing.Point(120, 111);
      this.spinEditMove3.Name = "spinEditMove3";
      this.spinEditMove3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinEditMove3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      this.spinEditMove3.Size = new System.Drawing.Size(115, 20);
      this.spinEditMove3.StyleController = this.layoutControl;
      this.spinEditMove3.TabIndex = 20;
      // 
      // RelativeMoveControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.layoutControl);
      this.Name = "RelativeMoveControl";
      this.Size = new System.Drawing.Size(247, 159);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupMove.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMoveOnOff.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistance1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistance2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistance3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelect)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRelativeMoveOnOff)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMove1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMove2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMove3.Properties)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraEditors.ToggleSwitch toggleSwitchMoveOnOff;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRelativeMoveOnOff;
    private DevExpress.XtraEditors.RadioGroup radioGroupMove;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSelect;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDistance1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDistance2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDistance3;
    private DevExpress.XtraEditors.CalcEdit spinEditMove1;
    private DevExpress.XtraEditors.CalcEdit spinEditMove2;
    private DevExpress.XtraEditors.CalcEdit spinEditMove3;
  }
}
