namespace De.Selmerex.NorraRia.Dialog.Edit
{
	partial class DlgRoute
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgRoute));
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.checkBoxBezier = new DevExpress.XtraEditors.CheckEdit();
			this.labelControlMM = new DevExpress.XtraEditors.LabelControl();
			this.spinEditSmooth = new DevExpress.XtraEditors.SpinEdit();
			this.checkBoxSmooth = new DevExpress.XtraEditors.CheckEdit();
			this.spinEditConnectMM = new DevExpress.XtraEditors.SpinEdit();
			this.checkBoxConnect = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxWayOptimization = new DevExpress.XtraEditors.CheckEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemRouteOptimization = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemConnectIfDistance = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMinDistancebetween = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSmootherFactor = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSmoothValue = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemDistanceMM = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSpline = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxBezier.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditSmooth.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxSmooth.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditConnectMM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxConnect.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxWayOptimization.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRouteOptimization)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnectIfDistance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMinDistancebetween)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSmootherFactor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSmoothValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceMM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpline)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.simpleButtonAbort);
			this.layoutControl.Controls.Add(this.labelControlInfo);
			this.layoutControl.Controls.Add(this.buttonOK);
			this.layoutControl.Controls.Add(this.checkBoxBezier);
			this.layoutControl.Controls.Add(this.labelControlMM);
			this.layoutControl.Controls.Add(this.spinEditSmooth);
			this.layoutControl.Controls.Add(this.checkBoxSmooth);
			this.layoutControl.Controls.Add(this.spinEditConnectMM);
			this.layoutControl.Controls.Add(this.checkBoxConnect);
			this.layoutControl.Controls.Add(this.checkBoxWayOptimization);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(800, 263);
			this.layoutControl.TabIndex = 0;
			this.layoutControl.Text = "layoutControl1";
			// 
			// simpleButtonAbort
			// 
			this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.simpleButtonAbort.Location = new System.Drawing.Point(402, 229);
			this.simpleButtonAbort.Name = "simpleButtonAbort";
			this.simpleButtonAbort.Size = new System.Drawing.Size(386, 22);
			this.simpleButtonAbort.StyleController = this.layoutControl;
			this.simpleButtonAbort.TabIndex = 94;
			this.simpleButtonAbort.Text = "Abort";
			// 
			// labelControlInfo
			// 
			this.labelControlInfo.AllowHtmlString = true;
			this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
			this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.labelControlInfo.Location = new System.Drawing.Point(12, 106);
			this.labelControlInfo.Name = "labelControlInfo";
			this.labelControlInfo.Size = new System.Drawing.Size(776, 39);
			this.labelControlInfo.StyleController = this.layoutControl;
			this.labelControlInfo.TabIndex = 93;
			this.labelControlInfo.Text = "<br><b>The path optimization sorts the data, removes small vectors (smoothness factor), filters out double vectors and thus shortens the milling process.";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new System.Drawing.Point(12, 229);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(386, 22);
			this.buttonOK.StyleController = this.layoutControl;
			this.buttonOK.TabIndex = 22;
			this.buttonOK.Text = "OK";
			// 
			// checkBoxBezier
			// 
			this.checkBoxBezier.Location = new System.Drawing.Point(12, 83);
			this.checkBoxBezier.Name = "checkBoxBezier";
			this.checkBoxBezier.Properties.Caption = "Spline";
			this.checkBoxBezier.Size = new System.Drawing.Size(776, 19);
			this.checkBoxBezier.StyleController = this.layoutControl;
			this.checkBoxBezier.TabIndex = 21;
			// 
			// labelControlMM
			// 
			this.labelControlMM.Location = new System.Drawing.Point(772, 35);
			this.labelControlMM.Name = "labelControlMM";
			this.labelControlMM.Size = new System.Drawing.Size(16, 13);
			this.labelControlMM.StyleController = this.layoutControl;
			this.labelControlMM.TabIndex = 20;
			this.labelControlMM.Text = "mm";
			// 
			// spinEditSmooth
			// 
			this.spinEditSmooth.EditValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.spinEditSmooth.Location = new System.Drawing.Point(193, 59);
			this.spinEditSmooth.Name = "spinEditSmooth";
			this.spinEditSmooth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEditSmooth.Properties.MaxValue = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.spinEditSmooth.Properties.MinValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.spinEditSmooth.Size = new System.Drawing.Size(595, 20);
			this.spinEditSmooth.StyleController = this.layoutControl;
			this.spinEditSmooth.TabIndex = 19;
			// 
			// checkBoxSmooth
			// 
			this.checkBoxSmooth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxSmooth.Location = new System.Drawing.Point(12, 59);
			this.checkBoxSmooth.Name = "checkBoxSmooth";
			this.checkBoxSmooth.Properties.Caption = "Factor of smothering";
			this.checkBoxSmooth.Size = new System.Drawing.Size(177, 19);
			this.checkBoxSmooth.StyleController = this.layoutControl;
			this.checkBoxSmooth.TabIndex = 18;
			this.checkBoxSmooth.CheckedChanged += new System.EventHandler(this.checkBoxSmooth_CheckedChanged);
			// 
			// spinEditConnectMM
			// 
			this.spinEditConnectMM.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.spinEditConnectMM.Location = new System.Drawing.Point(193, 35);
			this.spinEditConnectMM.Name = "spinEditConnectMM";
			this.spinEditConnectMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditConnectMM.Properties.MaskSettings.Set("mask", "f3");
			this.spinEditConnectMM.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
			this.spinEditConnectMM.Size = new System.Drawing.Size(575, 20);
			this.spinEditConnectMM.StyleController = this.layoutControl;
			this.spinEditConnectMM.TabIndex = 17;
			// 
			// checkBoxConnect
			// 
			this.checkBoxConnect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxConnect.Location = new System.Drawing.Point(12, 35);
			this.checkBoxConnect.Name = "checkBoxConnect";
			this.checkBoxConnect.Properties.Caption = "Vectors join if distance smaller as";
			this.checkBoxConnect.Size = new System.Drawing.Size(177, 19);
			this.checkBoxConnect.StyleController = this.layoutControl;
			this.checkBoxConnect.TabIndex = 16;
			this.checkBoxConnect.CheckedChanged += new System.EventHandler(this.checkBoxConnect_CheckedChanged);
			// 
			// checkBoxWayOptimization
			// 
			this.checkBoxWayOptimization.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxWayOptimization.Location = new System.Drawing.Point(12, 12);
			this.checkBoxWayOptimization.Name = "checkBoxWayOptimization";
			this.checkBoxWayOptimization.Properties.Caption = "Path optimisation";
			this.checkBoxWayOptimization.Size = new System.Drawing.Size(776, 19);
			this.checkBoxWayOptimization.StyleController = this.layoutControl;
			this.checkBoxWayOptimization.TabIndex = 6;
			this.checkBoxWayOptimization.CheckedChanged += new System.EventHandler(this.checkBoxWayOptimization_CheckedChanged);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemRouteOptimization,
			this.layoutControlItemConnectIfDistance,
			this.layoutControlItemMinDistancebetween,
			this.layoutControlItemSmootherFactor,
			this.layoutControlItemSmoothValue,
			this.layoutControlItemDistanceMM,
			this.layoutControlItemSpline,
			this.layoutControlItemOK,
			this.layoutControlItemInfo,
			this.emptySpaceItem1,
			this.layoutControlItemAbort});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(800, 263);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemRouteOptimization
			// 
			this.layoutControlItemRouteOptimization.Control = this.checkBoxWayOptimization;
			this.layoutControlItemRouteOptimization.CustomizationFormText = "[Route Optimization]";
			this.layoutControlItemRouteOptimization.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemRouteOptimization.Name = "layoutControlItemRouteOptimization";
			this.layoutControlItemRouteOptimization.Size = new System.Drawing.Size(780, 23);
			this.layoutControlItemRouteOptimization.Text = "Route optimization";
			this.layoutControlItemRouteOptimization.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemRouteOptimization.TextVisible = false;
			// 
			// layoutControlItemConnectIfDistance
			// 
			this.layoutControlItemConnectIfDistance.Control = this.checkBoxConnect;
			this.layoutControlItemConnectIfDistance.CustomizationFormText = "[Vectors Join If Distance Smaller As]";
			this.layoutControlItemConnectIfDistance.Location = new System.Drawing.Point(0, 23);
			this.layoutControlItemConnectIfDistance.Name = "layoutControlItemConnectIfDistance";
			this.layoutControlItemConnectIfDistance.Size = new System.Drawing.Size(181, 24);
			this.layoutControlItemConnectIfDistance.Text = "Vectors join if distance smaller as";
			this.layoutControlItemConnectIfDistance.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemConnectIfDistance.TextVisible = false;
			// 
			// layoutControlItemMinDistancebetween
			// 
			this.layoutControlItemMinDistancebetween.Control = this.spinEditConnectMM;
			this.layoutControlItemMinDistancebetween.CustomizationFormText = "[Minimum Distance Between]";
			this.layoutControlItemMinDistancebetween.Location = new System.Drawing.Point(181, 23);
			this.layoutControlItemMinDistancebetween.Name = "layoutControlItemMinDistancebetween";
			this.layoutControlItemMinDistancebetween.Size = new System.Drawing.Size(579, 24);
			this.layoutControlItemMinDistancebetween.Text = "Minimum distance between";
			this.layoutControlItemMinDistancebetween.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMinDistancebetween.TextVisible = false;
			// 
			// layoutControlItemSmootherFactor
			// 
			this.layoutControlItemSmootherFactor.Control = this.checkBoxSmooth;
			this.layoutControlItemSmootherFactor.CustomizationFormText = "[Factor Of Smothering]";
			this.layoutControlItemSmootherFactor.Location = new System.Drawing.Point(0, 47);
			this.layoutControlItemSmootherFactor.Name = "layoutControlItemSmootherFactor";
			this.layoutControlItemSmootherFactor.Size = new System.Drawing.Size(181, 24);
			this.layoutControlItemSmootherFactor.Text = "Factor of Smothering";
			this.layoutControlItemSmootherFactor.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemSmootherFactor.TextVisible = false;
			// 
			// layoutControlItemSmoothValue
			// 
			this.layoutControlItemSmoothValue.Control = this.spinEditSmooth;
			this.layoutControlItemSmoothValue.CustomizationFormText = "[Smooth Value]";
			this.layoutControlItemSmoothValue.Location = new System.Drawing.Point(181, 47);
			this.layoutControlItemSmoothValue.Name = "layoutControlItemSmoothValue";
			this.layoutControlItemSmoothValue.Size = new System.Drawing.Size(599, 24);
			this.layoutControlItemSmoothValue.Text = "Smooth value";
			this.layoutControlItemSmoothValue.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemSmoothValue.TextVisible = false;
			// 
			// layoutControlItemDistanceMM
			// 
			this.layoutControlItemDistanceMM.Control = this.labelControlMM;
			this.layoutControlItemDistanceMM.CustomizationFormText = "[MM]";
			this.layoutControlItemDistanceMM.Location = new System.Drawing.Point(760, 23);
			this.layoutControlItemDistanceMM.Name = "layoutControlItemDistanceMM";
			this.layoutControlItemDistanceMM.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemDistanceMM.Text = "mm";
			this.layoutControlItemDistanceMM.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemDistanceMM.TextVisible = false;
			// 
			// layoutControlItemSpline
			// 
			this.layoutControlItemSpline.Control = this.checkBoxBezier;
			this.layoutControlItemSpline.CustomizationFormText = "[Spline On/Off]";
			this.layoutControlItemSpline.Location = new System.Drawing.Point(0, 71);
			this.layoutControlItemSpline.Name = "layoutControlItemSpline";
			this.layoutControlItemSpline.Size = new System.Drawing.Size(780, 23);
			this.layoutControlItemSpline.Text = "Spline";
			this.layoutControlItemSpline.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemSpline.TextVisible = false;
			// 
			// layoutControlItemOK
			// 
			this.layoutControlItemOK.Control = this.buttonOK;
			this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
			this.layoutControlItemOK.Location = new System.Drawing.Point(0, 217);
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size(390, 26);
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOK.TextVisible = false;
			// 
			// layoutControlItemInfo
			// 
			this.layoutControlItemInfo.Control = this.labelControlInfo;
			this.layoutControlItemInfo.CustomizationFormText = "[Info Symbol Text]";
			this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 94);
			this.layoutControlItemInfo.Name = "layoutControlItemInfo";
			this.layoutControlItemInfo.Size = new System.Drawing.Size(780, 43);
			this.layoutControlItemInfo.Text = "Info text";
			this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInfo.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 137);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(780, 80);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItemAbort
			// 
			this.layoutControlItemAbort.Control = this.simpleButtonAbort;
			this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
			this.layoutControlItemAbort.Location = new System.Drawing.Point(390, 217);
			this.layoutControlItemAbort.Name = "layoutControlItemAbort";
			this.layoutControlItemAbort.Size = new System.Drawing.Size(390, 26);
			this.layoutControlItemAbort.Text = "Abort";
			this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemAbort.TextVisible = false;
			// 
			// DlgRoute
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 263);
			this.Controls.Add(this.layoutControl);
			this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DlgRoute.IconOptions.SvgImage")));
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "DlgRoute";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "DlgRoute";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkBoxBezier.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditSmooth.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxSmooth.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditConnectMM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxConnect.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxWayOptimization.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRouteOptimization)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnectIfDistance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMinDistancebetween)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSmootherFactor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSmoothValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceMM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpline)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.CheckEdit checkBoxWayOptimization;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRouteOptimization;
		private DevExpress.XtraEditors.CheckEdit checkBoxConnect;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConnectIfDistance;
		private DevExpress.XtraEditors.SpinEdit spinEditConnectMM;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMinDistancebetween;
		private DevExpress.XtraEditors.CheckEdit checkBoxSmooth;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSmootherFactor;
		private DevExpress.XtraEditors.SpinEdit spinEditSmooth;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSmoothValue;
		private DevExpress.XtraEditors.LabelControl labelControlMM;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDistanceMM;
		private DevExpress.XtraEditors.CheckEdit checkBoxBezier;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpline;
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraEditors.LabelControl labelControlInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
	}
}
