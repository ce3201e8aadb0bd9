namespace De.Selmerex.NorraRia.Dialog.Edit {
  partial class UserControlDrawRadiusSelected {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDrawRadiusSelected));
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.checkEditStartPointsEndPoints = new DevExpress.XtraEditors.CheckEdit();
      this.hyperlinkLabelControlInfoPolygonNotClosed = new DevExpress.XtraEditors.HyperlinkLabelControl();
      this.comboBoxEditMillingDirection = new DevExpress.XtraEditors.ComboBoxEdit();
      this.comboBoxEditToolSector = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControlName = new DevExpress.XtraEditors.LabelControl();
      this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
      this.intersectorControl = new De.Selmerex.NorraRia.Dialog.Edit.OverlapControl();
      this.comboBoxEditDirection = new DevExpress.XtraEditors.ComboBoxEdit();
      this.buttonSet = new DevExpress.XtraEditors.SimpleButton();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItemSet = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAlignment = new DevExpress.XtraLayout.LayoutControlItem();
      this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
      this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
      this.layoutControlItemOverlapOfThePath = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemToolSector = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMillingDirection = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemPolygonNotClosed = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemViewStartpoints = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditStartPointsEndPoints.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMillingDirection.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditToolSector.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDirection.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlignment)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverlapOfThePath)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolSector)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMillingDirection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPolygonNotClosed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemViewStartpoints)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.checkEditStartPointsEndPoints);
      this.layoutControl.Controls.Add(this.hyperlinkLabelControlInfoPolygonNotClosed);
      this.layoutControl.Controls.Add(this.comboBoxEditMillingDirection);
      this.layoutControl.Controls.Add(this.comboBoxEditToolSector);
      this.layoutControl.Controls.Add(this.labelControlName);
      this.layoutControl.Controls.Add(this.labelControlInfo);
      this.layoutControl.Controls.Add(this.intersectorControl);
      this.layoutControl.Controls.Add(this.comboBoxEditDirection);
      this.layoutControl.Controls.Add(this.buttonSet);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1051, 280, 650, 400);
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(2587, 1354);
      this.layoutControl.TabIndex = 67;
      this.layoutControl.Text = "layoutControl1";
      // 
      // checkEditStartPointsEndPoints
      // 
      this.checkEditStartPointsEndPoints.Location = new System.Drawing.Point(12, 142);
      this.checkEditStartPointsEndPoints.Name = "checkEditStartPointsEndPoints";
      this.checkEditStartPointsEndPoints.Properties.Caption = "View start points";
      this.checkEditStartPointsEndPoints.Size = new System.Drawing.Size(2563, 19);
      this.checkEditStartPointsEndPoints.StyleController = this.layoutControl;
      this.checkEditStartPointsEndPoints.TabIndex = 98;
      this.checkEditStartPointsEndPoints.CheckedChanged += new System.EventHandler(this.checkEditStartPointsEndPoints_CheckedChanged);
      // 
      // hyperlinkLabelControlInfoPolygonNotClosed
      // 
      this.hyperlinkLabelControlInfoPolygonNotClosed.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.hyperlinkLabelControlInfoPolygonNotClosed.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftText;
      this.hyperlinkLabelControlInfoPolygonNotClosed.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.hyperlinkLabelControlInfoPolygonNotClosed.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("hyperlinkLabelControlInfoPolygonNotClosed.ImageOptions.SvgImage")));
      this.hyperlinkLabelControlInfoPolygonNotClosed.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
      this.hyperlinkLabelControlInfoPolygonNotClosed.Location = new System.Drawing.Point(12, 1306);
      this.hyperlinkLabelControlInfoPolygonNotClosed.Name = "hyperlinkLabelControlInfoPolygonNotClosed";
      this.hyperlinkLabelControlInfoPolygonNotClosed.Size = new System.Drawing.Size(2563, 36);
      this.hyperlinkLabelControlInfoPolygonNotClosed.StyleController = this.layoutControl;
      this.hyperlinkLabelControlInfoPolygonNotClosed.TabIndex = 94;
      this.hyperlinkLabelControlInfoPolygonNotClosed.Text = resources.GetString("hyperlinkLabelControlInfoPolygonNotClosed.Text");
      this.hyperlinkLabelControlInfoPolygonNotClosed.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.hyperlinkLabelControl_HyperlinkClick);
      // 
      // comboBoxEditMillingDirection
      // 
      this.comboBoxEditMillingDirection.EditValue = "Clockwise";
      this.comboBoxEditMillingDirection.Location = new System.Drawing.Point(88, 118);
      this.comboBoxEditMillingDirection.Name = "comboBoxEditMillingDirection";
      this.comboBoxEditMillingDirection.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
      this.comboBoxEditMillingDirection.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.comboBoxEditMillingDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditMillingDirection.Properties.Items.AddRange(new object[] {
            "No change",
            "Clockwise",
            "Counterclockwise"});
      this.comboBoxEditMillingDirection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditMillingDirection.Size = new System.Drawing.Size(2487, 20);
      this.comboBoxEditMillingDirection.StyleController = this.layoutControl;
      this.comboBoxEditMillingDirection.TabIndex = 92;
      // 
      // comboBoxEditToolSector
      // 
      this.comboBoxEditToolSector.EditValue = 1;
      this.comboBoxEditToolSector.Location = new System.Drawing.Point(88, 70);
      this.comboBoxEditToolSector.Name = "comboBoxEditToolSector";
      this.comboBoxEditToolSector.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
      this.comboBoxEditToolSector.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.comboBoxEditToolSector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditToolSector.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditToolSector.Size = new System.Drawing.Size(2487, 20);
      this.comboBoxEditToolSector.StyleController = this.layoutControl;
      this.comboBoxEditToolSector.TabIndex = 91;
      // 
      // labelControlName
      // 
      this.labelControlName.AllowHtmlString = true;
      this.labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftText;
      this.labelControlName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlName.ImageOptions.SvgImage")));
      this.labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
      this.labelControlName.Location = new System.Drawing.Point(12, 12);
      this.labelControlName.Name = "labelControlName";
      this.labelControlName.Size = new System.Drawing.Size(257, 52);
      this.labelControlName.StyleController = this.layoutControl;
      this.labelControlName.TabIndex = 87;
      this.labelControlName.Text = "<b>Tool diameter correction for polyline";
      // 
      // labelControlInfo
      // 
      this.labelControlInfo.AllowHtmlString = true;
      this.labelControlInfo.Appearance.Options.UseTextOptions = true;
      this.labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftText;
      this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
      this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
      this.labelControlInfo.Location = new System.Drawing.Point(12, 528);
      this.labelControlInfo.Name = "labelControlInfo";
      this.labelControlInfo.Size = new System.Drawing.Size(2563, 36);
      this.labelControlInfo.StyleController = this.layoutControl;
      this.labelControlInfo.TabIndex = 68;
      this.labelControlInfo.Text = "<b>Select of window with polygon objects to the radius correction. You can cance" +
    "l also view of selected radius correction with the button \'del\'.";
      // 
      // intersectorControl
      // 
      this.intersectorControl.Intersect = false;
      this.intersectorControl.IntersectType = 0;
      this.intersectorControl.IntersectValue = 1;
      this.intersectorControl.Location = new System.Drawing.Point(12, 165);
      this.intersectorControl.Name = "intersectorControl";
      this.intersectorControl.Size = new System.Drawing.Size(2563, 331);
      this.intersectorControl.TabIndex = 65;
      // 
      // comboBoxEditDirection
      // 
      this.comboBoxEditDirection.Location = new System.Drawing.Point(88, 94);
      this.comboBoxEditDirection.Name = "comboBoxEditDirection";
      this.comboBoxEditDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditDirection.Properties.Items.AddRange(new object[] {
            "inside closed",
            "outside closed",
            "left of the track",
            "right of the track",
            "no align"});
      this.comboBoxEditDirection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditDirection.Size = new System.Drawing.Size(2487, 20);
      this.comboBoxEditDirection.StyleController = this.layoutControl;
      this.comboBoxEditDirection.TabIndex = 73;
      // 
      // buttonSet
      // 
      this.buttonSet.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonSet.Location = new System.Drawing.Point(12, 500);
      this.buttonSet.Name = "buttonSet";
      this.buttonSet.Size = new System.Drawing.Size(2563, 22);
      this.buttonSet.StyleController = this.layoutControl;
      this.buttonSet.TabIndex = 15;
      this.buttonSet.Text = "Set";
      this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItemSet,
            this.layoutControlItemInfo,
            this.layoutControlItemName,
            this.layoutControlItemAlignment,
            this.simpleSeparator2,
            this.simpleSeparator1,
            this.layoutControlItemOverlapOfThePath,
            this.layoutControlItemToolSector,
            this.layoutControlItemMillingDirection,
            this.layoutControlItemPolygonNotClosed,
            this.layoutControlItemViewStartpoints});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(2587, 1354);
      this.Root.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 556);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(2567, 738);
      // 
      // layoutControlItemSet
      // 
      this.layoutControlItemSet.Control = this.buttonSet;
      this.layoutControlItemSet.CustomizationFormText = "[OK]";
      this.layoutControlItemSet.Location = new System.Drawing.Point(0, 488);
      this.layoutControlItemSet.Name = "layoutControlItemSet";
      this.layoutControlItemSet.Size = new System.Drawing.Size(2567, 26);
      this.layoutControlItemSet.Text = "OK";
      this.layoutControlItemSet.TextVisible = false;
      // 
      // layoutControlItemInfo
      // 
      this.layoutControlItemInfo.Control = this.labelControlInfo;
      this.layoutControlItemInfo.CustomizationFormText = "[Info]";
      this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 516);
      this.layoutControlItemInfo.Name = "layoutControlItemInfo";
      this.layoutControlItemInfo.Size = new System.Drawing.Size(2567, 40);
      this.layoutControlItemInfo.Text = "Info";
      this.layoutControlItemInfo.TextVisible = false;
      // 
      // layoutControlItemName
      // 
      this.layoutControlItemName.Control = this.labelControlName;
      this.layoutControlItemName.CustomizationFormText = "[Tool Diameter Correction For Polyline]";
      this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemName.Name = "layoutControlItemName";
      this.layoutControlItemName.Size = new System.Drawing.Size(2567, 56);
      this.layoutControlItemName.Text = "Tool diameter correction for polyline";
      this.layoutControlItemName.TextVisible = false;
      // 
      // layoutControlItemAlignment
      // 
      this.layoutControlItemAlignment.Control = this.comboBoxEditDirection;
      this.layoutControlItemAlignment.CustomizationFormText = "[Alignment]";
      this.layoutControlItemAlignment.Location = new System.Drawing.Point(0, 82);
      this.layoutControlItemAlignment.Name = "layoutControlItemAlignment";
      this.layoutControlItemAlignment.Size = new System.Drawing.Size(2567, 24);
      this.layoutControlItemAlignment.Text = "Align";
      this.layoutControlItemAlignment.TextSize = new System.Drawing.Size(72, 13);
      // 
      // simpleSeparator2
      // 
      this.simpleSeparator2.Location = new System.Drawing.Point(0, 514);
      this.simpleSeparator2.Name = "simpleSeparator2";
      this.simpleSeparator2.Size = new System.Drawing.Size(2567, 2);
      // 
      // simpleSeparator1
      // 
      this.simpleSeparator1.Location = new System.Drawing.Point(0, 56);
      this.simpleSeparator1.Name = "simpleSeparator1";
      this.simpleSeparator1.Size = new System.Drawing.Size(2567, 2);
      // 
      // layoutControlItemOverlapOfThePath
      // 
      this.layoutControlItemOverlapOfThePath.Control = this.intersectorControl;
      this.layoutControlItemOverlapOfThePath.CustomizationFormText = "[Overlap Of The Path]";
      this.layoutControlItemOverlapOfThePath.Location = new System.Drawing.Point(0, 153);
      this.layoutControlItemOverlapOfThePath.MinSize = new System.Drawing.Size(193, 98);
      this.layoutControlItemOverlapOfThePath.Name = "layoutControlItemOverlapOfThePath";
      this.layoutControlItemOverlapOfThePath.Size = new System.Drawing.Size(2567, 335);
      this.layoutControlItemOverlapOfThePath.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Minimum;
      this.layoutControlItemOverlapOfThePath.Text = "Overlap of the path";
      this.layoutControlItemOverlapOfThePath.TextVisible = false;
      // 
      // layoutControlItemToolSector
      // 
      this.layoutControlItemToolSector.Control = this.comboBoxEditToolSector;
      this.layoutControlItemToolSector.Location = new System.Drawing.Point(0, 58);
      this.layoutControlItemToolSector.Name = "layoutControlItemToolSector";
      this.layoutControlItemToolSector.Size = new System.Drawing.Size(2567, 24);
      this.layoutControlItemToolSector.Text = "Tool";
      this.layoutControlItemToolSector.TextSize = new System.Drawing.Size(72, 13);
      // 
      // layoutControlItemMillingDirection
      // 
      this.layoutControlItemMillingDirection.Control = this.comboBoxEditMillingDirection;
      this.layoutControlItemMillingDirection.CustomizationFormText = "[Milling Direction]";
      this.layoutControlItemMillingDirection.Location = new System.Drawing.Point(0, 106);
      this.layoutControlItemMillingDirection.Name = "layoutControlItemMillingDirection";
      this.layoutControlItemMillingDirection.Size = new System.Drawing.Size(2567, 24);
      this.layoutControlItemMillingDirection.Text = "Milling direction";
      this.layoutControlItemMillingDirection.TextSize = new System.Drawing.Size(72, 13);
      // 
      // layoutControlItemPolygonNotClosed
      // 
      this.layoutControlItemPolygonNotClosed.Control = this.hyperlinkLabelControlInfoPolygonNotClosed;
      this.layoutControlItemPolygonNotClosed.CustomizationFormText = "[INFO: The Polygon Is Not Closed]";
      this.layoutControlItemPolygonNotClosed.Location = new System.Drawing.Point(0, 1294);
      this.layoutControlItemPolygonNotClosed.Name = "layoutControlItemPolygonNotClosed";
      this.layoutControlItemPolygonNotClosed.Size = new System.Drawing.Size(2567, 40);
      this.layoutControlItemPolygonNotClosed.Text = "The polygon is not closed";
      this.layoutControlItemPolygonNotClosed.TextVisible = false;
      // 
      // layoutControlItemViewStartpoints
      // 
      this.layoutControlItemViewStartpoints.Control = this.checkEditStartPointsEndPoints;
      this.layoutControlItemViewStartpoints.CustomizationFormText = "[View Start Points]";
      this.layoutControlItemViewStartpoints.Location = new System.Drawing.Point(0, 130);
      this.layoutControlItemViewStartpoints.Name = "layoutControlItemViewStartpoints";
      this.layoutControlItemViewStartpoints.Size = new System.Drawing.Size(2567, 23);
      this.layoutControlItemViewStartpoints.Text = "View start points";
      this.layoutControlItemViewStartpoints.TextVisible = false;
      // 
      // UserControlDrawRadiusSelected
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.layoutControl);
      this.Name = "UserControlDrawRadiusSelected";
      this.Size = new System.Drawing.Size(2587, 1354);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkEditStartPointsEndPoints.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMillingDirection.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditToolSector.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDirection.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlignment)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverlapOfThePath)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolSector)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMillingDirection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPolygonNotClosed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemViewStartpoints)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.SimpleButton buttonSet;
    private OverlapControl intersectorControl;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDirection;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAlignment;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOverlapOfThePath;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSet;
    private DevExpress.XtraEditors.LabelControl labelControlInfo;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
    private DevExpress.XtraEditors.LabelControl labelControlName;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditToolSector;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToolSector;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMillingDirection;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMillingDirection;
    private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControlInfoPolygonNotClosed;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPolygonNotClosed;
    private DevExpress.XtraEditors.CheckEdit checkEditStartPointsEndPoints;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemViewStartpoints;
  }
}
