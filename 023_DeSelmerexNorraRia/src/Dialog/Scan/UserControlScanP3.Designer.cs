namespace De.Selmerex.NorraRia.Dialog.Scan {
  partial class UserControlScanP3 {
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraEditors.CalcEdit calcEditParam1;
    private DevExpress.XtraEditors.CalcEdit calcEditParam2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam1;
    private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart;
    private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
    private DevExpress.XtraEditors.SimpleButton simpleButtonPause;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPause;
    private DevExpress.XtraEditors.PictureEdit pictureEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImage;
    private DevExpress.XtraEditors.LabelControl labelControlMMParam3;
    private DevExpress.XtraEditors.LabelControl labelControlMMParam2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMParam2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMParam3;
    private DevExpress.XtraEditors.LabelControl labelControlMMParam1;
    private DevExpress.XtraEditors.CalcEdit calcEditParam3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemParam3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMParam1;
    private DevExpress.XtraEditors.CheckEdit checkEditMeasureZHeight;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMeasureZHeight;
    private DevExpress.Utils.SvgImageCollection svgImageCollection;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlScanP3));
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.checkEditMeasureZHeight = new DevExpress.XtraEditors.CheckEdit();
      this.labelControlMMParam1 = new DevExpress.XtraEditors.LabelControl();
      this.calcEditParam3 = new DevExpress.XtraEditors.CalcEdit();
      this.labelControlMMParam3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMMParam2 = new DevExpress.XtraEditors.LabelControl();
      this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
      this.simpleButtonPause = new DevExpress.XtraEditors.SimpleButton();
      this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
      this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
      this.calcEditParam1 = new DevExpress.XtraEditors.CalcEdit();
      this.calcEditParam2 = new DevExpress.XtraEditors.CalcEdit();
      this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemParam3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemStart = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemPause = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemParam2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMMParam2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMMParam3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemParam1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMMParam1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemImage = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemMeasureZHeight = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditMeasureZHeight.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditParam3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditParam1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditParam2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPause)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMParam2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMParam3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMParam1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasureZHeight)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.checkEditMeasureZHeight);
      this.layoutControl.Controls.Add(this.labelControlMMParam1);
      this.layoutControl.Controls.Add(this.calcEditParam3);
      this.layoutControl.Controls.Add(this.labelControlMMParam3);
      this.layoutControl.Controls.Add(this.labelControlMMParam2);
      this.layoutControl.Controls.Add(this.pictureEdit);
      this.layoutControl.Controls.Add(this.simpleButtonPause);
      this.layoutControl.Controls.Add(this.simpleButtonAbort);
      this.layoutControl.Controls.Add(this.simpleButtonStart);
      this.layoutControl.Controls.Add(this.calcEditParam1);
      this.layoutControl.Controls.Add(this.calcEditParam2);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1256, 183, 650, 400);
      this.layoutControl.OptionsCustomizationForm.ShowPropertyGrid = true;
      this.layoutControl.OptionsCustomizationForm.ShowSaveButton = false;
      this.layoutControl.OptionsSerialization.DiscardOldItems = true;
      this.layoutControl.OptionsSerialization.RestoreAppearanceItemCaption = true;
      this.layoutControl.OptionsSerialization.RestoreAppearanceTabPage = true;
      this.layoutControl.OptionsSerialization.RestoreGroupEnabled = true;
      this.layoutControl.OptionsSerialization.RestoreGroupPadding = true;
      this.layoutControl.OptionsSerialization.RestoreGroupSpacing = true;
      this.layoutControl.OptionsSerialization.RestoreLayoutGroupAppearanceGroup = true;
      this.layoutControl.OptionsSerialization.RestoreLayoutItemEnabled = true;
      this.layoutControl.OptionsSerialization.RestoreLayoutItemPadding = true;
      this.layoutControl.OptionsSerialization.RestoreLayoutItemSpacing = true;
      this.layoutControl.OptionsSerialization.RestoreRootGroupPadding = true;
      this.layoutControl.OptionsSerialization.RestoreRootGroupSpacing = true;
      this.layoutControl.OptionsSerialization.RestoreTabbedGroupPadding = true;
      this.layoutControl.OptionsSerialization.RestoreTabbedGroupSpacing = true;
      this.layoutControl.OptionsSerialization.RestoreTextToControlDistance = true;
      this.layoutControl.Root = this.layoutControlGroup;
      this.layoutControl.Size = new System.Drawing.Size(1000, 384);
      this.layoutControl.TabIndex = 1;
      this.layoutControl.Text = "layoutControl2";
      // 
      // checkEditMeasureZHeight
      // 
      this.checkEditMeasureZHeight.Location = new System.Drawing.Point(12, 311);
      this.checkEditMeasureZHeight.Name = "checkEditMeasureZHeight";
      this.checkEditMeasureZHeight.Properties.Caption = "Measure Z height";
      this.checkEditMeasureZHeight.Size = new System.Drawing.Size(976, 19);
      this.checkEditMeasureZHeight.StyleController = this.layoutControl;
      this.checkEditMeasureZHeight.TabIndex = 19;
      // 
      // labelControlMMParam1
      // 
      this.labelControlMMParam1.Location = new System.Drawing.Point(972, 239);
      this.labelControlMMParam1.Name = "labelControlMMParam1";
      this.labelControlMMParam1.Size = new System.Drawing.Size(16, 13);
      this.labelControlMMParam1.StyleController = this.layoutControl;
      this.labelControlMMParam1.TabIndex = 17;
      this.labelControlMMParam1.Text = "mm";
      // 
      // calcEditParam3
      // 
      this.calcEditParam3.Location = new System.Drawing.Point(58, 287);
      this.calcEditParam3.Name = "calcEditParam3";
      this.calcEditParam3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcEditParam3.Properties.MaskSettings.Set("mask", "f7");
      this.calcEditParam3.Size = new System.Drawing.Size(910, 20);
      this.calcEditParam3.StyleController = this.layoutControl;
      this.calcEditParam3.TabIndex = 16;
      // 
      // labelControlMMParam3
      // 
      this.labelControlMMParam3.Location = new System.Drawing.Point(972, 287);
      this.labelControlMMParam3.Name = "labelControlMMParam3";
      this.labelControlMMParam3.Size = new System.Drawing.Size(16, 13);
      this.labelControlMMParam3.StyleController = this.layoutControl;
      this.labelControlMMParam3.TabIndex = 15;
      this.labelControlMMParam3.Text = "mm";
      // 
      // labelControlMMParam2
      // 
      this.labelControlMMParam2.Location = new System.Drawing.Point(972, 263);
      this.labelControlMMParam2.Name = "labelControlMMParam2";
      this.labelControlMMParam2.Size = new System.Drawing.Size(16, 13);
      this.labelControlMMParam2.StyleController = this.layoutControl;
      this.labelControlMMParam2.TabIndex = 14;
      this.labelControlMMParam2.Text = "mm";
      // 
      // pictureEdit
      // 
      this.pictureEdit.Location = new System.Drawing.Point(12, 12);
      this.pictureEdit.Name = "pictureEdit";
      this.pictureEdit.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
      this.pictureEdit.Properties.ShowMenu = false;
      this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.pictureEdit.Size = new System.Drawing.Size(976, 223);
      this.pictureEdit.StyleController = this.layoutControl;
      this.pictureEdit.TabIndex = 0;
      // 
      // simpleButtonPause
      // 
      this.simpleButtonPause.ImageOptions.ImageIndex = 1;
      this.simpleButtonPause.ImageOptions.ImageList = this.svgImageCollection;
      this.simpleButtonPause.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentPaintColors;
      this.simpleButtonPause.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
      this.simpleButtonPause.Location = new System.Drawing.Point(261, 334);
      this.simpleButtonPause.Name = "simpleButtonPause";
      this.simpleButtonPause.Size = new System.Drawing.Size(205, 38);
      this.simpleButtonPause.StyleController = this.layoutControl;
      this.simpleButtonPause.TabIndex = 11;
      this.simpleButtonPause.Text = "Stop";
      this.simpleButtonPause.Click += new System.EventHandler(this.simpleButtonPause_Click);
      // 
      // svgImageCollection
      // 
      this.svgImageCollection.Add("Start", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Start"))));
      this.svgImageCollection.Add("Pause", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Pause"))));
      this.svgImageCollection.Add("Abort", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.Abort"))));
      this.svgImageCollection.Add("StartOK", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.StartOK"))));
      this.svgImageCollection.Add("StopPause", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.StopPause"))));
      this.svgImageCollection.Add("AbortEsc", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.AbortEsc"))));
      // 
      // simpleButtonAbort
      // 
      this.simpleButtonAbort.ImageOptions.ImageIndex = 2;
      this.simpleButtonAbort.ImageOptions.ImageList = this.svgImageCollection;
      this.simpleButtonAbort.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentPaintColors;
      this.simpleButtonAbort.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
      this.simpleButtonAbort.Location = new System.Drawing.Point(470, 334);
      this.simpleButtonAbort.Name = "simpleButtonAbort";
      this.simpleButtonAbort.Size = new System.Drawing.Size(518, 38);
      this.simpleButtonAbort.StyleController = this.layoutControl;
      this.simpleButtonAbort.TabIndex = 10;
      this.simpleButtonAbort.Text = "Abort";
      this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
      // 
      // simpleButtonStart
      // 
      this.simpleButtonStart.ImageOptions.ImageIndex = 0;
      this.simpleButtonStart.ImageOptions.ImageList = this.svgImageCollection;
      this.simpleButtonStart.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentPaintColors;
      this.simpleButtonStart.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
      this.simpleButtonStart.Location = new System.Drawing.Point(12, 334);
      this.simpleButtonStart.Name = "simpleButtonStart";
      this.simpleButtonStart.Size = new System.Drawing.Size(245, 38);
      this.simpleButtonStart.StyleController = this.layoutControl;
      this.simpleButtonStart.TabIndex = 9;
      this.simpleButtonStart.Text = "Start";
      this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
      // 
      // calcEditParam1
      // 
      this.calcEditParam1.Location = new System.Drawing.Point(58, 239);
      this.calcEditParam1.Name = "calcEditParam1";
      this.calcEditParam1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcEditParam1.Properties.MaskSettings.Set("mask", "f7");
      this.calcEditParam1.Size = new System.Drawing.Size(910, 20);
      this.calcEditParam1.StyleController = this.layoutControl;
      this.calcEditParam1.TabIndex = 6;
      // 
      // calcEditParam2
      // 
      this.calcEditParam2.Location = new System.Drawing.Point(58, 263);
      this.calcEditParam2.Name = "calcEditParam2";
      this.calcEditParam2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.calcEditParam2.Properties.MaskSettings.Set("mask", "f7");
      this.calcEditParam2.Size = new System.Drawing.Size(910, 20);
      this.calcEditParam2.StyleController = this.layoutControl;
      this.calcEditParam2.TabIndex = 4;
      // 
      // layoutControlGroup
      // 
      this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup.GroupBordersVisible = false;
      this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemParam3,
            this.layoutControlItemStart,
            this.layoutControlItemAbort,
            this.layoutControlItemPause,
            this.layoutControlItemParam2,
            this.layoutControlItemMMParam2,
            this.layoutControlItemMMParam3,
            this.layoutControlItemParam1,
            this.layoutControlItemMMParam1,
            this.layoutControlItemImage,
            this.layoutControlItemMeasureZHeight});
      this.layoutControlGroup.Name = "layoutControlGroup";
      this.layoutControlGroup.Size = new System.Drawing.Size(1000, 384);
      this.layoutControlGroup.TextVisible = false;
      // 
      // layoutControlItemParam3
      // 
      this.layoutControlItemParam3.Control = this.calcEditParam3;
      this.layoutControlItemParam3.CustomizationFormText = "[Param. 3]";
      this.layoutControlItemParam3.Location = new System.Drawing.Point(0, 275);
      this.layoutControlItemParam3.Name = "layoutControlItemParam3";
      this.layoutControlItemParam3.Size = new System.Drawing.Size(960, 24);
      this.layoutControlItemParam3.Text = "Param. 3";
      this.layoutControlItemParam3.TextSize = new System.Drawing.Size(42, 13);
      // 
      // layoutControlItemStart
      // 
      this.layoutControlItemStart.Control = this.simpleButtonStart;
      this.layoutControlItemStart.CustomizationFormText = "[Start Button]";
      this.layoutControlItemStart.Location = new System.Drawing.Point(0, 322);
      this.layoutControlItemStart.Name = "layoutControlItemStart";
      this.layoutControlItemStart.Size = new System.Drawing.Size(249, 42);
      this.layoutControlItemStart.Text = "Start button";
      this.layoutControlItemStart.TextLocation = DevExpress.Utils.Locations.Bottom;
      this.layoutControlItemStart.TextVisible = false;
      // 
      // layoutControlItemAbort
      // 
      this.layoutControlItemAbort.Control = this.simpleButtonAbort;
      this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
      this.layoutControlItemAbort.Location = new System.Drawing.Point(458, 322);
      this.layoutControlItemAbort.Name = "layoutControlItemAbort";
      this.layoutControlItemAbort.Size = new System.Drawing.Size(522, 42);
      this.layoutControlItemAbort.Text = "Abort button";
      this.layoutControlItemAbort.TextVisible = false;
      // 
      // layoutControlItemPause
      // 
      this.layoutControlItemPause.Control = this.simpleButtonPause;
      this.layoutControlItemPause.CustomizationFormText = "[Stop Button]";
      this.layoutControlItemPause.Location = new System.Drawing.Point(249, 322);
      this.layoutControlItemPause.Name = "layoutControlItemPause";
      this.layoutControlItemPause.Size = new System.Drawing.Size(209, 42);
      this.layoutControlItemPause.Text = "Stop button";
      this.layoutControlItemPause.TextVisible = false;
      // 
      // layoutControlItemParam2
      // 
      this.layoutControlItemParam2.Control = this.calcEditParam2;
      this.layoutControlItemParam2.CustomizationFormText = "[Param. 2]";
      this.layoutControlItemParam2.Location = new System.Drawing.Point(0, 251);
      this.layoutControlItemParam2.Name = "layoutControlItemParam2";
      this.layoutControlItemParam2.Size = new System.Drawing.Size(960, 24);
      this.layoutControlItemParam2.Text = "Param. 2";
      this.layoutControlItemParam2.TextSize = new System.Drawing.Size(42, 13);
      // 
      // layoutControlItemMMParam2
      // 
      this.layoutControlItemMMParam2.Control = this.labelControlMMParam2;
      this.layoutControlItemMMParam2.CustomizationFormText = "[Param. 2 Millimeter]";
      this.layoutControlItemMMParam2.Location = new System.Drawing.Point(960, 251);
      this.layoutControlItemMMParam2.Name = "layoutControlItemMMParam2";
      this.layoutControlItemMMParam2.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemMMParam2.Text = "Param. 2 millimeter";
      this.layoutControlItemMMParam2.TextVisible = false;
      // 
      // layoutControlItemMMParam3
      // 
      this.layoutControlItemMMParam3.Control = this.labelControlMMParam3;
      this.layoutControlItemMMParam3.CustomizationFormText = "[Param. 3 Millimeter]";
      this.layoutControlItemMMParam3.Location = new System.Drawing.Point(960, 275);
      this.layoutControlItemMMParam3.Name = "layoutControlItemMMParam3";
      this.layoutControlItemMMParam3.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemMMParam3.Text = "Param. 3 millimeter";
      this.layoutControlItemMMParam3.TextVisible = false;
      // 
      // layoutControlItemParam1
      // 
      this.layoutControlItemParam1.Control = this.calcEditParam1;
      this.layoutControlItemParam1.CustomizationFormText = "[Param. 1]";
      this.layoutControlItemParam1.Location = new System.Drawing.Point(0, 227);
      this.layoutControlItemParam1.Name = "layoutControlItemParam1";
      this.layoutControlItemParam1.Size = new System.Drawing.Size(960, 24);
      this.layoutControlItemParam1.Text = "Param. 1";
      this.layoutControlItemParam1.TextSize = new System.Drawing.Size(42, 13);
      // 
      // layoutControlItemMMParam1
      // 
      this.layoutControlItemMMParam1.Control = this.labelControlMMParam1;
      this.layoutControlItemMMParam1.CustomizationFormText = "[Param. 1 Millimeter]";
      this.layoutControlItemMMParam1.Location = new System.Drawing.Point(960, 227);
      this.layoutControlItemMMParam1.Name = "layoutControlItemMMParam1";
      this.layoutControlItemMMParam1.Size = new System.Drawing.Size(20, 24);
      this.layoutControlItemMMParam1.Text = "Param. 1 millimeter";
      this.layoutControlItemMMParam1.TextVisible = false;
      // 
      // layoutControlItemImage
      // 
      this.layoutControlItemImage.Control = this.pictureEdit;
      this.layoutControlItemImage.CustomizationFormText = "[Image]";
      this.layoutControlItemImage.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemImage.MinSize = new System.Drawing.Size(24, 24);
      this.layoutControlItemImage.Name = "layoutControlItemImage";
      this.layoutControlItemImage.Size = new System.Drawing.Size(980, 227);
      this.layoutControlItemImage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemImage.Text = "Image";
      this.layoutControlItemImage.TextVisible = false;
      // 
      // layoutControlItemMeasureZHeight
      // 
      this.layoutControlItemMeasureZHeight.Control = this.checkEditMeasureZHeight;
      this.layoutControlItemMeasureZHeight.CustomizationFormText = "[Measure Z Height]";
      this.layoutControlItemMeasureZHeight.Location = new System.Drawing.Point(0, 299);
      this.layoutControlItemMeasureZHeight.Name = "layoutControlItemMeasureZHeight";
      this.layoutControlItemMeasureZHeight.Size = new System.Drawing.Size(980, 23);
      this.layoutControlItemMeasureZHeight.Text = "Measure Z height";
      this.layoutControlItemMeasureZHeight.TextVisible = false;
      // 
      // UserControlScanP3
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.layoutControl);
      this.Name = "UserControlScanP3";
      this.Size = new System.Drawing.Size(1000, 384);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkEditMeasureZHeight.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditParam3.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditParam1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditParam2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStart)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPause)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMParam2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMParam3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemParam1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMParam1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasureZHeight)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
