using System.ComponentModel;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
    partial class UserControlDrawRound
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Stellt sicher, dass alle verendeten Ressourcen bereinigt werden.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gel”scht werden sollen; andernfalls False.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDrawRound));
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditTools = new DevExpress.XtraEditors.ComboBoxEdit();
            this.radioGroupTools = new DevExpress.XtraEditors.RadioGroup();
            this.spinEditAngle = new DevExpress.XtraEditors.SpinEdit();
            this.labelAngle = new DevExpress.XtraEditors.LabelControl();
            this.spinEditD = new DevExpress.XtraEditors.SpinEdit();
            this.labelMM = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemToolSelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTool = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFromAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDegree = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItemDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDistanceMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTools.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTools.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFromAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDegree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(12, 405);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(2423, 22);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.svgImageBox1);
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.labelControlName);
            this.layoutControl.Controls.Add(this.comboBoxEditTools);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Controls.Add(this.radioGroupTools);
            this.layoutControl.Controls.Add(this.spinEditAngle);
            this.layoutControl.Controls.Add(this.labelAngle);
            this.layoutControl.Controls.Add(this.spinEditD);
            this.layoutControl.Controls.Add(this.labelMM);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1039, 659, 650, 400);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(2447, 1300);
            this.layoutControl.TabIndex = 4;
            this.layoutControl.Text = "layoutControl1";
            // 
            // svgImageBox1
            // 
            this.svgImageBox1.Location = new System.Drawing.Point(12, 12);
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.Size = new System.Drawing.Size(490, 271);
            this.svgImageBox1.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabIndex = 90;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfo.Location = new System.Drawing.Point(12, 433);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(305, 36);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 89;
            this.labelControlInfo.Text = "<b>This function rounds all corners of the drawing.";
            // 
            // labelControlName
            // 
            this.labelControlName.AllowHtmlString = true;
            this.labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
            this.labelControlName.Location = new System.Drawing.Point(506, 12);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new System.Drawing.Size(1929, 35);
            this.labelControlName.StyleController = this.layoutControl;
            this.labelControlName.TabIndex = 88;
            this.labelControlName.Text = "<b>Round corners";
            // 
            // comboBoxEditTools
            // 
            this.comboBoxEditTools.Location = new System.Drawing.Point(214, 381);
            this.comboBoxEditTools.Name = "comboBoxEditTools";
            this.comboBoxEditTools.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxEditTools.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTools.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTools.Size = new System.Drawing.Size(2221, 20);
            this.comboBoxEditTools.StyleController = this.layoutControl;
            this.comboBoxEditTools.TabIndex = 10;
            // 
            // radioGroupTools
            // 
            this.radioGroupTools.AutoSizeInLayoutControl = true;
            this.radioGroupTools.Location = new System.Drawing.Point(214, 337);
            this.radioGroupTools.Name = "radioGroupTools";
            this.radioGroupTools.Properties.Columns = 1;
            this.radioGroupTools.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "tool"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "all tools")});
            this.radioGroupTools.Size = new System.Drawing.Size(2221, 40);
            this.radioGroupTools.StyleController = this.layoutControl;
            this.radioGroupTools.TabIndex = 0;
            this.radioGroupTools.SelectedIndexChanged += new System.EventHandler(this.radioGroupTools_SelectedIndexChanged);
            // 
            // spinEditAngle
            // 
            this.spinEditAngle.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.spinEditAngle.Location = new System.Drawing.Point(214, 313);
            this.spinEditAngle.Name = "spinEditAngle";
            this.spinEditAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAngle.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditAngle.Properties.MaxValue = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.spinEditAngle.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.spinEditAngle.Size = new System.Drawing.Size(2184, 20);
            this.spinEditAngle.StyleController = this.layoutControl;
            this.spinEditAngle.TabIndex = 9;
            // 
            // labelAngle
            // 
            this.labelAngle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAngle.Location = new System.Drawing.Point(2402, 313);
            this.labelAngle.Name = "labelAngle";
            this.labelAngle.Size = new System.Drawing.Size(33, 13);
            this.labelAngle.StyleController = this.layoutControl;
            this.labelAngle.TabIndex = 5;
            this.labelAngle.Text = "degree";
            // 
            // spinEditD
            // 
            this.spinEditD.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditD.Location = new System.Drawing.Point(214, 287);
            this.spinEditD.Name = "spinEditD";
            this.spinEditD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditD.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditD.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditD.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.spinEditD.Size = new System.Drawing.Size(2201, 20);
            this.spinEditD.StyleController = this.layoutControl;
            this.spinEditD.TabIndex = 3;
            // 
            // labelMM
            // 
            this.labelMM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMM.Location = new System.Drawing.Point(2419, 287);
            this.labelMM.Name = "labelMM";
            this.labelMM.Size = new System.Drawing.Size(16, 13);
            this.labelMM.StyleController = this.layoutControl;
            this.labelMM.TabIndex = 2;
            this.labelMM.Text = "mm";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemToolSelection,
            this.layoutControlItemTool,
            this.layoutControlItemOK,
            this.layoutControlItemFromAngle,
            this.layoutControlItemDegree,
            this.emptySpaceItem1,
            this.layoutControlItemInfo,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.layoutControlItemDistance,
            this.layoutControlItemDistanceMM,
            this.layoutControlItemImage,
            this.layoutControlItemName,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(2447, 1300);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemToolSelection
            // 
            this.layoutControlItemToolSelection.Control = this.radioGroupTools;
            this.layoutControlItemToolSelection.CustomizationFormText = "[Select One Tool Or All Tools]";
            this.layoutControlItemToolSelection.Location = new System.Drawing.Point(0, 325);
            this.layoutControlItemToolSelection.Name = "layoutControlItemToolSelection";
            this.layoutControlItemToolSelection.Size = new System.Drawing.Size(2427, 44);
            this.layoutControlItemToolSelection.Text = "Selection";
            this.layoutControlItemToolSelection.TextSize = new System.Drawing.Size(198, 13);
            // 
            // layoutControlItemTool
            // 
            this.layoutControlItemTool.Control = this.comboBoxEditTools;
            this.layoutControlItemTool.CustomizationFormText = "[Tool]";
            this.layoutControlItemTool.Location = new System.Drawing.Point(0, 369);
            this.layoutControlItemTool.Name = "layoutControlItemTool";
            this.layoutControlItemTool.Size = new System.Drawing.Size(2427, 24);
            this.layoutControlItemTool.Text = "Tool";
            this.layoutControlItemTool.TextSize = new System.Drawing.Size(198, 13);
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
            this.layoutControlItemOK.Location = new System.Drawing.Point(0, 393);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(2427, 26);
            this.layoutControlItemOK.Text = "[OK]";
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemFromAngle
            // 
            this.layoutControlItemFromAngle.Control = this.spinEditAngle;
            this.layoutControlItemFromAngle.CustomizationFormText = "[Angle From]";
            this.layoutControlItemFromAngle.Location = new System.Drawing.Point(0, 301);
            this.layoutControlItemFromAngle.Name = "layoutControlItemFromAngle";
            this.layoutControlItemFromAngle.Size = new System.Drawing.Size(2390, 24);
            this.layoutControlItemFromAngle.Text = "Angle from";
            this.layoutControlItemFromAngle.TextSize = new System.Drawing.Size(198, 13);
            // 
            // layoutControlItemDegree
            // 
            this.layoutControlItemDegree.Control = this.labelAngle;
            this.layoutControlItemDegree.CustomizationFormText = "[Degree]";
            this.layoutControlItemDegree.Location = new System.Drawing.Point(2390, 301);
            this.layoutControlItemDegree.Name = "layoutControlItemDegree";
            this.layoutControlItemDegree.Size = new System.Drawing.Size(37, 24);
            this.layoutControlItemDegree.Text = "Degree";
            this.layoutControlItemDegree.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDegree.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 461);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(2427, 819);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.Control = this.labelControlInfo;
            this.layoutControlItemInfo.CustomizationFormText = "[Info Symbol Text]";
            this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 421);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(2427, 40);
            this.layoutControlItemInfo.Text = "Info text";
            this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 299);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(2427, 2);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 419);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(2427, 2);
            // 
            // layoutControlItemDistance
            // 
            this.layoutControlItemDistance.Control = this.spinEditD;
            this.layoutControlItemDistance.CustomizationFormText = "[Distance Between The Corner And Bow]";
            this.layoutControlItemDistance.Location = new System.Drawing.Point(0, 275);
            this.layoutControlItemDistance.Name = "layoutControlItemDistance";
            this.layoutControlItemDistance.Size = new System.Drawing.Size(2407, 24);
            this.layoutControlItemDistance.Text = "Distance between the corner and bow (D)";
            this.layoutControlItemDistance.TextSize = new System.Drawing.Size(198, 13);
            // 
            // layoutControlItemDistanceMM
            // 
            this.layoutControlItemDistanceMM.Control = this.labelMM;
            this.layoutControlItemDistanceMM.CustomizationFormText = "[MM]";
            this.layoutControlItemDistanceMM.Location = new System.Drawing.Point(2407, 275);
            this.layoutControlItemDistanceMM.Name = "layoutControlItemDistanceMM";
            this.layoutControlItemDistanceMM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemDistanceMM.Text = "Distance millimeter";
            this.layoutControlItemDistanceMM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDistanceMM.TextVisible = false;
            // 
            // layoutControlItemImage
            // 
            this.layoutControlItemImage.Control = this.svgImageBox1;
            this.layoutControlItemImage.CustomizationFormText = "[Picture]";
            this.layoutControlItemImage.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemImage.Name = "layoutControlItemImage";
            this.layoutControlItemImage.Size = new System.Drawing.Size(494, 275);
            this.layoutControlItemImage.Text = "Picture";
            this.layoutControlItemImage.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemImage.TextVisible = false;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.labelControlName;
            this.layoutControlItemName.CustomizationFormText = "[Round Corners]";
            this.layoutControlItemName.Location = new System.Drawing.Point(494, 0);
            this.layoutControlItemName.MinSize = new System.Drawing.Size(87, 17);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(1933, 39);
            this.layoutControlItemName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemName.Text = "Round corners";
            this.layoutControlItemName.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemName.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(494, 39);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1933, 236);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // UserControlDrawRound
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "UserControlDrawRound";
            this.Size = new System.Drawing.Size(2447, 1300);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTools.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTools.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFromAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDegree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SimpleButton buttonOK;
        private LabelControl labelMM;
        private LabelControl labelAngle;
        private SpinEdit spinEditD;
        private SpinEdit spinEditAngle;
        private DevExpress.XtraEditors.RadioGroup radioGroupTools;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTools;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItemDistance;
        private LayoutControlItem layoutControlItemDistanceMM;
        private LayoutControlItem layoutControlItemToolSelection;
        private LayoutControlItem layoutControlItemTool;
        private LayoutControlItem layoutControlItemOK;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItemFromAngle;
        private LayoutControlItem layoutControlItemDegree;
        private LabelControl labelControlName;
        private LayoutControlItem layoutControlItemName;
        private LabelControl labelControlInfo;
        private LayoutControlItem layoutControlItemInfo;
        private SimpleSeparator simpleSeparator1;
        private SimpleSeparator simpleSeparator2;
        private SvgImageBox svgImageBox1;
        private LayoutControlItem layoutControlItemImage;
        private EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.Timer timer;
    }
}
