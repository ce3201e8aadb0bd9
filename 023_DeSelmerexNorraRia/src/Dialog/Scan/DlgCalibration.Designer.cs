namespace De.Selmerex.NorraRia.Dialog.Scan
{
    partial class DlgCalibration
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

        #region
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgCalibration));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonNext = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBack = new DevExpress.XtraEditors.SimpleButton();
            this.xtraUserControl = new DevExpress.XtraEditors.XtraUserControl();
            this.stepProgressBar = new DevExpress.XtraEditors.StepProgressBar();
            this.svgImageCollectionProgress = new DevExpress.Utils.SvgImageCollection(this.components);
            this.stepProgressBarItem1 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem7 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem2 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem3 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem4 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem5 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem6 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNavigation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBack = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNext = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolbarFormControl1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormControl();
            this.toolbarFormManager = new DevExpress.XtraBars.ToolbarForm.ToolbarFormManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.barStaticItemStatus = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stepProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNavigation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonNext);
            this.layoutControl.Controls.Add(this.simpleButtonBack);
            this.layoutControl.Controls.Add(this.xtraUserControl);
            this.layoutControl.Controls.Add(this.stepProgressBar);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 27);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(1014, 531);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonNext
            // 
            this.simpleButtonNext.Location = new System.Drawing.Point(508, 446);
            this.simpleButtonNext.Name = "simpleButtonNext";
            this.simpleButtonNext.Size = new System.Drawing.Size(494, 73);
            this.simpleButtonNext.StyleController = this.layoutControl;
            this.simpleButtonNext.TabIndex = 7;
            this.simpleButtonNext.Text = "Continue";
            this.simpleButtonNext.Click += new System.EventHandler(this.simpleButtonNext_Click);
            // 
            // simpleButtonBack
            // 
            this.simpleButtonBack.Enabled = false;
            this.simpleButtonBack.Location = new System.Drawing.Point(12, 446);
            this.simpleButtonBack.Name = "simpleButtonBack";
            this.simpleButtonBack.Size = new System.Drawing.Size(492, 73);
            this.simpleButtonBack.StyleController = this.layoutControl;
            this.simpleButtonBack.TabIndex = 6;
            this.simpleButtonBack.Text = "Back";
            this.simpleButtonBack.Click += new System.EventHandler(this.simpleButtonBack_Click);
            // 
            // xtraUserControl
            // 
            this.xtraUserControl.Location = new System.Drawing.Point(12, 120);
            this.xtraUserControl.Name = "xtraUserControl";
            this.xtraUserControl.Size = new System.Drawing.Size(990, 322);
            this.xtraUserControl.TabIndex = 5;
            // 
            // stepProgressBar
            // 
            this.stepProgressBar.Appearances.CommonActiveColor = System.Drawing.Color.Green;
            this.stepProgressBar.Appearances.CommonInactiveColor = System.Drawing.Color.Silver;
            this.stepProgressBar.Images = this.svgImageCollectionProgress;
            this.stepProgressBar.ItemOptions.Indicator.ActiveStateImageOptions.ImageIndex = 0;
            this.stepProgressBar.Items.Add(this.stepProgressBarItem1);
            this.stepProgressBar.Items.Add(this.stepProgressBarItem7);
            this.stepProgressBar.Items.Add(this.stepProgressBarItem2);
            this.stepProgressBar.Items.Add(this.stepProgressBarItem3);
            this.stepProgressBar.Items.Add(this.stepProgressBarItem4);
            this.stepProgressBar.Items.Add(this.stepProgressBarItem5);
            this.stepProgressBar.Items.Add(this.stepProgressBarItem6);
            this.stepProgressBar.Location = new System.Drawing.Point(12, 12);
            this.stepProgressBar.Name = "stepProgressBar";
            this.stepProgressBar.SelectedItemIndex = 0;
            this.stepProgressBar.ShadowDrawMode = DevExpress.XtraEditors.StepProgressBarShadowDrawMode.Draw;
            this.stepProgressBar.Size = new System.Drawing.Size(990, 104);
            this.stepProgressBar.StyleController = this.layoutControl;
            this.stepProgressBar.TabIndex = 4;
            // 
            // svgImageCollectionProgress
            // 
            this.svgImageCollectionProgress.ImageSize = new System.Drawing.Size(32, 32);
            this.svgImageCollectionProgress.Add("ok", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionProgress.ok"))));
            // 
            // stepProgressBarItem1
            // 
            this.stepProgressBarItem1.ContentBlock2.Caption = "Welcome";
            this.stepProgressBarItem1.Name = "stepProgressBarItem1";
            this.stepProgressBarItem1.State = DevExpress.XtraEditors.StepProgressBarItemState.Active;
            // 
            // stepProgressBarItem7
            // 
            this.stepProgressBarItem7.ContentBlock2.Caption = "Tool length";
            this.stepProgressBarItem7.ContentBlock2.Description = "Determine switching height";
            this.stepProgressBarItem7.Name = "stepProgressBarItem7";
            // 
            // stepProgressBarItem2
            // 
            this.stepProgressBarItem2.ContentBlock2.Caption = "Position";
            this.stepProgressBarItem2.ContentBlock2.Description = "Define milling position";
            this.stepProgressBarItem2.Name = "stepProgressBarItem2";
            // 
            // stepProgressBarItem3
            // 
            this.stepProgressBarItem3.ContentBlock2.Caption = "Mill";
            this.stepProgressBarItem3.ContentBlock2.Description = "Mill pocket";
            this.stepProgressBarItem3.Name = "stepProgressBarItem3";
            // 
            // stepProgressBarItem4
            // 
            this.stepProgressBarItem4.ContentBlock2.Caption = "3D-Touch";
            this.stepProgressBarItem4.ContentBlock2.Description = "Set position of scan";
            this.stepProgressBarItem4.Name = "stepProgressBarItem4";
            // 
            // stepProgressBarItem5
            // 
            this.stepProgressBarItem5.ContentBlock2.Caption = "To scan";
            this.stepProgressBarItem5.ContentBlock2.Description = "Run 3D scan";
            this.stepProgressBarItem5.Name = "stepProgressBarItem5";
            // 
            // stepProgressBarItem6
            // 
            this.stepProgressBarItem6.ContentBlock2.Caption = "End";
            this.stepProgressBarItem6.ContentBlock2.Description = "Show results";
            this.stepProgressBarItem6.Name = "stepProgressBarItem6";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNavigation,
            this.layoutControlItemControl,
            this.layoutControlItemBack,
            this.layoutControlItemNext});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1014, 531);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemNavigation
            // 
            this.layoutControlItemNavigation.Control = this.stepProgressBar;
            this.layoutControlItemNavigation.CustomizationFormText = "[Navigation]";
            this.layoutControlItemNavigation.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNavigation.Name = "layoutControlItemNavigation";
            this.layoutControlItemNavigation.Size = new System.Drawing.Size(994, 108);
            this.layoutControlItemNavigation.Text = "Navigation";
            this.layoutControlItemNavigation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNavigation.TextVisible = false;
            // 
            // layoutControlItemControl
            // 
            this.layoutControlItemControl.Control = this.xtraUserControl;
            this.layoutControlItemControl.CustomizationFormText = "[Control]";
            this.layoutControlItemControl.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItemControl.Name = "layoutControlItemControl";
            this.layoutControlItemControl.Size = new System.Drawing.Size(994, 326);
            this.layoutControlItemControl.Text = "Control";
            this.layoutControlItemControl.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemControl.TextVisible = false;
            // 
            // layoutControlItemBack
            // 
            this.layoutControlItemBack.Control = this.simpleButtonBack;
            this.layoutControlItemBack.CustomizationFormText = "[Back Button]";
            this.layoutControlItemBack.Location = new System.Drawing.Point(0, 434);
            this.layoutControlItemBack.MinSize = new System.Drawing.Size(47, 26);
            this.layoutControlItemBack.Name = "layoutControlItemBack";
            this.layoutControlItemBack.Size = new System.Drawing.Size(496, 77);
            this.layoutControlItemBack.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBack.Text = "Back button";
            this.layoutControlItemBack.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBack.TextVisible = false;
            // 
            // layoutControlItemNext
            // 
            this.layoutControlItemNext.Control = this.simpleButtonNext;
            this.layoutControlItemNext.CustomizationFormText = "[Next]";
            this.layoutControlItemNext.Location = new System.Drawing.Point(496, 434);
            this.layoutControlItemNext.MinSize = new System.Drawing.Size(44, 26);
            this.layoutControlItemNext.Name = "layoutControlItemNext";
            this.layoutControlItemNext.Size = new System.Drawing.Size(498, 77);
            this.layoutControlItemNext.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemNext.Text = "Next";
            this.layoutControlItemNext.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNext.TextVisible = false;
            // 
            // toolbarFormControl1
            // 
            this.toolbarFormControl1.Location = new System.Drawing.Point(0, 0);
            this.toolbarFormControl1.Manager = this.toolbarFormManager;
            this.toolbarFormControl1.Name = "toolbarFormControl1";
            this.toolbarFormControl1.Size = new System.Drawing.Size(1014, 27);
            this.toolbarFormControl1.TabIndex = 1;
            this.toolbarFormControl1.TabStop = false;
            this.toolbarFormControl1.TitleItemLinks.Add(this.barStaticItemStatus);
            this.toolbarFormControl1.ToolbarForm = this;
            // 
            // toolbarFormManager
            // 
            this.toolbarFormManager.DockControls.Add(this.barDockControlTop);
            this.toolbarFormManager.DockControls.Add(this.barDockControlBottom);
            this.toolbarFormManager.DockControls.Add(this.barDockControlLeft);
            this.toolbarFormManager.DockControls.Add(this.barDockControlRight);
            this.toolbarFormManager.Form = this;
            this.toolbarFormManager.Images = this.svgImageCollection;
            this.toolbarFormManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemStatus});
            this.toolbarFormManager.LargeImages = this.svgImageCollection;
            this.toolbarFormManager.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 27);
            this.barDockControlTop.Manager = this.toolbarFormManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1014, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 558);
            this.barDockControlBottom.Manager = this.toolbarFormManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1014, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Manager = this.toolbarFormManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 531);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1014, 27);
            this.barDockControlRight.Manager = this.toolbarFormManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 531);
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
            // DlgCalibration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1014, 558);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.toolbarFormControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgCalibration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calibration of the 3D probe";
            this.ToolbarFormControl = this.toolbarFormControl1;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgCalibration_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stepProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNavigation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNext;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBack;
        private DevExpress.XtraEditors.XtraUserControl xtraUserControl;
        private DevExpress.XtraEditors.StepProgressBar stepProgressBar;
        private DevExpress.XtraEditors.StepProgressBarItem stepProgressBarItem1;
        private DevExpress.XtraEditors.StepProgressBarItem stepProgressBarItem2;
        private DevExpress.XtraEditors.StepProgressBarItem stepProgressBarItem3;
        private DevExpress.XtraEditors.StepProgressBarItem stepProgressBarItem4;
        private DevExpress.XtraEditors.StepProgressBarItem stepProgressBarItem5;
        private DevExpress.XtraEditors.StepProgressBarItem stepProgressBarItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNavigation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBack;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNext;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormControl toolbarFormControl1;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormManager toolbarFormManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItemStatus;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionProgress;
        private DevExpress.XtraEditors.StepProgressBarItem stepProgressBarItem7;
    }
}
