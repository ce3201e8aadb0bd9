namespace De.Selmerex.NorraRia.Dialog.Edit
{
    partial class UserControlDrawCorrectionDelete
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


        private DevExpress.XtraEditors.SimpleButton buttonDeleteCorrectionSelected;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelSelectedCorrection;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfotext;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDrawCorrectionDelete));
            this.buttonDeleteCorrectionSelected = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemInfotext = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDelSelectedCorrection = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelSelectedCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonDeleteCorrectionSelected
            // 
            resources.ApplyResources(this.buttonDeleteCorrectionSelected, "buttonDeleteCorrectionSelected");
            this.buttonDeleteCorrectionSelected.Name = "buttonDeleteCorrectionSelected";
            this.buttonDeleteCorrectionSelected.StyleController = this.layoutControl;
            this.buttonDeleteCorrectionSelected.Click += new System.EventHandler(this.buttonDeleteCorrectionSelected_Click);
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomization = false;
            this.layoutControl.Controls.Add(this.labelControlName);
            this.layoutControl.Controls.Add(this.buttonDeleteCorrectionSelected);
            this.layoutControl.Controls.Add(this.labelControlInfo);
            resources.ApplyResources(this.layoutControl, "layoutControl");
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(996, 194, 650, 400);
            this.layoutControl.Root = this.Root;
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            resources.ApplyResources(this.labelControlInfo, "labelControlInfo");
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.StyleController = this.layoutControl;
            // 
            // labelControlName
            // 
            this.labelControlName.AllowHtmlString = true;
            this.labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlName.ImageOptions.SvgImage")));
            this.labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.StyleController = this.layoutControl;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDelSelectedCorrection,
            this.emptySpaceItem3,
            this.layoutControlItemName,
            this.layoutControlItemInfotext,
            this.simpleSeparator1,
            this.simpleSeparator2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(974, 471);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemInfotext
            // 
            this.layoutControlItemInfotext.Control = this.labelControlInfo;
            resources.ApplyResources(this.layoutControlItemInfotext, "layoutControlItemInfotext");
            this.layoutControlItemInfotext.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItemInfotext.Name = "layoutControlItemInfotext";
            this.layoutControlItemInfotext.OptionsPrint.AppearanceItem.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            this.layoutControlItemInfotext.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItemInfotext.OptionsPrint.AppearanceItemControl.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
            this.layoutControlItemInfotext.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItemInfotext.OptionsPrint.AppearanceItemText.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font2")));
            this.layoutControlItemInfotext.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItemInfotext.Size = new System.Drawing.Size(954, 40);
            this.layoutControlItemInfotext.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfotext.TextVisible = false;
            // 
            // layoutControlItemDelSelectedCorrection
            // 
            this.layoutControlItemDelSelectedCorrection.Control = this.buttonDeleteCorrectionSelected;
            resources.ApplyResources(this.layoutControlItemDelSelectedCorrection, "layoutControlItemDelSelectedCorrection");
            this.layoutControlItemDelSelectedCorrection.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItemDelSelectedCorrection.Name = "layoutControlItemDelSelectedCorrection";
            this.layoutControlItemDelSelectedCorrection.Size = new System.Drawing.Size(954, 26);
            this.layoutControlItemDelSelectedCorrection.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelSelectedCorrection.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 126);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(954, 325);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.labelControlName;
            resources.ApplyResources(this.layoutControlItemName, "layoutControlItemName");
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(954, 56);
            this.layoutControlItemName.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemName.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 56);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(954, 2);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 84);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(954, 2);
            // 
            // UserControlDrawCorrectionDelete
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "UserControlDrawCorrectionDelete";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelSelectedCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
