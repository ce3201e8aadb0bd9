using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
    partial class UserControlDrawProperties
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDrawProperties));
            this.comboBoxEditDirection = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditViewMillDirection = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonChange = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditTxx = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTool = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemMillingDirection = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemChange = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItemMillDirection = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditViewMillDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTxx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMillingDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMillDirection)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEditDirection
            // 
            this.comboBoxEditDirection.Location = new System.Drawing.Point(88, 94);
            this.comboBoxEditDirection.Name = "comboBoxEditDirection";
            this.comboBoxEditDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDirection.Properties.Items.AddRange(new object[] {
            "JA",
            "NEIN"});
            this.comboBoxEditDirection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDirection.Size = new System.Drawing.Size(2487, 20);
            this.comboBoxEditDirection.StyleController = this.layoutControl;
            this.comboBoxEditDirection.TabIndex = 69;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditViewMillDirection);
            this.layoutControl.Controls.Add(this.labelControlInfo);
            this.layoutControl.Controls.Add(this.labelControlName);
            this.layoutControl.Controls.Add(this.simpleButtonChange);
            this.layoutControl.Controls.Add(this.comboBoxEditDirection);
            this.layoutControl.Controls.Add(this.comboBoxEditTxx);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1215, 112, 650, 400);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(2587, 1354);
            this.layoutControl.TabIndex = 4;
            this.layoutControl.Text = "layoutControl1";
            // 
            // checkEditViewMillDirection
            // 
            this.checkEditViewMillDirection.Location = new System.Drawing.Point(12, 118);
            this.checkEditViewMillDirection.Name = "checkEditViewMillDirection";
            this.checkEditViewMillDirection.Properties.Caption = "View mill direction";
            this.checkEditViewMillDirection.Size = new System.Drawing.Size(2563, 19);
            this.checkEditViewMillDirection.StyleController = this.layoutControl;
            this.checkEditViewMillDirection.TabIndex = 90;
            this.checkEditViewMillDirection.CheckedChanged += new System.EventHandler(this.checkEditViewMillDirection_CheckedChanged);
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.labelControlInfo.Location = new System.Drawing.Point(12, 169);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(622, 36);
            this.labelControlInfo.StyleController = this.layoutControl;
            this.labelControlInfo.TabIndex = 89;
            this.labelControlInfo.Text = "<b>Change the milling direction or tool number. To milling can you a polyline add" +
    "ed without tool correction.";
            // 
            // labelControlName
            // 
            this.labelControlName.AllowHtmlString = true;
            this.labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlName.ImageOptions.SvgImage")));
            this.labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
            this.labelControlName.Location = new System.Drawing.Point(12, 12);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new System.Drawing.Size(138, 52);
            this.labelControlName.StyleController = this.layoutControl;
            this.labelControlName.TabIndex = 88;
            this.labelControlName.Text = "<b>Tool properites";
            // 
            // simpleButtonChange
            // 
            this.simpleButtonChange.Location = new System.Drawing.Point(12, 141);
            this.simpleButtonChange.Name = "simpleButtonChange";
            this.simpleButtonChange.Size = new System.Drawing.Size(2563, 22);
            this.simpleButtonChange.StyleController = this.layoutControl;
            this.simpleButtonChange.TabIndex = 3;
            this.simpleButtonChange.Text = "Change";
            this.simpleButtonChange.Click += new System.EventHandler(this.simpleButtonChange_Click);
            // 
            // comboBoxEditTxx
            // 
            this.comboBoxEditTxx.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxEditTxx.Location = new System.Drawing.Point(88, 70);
            this.comboBoxEditTxx.Name = "comboBoxEditTxx";
            this.comboBoxEditTxx.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxEditTxx.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditTxx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTxx.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTxx.Size = new System.Drawing.Size(2487, 20);
            this.comboBoxEditTxx.StyleController = this.layoutControl;
            this.comboBoxEditTxx.TabIndex = 65;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTool,
            this.emptySpaceItem1,
            this.layoutControlItemMillingDirection,
            this.layoutControlItemChange,
            this.layoutControlItemName,
            this.simpleSeparator1,
            this.layoutControlItemInfo,
            this.simpleSeparator2,
            this.layoutControlItemMillDirection});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(2587, 1354);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemTool
            // 
            this.layoutControlItemTool.Control = this.comboBoxEditTxx;
            this.layoutControlItemTool.CustomizationFormText = "[Tool]";
            this.layoutControlItemTool.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItemTool.Name = "layoutControlItemTool";
            this.layoutControlItemTool.Size = new System.Drawing.Size(2567, 24);
            this.layoutControlItemTool.Text = "Tool";
            this.layoutControlItemTool.TextSize = new System.Drawing.Size(72, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 197);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(2567, 1137);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemMillingDirection
            // 
            this.layoutControlItemMillingDirection.Control = this.comboBoxEditDirection;
            this.layoutControlItemMillingDirection.CustomizationFormText = "[Milling Direction]";
            this.layoutControlItemMillingDirection.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItemMillingDirection.Name = "layoutControlItemMillingDirection";
            this.layoutControlItemMillingDirection.Size = new System.Drawing.Size(2567, 24);
            this.layoutControlItemMillingDirection.Text = "Milling direction";
            this.layoutControlItemMillingDirection.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItemChange
            // 
            this.layoutControlItemChange.Control = this.simpleButtonChange;
            this.layoutControlItemChange.CustomizationFormText = "[Change Properties]";
            this.layoutControlItemChange.Location = new System.Drawing.Point(0, 129);
            this.layoutControlItemChange.Name = "layoutControlItemChange";
            this.layoutControlItemChange.Size = new System.Drawing.Size(2567, 26);
            this.layoutControlItemChange.Text = "Change properties";
            this.layoutControlItemChange.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemChange.TextVisible = false;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.labelControlName;
            this.layoutControlItemName.CustomizationFormText = "[Tool Properties]";
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(2567, 56);
            this.layoutControlItemName.Text = "Name";
            this.layoutControlItemName.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemName.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 56);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(2567, 2);
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.Control = this.labelControlInfo;
            this.layoutControlItemInfo.CustomizationFormText = "[Info Symbol Text]";
            this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 157);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(2567, 40);
            this.layoutControlItemInfo.Text = "Info text";
            this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 155);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(2567, 2);
            // 
            // layoutControlItemMillDirection
            // 
            this.layoutControlItemMillDirection.Control = this.checkEditViewMillDirection;
            this.layoutControlItemMillDirection.CustomizationFormText = "[View Mill Direction]";
            this.layoutControlItemMillDirection.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItemMillDirection.Name = "layoutControlItemMillDirection";
            this.layoutControlItemMillDirection.Size = new System.Drawing.Size(2567, 23);
            this.layoutControlItemMillDirection.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMillDirection.TextVisible = false;
            // 
            // UserControlDrawProperties
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "UserControlDrawProperties";
            this.Size = new System.Drawing.Size(2587, 1354);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditViewMillDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTxx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMillingDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMillDirection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ComboBoxEdit comboBoxEditTxx;
        private SimpleButton simpleButtonChange;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItemTool;
        private EmptySpaceItem emptySpaceItem1;
        private ComboBoxEdit comboBoxEditDirection;
        private LayoutControlItem layoutControlItemMillingDirection;
        private LayoutControlItem layoutControlItemChange;
        private LabelControl labelControlName;
        private LayoutControlItem layoutControlItemName;
        private SimpleSeparator simpleSeparator1;
        private LabelControl labelControlInfo;
        private LayoutControlItem layoutControlItemInfo;
        private SimpleSeparator simpleSeparator2;
        private CheckEdit checkEditViewMillDirection;
        private LayoutControlItem layoutControlItemMillDirection;
    }
}
