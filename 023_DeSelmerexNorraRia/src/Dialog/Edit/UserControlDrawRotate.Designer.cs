namespace De.Selmerex.NorraRia.Dialog.Edit
{
  partial class UserControlDrawRotate
  {
    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDrawRotate));
      this.labelDegree = new DevExpress.XtraEditors.LabelControl();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
      this.labelControlName = new DevExpress.XtraEditors.LabelControl();
      this.checkEditZeroPoint = new DevExpress.XtraEditors.CheckEdit();
      this.radioGroup = new DevExpress.XtraEditors.RadioGroup();
      this.radioGroupDir = new DevExpress.XtraEditors.RadioGroup();
      this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
      this.spinEditGrade = new DevExpress.XtraEditors.SpinEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemAngle = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItemDegree = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAngleDirection = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemGroup = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemRotateAroundZeroPoint = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
      this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
      this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
      this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditZeroPoint.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupDir.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditGrade.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAngle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDegree)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAngleDirection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRotateAroundZeroPoint)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
      this.SuspendLayout();
      // 
      // labelDegree
      // 
      this.labelDegree.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.labelDegree.Location = new System.Drawing.Point(2638, 70);
      this.labelDegree.Name = "labelDegree";
      this.labelDegree.Size = new System.Drawing.Size(33, 13);
      this.labelDegree.StyleController = this.layoutControl;
      this.labelDegree.TabIndex = 2;
      this.labelDegree.Text = "degree";
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.labelControlInfo);
      this.layoutControl.Controls.Add(this.labelControlName);
      this.layoutControl.Controls.Add(this.checkEditZeroPoint);
      this.layoutControl.Controls.Add(this.radioGroup);
      this.layoutControl.Controls.Add(this.radioGroupDir);
      this.layoutControl.Controls.Add(this.buttonOK);
      this.layoutControl.Controls.Add(this.spinEditGrade);
      this.layoutControl.Controls.Add(this.labelDegree);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1173, 294, 650, 400);
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(2683, 1354);
      this.layoutControl.TabIndex = 14;
      this.layoutControl.Text = "layoutControl1";
      // 
      // labelControlInfo
      // 
      this.labelControlInfo.AllowHtmlString = true;
      this.labelControlInfo.Appearance.Options.UseTextOptions = true;
      this.labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
      this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
      this.labelControlInfo.Location = new System.Drawing.Point(12, 248);
      this.labelControlInfo.Name = "labelControlInfo";
      this.labelControlInfo.Size = new System.Drawing.Size(2659, 36);
      this.labelControlInfo.StyleController = this.layoutControl;
      this.labelControlInfo.TabIndex = 84;
      this.labelControlInfo.Text = "<b>The drawing can be rotated by an angle. The group is used to select data that y" +
    "ou want to rotate.";
      // 
      // labelControlName
      // 
      this.labelControlName.AllowHtmlString = true;
      this.labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.labelControlName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlName.ImageOptions.SvgImage")));
      this.labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
      this.labelControlName.Location = new System.Drawing.Point(12, 12);
      this.labelControlName.Name = "labelControlName";
      this.labelControlName.Size = new System.Drawing.Size(136, 52);
      this.labelControlName.StyleController = this.layoutControl;
      this.labelControlName.TabIndex = 83;
      this.labelControlName.Text = "<b>Drawing rotate";
      // 
      // checkEditZeroPoint
      // 
      this.checkEditZeroPoint.Location = new System.Drawing.Point(12, 197);
      this.checkEditZeroPoint.Name = "checkEditZeroPoint";
      this.checkEditZeroPoint.Properties.Caption = "rotate around zero";
      this.checkEditZeroPoint.Size = new System.Drawing.Size(2659, 19);
      this.checkEditZeroPoint.StyleController = this.layoutControl;
      this.checkEditZeroPoint.TabIndex = 6;
      // 
      // radioGroup
      // 
      this.radioGroup.AutoSizeInLayoutControl = true;
      this.radioGroup.Location = new System.Drawing.Point(95, 138);
      this.radioGroup.Name = "radioGroup";
      this.radioGroup.Properties.Columns = 1;
      this.radioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "vectors"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "drill points"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "all")});
      this.radioGroup.Size = new System.Drawing.Size(2576, 55);
      this.radioGroup.StyleController = this.layoutControl;
      this.radioGroup.TabIndex = 0;
      // 
      // radioGroupDir
      // 
      this.radioGroupDir.AutoSizeInLayoutControl = true;
      this.radioGroupDir.Location = new System.Drawing.Point(95, 94);
      this.radioGroupDir.Name = "radioGroupDir";
      this.radioGroupDir.Properties.Columns = 1;
      this.radioGroupDir.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "clockwise"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "counter clockwise")});
      this.radioGroupDir.Size = new System.Drawing.Size(2576, 40);
      this.radioGroupDir.StyleController = this.layoutControl;
      this.radioGroupDir.TabIndex = 12;
      // 
      // buttonOK
      // 
      this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonOK.Location = new System.Drawing.Point(12, 220);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(2659, 22);
      this.buttonOK.StyleController = this.layoutControl;
      this.buttonOK.TabIndex = 2;
      this.buttonOK.Text = "OK";
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // spinEditGrade
      // 
      this.spinEditGrade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinEditGrade.Location = new System.Drawing.Point(95, 70);
      this.spinEditGrade.Name = "spinEditGrade";
      this.spinEditGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditGrade.Properties.MaskSettings.Set("mask", "f3");
      this.spinEditGrade.Properties.MaxLength = 360;
      this.spinEditGrade.Size = new System.Drawing.Size(2539, 20);
      this.spinEditGrade.StyleController = this.layoutControl;
      this.spinEditGrade.TabIndex = 13;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAngle,
            this.emptySpaceItem1,
            this.layoutControlItemDegree,
            this.layoutControlItemAngleDirection,
            this.layoutControlItemGroup,
            this.layoutControlItemRotateAroundZeroPoint,
            this.layoutControlItemOK,
            this.layoutControlItemName,
            this.simpleSeparator1,
            this.layoutControlItemInfo,
            this.simpleSeparator2});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(2683, 1354);
      this.Root.TextVisible = false;
      // 
      // layoutControlItemAngle
      // 
      this.layoutControlItemAngle.Control = this.spinEditGrade;
      this.layoutControlItemAngle.CustomizationFormText = "[Angle]";
      this.layoutControlItemAngle.Location = new System.Drawing.Point(0, 58);
      this.layoutControlItemAngle.Name = "layoutControlItemAngle";
      this.layoutControlItemAngle.Size = new System.Drawing.Size(2626, 24);
      this.layoutControlItemAngle.Text = "Angle";
      this.layoutControlItemAngle.TextSize = new System.Drawing.Size(79, 13);
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 276);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(2663, 1058);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItemDegree
      // 
      this.layoutControlItemDegree.Control = this.labelDegree;
      this.layoutControlItemDegree.CustomizationFormText = "[Degree]";
      this.layoutControlItemDegree.Location = new System.Drawing.Point(2626, 58);
      this.layoutControlItemDegree.Name = "layoutControlItemDegree";
      this.layoutControlItemDegree.Size = new System.Drawing.Size(37, 24);
      this.layoutControlItemDegree.Text = "degree";
      this.layoutControlItemDegree.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemDegree.TextVisible = false;
      // 
      // layoutControlItemAngleDirection
      // 
      this.layoutControlItemAngleDirection.Control = this.radioGroupDir;
      this.layoutControlItemAngleDirection.CustomizationFormText = "[Angular direction]";
      this.layoutControlItemAngleDirection.Location = new System.Drawing.Point(0, 82);
      this.layoutControlItemAngleDirection.Name = "layoutControlItemAngleDirection";
      this.layoutControlItemAngleDirection.Size = new System.Drawing.Size(2663, 44);
      this.layoutControlItemAngleDirection.Text = "Angular direction";
      this.layoutControlItemAngleDirection.TextSize = new System.Drawing.Size(79, 13);
      // 
      // layoutControlItemGroup
      // 
      this.layoutControlItemGroup.Control = this.radioGroup;
      this.layoutControlItemGroup.CustomizationFormText = "[Group]";
      this.layoutControlItemGroup.Location = new System.Drawing.Point(0, 126);
      this.layoutControlItemGroup.Name = "layoutControlItemGroup";
      this.layoutControlItemGroup.Size = new System.Drawing.Size(2663, 59);
      this.layoutControlItemGroup.Text = "Group";
      this.layoutControlItemGroup.TextSize = new System.Drawing.Size(79, 13);
      // 
      // layoutControlItemRotateAroundZeroPoint
      // 
      this.layoutControlItemRotateAroundZeroPoint.Control = this.checkEditZeroPoint;
      this.layoutControlItemRotateAroundZeroPoint.CustomizationFormText = "[Rotate Around Zero Point]";
      this.layoutControlItemRotateAroundZeroPoint.Location = new System.Drawing.Point(0, 185);
      this.layoutControlItemRotateAroundZeroPoint.Name = "layoutControlItemRotateAroundZeroPoint";
      this.layoutControlItemRotateAroundZeroPoint.Size = new System.Drawing.Size(2663, 23);
      this.layoutControlItemRotateAroundZeroPoint.Text = "Rotate around zero point";
      this.layoutControlItemRotateAroundZeroPoint.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemRotateAroundZeroPoint.TextVisible = false;
      // 
      // layoutControlItemOK
      // 
      this.layoutControlItemOK.Control = this.buttonOK;
      this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
      this.layoutControlItemOK.Location = new System.Drawing.Point(0, 208);
      this.layoutControlItemOK.Name = "layoutControlItemOK";
      this.layoutControlItemOK.Size = new System.Drawing.Size(2663, 26);
      this.layoutControlItemOK.Text = "OK";
      this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemOK.TextVisible = false;
      // 
      // layoutControlItemName
      // 
      this.layoutControlItemName.Control = this.labelControlName;
      this.layoutControlItemName.CustomizationFormText = "[Drawing Rotate]";
      this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemName.Name = "layoutControlItemName";
      this.layoutControlItemName.Size = new System.Drawing.Size(2663, 56);
      this.layoutControlItemName.Text = "Drawing rotate";
      this.layoutControlItemName.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemName.TextVisible = false;
      // 
      // simpleSeparator1
      // 
      this.simpleSeparator1.AllowHotTrack = false;
      this.simpleSeparator1.Location = new System.Drawing.Point(0, 56);
      this.simpleSeparator1.Name = "simpleSeparator1";
      this.simpleSeparator1.Size = new System.Drawing.Size(2663, 2);
      // 
      // layoutControlItemInfo
      // 
      this.layoutControlItemInfo.Control = this.labelControlInfo;
      this.layoutControlItemInfo.CustomizationFormText = "[Info Symbol Text]";
      this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 236);
      this.layoutControlItemInfo.Name = "layoutControlItemInfo";
      this.layoutControlItemInfo.Size = new System.Drawing.Size(2663, 40);
      this.layoutControlItemInfo.Text = "Info text";
      this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemInfo.TextVisible = false;
      // 
      // simpleSeparator2
      // 
      this.simpleSeparator2.AllowHotTrack = false;
      this.simpleSeparator2.Location = new System.Drawing.Point(0, 234);
      this.simpleSeparator2.Name = "simpleSeparator2";
      this.simpleSeparator2.Size = new System.Drawing.Size(2663, 2);
      // 
      // UserControlDrawRotate
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.layoutControl);
      this.Name = "UserControlDrawRotate";
      this.Size = new System.Drawing.Size(2683, 1354);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkEditZeroPoint.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupDir.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditGrade.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAngle)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDegree)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAngleDirection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRotateAroundZeroPoint)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.LabelControl labelDegree;
    private DevExpress.XtraEditors.SimpleButton buttonOK;
    private DevExpress.XtraEditors.RadioGroup radioGroup;
    private DevExpress.XtraEditors.RadioGroup radioGroupDir;
    private DevExpress.XtraEditors.SpinEdit spinEditGrade;
    private DevExpress.XtraEditors.CheckEdit checkEditZeroPoint;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAngle;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDegree;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAngleDirection;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroup;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRotateAroundZeroPoint;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
    private DevExpress.XtraEditors.LabelControl labelControlName;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    private DevExpress.XtraEditors.LabelControl labelControlInfo;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
  }
}
