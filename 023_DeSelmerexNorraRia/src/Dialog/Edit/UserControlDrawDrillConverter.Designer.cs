namespace De.Selmerex.NorraRia.Dialog.Edit {
  partial class UserControlDrawDrillConverter {
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDrawDrillConverter));
      this.buttonConvert = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.labelControlName = new DevExpress.XtraEditors.LabelControl();
      this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEditTools = new DevExpress.XtraEditors.ComboBoxEdit();
      this.checkBoxDelDrills = new DevExpress.XtraEditors.CheckEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemTool = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemDeletePoints = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
      this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
      this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
      this.timer = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTools.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxDelDrills.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTool)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeletePoints)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
      this.SuspendLayout();
      // 
      // buttonConvert
      // 
      this.buttonConvert.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonConvert.Location = new System.Drawing.Point(12, 117);
      this.buttonConvert.Name = "buttonConvert";
      this.buttonConvert.Size = new System.Drawing.Size(2563, 22);
      this.buttonConvert.StyleController = this.layoutControl;
      this.buttonConvert.TabIndex = 0;
      this.buttonConvert.Text = "OK";
      this.buttonConvert.Click += new System.EventHandler(this.buttonConvert_Click);
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.labelControlName);
      this.layoutControl.Controls.Add(this.labelControlInfo);
      this.layoutControl.Controls.Add(this.comboBoxEditTools);
      this.layoutControl.Controls.Add(this.checkBoxDelDrills);
      this.layoutControl.Controls.Add(this.buttonConvert);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(2587, 1271);
      this.layoutControl.TabIndex = 4;
      this.layoutControl.Text = "layoutControl1";
      // 
      // labelControlName
      // 
      this.labelControlName.AllowHtmlString = true;
      this.labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.labelControlName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlName.ImageOptions.SvgImage")));
      this.labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
      this.labelControlName.Location = new System.Drawing.Point(12, 12);
      this.labelControlName.Name = "labelControlName";
      this.labelControlName.Size = new System.Drawing.Size(212, 52);
      this.labelControlName.StyleController = this.layoutControl;
      this.labelControlName.TabIndex = 85;
      this.labelControlName.Text = "<b>Points to drill points convert";
      // 
      // labelControlInfo
      // 
      this.labelControlInfo.AllowHtmlString = true;
      this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
      this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
      this.labelControlInfo.Location = new System.Drawing.Point(12, 145);
      this.labelControlInfo.Name = "labelControlInfo";
      this.labelControlInfo.Size = new System.Drawing.Size(600, 36);
      this.labelControlInfo.StyleController = this.layoutControl;
      this.labelControlInfo.TabIndex = 84;
      this.labelControlInfo.Text = "<b>The drilling points in the 2D file (HPGL or DXF) must be drawn as points or crosses (recommended).";
      // 
      // comboBoxEditTools
      // 
      this.comboBoxEditTools.Location = new System.Drawing.Point(37, 70);
      this.comboBoxEditTools.Name = "comboBoxEditTools";
      this.comboBoxEditTools.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      this.comboBoxEditTools.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditTools.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditTools.Size = new System.Drawing.Size(2538, 20);
      this.comboBoxEditTools.StyleController = this.layoutControl;
      this.comboBoxEditTools.TabIndex = 12;
      // 
      // checkBoxDelDrills
      // 
      this.checkBoxDelDrills.Location = new System.Drawing.Point(12, 94);
      this.checkBoxDelDrills.Name = "checkBoxDelDrills";
      this.checkBoxDelDrills.Properties.Caption = "Delete points in the source file after the convert";
      this.checkBoxDelDrills.Size = new System.Drawing.Size(2563, 19);
      this.checkBoxDelDrills.StyleController = this.layoutControl;
      this.checkBoxDelDrills.TabIndex = 3;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItemTool,
        this.layoutControlItemDeletePoints,
        this.layoutControlItemOK,
        this.emptySpaceItem,
        this.layoutControlItemName,
        this.layoutControlItemInfo,
        this.simpleSeparator1,
        this.simpleSeparator2});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(2587, 1271);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemTool
      // 
      this.layoutControlItemTool.Control = this.comboBoxEditTools;
      this.layoutControlItemTool.CustomizationFormText = "[Tool]";
      this.layoutControlItemTool.Location = new System.Drawing.Point(0, 58);
      this.layoutControlItemTool.Name = "layoutControlItemTool";
      this.layoutControlItemTool.Size = new System.Drawing.Size(2567, 24);
      this.layoutControlItemTool.Text = "Tool";
      this.layoutControlItemTool.TextSize = new System.Drawing.Size(21, 13);
      // 
      // layoutControlItemDeletePoints
      // 
      this.layoutControlItemDeletePoints.Control = this.checkBoxDelDrills;
      this.layoutControlItemDeletePoints.CustomizationFormText = "[Delete Old Points]";
      this.layoutControlItemDeletePoints.Location = new System.Drawing.Point(0, 82);
      this.layoutControlItemDeletePoints.Name = "layoutControlItemDeletePoints";
      this.layoutControlItemDeletePoints.Size = new System.Drawing.Size(2567, 23);
      this.layoutControlItemDeletePoints.Text = "Delete old points";
      this.layoutControlItemDeletePoints.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemDeletePoints.TextVisible = false;
      // 
      // layoutControlItemOK
      // 
      this.layoutControlItemOK.Control = this.buttonConvert;
      this.layoutControlItemOK.CustomizationFormText = "[OK]";
      this.layoutControlItemOK.Location = new System.Drawing.Point(0, 105);
      this.layoutControlItemOK.Name = "layoutControlItemOK";
      this.layoutControlItemOK.Size = new System.Drawing.Size(2567, 26);
      this.layoutControlItemOK.Text = "OK";
      this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemOK.TextVisible = false;
      // 
      // emptySpaceItem
      // 
      this.emptySpaceItem.AllowHotTrack = false;
      this.emptySpaceItem.Location = new System.Drawing.Point(0, 173);
      this.emptySpaceItem.Name = "emptySpaceItem";
      this.emptySpaceItem.Size = new System.Drawing.Size(2567, 1078);
      this.emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItemName
      // 
      this.layoutControlItemName.Control = this.labelControlName;
      this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemName.Name = "layoutControlItemName";
      this.layoutControlItemName.Size = new System.Drawing.Size(2567, 56);
      this.layoutControlItemName.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemName.TextVisible = false;
      // 
      // layoutControlItemInfo
      // 
      this.layoutControlItemInfo.Control = this.labelControlInfo;
      this.layoutControlItemInfo.CustomizationFormText = "[Info]";
      this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 133);
      this.layoutControlItemInfo.Name = "layoutControlItemInfo";
      this.layoutControlItemInfo.Size = new System.Drawing.Size(2567, 40);
      this.layoutControlItemInfo.Text = "Info";
      this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemInfo.TextVisible = false;
      // 
      // simpleSeparator1
      // 
      this.simpleSeparator1.AllowHotTrack = false;
      this.simpleSeparator1.Location = new System.Drawing.Point(0, 56);
      this.simpleSeparator1.Name = "simpleSeparator1";
      this.simpleSeparator1.Size = new System.Drawing.Size(2567, 2);
      // 
      // simpleSeparator2
      // 
      this.simpleSeparator2.AllowHotTrack = false;
      this.simpleSeparator2.Location = new System.Drawing.Point(0, 131);
      this.simpleSeparator2.Name = "simpleSeparator2";
      this.simpleSeparator2.Size = new System.Drawing.Size(2567, 2);
      // 
      // timer
      // 
      this.timer.Tick += new System.EventHandler(this.timer_Tick);
      // 
      // UserControlDrawDrillConverter
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.layoutControl);
      this.Name = "UserControlDrawDrillConverter";
      this.Size = new System.Drawing.Size(2587, 1271);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTools.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxDelDrills.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTool)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeletePoints)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.SimpleButton buttonConvert;
    private DevExpress.XtraEditors.CheckEdit checkBoxDelDrills;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTools;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTool;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeletePoints;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
    private DevExpress.XtraEditors.LabelControl labelControlInfo;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
    private DevExpress.XtraEditors.LabelControl labelControlName;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
    private System.Windows.Forms.Timer timer;
  }
}
