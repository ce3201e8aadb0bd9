namespace De.Selmerex.NorraRia.Dialog.Scan
{
    partial class DlgSurfaceCenteringInside
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSurfaceCenteringInside));
            this.toolbarFormControl1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormControl();
            this.toolbarFormManager1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.barStaticItemStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemWorkStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemResultsButton = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbarFormControl1
            // 
            this.toolbarFormControl1.Location = new System.Drawing.Point(0, 0);
            this.toolbarFormControl1.Manager = this.toolbarFormManager1;
            this.toolbarFormControl1.Name = "toolbarFormControl1";
            this.toolbarFormControl1.Size = new System.Drawing.Size(800, 27);
            this.toolbarFormControl1.TabIndex = 0;
            this.toolbarFormControl1.TabStop = false;
            this.toolbarFormControl1.TitleItemLinks.Add(this.barStaticItemStatus);
            this.toolbarFormControl1.TitleItemLinks.Add(this.barStaticItemWorkStatus);
            this.toolbarFormControl1.TitleItemLinks.Add(this.barButtonItemSettings, true);
            this.toolbarFormControl1.TitleItemLinks.Add(this.barButtonItemResultsButton);
            this.toolbarFormControl1.ToolbarForm = this;
            // 
            // toolbarFormManager1
            // 
            this.toolbarFormManager1.DockControls.Add(this.barDockControlTop);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlBottom);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlLeft);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlRight);
            this.toolbarFormManager1.Form = this;
            this.toolbarFormManager1.Images = this.svgImageCollection;
            this.toolbarFormManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemStatus,
            this.barStaticItemWorkStatus,
            this.barButtonItemSettings,
            this.barButtonItemResultsButton});
            this.toolbarFormManager1.LargeImages = this.svgImageCollection;
            this.toolbarFormManager1.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 27);
            this.barDockControlTop.Manager = this.toolbarFormManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 450);
            this.barDockControlBottom.Manager = this.toolbarFormManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Manager = this.toolbarFormManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 423);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 27);
            this.barDockControlRight.Manager = this.toolbarFormManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 423);
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.ImageSize = new System.Drawing.Size(12, 12);
            this.svgImageCollection.Add("InputOff", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.InputOff"))));
            this.svgImageCollection.Add("InputOn", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.InputOn"))));
            // 
            // barStaticItemStatus
            // 
            this.barStaticItemStatus.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemStatus.Id = 0;
            this.barStaticItemStatus.ImageOptions.ImageIndex = 0;
            this.barStaticItemStatus.ImageOptions.LargeImageIndex = 0;
            this.barStaticItemStatus.Name = "barStaticItemStatus";
            this.barStaticItemStatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItemWorkStatus
            // 
            this.barStaticItemWorkStatus.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemWorkStatus.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barStaticItemWorkStatus.Caption = "Status";
            this.barStaticItemWorkStatus.Id = 1;
            this.barStaticItemWorkStatus.Name = "barStaticItemWorkStatus";
            this.barStaticItemWorkStatus.TextAlignment = System.Drawing.StringAlignment.Far;
            this.barStaticItemWorkStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemSettings
            // 
            this.barButtonItemSettings.Caption = "Settings";
            this.barButtonItemSettings.Id = 2;
            this.barButtonItemSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSettings.ImageOptions.SvgImage")));
            this.barButtonItemSettings.Name = "barButtonItemSettings";
            this.barButtonItemSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSettings_ItemClick);
            // 
            // barButtonItemResultsButton
            // 
            this.barButtonItemResultsButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemResultsButton.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemResultsButton.Caption = "Results";
            this.barButtonItemResultsButton.Id = 3;
            this.barButtonItemResultsButton.Name = "barButtonItemResultsButton";
            this.barButtonItemResultsButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemResultsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemResultsButton_ItemClick);
            // 
            // DlgSurfaceCenteringInside
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.toolbarFormControl1);
            this.Name = "DlgSurfaceCenteringInside";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Surface centering inside";
            this.ToolbarFormControl = this.toolbarFormControl1;
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.ToolbarForm.ToolbarFormControl toolbarFormControl1;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormManager toolbarFormManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItemStatus;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraBars.BarStaticItem barStaticItemWorkStatus;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSettings;
        private DevExpress.XtraBars.BarButtonItem barButtonItemResultsButton;
    }
}
