namespace De.Selmerex.NorraRia.Dialog.Settings.Options {
  partial class View3DControl {

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.RadioGroup radioGroupArea;
    private DevExpress.XtraEditors.TrackBarControl trackBarControlShadeArea;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3DMachineArea;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMachineAreaShowOnOff;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3D;

    /// <summary>
    /// Clean up resources
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
        }
      base.Dispose(disposing);
      }

    private void InitializeComponent() {
      this.trackBarControlShadeArea = new DevExpress.XtraEditors.TrackBarControl();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.radioGroupArea = new DevExpress.XtraEditors.RadioGroup();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlGroup3D = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem3DMachineArea = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMachineAreaShowOnOff = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarControlShadeArea)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarControlShadeArea.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupArea.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3D)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3DMachineArea)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMachineAreaShowOnOff)).BeginInit();
      this.SuspendLayout();
      //
      // trackBarControlShadeArea
      //
      this.trackBarControlShadeArea.EditValue = null;
      this.trackBarControlShadeArea.Location = new System.Drawing.Point(122, 71);
      this.trackBarControlShadeArea.Name = "trackBarControlShadeArea";
      this.trackBarControlShadeArea.Properties.Maximum = 9;
      this.trackBarControlShadeArea.Size = new System.Drawing.Size(554, 45);
      this.trackBarControlShadeArea.StyleController = this.layoutControl;
      this.trackBarControlShadeArea.TabIndex = 33;
      //
      // layoutControl
      //
      this.layoutControl.Controls.Add(this.trackBarControlShadeArea);
      this.layoutControl.Controls.Add(this.radioGroupArea);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(700, 500);
      this.layoutControl.TabIndex = 34;
      this.layoutControl.Text = "layoutControl1";
      //
      // radioGroupArea
      //
      this.radioGroupArea.AutoSizeInLayoutControl = true;
      this.radioGroupArea.Location = new System.Drawing.Point(24, 42);
      this.radioGroupArea.Name = "radioGroupArea";
      this.radioGroupArea.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "No machine area show"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Machine area as a white area show")});
      this.radioGroupArea.Size = new System.Drawing.Size(652, 25);
      this.radioGroupArea.StyleController = this.layoutControl;
      this.radioGroupArea.TabIndex = 32;
      this.radioGroupArea.SelectedIndexChanged += new System.EventHandler(this.radioGroupArea_SelectedIndexChanged);
      //
      // Root
      //
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.emptySpaceItem2,
        this.layoutControlGroup3D});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(700, 500);
      this.Root.TextVisible = false;
      //
      // emptySpaceItem2
      //
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.Location = new System.Drawing.Point(0, 132);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(680, 348);
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      //
      // layoutControlGroup3D
      //
      this.layoutControlGroup3D.CustomizationFormText = "[3D Group]";
      this.layoutControlGroup3D.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItem3DMachineArea,
        this.layoutControlItemMachineAreaShowOnOff});
      this.layoutControlGroup3D.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup3D.Name = "layoutControlGroup3D";
      this.layoutControlGroup3D.Size = new System.Drawing.Size(680, 132);
      this.layoutControlGroup3D.Text = "3D";
      //
      // layoutControlItem3DMachineArea
      //
      this.layoutControlItem3DMachineArea.Control = this.radioGroupArea;
      this.layoutControlItem3DMachineArea.CustomizationFormText = "[Machine Area On/Off]";
      this.layoutControlItem3DMachineArea.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem3DMachineArea.Name = "layoutControlItem3DMachineArea";
      this.layoutControlItem3DMachineArea.Size = new System.Drawing.Size(656, 29);
      this.layoutControlItem3DMachineArea.Text = "Machine area";
      this.layoutControlItem3DMachineArea.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem3DMachineArea.TextVisible = false;
      //
      // layoutControlItemMachineAreaShowOnOff
      //
      this.layoutControlItemMachineAreaShowOnOff.Control = this.trackBarControlShadeArea;
      this.layoutControlItemMachineAreaShowOnOff.CustomizationFormText = "[Colour Transparency On/Off]";
      this.layoutControlItemMachineAreaShowOnOff.Location = new System.Drawing.Point(0, 29);
      this.layoutControlItemMachineAreaShowOnOff.Name = "layoutControlItemMachineAreaShowOnOff";
      this.layoutControlItemMachineAreaShowOnOff.Size = new System.Drawing.Size(656, 61);
      this.layoutControlItemMachineAreaShowOnOff.Text = "Colour-transparency";
      this.layoutControlItemMachineAreaShowOnOff.TextSize = new System.Drawing.Size(94, 13);
      //
      // View3DControl
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.layoutControl);
      this.Location = new System.Drawing.Point(141, 2);
      this.Name = "View3DControl";
      this.Size = new System.Drawing.Size(700, 500);
      ((System.ComponentModel.ISupportInitialize)(this.trackBarControlShadeArea.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarControlShadeArea)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupArea.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3D)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3DMachineArea)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMachineAreaShowOnOff)).EndInit();
      this.ResumeLayout(false);
      }

    }
  }
