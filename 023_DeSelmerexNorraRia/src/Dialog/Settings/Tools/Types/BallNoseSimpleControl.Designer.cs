namespace De.Selmerex.NorraRia.Dialog.Settings.Tools.Types
{
    public class BallNoseSimpleControl : DevExpress.XtraEditors.XtraUserControl
    {
        private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

        private System.ComponentModel.IContainer components = null;

        DevExpress.XtraEditors.SpinEdit spinEditDiameter;
        DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlDiameterUnit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditType;
        private DevExpress.XtraEditors.LabelControl labelControlMM2;
        private DevExpress.XtraEditors.SpinEdit spinEditBodyLength;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDiameter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBodyLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM2;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImage;

        public BallNoseSimpleControl(NorraRiaApp aParent) : base()
        {
            InitializeComponent();
            De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.Controls);

            this.myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, null, aParent, "BallNoseSimpleControl");
            this.myLayoutControlAdmin.Init();
        }
        public void DisposeLayoutControlAdmin()
        {
            this.myLayoutControlAdmin.Dispose();
            this.myLayoutControlAdmin = null;
        }




        public void SetBallNose(BallNose aBallNose)
        {
            this.textEditName.Text =    aBallNose.Text;
            this.spinEditDiameter.Value = aBallNose.Diameter;
        }



        public DevExpress.XtraEditors.TextEdit ToolName
        {
            set
            {
                this.textEditName = value;
            }
            get { return this.textEditName; }
        }

        public DevExpress.XtraEditors.SpinEdit Diameter
        {
            set
            {
                this.spinEditDiameter = value;
            }
            get { return this.spinEditDiameter; }
        }
        
        public DevExpress.XtraEditors.SpinEdit BodyLength
        {
            set
            {
                this.spinEditBodyLength = value;
            }
            get { return this.spinEditBodyLength; }
        }

        public void Reset()
        {
            this.textEditName.Text = "";
        }

        public DevExpress.XtraEditors.ComboBoxEdit TypeChange
        {
            get { return this.comboBoxEditType; }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BallNoseSimpleControl));
            this.spinEditDiameter = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.labelControlMM2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBodyLength = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlDiameterUnit = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDiameter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBodyLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMM2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImage = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDiameter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBodyLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBodyLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImage)).BeginInit();
            this.SuspendLayout();
            // 
            // spinEditDiameter
            // 
            this.spinEditDiameter.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditDiameter.Location = new System.Drawing.Point(75, 60);
            this.spinEditDiameter.Name = "spinEditDiameter";
            this.spinEditDiameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDiameter.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditDiameter.Properties.MaskSettings.Set("mask", "f3");
            this.spinEditDiameter.Properties.MaxValue = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.spinEditDiameter.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditDiameter.Size = new System.Drawing.Size(177, 20);
            this.spinEditDiameter.StyleController = this.layoutControl;
            this.spinEditDiameter.TabIndex = 10;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.svgImageBox1);
            this.layoutControl.Controls.Add(this.labelControlMM2);
            this.layoutControl.Controls.Add(this.spinEditBodyLength);
            this.layoutControl.Controls.Add(this.labelControlDiameterUnit);
            this.layoutControl.Controls.Add(this.comboBoxEditType);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.spinEditDiameter);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(475, 181);
            this.layoutControl.TabIndex = 30;
            this.layoutControl.Text = "layoutControl1";
            // 
            // svgImageBox1
            // 
            this.svgImageBox1.Location = new System.Drawing.Point(276, 12);
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.Size = new System.Drawing.Size(187, 157);
            this.svgImageBox1.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabIndex = 30;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // labelControlMM2
            // 
            this.labelControlMM2.Location = new System.Drawing.Point(256, 84);
            this.labelControlMM2.Name = "labelControlMM2";
            this.labelControlMM2.Size = new System.Drawing.Size(16, 13);
            this.labelControlMM2.StyleController = this.layoutControl;
            this.labelControlMM2.TabIndex = 29;
            this.labelControlMM2.Text = "mm";
            // 
            // spinEditBodyLength
            // 
            this.spinEditBodyLength.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditBodyLength.Location = new System.Drawing.Point(75, 84);
            this.spinEditBodyLength.Name = "spinEditBodyLength";
            this.spinEditBodyLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditBodyLength.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditBodyLength.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEditBodyLength.Size = new System.Drawing.Size(177, 20);
            this.spinEditBodyLength.StyleController = this.layoutControl;
            this.spinEditBodyLength.TabIndex = 28;
            // 
            // labelControlDiameterUnit
            // 
            this.labelControlDiameterUnit.Location = new System.Drawing.Point(256, 60);
            this.labelControlDiameterUnit.Name = "labelControlDiameterUnit";
            this.labelControlDiameterUnit.Size = new System.Drawing.Size(16, 13);
            this.labelControlDiameterUnit.StyleController = this.layoutControl;
            this.labelControlDiameterUnit.TabIndex = 13;
            this.labelControlDiameterUnit.Text = "mm";
            // 
            // comboBoxEditType
            // 
            this.comboBoxEditType.EditValue = "Ball Nose";
            this.comboBoxEditType.Location = new System.Drawing.Point(75, 12);
            this.comboBoxEditType.Name = "comboBoxEditType";
            this.comboBoxEditType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditType.Properties.Items.AddRange(new object[] {
            "End Mill",
            "Ball Nose",
            "Engraving"});
            this.comboBoxEditType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditType.Size = new System.Drawing.Size(197, 20);
            this.comboBoxEditType.StyleController = this.layoutControl;
            this.comboBoxEditType.TabIndex = 24;
            // 
            // textEditName
            // 
            this.textEditName.Location = new System.Drawing.Point(75, 36);
            this.textEditName.Name = "textEditName";
            this.textEditName.Size = new System.Drawing.Size(197, 20);
            this.textEditName.StyleController = this.layoutControl;
            this.textEditName.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemType,
            this.emptySpaceItem1,
            this.layoutControlItemName,
            this.layoutControlItemDiameter,
            this.layoutControlItemBodyLength,
            this.layoutControlItemMM,
            this.layoutControlItemMM2,
            this.layoutControlItemImage});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(475, 181);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemType
            // 
            this.layoutControlItemType.Control = this.comboBoxEditType;
            this.layoutControlItemType.CustomizationFormText = "[Type]";
            this.layoutControlItemType.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemType.Name = "layoutControlItemType";
            this.layoutControlItemType.Size = new System.Drawing.Size(264, 24);
            this.layoutControlItemType.Text = "Type";
            this.layoutControlItemType.TextSize = new System.Drawing.Size(59, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(264, 65);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.textEditName;
            this.layoutControlItemName.CustomizationFormText = "[Name]";
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(264, 24);
            this.layoutControlItemName.Text = "Name";
            this.layoutControlItemName.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItemDiameter
            // 
            this.layoutControlItemDiameter.Control = this.spinEditDiameter;
            this.layoutControlItemDiameter.CustomizationFormText = "[Diameter (D)]";
            this.layoutControlItemDiameter.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemDiameter.Name = "layoutControlItemDiameter";
            this.layoutControlItemDiameter.Size = new System.Drawing.Size(244, 24);
            this.layoutControlItemDiameter.Text = "Diameter (D)";
            this.layoutControlItemDiameter.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItemBodyLength
            // 
            this.layoutControlItemBodyLength.Control = this.spinEditBodyLength;
            this.layoutControlItemBodyLength.CustomizationFormText = "[Body Length]";
            this.layoutControlItemBodyLength.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemBodyLength.Name = "layoutControlItemBodyLength";
            this.layoutControlItemBodyLength.Size = new System.Drawing.Size(244, 24);
            this.layoutControlItemBodyLength.Text = "Body length";
            this.layoutControlItemBodyLength.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItemMM
            // 
            this.layoutControlItemMM.Control = this.labelControlDiameterUnit;
            this.layoutControlItemMM.CustomizationFormText = "[MM]";
            this.layoutControlItemMM.Location = new System.Drawing.Point(244, 48);
            this.layoutControlItemMM.Name = "layoutControlItemMM";
            this.layoutControlItemMM.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM.Text = "mm";
            this.layoutControlItemMM.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM.TextVisible = false;
            // 
            // layoutControlItemMM2
            // 
            this.layoutControlItemMM2.Control = this.labelControlMM2;
            this.layoutControlItemMM2.CustomizationFormText = "[MM]";
            this.layoutControlItemMM2.Location = new System.Drawing.Point(244, 72);
            this.layoutControlItemMM2.Name = "layoutControlItemMM2";
            this.layoutControlItemMM2.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM2.Text = "mm";
            this.layoutControlItemMM2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM2.TextVisible = false;
            // 
            // layoutControlItemImage
            // 
            this.layoutControlItemImage.Control = this.svgImageBox1;
            this.layoutControlItemImage.CustomizationFormText = "[SVG Image]";
            this.layoutControlItemImage.Location = new System.Drawing.Point(264, 0);
            this.layoutControlItemImage.Name = "layoutControlItemImage";
            this.layoutControlItemImage.Size = new System.Drawing.Size(191, 161);
            this.layoutControlItemImage.Text = "Image";
            this.layoutControlItemImage.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemImage.TextVisible = false;
            // 
            // BallNoseSimpleControl
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.layoutControl);
            this.Name = "BallNoseSimpleControl";
            this.Size = new System.Drawing.Size(475, 181);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDiameter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBodyLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBodyLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
