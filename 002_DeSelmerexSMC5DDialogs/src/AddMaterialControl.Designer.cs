namespace De.Selmerex.SMC5D.Dialogs
{
    partial class AddMaterialControl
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            labelControlPercent = new DevExpress.XtraEditors.LabelControl();
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            spinEditMaxPower = new DevExpress.XtraEditors.SpinEdit();
            textEditID = new DevExpress.XtraEditors.TextEdit();
            labelControllabelControlP2PercentMax = new DevExpress.XtraEditors.LabelControl();
            textEditMaterialnumber = new DevExpress.XtraEditors.TextEdit();
            spinEditStartPower = new DevExpress.XtraEditors.SpinEdit();
            labelReferenceSpeedXYMMSec = new System.Windows.Forms.Label();
            calcEditMaxSpeed = new DevExpress.XtraEditors.CalcEdit();
            labelControlMaterialThicknessMM = new DevExpress.XtraEditors.LabelControl();
            textEditMaterial = new DevExpress.XtraEditors.TextEdit();
            textEditComment = new DevExpress.XtraEditors.TextEdit();
            spinEditMaterialThickness = new DevExpress.XtraEditors.SpinEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemMaterialNumber = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemMaterialName = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemMaterialThickness = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemMM = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemComment = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemWorkingSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemMMSec = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupPower = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemStartPower = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemPercent = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemMaxPower = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemPercent2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemID = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            ((System.Windows.Forms.Control)layoutControl).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spinEditMaxPower.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditID.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditMaterialnumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditStartPower.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)calcEditMaxSpeed.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditMaterial.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditComment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditMaterialThickness.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMaterialNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMaterialName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMaterialThickness).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemComment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemWorkingSpeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMMSec).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupPower).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemStartPower).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemPercent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMaxPower).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemPercent2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemID).BeginInit();
            SuspendLayout();
            // 
            // labelControlPercent
            // 
            ((System.Windows.Forms.Control)labelControlPercent).Location = new System.Drawing.Point(375, 228);
            ((System.Windows.Forms.Control)labelControlPercent).Name = "labelControlPercent";
            ((System.Windows.Forms.Control)labelControlPercent).Size = new System.Drawing.Size(8, 13);
            ((DevExpress.XtraEditors.BaseControl)labelControlPercent).StyleController = layoutControl;
            ((System.Windows.Forms.Control)labelControlPercent).TabIndex = 9;
            ((System.Windows.Forms.Control)labelControlPercent).Text = "%";
            // 
            // layoutControl
            // 
            ((System.Windows.Forms.Control)layoutControl).Controls.Add(labelControlPercent);
            ((System.Windows.Forms.Control)layoutControl).Controls.Add(spinEditMaxPower);
            ((System.Windows.Forms.Control)layoutControl).Controls.Add(textEditID);
            ((System.Windows.Forms.Control)layoutControl).Controls.Add(labelControllabelControlP2PercentMax);
            ((System.Windows.Forms.Control)layoutControl).Controls.Add(textEditMaterialnumber);
            ((System.Windows.Forms.Control)layoutControl).Controls.Add(spinEditStartPower);
            ((System.Windows.Forms.Control)layoutControl).Controls.Add(labelReferenceSpeedXYMMSec);
            ((System.Windows.Forms.Control)layoutControl).Controls.Add(calcEditMaxSpeed);
            ((System.Windows.Forms.Control)layoutControl).Controls.Add(labelControlMaterialThicknessMM);
            ((System.Windows.Forms.Control)layoutControl).Controls.Add(textEditMaterial);
            ((System.Windows.Forms.Control)layoutControl).Controls.Add(textEditComment);
            ((System.Windows.Forms.Control)layoutControl).Controls.Add(spinEditMaterialThickness);
            ((System.Windows.Forms.Control)layoutControl).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)layoutControl).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)layoutControl).Name = "layoutControl";
            layoutControl.Root = Root;
            ((System.Windows.Forms.Control)layoutControl).Size = new System.Drawing.Size(407, 494);
            ((System.Windows.Forms.Control)layoutControl).TabIndex = 4;
            ((System.Windows.Forms.Control)layoutControl).Text = "layoutControl1";
            // 
            // spinEditMaxPower
            // 
            ((DevExpress.XtraEditors.BaseEdit)spinEditMaxPower).EditValue = new decimal(new int[] { 50, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditMaxPower).Location = new System.Drawing.Point(113, 252);
            ((System.Windows.Forms.Control)spinEditMaxPower).Name = "spinEditMaxPower";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditMaxPower.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditMaxPower.Properties).Mask.EditMask = "n1";
            spinEditMaxPower.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            spinEditMaxPower.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 65536 });
            ((System.Windows.Forms.Control)spinEditMaxPower).Size = new System.Drawing.Size(258, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditMaxPower).StyleController = layoutControl;
            ((System.Windows.Forms.Control)spinEditMaxPower).TabIndex = 7;
            // 
            // textEditID
            // 
            ((DevExpress.XtraEditors.BaseEdit)textEditID).EditValue = "0";
            ((System.Windows.Forms.Control)textEditID).Location = new System.Drawing.Point(101, 12);
            ((System.Windows.Forms.Control)textEditID).Name = "textEditID";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)textEditID.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)textEditID).Size = new System.Drawing.Size(294, 20);
            ((DevExpress.XtraEditors.BaseControl)textEditID).StyleController = layoutControl;
            ((System.Windows.Forms.Control)textEditID).TabIndex = 1;
            // 
            // labelControllabelControlP2PercentMax
            // 
            ((System.Windows.Forms.Control)labelControllabelControlP2PercentMax).Location = new System.Drawing.Point(375, 252);
            ((System.Windows.Forms.Control)labelControllabelControlP2PercentMax).Name = "labelControllabelControlP2PercentMax";
            ((System.Windows.Forms.Control)labelControllabelControlP2PercentMax).Size = new System.Drawing.Size(8, 13);
            ((DevExpress.XtraEditors.BaseControl)labelControllabelControlP2PercentMax).StyleController = layoutControl;
            ((System.Windows.Forms.Control)labelControllabelControlP2PercentMax).TabIndex = 8;
            ((System.Windows.Forms.Control)labelControllabelControlP2PercentMax).Text = "%";
            // 
            // textEditMaterialnumber
            // 
            ((System.Windows.Forms.Control)textEditMaterialnumber).Location = new System.Drawing.Point(113, 66);
            ((System.Windows.Forms.Control)textEditMaterialnumber).Name = "textEditMaterialnumber";
            ((System.Windows.Forms.Control)textEditMaterialnumber).Size = new System.Drawing.Size(270, 20);
            ((DevExpress.XtraEditors.BaseControl)textEditMaterialnumber).StyleController = layoutControl;
            ((System.Windows.Forms.Control)textEditMaterialnumber).TabIndex = 1;
            // 
            // spinEditStartPower
            // 
            ((DevExpress.XtraEditors.BaseEdit)spinEditStartPower).EditValue = new decimal(new int[] { 10, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditStartPower).Location = new System.Drawing.Point(113, 228);
            ((System.Windows.Forms.Control)spinEditStartPower).Name = "spinEditStartPower";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditStartPower.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)spinEditStartPower.Properties).MaskSettings).Set("mask", "n1");
            spinEditStartPower.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            spinEditStartPower.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 65536 });
            ((System.Windows.Forms.Control)spinEditStartPower).Size = new System.Drawing.Size(258, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditStartPower).StyleController = layoutControl;
            ((System.Windows.Forms.Control)spinEditStartPower).TabIndex = 4;
            // 
            // labelReferenceSpeedXYMMSec
            // 
            labelReferenceSpeedXYMMSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelReferenceSpeedXYMMSec.Location = new System.Drawing.Point(308, 162);
            labelReferenceSpeedXYMMSec.Name = "labelReferenceSpeedXYMMSec";
            labelReferenceSpeedXYMMSec.Size = new System.Drawing.Size(75, 20);
            labelReferenceSpeedXYMMSec.TabIndex = 11;
            labelReferenceSpeedXYMMSec.Text = "mm/sec.";
            // 
            // calcEditMaxSpeed
            // 
            ((DevExpress.XtraEditors.BaseEdit)calcEditMaxSpeed).EditValue = new decimal(new int[] { 20, 0, 0, 0 });
            ((System.Windows.Forms.Control)calcEditMaxSpeed).Location = new System.Drawing.Point(113, 162);
            ((System.Windows.Forms.Control)calcEditMaxSpeed).Name = "calcEditMaxSpeed";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)calcEditMaxSpeed.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)calcEditMaxSpeed.Properties).Mask.EditMask = "f3";
            ((System.Windows.Forms.Control)calcEditMaxSpeed).Size = new System.Drawing.Size(191, 20);
            ((DevExpress.XtraEditors.BaseControl)calcEditMaxSpeed).StyleController = layoutControl;
            ((System.Windows.Forms.Control)calcEditMaxSpeed).TabIndex = 10;
            // 
            // labelControlMaterialThicknessMM
            // 
            ((System.Windows.Forms.Control)labelControlMaterialThicknessMM).Location = new System.Drawing.Point(367, 114);
            ((System.Windows.Forms.Control)labelControlMaterialThicknessMM).Name = "labelControlMaterialThicknessMM";
            ((System.Windows.Forms.Control)labelControlMaterialThicknessMM).Size = new System.Drawing.Size(16, 13);
            ((DevExpress.XtraEditors.BaseControl)labelControlMaterialThicknessMM).StyleController = layoutControl;
            ((System.Windows.Forms.Control)labelControlMaterialThicknessMM).TabIndex = 6;
            ((System.Windows.Forms.Control)labelControlMaterialThicknessMM).Text = "mm";
            // 
            // textEditMaterial
            // 
            ((System.Windows.Forms.Control)textEditMaterial).Location = new System.Drawing.Point(113, 90);
            ((System.Windows.Forms.Control)textEditMaterial).Name = "textEditMaterial";
            ((System.Windows.Forms.Control)textEditMaterial).Size = new System.Drawing.Size(270, 20);
            ((DevExpress.XtraEditors.BaseControl)textEditMaterial).StyleController = layoutControl;
            ((System.Windows.Forms.Control)textEditMaterial).TabIndex = 3;
            // 
            // textEditComment
            // 
            ((System.Windows.Forms.Control)textEditComment).Location = new System.Drawing.Point(113, 138);
            ((System.Windows.Forms.Control)textEditComment).Name = "textEditComment";
            ((System.Windows.Forms.Control)textEditComment).Size = new System.Drawing.Size(270, 20);
            ((DevExpress.XtraEditors.BaseControl)textEditComment).StyleController = layoutControl;
            ((System.Windows.Forms.Control)textEditComment).TabIndex = 8;
            // 
            // spinEditMaterialThickness
            // 
            ((DevExpress.XtraEditors.BaseEdit)spinEditMaterialThickness).EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            ((System.Windows.Forms.Control)spinEditMaterialThickness).Location = new System.Drawing.Point(113, 114);
            ((System.Windows.Forms.Control)spinEditMaterialThickness).Name = "spinEditMaterialThickness";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)spinEditMaterialThickness.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            spinEditMaterialThickness.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            spinEditMaterialThickness.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 65536 });
            ((System.Windows.Forms.Control)spinEditMaterialThickness).Size = new System.Drawing.Size(250, 20);
            ((DevExpress.XtraEditors.BaseControl)spinEditMaterialThickness).StyleController = layoutControl;
            ((System.Windows.Forms.Control)spinEditMaterialThickness).TabIndex = 5;
            // 
            // Root
            // 
            ((DevExpress.XtraLayout.LayoutGroup)Root).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraLayout.LayoutGroup)Root).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)Root.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroupGeneral, layoutControlGroupPower, layoutControlItemID });
            ((DevExpress.XtraLayout.BaseLayoutItem)Root).Name = "Root";
            ((DevExpress.XtraLayout.BaseLayoutItem)Root).Size = new System.Drawing.Size(407, 494);
            ((DevExpress.XtraLayout.BaseLayoutItem)Root).TextVisible = false;
            // 
            // layoutControlGroupGeneral
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroupGeneral).CustomizationFormText = "[General]";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)layoutControlGroupGeneral.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemMaterialNumber, layoutControlItemMaterialName, layoutControlItemMaterialThickness, layoutControlItemMM, layoutControlItemComment, layoutControlItemWorkingSpeed, layoutControlItemMMSec });
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroupGeneral).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroupGeneral).Name = "layoutControlGroupGeneral";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroupGeneral).Size = new System.Drawing.Size(387, 162);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroupGeneral).Text = "General";
            // 
            // layoutControlItemMaterialNumber
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)layoutControlItemMaterialNumber).Control = textEditMaterialnumber;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialNumber).CustomizationFormText = "[Material Number]";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialNumber).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialNumber).Name = "layoutControlItemMaterialNumber";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialNumber).Size = new System.Drawing.Size(363, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialNumber).Text = "Material number";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialNumber).TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlItemMaterialName
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)layoutControlItemMaterialName).Control = textEditMaterial;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialName).CustomizationFormText = "[Material Name]";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialName).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialName).Name = "layoutControlItemMaterialName";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialName).Size = new System.Drawing.Size(363, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialName).Text = "Material name";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialName).TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlItemMaterialThickness
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)layoutControlItemMaterialThickness).Control = spinEditMaterialThickness;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialThickness).CustomizationFormText = "[Material Thickness]";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialThickness).Location = new System.Drawing.Point(0, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialThickness).Name = "layoutControlItemMaterialThickness";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialThickness).Size = new System.Drawing.Size(343, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialThickness).Text = "Material thickness";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaterialThickness).TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlItemMM
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)layoutControlItemMM).Control = labelControlMaterialThicknessMM;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMM).CustomizationFormText = "[MM]";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMM).Location = new System.Drawing.Point(343, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMM).Name = "layoutControlItemMM";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMM).Size = new System.Drawing.Size(20, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMM).Text = "mm";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMM).TextVisible = false;
            // 
            // layoutControlItemComment
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)layoutControlItemComment).Control = textEditComment;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemComment).CustomizationFormText = "[Comment]";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemComment).Location = new System.Drawing.Point(0, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemComment).Name = "layoutControlItemComment";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemComment).Size = new System.Drawing.Size(363, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemComment).Text = "Comment";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemComment).TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlItemWorkingSpeed
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)layoutControlItemWorkingSpeed).Control = calcEditMaxSpeed;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemWorkingSpeed).CustomizationFormText = "[Working Speed]";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemWorkingSpeed).Location = new System.Drawing.Point(0, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemWorkingSpeed).Name = "layoutControlItemWorkingSpeed";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemWorkingSpeed).Size = new System.Drawing.Size(284, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemWorkingSpeed).Text = "Working speed";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemWorkingSpeed).TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlItemMMSec
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)layoutControlItemMMSec).Control = labelReferenceSpeedXYMMSec;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMMSec).CustomizationFormText = "[MM/Sec]";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMMSec).Location = new System.Drawing.Point(284, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMMSec).Name = "layoutControlItemMMSec";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMMSec).Size = new System.Drawing.Size(79, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMMSec).Text = "mm/sec";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMMSec).TextVisible = false;
            // 
            // layoutControlGroupPower
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroupPower).CustomizationFormText = "[Power]";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)layoutControlGroupPower.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemStartPower, layoutControlItemPercent, layoutControlItemMaxPower, layoutControlItemPercent2 });
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroupPower).Location = new System.Drawing.Point(0, 186);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroupPower).Name = "layoutControlGroupPower";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroupPower).Size = new System.Drawing.Size(387, 288);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroupPower).Text = "Power";
            // 
            // layoutControlItemStartPower
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)layoutControlItemStartPower).Control = spinEditStartPower;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemStartPower).CustomizationFormText = "[Start Power]";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemStartPower).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemStartPower).Name = "layoutControlItemStartPower";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemStartPower).Size = new System.Drawing.Size(351, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemStartPower).Text = "Start power";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemStartPower).TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlItemPercent
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)layoutControlItemPercent).Control = labelControlPercent;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPercent).CustomizationFormText = "[%]";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPercent).Location = new System.Drawing.Point(351, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPercent).Name = "layoutControlItemPercent";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPercent).Size = new System.Drawing.Size(12, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPercent).Text = "%";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPercent).TextVisible = false;
            // 
            // layoutControlItemMaxPower
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)layoutControlItemMaxPower).Control = spinEditMaxPower;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaxPower).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaxPower).Name = "layoutControlItemMaxPower";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaxPower).Size = new System.Drawing.Size(351, 222);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaxPower).Text = "Maximum power";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemMaxPower).TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlItemPercent2
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)layoutControlItemPercent2).Control = labelControllabelControlP2PercentMax;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPercent2).CustomizationFormText = "[%]";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPercent2).Location = new System.Drawing.Point(351, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPercent2).Name = "layoutControlItemPercent2";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPercent2).Size = new System.Drawing.Size(12, 222);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPercent2).Text = "%";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPercent2).TextVisible = false;
            // 
            // layoutControlItemID
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)layoutControlItemID).Control = textEditID;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemID).CustomizationFormText = "[ID]";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemID).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemID).Name = "layoutControlItemID";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemID).Size = new System.Drawing.Size(387, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemID).Text = "ID";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemID).TextSize = new System.Drawing.Size(85, 13);
            // 
            // AddMaterialControl
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(layoutControl);
            Name = "AddMaterialControl";
            Size = new System.Drawing.Size(407, 494);
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            ((System.Windows.Forms.Control)layoutControl).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)spinEditMaxPower.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditMaterialnumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditStartPower.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)calcEditMaxSpeed.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditMaterial.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditComment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditMaterialThickness.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMaterialNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMaterialName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMaterialThickness).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMM).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemComment).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemWorkingSpeed).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMMSec).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupPower).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemStartPower).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemPercent).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMaxPower).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemPercent2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemID).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private global::De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.SpinEdit spinEditMaxPower;
        private DevExpress.XtraEditors.SpinEdit spinEditStartPower;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl labelControllabelControlP2PercentMax;
        private DevExpress.XtraEditors.TextEdit textEditID;
        private DevExpress.XtraEditors.LabelControl labelControlPercent;
        private DevExpress.XtraEditors.TextEdit textEditMaterial;
        private DevExpress.XtraEditors.LabelControl labelControlMaterialThicknessMM;
        private DevExpress.XtraEditors.SpinEdit spinEditMaterialThickness;
        private DevExpress.XtraEditors.TextEdit textEditComment;
        private DevExpress.XtraEditors.CalcEdit calcEditMaxSpeed;
        private System.Windows.Forms.Label labelReferenceSpeedXYMMSec;
        private DevExpress.XtraEditors.TextEdit textEditMaterialnumber;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialThickness;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemComment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWorkingSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMMSec;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPower;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartPower;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPercent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxPower;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPercent2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemID;
    }
}
