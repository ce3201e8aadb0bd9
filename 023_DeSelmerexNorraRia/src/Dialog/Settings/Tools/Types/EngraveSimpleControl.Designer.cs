namespace De.Selmerex.NorraRia.Dialog.Settings.Tools.Types
{
    partial class EngraveSimpleControl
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EngraveSimpleControl));
            spinEditDiameter = new DevExpress.XtraEditors.SpinEdit();
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            svgImageBoxImage = new DevExpress.XtraEditors.SvgImageBox();
            labelControlMM3 = new DevExpress.XtraEditors.LabelControl();
            spinEditBodyLength = new DevExpress.XtraEditors.SpinEdit();
            labelControlFlatDiameterUnit = new DevExpress.XtraEditors.LabelControl();
            simpleButtonDiameter = new DevExpress.XtraEditors.SimpleButton();
            comboBoxEditType = new DevExpress.XtraEditors.ComboBoxEdit();
            spinEditFlatDiameter = new DevExpress.XtraEditors.SpinEdit();
            labelControlSideAngleUnit = new DevExpress.XtraEditors.LabelControl();
            textEditName = new DevExpress.XtraEditors.TextEdit();
            spinEditSideAngle = new DevExpress.XtraEditors.SpinEdit();
            labelControlDiameterUnit = new DevExpress.XtraEditors.LabelControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemType = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemCalculateDiameter = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemAngleSide = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemDegrees = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemPlane = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemMM2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemBodyLength = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemMM3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemImage = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemDiameter = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemMM = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)spinEditDiameter.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)svgImageBoxImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditBodyLength.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditFlatDiameter.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditSideAngle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemCalculateDiameter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemAngleSide).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemDegrees).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemPlane).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMM2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemBodyLength).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMM3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemDiameter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMM).BeginInit();
            SuspendLayout();
            // 
            // spinEditDiameter
            // 
            spinEditDiameter.EditValue = new decimal(new int[] { 2, 0, 0, 0 });
            spinEditDiameter.Location = new System.Drawing.Point(81, 86);
            spinEditDiameter.Name = "spinEditDiameter";
            spinEditDiameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            spinEditDiameter.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            spinEditDiameter.Properties.MaskSettings.Set("mask", "f3");
            spinEditDiameter.Properties.MaxValue = new decimal(new int[] { 250, 0, 0, 0 });
            spinEditDiameter.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 65536 });
            spinEditDiameter.Size = new System.Drawing.Size(183, 20);
            spinEditDiameter.StyleController = layoutControl;
            spinEditDiameter.TabIndex = 10;
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(svgImageBoxImage);
            layoutControl.Controls.Add(labelControlMM3);
            layoutControl.Controls.Add(spinEditBodyLength);
            layoutControl.Controls.Add(labelControlFlatDiameterUnit);
            layoutControl.Controls.Add(simpleButtonDiameter);
            layoutControl.Controls.Add(comboBoxEditType);
            layoutControl.Controls.Add(spinEditFlatDiameter);
            layoutControl.Controls.Add(labelControlSideAngleUnit);
            layoutControl.Controls.Add(textEditName);
            layoutControl.Controls.Add(spinEditDiameter);
            layoutControl.Controls.Add(spinEditSideAngle);
            layoutControl.Controls.Add(labelControlDiameterUnit);
            layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = Root;
            layoutControl.Size = new System.Drawing.Size(475, 181);
            layoutControl.TabIndex = 27;
            layoutControl.Text = "layoutControl1";
            // 
            // svgImageBoxImage
            // 
            svgImageBoxImage.Location = new System.Drawing.Point(288, 12);
            svgImageBoxImage.Name = "svgImageBoxImage";
            svgImageBoxImage.Size = new System.Drawing.Size(175, 157);
            svgImageBoxImage.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Stretch;
            svgImageBoxImage.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageBoxImage.SvgImage");
            svgImageBoxImage.TabIndex = 27;
            svgImageBoxImage.Text = "svgImageBox1";
            // 
            // labelControlMM3
            // 
            labelControlMM3.Location = new System.Drawing.Point(268, 134);
            labelControlMM3.Name = "labelControlMM3";
            labelControlMM3.Size = new System.Drawing.Size(16, 13);
            labelControlMM3.StyleController = layoutControl;
            labelControlMM3.TabIndex = 26;
            labelControlMM3.Text = "mm";
            // 
            // spinEditBodyLength
            // 
            spinEditBodyLength.EditValue = new decimal(new int[] { 10, 0, 0, 0 });
            spinEditBodyLength.Location = new System.Drawing.Point(81, 134);
            spinEditBodyLength.Name = "spinEditBodyLength";
            spinEditBodyLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            spinEditBodyLength.Properties.MaskSettings.Set("mask", "n0");
            spinEditBodyLength.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            spinEditBodyLength.Size = new System.Drawing.Size(183, 20);
            spinEditBodyLength.StyleController = layoutControl;
            spinEditBodyLength.TabIndex = 25;
            // 
            // labelControlFlatDiameterUnit
            // 
            labelControlFlatDiameterUnit.Location = new System.Drawing.Point(268, 110);
            labelControlFlatDiameterUnit.Name = "labelControlFlatDiameterUnit";
            labelControlFlatDiameterUnit.Size = new System.Drawing.Size(16, 13);
            labelControlFlatDiameterUnit.StyleController = layoutControl;
            labelControlFlatDiameterUnit.TabIndex = 18;
            labelControlFlatDiameterUnit.Text = "mm";
            // 
            // simpleButtonDiameter
            // 
            simpleButtonDiameter.Location = new System.Drawing.Point(197, 36);
            simpleButtonDiameter.Name = "simpleButtonDiameter";
            simpleButtonDiameter.Size = new System.Drawing.Size(87, 22);
            simpleButtonDiameter.StyleController = layoutControl;
            simpleButtonDiameter.TabIndex = 22;
            simpleButtonDiameter.Text = "...";
            simpleButtonDiameter.Click += simpleButtonDiameter_Click;
            // 
            // comboBoxEditType
            // 
            comboBoxEditType.EditValue = "Engraving";
            comboBoxEditType.Location = new System.Drawing.Point(81, 12);
            comboBoxEditType.Name = "comboBoxEditType";
            comboBoxEditType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEditType.Properties.Items.AddRange(new object[] { "End Mill", "Ball Nose", "Engraving" });
            comboBoxEditType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEditType.Size = new System.Drawing.Size(203, 20);
            comboBoxEditType.StyleController = layoutControl;
            comboBoxEditType.TabIndex = 23;
            // 
            // spinEditFlatDiameter
            // 
            spinEditFlatDiameter.EditValue = new decimal(new int[] { 2, 0, 0, 65536 });
            spinEditFlatDiameter.Location = new System.Drawing.Point(81, 110);
            spinEditFlatDiameter.Name = "spinEditFlatDiameter";
            spinEditFlatDiameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            spinEditFlatDiameter.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            spinEditFlatDiameter.Properties.MaskSettings.Set("mask", "f3");
            spinEditFlatDiameter.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            spinEditFlatDiameter.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 65536 });
            spinEditFlatDiameter.Size = new System.Drawing.Size(183, 20);
            spinEditFlatDiameter.StyleController = layoutControl;
            spinEditFlatDiameter.TabIndex = 16;
            // 
            // labelControlSideAngleUnit
            // 
            labelControlSideAngleUnit.Location = new System.Drawing.Point(246, 62);
            labelControlSideAngleUnit.Name = "labelControlSideAngleUnit";
            labelControlSideAngleUnit.Size = new System.Drawing.Size(38, 13);
            labelControlSideAngleUnit.StyleController = layoutControl;
            labelControlSideAngleUnit.TabIndex = 15;
            labelControlSideAngleUnit.Text = "degrees";
            // 
            // textEditName
            // 
            textEditName.Location = new System.Drawing.Point(81, 36);
            textEditName.Name = "textEditName";
            textEditName.Size = new System.Drawing.Size(112, 20);
            textEditName.StyleController = layoutControl;
            textEditName.TabIndex = 7;
            // 
            // spinEditSideAngle
            // 
            spinEditSideAngle.EditValue = new decimal(new int[] { 30, 0, 0, 0 });
            spinEditSideAngle.Location = new System.Drawing.Point(81, 62);
            spinEditSideAngle.Name = "spinEditSideAngle";
            spinEditSideAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            spinEditSideAngle.Properties.MaskSettings.Set("mask", "f3");
            spinEditSideAngle.Properties.MaxValue = new decimal(new int[] { 120, 0, 0, 0 });
            spinEditSideAngle.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinEditSideAngle.Size = new System.Drawing.Size(161, 20);
            spinEditSideAngle.StyleController = layoutControl;
            spinEditSideAngle.TabIndex = 13;
            // 
            // labelControlDiameterUnit
            // 
            labelControlDiameterUnit.Location = new System.Drawing.Point(268, 86);
            labelControlDiameterUnit.Name = "labelControlDiameterUnit";
            labelControlDiameterUnit.Size = new System.Drawing.Size(16, 13);
            labelControlDiameterUnit.StyleController = layoutControl;
            labelControlDiameterUnit.TabIndex = 12;
            labelControlDiameterUnit.Text = "mm";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemType, emptySpaceItem1, layoutControlItemCalculateDiameter, layoutControlItemAngleSide, layoutControlItemDegrees, layoutControlItemPlane, layoutControlItemMM2, layoutControlItemBodyLength, layoutControlItemMM3, layoutControlItemImage, layoutControlItemDiameter, layoutControlItemName, layoutControlItemMM });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(475, 181);
            Root.TextVisible = false;
            // 
            // layoutControlItemType
            // 
            layoutControlItemType.Control = comboBoxEditType;
            layoutControlItemType.CustomizationFormText = "[Type]";
            layoutControlItemType.Location = new System.Drawing.Point(0, 0);
            layoutControlItemType.Name = "layoutControlItemType";
            layoutControlItemType.Size = new System.Drawing.Size(276, 24);
            layoutControlItemType.Text = "Type";
            layoutControlItemType.TextSize = new System.Drawing.Size(65, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 146);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(276, 15);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemCalculateDiameter
            // 
            layoutControlItemCalculateDiameter.Control = simpleButtonDiameter;
            layoutControlItemCalculateDiameter.CustomizationFormText = "[Calculate Diameter Button]";
            layoutControlItemCalculateDiameter.Location = new System.Drawing.Point(185, 24);
            layoutControlItemCalculateDiameter.Name = "layoutControlItemCalculateDiameter";
            layoutControlItemCalculateDiameter.Size = new System.Drawing.Size(91, 26);
            layoutControlItemCalculateDiameter.Text = "Calculate Diameter";
            layoutControlItemCalculateDiameter.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemCalculateDiameter.TextVisible = false;
            // 
            // layoutControlItemAngleSide
            // 
            layoutControlItemAngleSide.Control = spinEditSideAngle;
            layoutControlItemAngleSide.CustomizationFormText = "[Angle Side]";
            layoutControlItemAngleSide.Location = new System.Drawing.Point(0, 50);
            layoutControlItemAngleSide.Name = "layoutControlItemAngleSide";
            layoutControlItemAngleSide.Size = new System.Drawing.Size(234, 24);
            layoutControlItemAngleSide.Text = "Angle side (A)";
            layoutControlItemAngleSide.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItemDegrees
            // 
            layoutControlItemDegrees.Control = labelControlSideAngleUnit;
            layoutControlItemDegrees.CustomizationFormText = "[Degrees]";
            layoutControlItemDegrees.Location = new System.Drawing.Point(234, 50);
            layoutControlItemDegrees.Name = "layoutControlItemDegrees";
            layoutControlItemDegrees.Size = new System.Drawing.Size(42, 24);
            layoutControlItemDegrees.Text = "degrees";
            layoutControlItemDegrees.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemDegrees.TextVisible = false;
            // 
            // layoutControlItemPlane
            // 
            layoutControlItemPlane.Control = spinEditFlatDiameter;
            layoutControlItemPlane.CustomizationFormText = "[Plane (F)]";
            layoutControlItemPlane.Location = new System.Drawing.Point(0, 98);
            layoutControlItemPlane.Name = "layoutControlItemPlane";
            layoutControlItemPlane.Size = new System.Drawing.Size(256, 24);
            layoutControlItemPlane.Text = "Plane (F)";
            layoutControlItemPlane.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItemMM2
            // 
            layoutControlItemMM2.Control = labelControlFlatDiameterUnit;
            layoutControlItemMM2.CustomizationFormText = "[MM]";
            layoutControlItemMM2.Location = new System.Drawing.Point(256, 98);
            layoutControlItemMM2.Name = "layoutControlItemMM2";
            layoutControlItemMM2.Size = new System.Drawing.Size(20, 24);
            layoutControlItemMM2.Text = "mm";
            layoutControlItemMM2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemMM2.TextVisible = false;
            // 
            // layoutControlItemBodyLength
            // 
            layoutControlItemBodyLength.Control = spinEditBodyLength;
            layoutControlItemBodyLength.CustomizationFormText = "[Body Length]";
            layoutControlItemBodyLength.Location = new System.Drawing.Point(0, 122);
            layoutControlItemBodyLength.Name = "layoutControlItemBodyLength";
            layoutControlItemBodyLength.Size = new System.Drawing.Size(256, 24);
            layoutControlItemBodyLength.Text = "Body length";
            layoutControlItemBodyLength.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItemMM3
            // 
            layoutControlItemMM3.Control = labelControlMM3;
            layoutControlItemMM3.CustomizationFormText = "[MM]";
            layoutControlItemMM3.Location = new System.Drawing.Point(256, 122);
            layoutControlItemMM3.Name = "layoutControlItemMM3";
            layoutControlItemMM3.Size = new System.Drawing.Size(20, 24);
            layoutControlItemMM3.Text = "mm";
            layoutControlItemMM3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemMM3.TextVisible = false;
            // 
            // layoutControlItemImage
            // 
            layoutControlItemImage.Control = svgImageBoxImage;
            layoutControlItemImage.CustomizationFormText = "[SVG Image]";
            layoutControlItemImage.Location = new System.Drawing.Point(276, 0);
            layoutControlItemImage.Name = "layoutControlItemImage";
            layoutControlItemImage.Size = new System.Drawing.Size(179, 161);
            layoutControlItemImage.Text = "Image";
            layoutControlItemImage.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemImage.TextVisible = false;
            // 
            // layoutControlItemDiameter
            // 
            layoutControlItemDiameter.Control = spinEditDiameter;
            layoutControlItemDiameter.CustomizationFormText = "[Diameter (D)]";
            layoutControlItemDiameter.Location = new System.Drawing.Point(0, 74);
            layoutControlItemDiameter.Name = "layoutControlItemDiameter";
            layoutControlItemDiameter.Size = new System.Drawing.Size(256, 24);
            layoutControlItemDiameter.Text = "Diameter (D)";
            layoutControlItemDiameter.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItemName
            // 
            layoutControlItemName.Control = textEditName;
            layoutControlItemName.CustomizationFormText = "[Name]";
            layoutControlItemName.Location = new System.Drawing.Point(0, 24);
            layoutControlItemName.Name = "layoutControlItemName";
            layoutControlItemName.Size = new System.Drawing.Size(185, 26);
            layoutControlItemName.Text = "Name";
            layoutControlItemName.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItemMM
            // 
            layoutControlItemMM.Control = labelControlDiameterUnit;
            layoutControlItemMM.CustomizationFormText = "[MM]";
            layoutControlItemMM.Location = new System.Drawing.Point(256, 74);
            layoutControlItemMM.Name = "layoutControlItemMM";
            layoutControlItemMM.Size = new System.Drawing.Size(20, 24);
            layoutControlItemMM.Text = "mm";
            layoutControlItemMM.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemMM.TextVisible = false;
            // 
            // EngraveSimpleControl
            // 
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(layoutControl);
            Name = "EngraveSimpleControl";
            Size = new System.Drawing.Size(475, 181);
            ((System.ComponentModel.ISupportInitialize)spinEditDiameter.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)svgImageBoxImage).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditBodyLength.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditFlatDiameter.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditSideAngle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemType).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemCalculateDiameter).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemAngleSide).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemDegrees).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemPlane).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMM2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemBodyLength).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMM3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemImage).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemDiameter).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMM).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.SpinEdit spinEditDiameter;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlDiameterUnit;
        private DevExpress.XtraEditors.LabelControl labelControlSideAngleUnit;
        private DevExpress.XtraEditors.SpinEdit spinEditSideAngle;
        private DevExpress.XtraEditors.LabelControl labelControlFlatDiameterUnit;
        private DevExpress.XtraEditors.SpinEdit spinEditFlatDiameter;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDiameter;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditType;
        private DevExpress.XtraEditors.SpinEdit spinEditBodyLength;
        private DevExpress.XtraEditors.LabelControl labelControlMM3;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDiameter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCalculateDiameter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAngleSide;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDegrees;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPlane;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBodyLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM3;
        private DevExpress.XtraEditors.SvgImageBox svgImageBoxImage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImage;
    }
}
