namespace De.Selmerex.SMC5D.Dialogs
{
  partial class ManualMove3Control
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode fr die Designeruntersttzung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor gendert werden.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualMove3Control));
            this.buttonXPYP = new DevExpress.XtraEditors.SimpleButton();
            this.buttonXPlus = new DevExpress.XtraEditors.SimpleButton();
            this.buttonXPYM = new DevExpress.XtraEditors.SimpleButton();
            this.buttonYPlus = new DevExpress.XtraEditors.SimpleButton();
            this.buttonXMYM = new DevExpress.XtraEditors.SimpleButton();
            this.buttonZPlus = new DevExpress.XtraEditors.SimpleButton();
            this.buttonYMinus = new DevExpress.XtraEditors.SimpleButton();
            this.buttonZMinus = new DevExpress.XtraEditors.SimpleButton();
            this.buttonXMYP = new DevExpress.XtraEditors.SimpleButton();
            this.buttonXMinus = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditXY = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditZ = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSpeedZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupManualMove = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemXMYP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemXPYP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemYP = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemXP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemXPYM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemXM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemXMYM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemYM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemZM = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupManualMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXMYP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXPYP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXPYM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXMYM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonXPYP
            // 
            this.buttonXPYP.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonXPYP.ImageOptions.Image")));
            this.buttonXPYP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonXPYP.Location = new System.Drawing.Point(189, 42);
            this.buttonXPYP.Name = "buttonXPYP";
            this.buttonXPYP.Size = new System.Drawing.Size(90, 38);
            this.buttonXPYP.StyleController = this.layoutControl;
            this.buttonXPYP.TabIndex = 12;
            this.buttonXPYP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXPYP_MouseDown);
            this.buttonXPYP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonXPlus
            // 
            this.buttonXPlus.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonXPlus.ImageOptions.Image")));
            this.buttonXPlus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonXPlus.Location = new System.Drawing.Point(189, 84);
            this.buttonXPlus.Name = "buttonXPlus";
            this.buttonXPlus.Size = new System.Drawing.Size(90, 38);
            this.buttonXPlus.StyleController = this.layoutControl;
            this.buttonXPlus.TabIndex = 13;
            this.buttonXPlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXPlus_MouseDown);
            this.buttonXPlus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonXPYM
            // 
            this.buttonXPYM.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonXPYM.ImageOptions.Image")));
            this.buttonXPYM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonXPYM.Location = new System.Drawing.Point(189, 126);
            this.buttonXPYM.Name = "buttonXPYM";
            this.buttonXPYM.Size = new System.Drawing.Size(90, 38);
            this.buttonXPYM.StyleController = this.layoutControl;
            this.buttonXPYM.TabIndex = 14;
            this.buttonXPYM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXPYM_MouseDown);
            this.buttonXPYM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonYPlus
            // 
            this.buttonYPlus.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonYPlus.ImageOptions.Image")));
            this.buttonYPlus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonYPlus.Location = new System.Drawing.Point(109, 42);
            this.buttonYPlus.Name = "buttonYPlus";
            this.buttonYPlus.Size = new System.Drawing.Size(76, 38);
            this.buttonYPlus.StyleController = this.layoutControl;
            this.buttonYPlus.TabIndex = 11;
            this.buttonYPlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonYPlus_MouseDown);
            this.buttonYPlus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonXMYM
            // 
            this.buttonXMYM.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonXMYM.ImageOptions.Image")));
            this.buttonXMYM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonXMYM.Location = new System.Drawing.Point(24, 126);
            this.buttonXMYM.Name = "buttonXMYM";
            this.buttonXMYM.Size = new System.Drawing.Size(81, 38);
            this.buttonXMYM.StyleController = this.layoutControl;
            this.buttonXMYM.TabIndex = 16;
            this.buttonXMYM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXMYM_MouseDown);
            this.buttonXMYM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonZPlus
            // 
            this.buttonZPlus.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonZPlus.ImageOptions.Image")));
            this.buttonZPlus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonZPlus.Location = new System.Drawing.Point(283, 42);
            this.buttonZPlus.Name = "buttonZPlus";
            this.buttonZPlus.Size = new System.Drawing.Size(72, 38);
            this.buttonZPlus.StyleController = this.layoutControl;
            this.buttonZPlus.TabIndex = 18;
            this.buttonZPlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZPlus_MouseDown);
            this.buttonZPlus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonYMinus
            // 
            this.buttonYMinus.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonYMinus.ImageOptions.Image")));
            this.buttonYMinus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonYMinus.Location = new System.Drawing.Point(109, 126);
            this.buttonYMinus.Name = "buttonYMinus";
            this.buttonYMinus.Size = new System.Drawing.Size(76, 38);
            this.buttonYMinus.StyleController = this.layoutControl;
            this.buttonYMinus.TabIndex = 15;
            this.buttonYMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonYMinus_MouseDown);
            this.buttonYMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonZMinus
            // 
            this.buttonZMinus.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonZMinus.ImageOptions.Image")));
            this.buttonZMinus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonZMinus.Location = new System.Drawing.Point(283, 126);
            this.buttonZMinus.Name = "buttonZMinus";
            this.buttonZMinus.Size = new System.Drawing.Size(72, 38);
            this.buttonZMinus.StyleController = this.layoutControl;
            this.buttonZMinus.TabIndex = 19;
            this.buttonZMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZMinus_MouseDown);
            this.buttonZMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonXMYP
            // 
            this.buttonXMYP.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonXMYP.ImageOptions.Image")));
            this.buttonXMYP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonXMYP.Location = new System.Drawing.Point(24, 42);
            this.buttonXMYP.Name = "buttonXMYP";
            this.buttonXMYP.Size = new System.Drawing.Size(81, 38);
            this.buttonXMYP.StyleController = this.layoutControl;
            this.buttonXMYP.TabIndex = 10;
            this.buttonXMYP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXMYP_MouseDown);
            this.buttonXMYP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonXMinus
            // 
            this.buttonXMinus.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonXMinus.ImageOptions.Image")));
            this.buttonXMinus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonXMinus.Location = new System.Drawing.Point(24, 84);
            this.buttonXMinus.Name = "buttonXMinus";
            this.buttonXMinus.Size = new System.Drawing.Size(81, 38);
            this.buttonXMinus.StyleController = this.layoutControl;
            this.buttonXMinus.TabIndex = 17;
            this.buttonXMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXMinus_MouseDown);
            this.buttonXMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // spinEditXY
            // 
            this.spinEditXY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditXY.Location = new System.Drawing.Point(69, 180);
            this.spinEditXY.Name = "spinEditXY";
            this.spinEditXY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditXY.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.spinEditXY.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditXY.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditXY.Size = new System.Drawing.Size(99, 20);
            this.spinEditXY.StyleController = this.layoutControl;
            this.spinEditXY.TabIndex = 20;
            this.spinEditXY.EditValueChanged += new System.EventHandler(this.spinEditXY_EditValueChanged);
            // 
            // spinEditZ
            // 
            this.spinEditZ.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.spinEditZ.Location = new System.Drawing.Point(229, 180);
            this.spinEditZ.Name = "spinEditZ";
            this.spinEditZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditZ.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.spinEditZ.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditZ.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.spinEditZ.Size = new System.Drawing.Size(138, 20);
            this.spinEditZ.StyleController = this.layoutControl;
            this.spinEditZ.TabIndex = 22;
            this.spinEditZ.EditValueChanged += new System.EventHandler(this.spinEditZ_EditValueChanged);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.spinEditXY);
            this.layoutControl.Controls.Add(this.spinEditZ);
            this.layoutControl.Controls.Add(this.buttonZMinus);
            this.layoutControl.Controls.Add(this.buttonZPlus);
            this.layoutControl.Controls.Add(this.buttonXPYP);
            this.layoutControl.Controls.Add(this.buttonYMinus);
            this.layoutControl.Controls.Add(this.buttonXMYP);
            this.layoutControl.Controls.Add(this.buttonXPYM);
            this.layoutControl.Controls.Add(this.buttonXPlus);
            this.layoutControl.Controls.Add(this.buttonXMinus);
            this.layoutControl.Controls.Add(this.buttonXMYM);
            this.layoutControl.Controls.Add(this.buttonYPlus);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(379, 235);
            this.layoutControl.TabIndex = 22;
            this.layoutControl.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSpeed,
            this.layoutControlItemSpeedZ,
            this.layoutControlGroupManualMove});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(379, 235);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemSpeed
            // 
            this.layoutControlItemSpeed.Control = this.spinEditXY;
            this.layoutControlItemSpeed.CustomizationFormText = "[Speed X/Y]";
            this.layoutControlItemSpeed.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItemSpeed.Name = "layoutControlItemSpeed";
            this.layoutControlItemSpeed.Size = new System.Drawing.Size(160, 47);
            this.layoutControlItemSpeed.Text = "Speed X/Y";
            this.layoutControlItemSpeed.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItemSpeedZ
            // 
            this.layoutControlItemSpeedZ.Control = this.spinEditZ;
            this.layoutControlItemSpeedZ.CustomizationFormText = "[Speed Z]";
            this.layoutControlItemSpeedZ.Location = new System.Drawing.Point(160, 168);
            this.layoutControlItemSpeedZ.Name = "layoutControlItemSpeedZ";
            this.layoutControlItemSpeedZ.Size = new System.Drawing.Size(199, 47);
            this.layoutControlItemSpeedZ.Text = "Z";
            this.layoutControlItemSpeedZ.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlGroupManualMove
            // 
            this.layoutControlGroupManualMove.CustomizationFormText = "[Manual Move Group]";
            this.layoutControlGroupManualMove.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemXMYP,
            this.layoutControlItemXPYP,
            this.layoutControlItemYP,
            this.emptySpaceItem2,
            this.layoutControlItemXP,
            this.layoutControlItemXPYM,
            this.layoutControlItemXM,
            this.layoutControlItemXMYM,
            this.layoutControlItemYM,
            this.layoutControlItemZP,
            this.layoutControlItemZM,
            this.emptySpaceItem3});
            this.layoutControlGroupManualMove.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupManualMove.Name = "layoutControlGroupManualMove";
            this.layoutControlGroupManualMove.Size = new System.Drawing.Size(359, 168);
            this.layoutControlGroupManualMove.Text = "Manual Move";
            // 
            // layoutControlItemXMYP
            // 
            this.layoutControlItemXMYP.Control = this.buttonXMYP;
            this.layoutControlItemXMYP.CustomizationFormText = "[XMYP Button]";
            this.layoutControlItemXMYP.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemXMYP.Name = "layoutControlItemXMYP";
            this.layoutControlItemXMYP.Size = new System.Drawing.Size(85, 42);
            this.layoutControlItemXMYP.Text = "XMYP";
            this.layoutControlItemXMYP.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemXMYP.TextVisible = false;
            // 
            // layoutControlItemXPYP
            // 
            this.layoutControlItemXPYP.Control = this.buttonXPYP;
            this.layoutControlItemXPYP.CustomizationFormText = "[XPYP Button]";
            this.layoutControlItemXPYP.Location = new System.Drawing.Point(165, 0);
            this.layoutControlItemXPYP.Name = "layoutControlItemXPYP";
            this.layoutControlItemXPYP.Size = new System.Drawing.Size(94, 42);
            this.layoutControlItemXPYP.Text = "XPYP";
            this.layoutControlItemXPYP.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemXPYP.TextVisible = false;
            // 
            // layoutControlItemYP
            // 
            this.layoutControlItemYP.Control = this.buttonYPlus;
            this.layoutControlItemYP.CustomizationFormText = "[YP Button]";
            this.layoutControlItemYP.Location = new System.Drawing.Point(85, 0);
            this.layoutControlItemYP.Name = "layoutControlItemYP";
            this.layoutControlItemYP.Size = new System.Drawing.Size(80, 42);
            this.layoutControlItemYP.Text = "YP";
            this.layoutControlItemYP.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemYP.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(85, 42);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(80, 42);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemXP
            // 
            this.layoutControlItemXP.Control = this.buttonXPlus;
            this.layoutControlItemXP.CustomizationFormText = "[XP Button]";
            this.layoutControlItemXP.Location = new System.Drawing.Point(165, 42);
            this.layoutControlItemXP.Name = "layoutControlItemXP";
            this.layoutControlItemXP.Size = new System.Drawing.Size(94, 42);
            this.layoutControlItemXP.Text = "XP";
            this.layoutControlItemXP.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemXP.TextVisible = false;
            // 
            // layoutControlItemXPYM
            // 
            this.layoutControlItemXPYM.Control = this.buttonXPYM;
            this.layoutControlItemXPYM.CustomizationFormText = "[XPYM Button]";
            this.layoutControlItemXPYM.Location = new System.Drawing.Point(165, 84);
            this.layoutControlItemXPYM.Name = "layoutControlItemXPYM";
            this.layoutControlItemXPYM.Size = new System.Drawing.Size(94, 42);
            this.layoutControlItemXPYM.Text = "XPYM";
            this.layoutControlItemXPYM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemXPYM.TextVisible = false;
            // 
            // layoutControlItemXM
            // 
            this.layoutControlItemXM.Control = this.buttonXMinus;
            this.layoutControlItemXM.CustomizationFormText = "[XM Button]";
            this.layoutControlItemXM.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItemXM.Name = "layoutControlItemXM";
            this.layoutControlItemXM.Size = new System.Drawing.Size(85, 42);
            this.layoutControlItemXM.Text = "XM";
            this.layoutControlItemXM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemXM.TextVisible = false;
            // 
            // layoutControlItemXMYM
            // 
            this.layoutControlItemXMYM.Control = this.buttonXMYM;
            this.layoutControlItemXMYM.CustomizationFormText = "[XMYM Button]";
            this.layoutControlItemXMYM.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItemXMYM.Name = "layoutControlItemXMYM";
            this.layoutControlItemXMYM.Size = new System.Drawing.Size(85, 42);
            this.layoutControlItemXMYM.Text = "XMYM";
            this.layoutControlItemXMYM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemXMYM.TextVisible = false;
            // 
            // layoutControlItemYM
            // 
            this.layoutControlItemYM.Control = this.buttonYMinus;
            this.layoutControlItemYM.CustomizationFormText = "[YM Button]";
            this.layoutControlItemYM.Location = new System.Drawing.Point(85, 84);
            this.layoutControlItemYM.Name = "layoutControlItemYM";
            this.layoutControlItemYM.Size = new System.Drawing.Size(80, 42);
            this.layoutControlItemYM.Text = "YM";
            this.layoutControlItemYM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemYM.TextVisible = false;
            // 
            // layoutControlItemZP
            // 
            this.layoutControlItemZP.Control = this.buttonZPlus;
            this.layoutControlItemZP.CustomizationFormText = "[ZP Button]";
            this.layoutControlItemZP.Location = new System.Drawing.Point(259, 0);
            this.layoutControlItemZP.Name = "layoutControlItemZP";
            this.layoutControlItemZP.Size = new System.Drawing.Size(76, 42);
            this.layoutControlItemZP.Text = "ZP";
            this.layoutControlItemZP.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemZP.TextVisible = false;
            // 
            // layoutControlItemZM
            // 
            this.layoutControlItemZM.Control = this.buttonZMinus;
            this.layoutControlItemZM.CustomizationFormText = "[ZM Button]";
            this.layoutControlItemZM.Location = new System.Drawing.Point(259, 84);
            this.layoutControlItemZM.Name = "layoutControlItemZM";
            this.layoutControlItemZM.Size = new System.Drawing.Size(76, 42);
            this.layoutControlItemZM.Text = "ZM";
            this.layoutControlItemZM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemZM.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(259, 42);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(76, 42);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ManualMove3Control
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "ManualMove3Control";
            this.Size = new System.Drawing.Size(379, 235);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupManualMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXMYP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXPYP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXPYM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXMYM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

    #endregion

      private DevExpress.XtraEditors.SimpleButton buttonXPYP;
      private DevExpress.XtraEditors.SimpleButton buttonXPlus;
      private DevExpress.XtraEditors.SimpleButton buttonXPYM;
      private DevExpress.XtraEditors.SimpleButton buttonYPlus;
      private DevExpress.XtraEditors.SimpleButton buttonXMYM;
      private DevExpress.XtraEditors.SimpleButton buttonZPlus;
      private DevExpress.XtraEditors.SimpleButton buttonYMinus;
      private DevExpress.XtraEditors.SimpleButton buttonZMinus;
      private DevExpress.XtraEditors.SimpleButton buttonXMYP;
      private DevExpress.XtraEditors.SimpleButton buttonXMinus;
      private DevExpress.XtraEditors.SpinEdit spinEditXY;
      private DevExpress.XtraEditors.SpinEdit spinEditZ;
      private DevExpress.XtraLayout.LayoutControl layoutControl;
      private DevExpress.XtraLayout.LayoutControlGroup Root;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeed;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeedZ;
      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupManualMove;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXMYP;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXPYP;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYP;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXP;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXPYM;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXM;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXMYM;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYM;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZP;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZM;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
  }
}
