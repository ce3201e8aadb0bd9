namespace De.Selmerex.NorraRia.Dialog.Settings.Tools
{
    partial class DlgSpindleMinMax : DevExpress.XtraBars.ToolbarForm.ToolbarForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components               = new System.ComponentModel.Container();
            var resources            = new System.ComponentModel.ComponentResourceManager(typeof(DlgSpindleMinMax));
            simpleButtonOK           = new DevExpress.XtraEditors.SimpleButton();
            layoutControl            = new DevExpress.XtraLayout.LayoutControl();
            gaugeControl2            = new DevExpress.XtraGauges.Win.GaugeControl();
            circularGauge14          = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            imageIndicatorComponent1 = new DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent();
            labelComponent1          = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            arcScaleRangeBarComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            arcScaleComponent2       = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            Root                     = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemOK      = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemSpeedGauge = new DevExpress.XtraLayout.LayoutControlItem();
            toolbarFormControl1      = new DevExpress.XtraBars.ToolbarForm.ToolbarFormControl();
            toolbarFormManager1      = new DevExpress.XtraBars.ToolbarForm.ToolbarFormManager(components);
            barDockControlTop        = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom     = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft       = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight      = new DevExpress.XtraBars.BarDockControl();
            barButtonItemSave        = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemLoad        = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl)).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(circularGauge14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imageIndicatorComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(labelComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(arcScaleRangeBarComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(arcScaleComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemSpeedGauge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(toolbarFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(toolbarFormManager1)).BeginInit();
            SuspendLayout();
            // 
            // simpleButtonOK
            // 
            simpleButtonOK.DialogResult        = System.Windows.Forms.DialogResult.OK;
            simpleButtonOK.Location            = new System.Drawing.Point(12, 447);
            simpleButtonOK.Name                = "simpleButtonOK";
            simpleButtonOK.Size                = new System.Drawing.Size(1008, 22);
            simpleButtonOK.StyleController     = layoutControl;
            simpleButtonOK.TabIndex            = 22;
            simpleButtonOK.Text                = "OK";
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(gaugeControl2);
            layoutControl.Controls.Add(simpleButtonOK);
            layoutControl.Dock                 = System.Windows.Forms.DockStyle.Fill;
            layoutControl.Location             = new System.Drawing.Point(0, 27);
            layoutControl.Name                 = "layoutControl";
            layoutControl.Root                 = Root;
            layoutControl.Size                 = new System.Drawing.Size(1032, 481);
            layoutControl.TabIndex             = 25;
            layoutControl.Text                 = "layoutControl1";
            // 
            // gaugeControl2
            // 
            gaugeControl2.ColorScheme.Color           = System.Drawing.Color.FromArgb(255, 128, 0);
            gaugeControl2.ColorScheme.TargetElements  = DevExpress.XtraGauges.Core.Base.TargetElement.All;
            gaugeControl2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] { circularGauge14 });
            gaugeControl2.Location             = new System.Drawing.Point(12, 12);
            gaugeControl2.Name                 = "gaugeControl2";
            gaugeControl2.Size                 = new System.Drawing.Size(1008, 431);
            gaugeControl2.TabIndex             = 26;
            gaugeControl2.MouseDown           += gaugeControl2_MouseDown;
            gaugeControl2.MouseMove           += gaugeControl2_MouseMove;
            // 
            // circularGauge14
            // 
            circularGauge14.Bounds             = new System.Drawing.Rectangle(6, 6, 996, 419);
            circularGauge14.Images.AddRange(new DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent[] { imageIndicatorComponent1 });
            circularGauge14.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] { labelComponent1 });
            circularGauge14.Name               = "circularGauge14";
            circularGauge14.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent[] { arcScaleRangeBarComponent1 });
            circularGauge14.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] { arcScaleComponent2 });
            // 
            // imageIndicatorComponent1
            // 
            imageIndicatorComponent1.Image     = ((System.Drawing.Image)(resources.GetObject("imageIndicatorComponent1.Image")));
            imageIndicatorComponent1.Name      = "circularGauge1_ImageIndicator1";
            imageIndicatorComponent1.Position  = new DevExpress.XtraGauges.Core.Base.PointF2D(123F, 125F);
            imageIndicatorComponent1.ZOrder    = -1001;
            // 
            // labelComponent1
            // 
            labelComponent1.AppearanceText.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelComponent1.Name               = "circularGauge3_Label1";
            labelComponent1.Position           = new DevExpress.XtraGauges.Core.Base.PointF2D(250F, 93F);
            labelComponent1.Size               = new System.Drawing.SizeF(200F, 40F);
            labelComponent1.Text = "95";
            labelComponent1.ZOrder             = -1001;
            // 
            // arcScaleRangeBarComponent1
            // 
            arcScaleRangeBarComponent1.ArcScale         = arcScaleComponent2;
            arcScaleRangeBarComponent1.Name             = "circularGauge3_RangeBar2";
            arcScaleRangeBarComponent1.RoundedCaps      = true;
            arcScaleRangeBarComponent1.ShowBackground   = true;
            arcScaleRangeBarComponent1.StartOffset      = 79F;
            arcScaleRangeBarComponent1.ZOrder           = -10;
            // 
            // arcScaleComponent2
            // 
            arcScaleComponent2.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            arcScaleComponent2.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            arcScaleComponent2.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            arcScaleComponent2.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            arcScaleComponent2.AppearanceTickmarkText.Font     = new System.Drawing.Font("Tahoma", 8.5F);
            arcScaleComponent2.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#484E5A");
            arcScaleComponent2.Center          = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            arcScaleComponent2.EndAngle        = -45F;
            arcScaleComponent2.MajorTickCount  = 0;
            arcScaleComponent2.MajorTickmark.FormatString = "{0:F0}";
            arcScaleComponent2.MajorTickmark.ShapeOffset  = -14F;
            arcScaleComponent2.MajorTickmark.ShapeType    = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style15;
            arcScaleComponent2.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.LeftToRight;
            arcScaleComponent2.MaxValue        = 50000F;
            arcScaleComponent2.MinorTickCount  = 0;
            arcScaleComponent2.MinorTickmark.ShapeOffset = -7F;
            arcScaleComponent2.MinorTickmark.ShapeType   = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style16;
            arcScaleComponent2.Name            = "scale1";
            arcScaleComponent2.StartAngle      = -270F;
            arcScaleComponent2.Value           = 400F;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders   = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible           = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemOK, layoutControlItemSpeedGauge });
            Root.Name                          = "Root";
            Root.Size                          = new System.Drawing.Size(1032, 481);
            Root.TextVisible                   = false;
            // 
            // layoutControlItemOK
            // 
            layoutControlItemOK.Control        = simpleButtonOK;
            layoutControlItemOK.CustomizationFormText = "[OK Button]";
            layoutControlItemOK.Location       = new System.Drawing.Point(0, 435);
            layoutControlItemOK.Name           = "layoutControlItemOK";
            layoutControlItemOK.Size           = new System.Drawing.Size(1012, 26);
            layoutControlItemOK.Text           = "OK";
            layoutControlItemOK.TextSize       = new System.Drawing.Size(0, 0);
            layoutControlItemOK.TextVisible    = false;
            // 
            // layoutControlItemSpeedGauge
            // 
            layoutControlItemSpeedGauge.Control = gaugeControl2;
            layoutControlItemSpeedGauge.CustomizationFormText = "[Spindle Speed Control]";
            layoutControlItemSpeedGauge.Location = new System.Drawing.Point(0, 0);
            layoutControlItemSpeedGauge.Name    = "layoutControlItemSpeedGauge";
            layoutControlItemSpeedGauge.Size    = new System.Drawing.Size(1012, 435);
            layoutControlItemSpeedGauge.Text    = "Spindle speed";
            layoutControlItemSpeedGauge.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemSpeedGauge.TextVisible = false;
            // 
            // toolbarFormControl1
            // 
            toolbarFormControl1.Location       = new System.Drawing.Point(0, 0);
            toolbarFormControl1.Manager        = toolbarFormManager1;
            toolbarFormControl1.Name           = "toolbarFormControl1";
            toolbarFormControl1.Size           = new System.Drawing.Size(1032, 27);
            toolbarFormControl1.TabIndex       = 26;
            toolbarFormControl1.TabStop        = false;
            toolbarFormControl1.TitleItemLinks.Add(barButtonItemSave);
            toolbarFormControl1.TitleItemLinks.Add(barButtonItemLoad, true);
            toolbarFormControl1.ToolbarForm    = this;
            // 
            // toolbarFormManager1
            // 
            toolbarFormManager1.DockControls.Add(barDockControlTop);
            toolbarFormManager1.DockControls.Add(barDockControlBottom);
            toolbarFormManager1.DockControls.Add(barDockControlLeft);
            toolbarFormManager1.DockControls.Add(barDockControlRight);
            toolbarFormManager1.Form           = this;
            toolbarFormManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemSave, barButtonItemLoad });
            toolbarFormManager1.MaxItemId      = 4;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock             = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location         = new System.Drawing.Point(0, 27);
            barDockControlTop.Manager          = toolbarFormManager1;
            barDockControlTop.Size             = new System.Drawing.Size(1032, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock          = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location      = new System.Drawing.Point(0, 508);
            barDockControlBottom.Manager       = toolbarFormManager1;
            barDockControlBottom.Size          = new System.Drawing.Size(1032, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock            = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location        = new System.Drawing.Point(0, 27);
            barDockControlLeft.Manager         = toolbarFormManager1;
            barDockControlLeft.Size            = new System.Drawing.Size(0, 481);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock           = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location       = new System.Drawing.Point(1032, 27);
            barDockControlRight.Manager        = toolbarFormManager1;
            barDockControlRight.Size           = new System.Drawing.Size(0, 481);
            // 
            // barButtonItemSave
            // 
            barButtonItemSave.Caption          = "Save spindle speed";
            barButtonItemSave.Id               = 2;
            barButtonItemSave.Name             = "barButtonItemSave";
            barButtonItemSave.ItemClick       += barButtonItemSave_ItemClick;
            // 
            // barButtonItemLoad
            // 
            barButtonItemLoad.Caption          = "Load spindle speed";
            barButtonItemLoad.Id               = 3;
            barButtonItemLoad.Name             = "barButtonItemLoad";
            barButtonItemLoad.ItemClick       += barButtonItemLoad_ItemClick;
            // 
            // DlgSpindleMinMax
            // 
            AutoScaleDimensions                = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode                      = System.Windows.Forms.AutoScaleMode.None;
            ClientSize                         = new System.Drawing.Size(1032, 508);
            Controls.Add(layoutControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Controls.Add(toolbarFormControl1);
            IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DlgSpindleMinMax.IconOptions.SvgImage")));
            MaximizeBox                        = false;
            MinimizeBox                        = false;
            Name                               = "DlgSpindleMinMax";
            ShowInTaskbar                      = false;
            ShowText                           = false;
            StartPosition                      = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text                               = "Spindle speed";
            ToolbarFormControl                 = toolbarFormControl1;
            ((System.ComponentModel.ISupportInitialize)(layoutControl)).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(circularGauge14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imageIndicatorComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(labelComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(arcScaleRangeBarComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(arcScaleComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemSpeedGauge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(toolbarFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(toolbarFormManager1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge14;
        private DevExpress.XtraGauges.Win.Base.ImageIndicatorComponent imageIndicatorComponent1;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeedGauge;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormControl toolbarFormControl1;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormManager toolbarFormManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLoad;
    }
}
