/*
 * Shows a maximized window with one large line per enabled axis giving its current manual-move
 * speed, then closes itself about one second after loading. The constructor builds the controls,
 * and then InitText reads each axis switch from the parent's document settings and each speed from
 * its manual-move control. Those values are read only once, so they are not refreshed while the
 * window is open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using De.Selmerex.NorraRia;

namespace De.Selmerex.NorraRia.Dialog.Info
{
    public class DlgFormSpeedInfo : DevExpress.XtraEditors.XtraForm
    {
        private NorraRiaApp myParent;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl labelControlB;
        private DevExpress.XtraEditors.LabelControl labelControlA;
        private DevExpress.XtraEditors.LabelControl labelControlZ;
        private DevExpress.XtraEditors.LabelControl labelControlXY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemB;
        private System.Windows.Forms.Timer timer;

    /// <summary>
    /// InitText uses both the controls created by InitializeComponent and myParent, so it must run
    /// after both are set.
    /// </summary>
    public DlgFormSpeedInfo(NorraRiaApp aParent, string aText)
    {
      this.InitializeComponent();
      this.myParent = aParent;
      this.Text = aText;
      this.InitText();
    }

    /// <summary>
    /// Starting the timer here rather than in the constructor makes the one-second display time
    /// count from loading.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      this.timer.Start();
      base.OnLoad(e);
    }

    /// <summary>
    /// Each axis works the same way. When its On switch is true, the layout item is shown and its
    /// label gets the prefix plus the speed, for example "Z= " followed by the GetSpeedZ result.
    /// Otherwise the item is hidden. The XY row depends on AxisX alone.
    /// </summary>
    private void InitText()
    {
      if (this.myParent.Document.Settings.SMC.AxisX.On == true)
      {
        this.layoutControlItemXY.Visibility = LayoutVisibility.Always;
        this.labelControlXY.Text = "XY= " + this.myParent.ManualMoveControl.GetSpeedXY().ToString();
        this.layoutControlItemXY.Text = "XY= " + this.myParent.ManualMoveControl.GetSpeedXY().ToString();
      }
      else
      {
        this.layoutControlItemXY.Visibility = LayoutVisibility.Never;
      }

      if (this.myParent.Document.Settings.SMC.AxisZ.On == true)
      {
        this.layoutControlItemZ.Visibility = LayoutVisibility.Always;
        this.labelControlZ.Text = "Z= " + this.myParent.ManualMoveControl.GetSpeedZ().ToString();
      }
      else
      {
        this.layoutControlItemZ.Visibility = LayoutVisibility.Never;
      }

      if (this.myParent.Document.Settings.SMC.AxisA.On == true)
      {
        this.layoutControlItemA.Visibility = LayoutVisibility.Always;
        this.labelControlA.Text = "A= " + this.myParent.ManualMoveControl.GetSpeedA().ToString();
      }
      else
      {
        this.layoutControlItemA.Visibility = LayoutVisibility.Never;
      }

      if (this.myParent.Document.Settings.SMC.AxisB.On == true)
      {
        this.layoutControlItemB.Visibility = LayoutVisibility.Always;
        this.labelControlB.Text = "B= " + this.myParent.ManualMoveControl.GetSpeedB().ToString();
      }
      else
      {
        this.layoutControlItemB.Visibility = LayoutVisibility.Never;
      }

    }

    /// <summary>
    /// Stopping first keeps the 1000 ms timer from ticking again while the form closes.
    /// </summary>
    private void timer_Tick(object sender, EventArgs e)
    {
      this.timer.Stop();
      this.Close();
    }

    /// <summary>
    /// The timer was created with components as its container, so disposing components also
    /// disposes the timer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.labelControlB = new DevExpress.XtraEditors.LabelControl();
      this.labelControlA = new DevExpress.XtraEditors.LabelControl();
      this.labelControlZ = new DevExpress.XtraEditors.LabelControl();
      this.labelControlXY = new DevExpress.XtraEditors.LabelControl();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemXY = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemZ = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemA = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemB = new DevExpress.XtraLayout.LayoutControlItem();
      this.timer = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXY)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.labelControlB);
      this.layoutControl.Controls.Add(this.labelControlA);
      this.layoutControl.Controls.Add(this.labelControlZ);
      this.layoutControl.Controls.Add(this.labelControlXY);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1128, 471, 650, 400);
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(2238, 1215);
      this.layoutControl.TabIndex = 0;
      this.layoutControl.Text = "layoutControl1";
      // 
      // labelControlB
      // 
      this.labelControlB.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 108.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControlB.Appearance.Options.UseFont = true;
      this.labelControlB.Appearance.Options.UseTextOptions = true;
      this.labelControlB.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControlB.Location = new System.Drawing.Point(12, 908);
      this.labelControlB.Name = "labelControlB";
      this.labelControlB.Size = new System.Drawing.Size(2214, 295);
      this.labelControlB.StyleController = this.layoutControl;
      this.labelControlB.TabIndex = 7;
      this.labelControlB.Text = "B=";
      // 
      // labelControlA
      // 
      this.labelControlA.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 108.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControlA.Appearance.Options.UseFont = true;
      this.labelControlA.Appearance.Options.UseTextOptions = true;
      this.labelControlA.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControlA.Location = new System.Drawing.Point(12, 610);
      this.labelControlA.Name = "labelControlA";
      this.labelControlA.Size = new System.Drawing.Size(2214, 294);
      this.labelControlA.StyleController = this.layoutControl;
      this.labelControlA.TabIndex = 6;
      this.labelControlA.Text = "A=";
      // 
      // labelControlZ
      // 
      this.labelControlZ.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 108.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControlZ.Appearance.Options.UseFont = true;
      this.labelControlZ.Appearance.Options.UseTextOptions = true;
      this.labelControlZ.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControlZ.Location = new System.Drawing.Point(12, 311);
      this.labelControlZ.Name = "labelControlZ";
      this.labelControlZ.Size = new System.Drawing.Size(2214, 295);
      this.labelControlZ.StyleController = this.layoutControl;
      this.labelControlZ.TabIndex = 5;
      this.labelControlZ.Text = "Z=";
      // 
      // labelControlXY
      // 
      this.labelControlXY.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 108.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControlXY.Appearance.Options.UseFont = true;
      this.labelControlXY.Appearance.Options.UseTextOptions = true;
      this.labelControlXY.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControlXY.Location = new System.Drawing.Point(12, 12);
      this.labelControlXY.Name = "labelControlXY";
      this.labelControlXY.Size = new System.Drawing.Size(2214, 295);
      this.labelControlXY.StyleController = this.layoutControl;
      this.labelControlXY.TabIndex = 4;
      this.labelControlXY.Text = "XY=";
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemXY,
            this.layoutControlItemZ,
            this.layoutControlItemA,
            this.layoutControlItemB});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(2238, 1215);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemXY
      // 
      this.layoutControlItemXY.Control = this.labelControlXY;
      this.layoutControlItemXY.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemXY.MinSize = new System.Drawing.Size(280, 167);
      this.layoutControlItemXY.Name = "layoutControlItemXY";
      this.layoutControlItemXY.Size = new System.Drawing.Size(2218, 299);
      this.layoutControlItemXY.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
      this.layoutControlItemXY.TextVisible = false;
      // 
      // layoutControlItemZ
      // 
      this.layoutControlItemZ.Control = this.labelControlZ;
      this.layoutControlItemZ.Location = new System.Drawing.Point(0, 299);
      this.layoutControlItemZ.MinSize = new System.Drawing.Size(176, 167);
      this.layoutControlItemZ.Name = "layoutControlItemZ";
      this.layoutControlItemZ.Size = new System.Drawing.Size(2218, 299);
      this.layoutControlItemZ.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
      this.layoutControlItemZ.TextVisible = false;
      // 
      // layoutControlItemA
      // 
      this.layoutControlItemA.Control = this.labelControlA;
      this.layoutControlItemA.Location = new System.Drawing.Point(0, 598);
      this.layoutControlItemA.MinSize = new System.Drawing.Size(184, 167);
      this.layoutControlItemA.Name = "layoutControlItemA";
      this.layoutControlItemA.Size = new System.Drawing.Size(2218, 298);
      this.layoutControlItemA.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
      this.layoutControlItemA.TextVisible = false;
      // 
      // layoutControlItemB
      // 
      this.layoutControlItemB.Control = this.labelControlB;
      this.layoutControlItemB.Location = new System.Drawing.Point(0, 896);
      this.layoutControlItemB.MinSize = new System.Drawing.Size(184, 167);
      this.layoutControlItemB.Name = "layoutControlItemB";
      this.layoutControlItemB.Size = new System.Drawing.Size(2218, 299);
      this.layoutControlItemB.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
      this.layoutControlItemB.TextVisible = false;
      // 
      // timer
      // 
      this.timer.Interval = 1000;
      this.timer.Tick += new System.EventHandler(this.timer_Tick);
      // 
      // DlgFormSpeedInfo
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(2238, 1215);
      this.Controls.Add(this.layoutControl);
      this.IconOptions.ShowIcon = false;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgFormSpeedInfo";
      this.Text = "[0]";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXY)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemA)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemB)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
