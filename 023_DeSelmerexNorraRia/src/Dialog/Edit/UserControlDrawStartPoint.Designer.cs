namespace De.Selmerex.NorraRia.Dialog.Edit
	{
	partial class UserControlDrawStartPoint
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDrawStartPoint));
			this.checkEditView = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.checkEditViewIdleMove = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditStartPointsEndPoints = new DevExpress.XtraEditors.CheckEdit();
			this.hyperlinkLabelControlInfoPolygonNotClosed = new DevExpress.XtraEditors.HyperlinkLabelControl();
			this.labelControlName = new DevExpress.XtraEditors.LabelControl();
			this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
			this.colorEditStartPoints = new DevExpress.XtraEditors.ColorEdit();
			this.labelControlInfoRadiusNotClosed = new DevExpress.XtraEditors.LabelControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemColor = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemViewStartpoints = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
			this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
			this.layoutControlItemPolygonNotClosed = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInfoRadiusNotClosed = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemStartPointsEndPoints = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemIdleMove = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.checkEditView.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditViewIdleMove.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditStartPointsEndPoints.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEditStartPoints.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemViewStartpoints)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPolygonNotClosed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoRadiusNotClosed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartPointsEndPoints)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIdleMove)).BeginInit();
			this.SuspendLayout();
			// 
			// checkEditView
			// 
			this.checkEditView.Location = new System.Drawing.Point(1995, 70);
			this.checkEditView.Name = "checkEditView";
			this.checkEditView.Properties.Caption = "view";
			this.checkEditView.Size = new System.Drawing.Size(600, 19);
			this.checkEditView.StyleController = this.layoutControl;
			this.checkEditView.TabIndex = 21;
			this.checkEditView.CheckedChanged += new System.EventHandler(this.checkEditView_CheckedChanged);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.checkEditViewIdleMove);
			this.layoutControl.Controls.Add(this.checkEditStartPointsEndPoints);
			this.layoutControl.Controls.Add(this.hyperlinkLabelControlInfoPolygonNotClosed);
			this.layoutControl.Controls.Add(this.labelControlName);
			this.layoutControl.Controls.Add(this.labelControlInfo);
			this.layoutControl.Controls.Add(this.checkEditView);
			this.layoutControl.Controls.Add(this.colorEditStartPoints);
			this.layoutControl.Controls.Add(this.labelControlInfoRadiusNotClosed);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(2607, 1366);
			this.layoutControl.TabIndex = 22;
			this.layoutControl.Text = "layoutControl1";
			// 
			// checkEditViewIdleMove
			// 
			this.checkEditViewIdleMove.Location = new System.Drawing.Point(12, 119);
			this.checkEditViewIdleMove.Name = "checkEditViewIdleMove";
			this.checkEditViewIdleMove.Properties.Caption = "View idle move";
			this.checkEditViewIdleMove.Size = new System.Drawing.Size(2583, 19);
			this.checkEditViewIdleMove.StyleController = this.layoutControl;
			this.checkEditViewIdleMove.TabIndex = 98;
			this.checkEditViewIdleMove.CheckedChanged += new System.EventHandler(this.checkEditViewIdleMove_CheckedChanged);
			// 
			// checkEditStartPointsEndPoints
			// 
			this.checkEditStartPointsEndPoints.Location = new System.Drawing.Point(12, 94);
			this.checkEditStartPointsEndPoints.Name = "checkEditStartPointsEndPoints";
			this.checkEditStartPointsEndPoints.Properties.Caption = "Start points and end points of the vectors";
			this.checkEditStartPointsEndPoints.Size = new System.Drawing.Size(2583, 19);
			this.checkEditStartPointsEndPoints.StyleController = this.layoutControl;
			this.checkEditStartPointsEndPoints.TabIndex = 97;
			this.checkEditStartPointsEndPoints.CheckedChanged += new System.EventHandler(this.checkEditStartPointsEndPoints_CheckedChanged);
			// 
			// hyperlinkLabelControlInfoPolygonNotClosed
			// 
			this.hyperlinkLabelControlInfoPolygonNotClosed.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.hyperlinkLabelControlInfoPolygonNotClosed.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.hyperlinkLabelControlInfoPolygonNotClosed.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.hyperlinkLabelControlInfoPolygonNotClosed.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("hyperlinkLabelControlInfoPolygonNotClosed.ImageOptions.SvgImage")));
			this.hyperlinkLabelControlInfoPolygonNotClosed.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.hyperlinkLabelControlInfoPolygonNotClosed.Location = new System.Drawing.Point(12, 1275);
			this.hyperlinkLabelControlInfoPolygonNotClosed.Name = "hyperlinkLabelControlInfoPolygonNotClosed";
			this.hyperlinkLabelControlInfoPolygonNotClosed.Size = new System.Drawing.Size(2583, 39);
			this.hyperlinkLabelControlInfoPolygonNotClosed.StyleController = this.layoutControl;
			this.hyperlinkLabelControlInfoPolygonNotClosed.TabIndex = 96;
			this.hyperlinkLabelControlInfoPolygonNotClosed.Text = resources.GetString("hyperlinkLabelControlInfoPolygonNotClosed.Text");
			this.hyperlinkLabelControlInfoPolygonNotClosed.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.hyperlinkLabelControlInfoPolygonNotClosed_HyperlinkClick);
			// 
			// labelControlName
			// 
			this.labelControlName.AllowHtmlString = true;
			this.labelControlName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlName.ImageOptions.SvgImage")));
			this.labelControlName.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
			this.labelControlName.Location = new System.Drawing.Point(12, 12);
			this.labelControlName.Name = "labelControlName";
			this.labelControlName.Size = new System.Drawing.Size(180, 52);
			this.labelControlName.StyleController = this.layoutControl;
			this.labelControlName.TabIndex = 92;
			this.labelControlName.Text = "<b>Change starting points";
			// 
			// labelControlInfo
			// 
			this.labelControlInfo.AllowHtmlString = true;
			this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
			this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.labelControlInfo.Location = new System.Drawing.Point(12, 142);
			this.labelControlInfo.Name = "labelControlInfo";
			this.labelControlInfo.Size = new System.Drawing.Size(579, 36);
			this.labelControlInfo.StyleController = this.layoutControl;
			this.labelControlInfo.TabIndex = 22;
			this.labelControlInfo.Text = "<b>Please click on a closed polyline with the left mouse button to change a differ" +
    "ent starting point.";
			// 
			// colorEditStartPoints
			// 
			this.colorEditStartPoints.EditValue = System.Drawing.Color.White;
			this.colorEditStartPoints.Location = new System.Drawing.Point(138, 70);
			this.colorEditStartPoints.Name = "colorEditStartPoints";
			this.colorEditStartPoints.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.colorEditStartPoints.Size = new System.Drawing.Size(1853, 20);
			this.colorEditStartPoints.StyleController = this.layoutControl;
			this.colorEditStartPoints.TabIndex = 10;
			this.colorEditStartPoints.EditValueChanged += new System.EventHandler(this.colorEditStartPoints_EditValueChanged);
			// 
			// labelControlInfoRadiusNotClosed
			// 
			this.labelControlInfoRadiusNotClosed.AllowHtmlString = true;
			this.labelControlInfoRadiusNotClosed.Appearance.Options.UseTextOptions = true;
			this.labelControlInfoRadiusNotClosed.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControlInfoRadiusNotClosed.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControlInfoRadiusNotClosed.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlInfoRadiusNotClosed.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfoRadiusNotClosed.ImageOptions.SvgImage")));
			this.labelControlInfoRadiusNotClosed.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.labelControlInfoRadiusNotClosed.Location = new System.Drawing.Point(12, 1318);
			this.labelControlInfoRadiusNotClosed.Name = "labelControlInfoRadiusNotClosed";
			this.labelControlInfoRadiusNotClosed.Size = new System.Drawing.Size(2583, 36);
			this.labelControlInfoRadiusNotClosed.StyleController = this.layoutControl;
			this.labelControlInfoRadiusNotClosed.TabIndex = 22;
			this.labelControlInfoRadiusNotClosed.Text = "The tool polygon is open, likely due to the \'Milling Path Overlap\' option (see the" +
    " \'Tool Correction for Polyline\' function).";
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemColor,
            this.emptySpaceItem1,
            this.layoutControlItemViewStartpoints,
            this.layoutControlItemInfo,
            this.layoutControlItemName,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.layoutControlItemPolygonNotClosed,
            this.layoutControlItemInfoRadiusNotClosed,
            this.layoutControlItemStartPointsEndPoints,
            this.layoutControlItemIdleMove});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(2607, 1366);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemColor
			// 
			this.layoutControlItemColor.Control = this.colorEditStartPoints;
			this.layoutControlItemColor.CustomizationFormText = "[Color of start points]";
			this.layoutControlItemColor.Location = new System.Drawing.Point(0, 58);
			this.layoutControlItemColor.Name = "layoutControlItemColor";
			this.layoutControlItemColor.Size = new System.Drawing.Size(1983, 24);
			this.layoutControlItemColor.Text = "Color of the starting points";
			this.layoutControlItemColor.TextSize = new System.Drawing.Size(122, 13);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 170);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(2587, 1093);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItemViewStartpoints
			// 
			this.layoutControlItemViewStartpoints.Control = this.checkEditView;
			this.layoutControlItemViewStartpoints.CustomizationFormText = "[View Start Points]";
			this.layoutControlItemViewStartpoints.Location = new System.Drawing.Point(1983, 58);
			this.layoutControlItemViewStartpoints.Name = "layoutControlItemViewStartpoints";
			this.layoutControlItemViewStartpoints.Size = new System.Drawing.Size(604, 24);
			this.layoutControlItemViewStartpoints.Text = "View start points";
			this.layoutControlItemViewStartpoints.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemViewStartpoints.TextVisible = false;
			// 
			// layoutControlItemInfo
			// 
			this.layoutControlItemInfo.Control = this.labelControlInfo;
			this.layoutControlItemInfo.CustomizationFormText = "[Info]";
			this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 130);
			this.layoutControlItemInfo.Name = "layoutControlItemInfo";
			this.layoutControlItemInfo.Size = new System.Drawing.Size(2587, 40);
			this.layoutControlItemInfo.Text = "Info";
			this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInfo.TextVisible = false;
			// 
			// layoutControlItemName
			// 
			this.layoutControlItemName.Control = this.labelControlName;
			this.layoutControlItemName.CustomizationFormText = "[Name]";
			this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemName.Name = "layoutControlItemName";
			this.layoutControlItemName.Size = new System.Drawing.Size(2587, 56);
			this.layoutControlItemName.Text = "Name";
			this.layoutControlItemName.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemName.TextVisible = false;
			// 
			// simpleSeparator1
			// 
			this.simpleSeparator1.AllowHotTrack = false;
			this.simpleSeparator1.Location = new System.Drawing.Point(0, 56);
			this.simpleSeparator1.Name = "simpleSeparator1";
			this.simpleSeparator1.Size = new System.Drawing.Size(2587, 2);
			// 
			// simpleSeparator2
			// 
			this.simpleSeparator2.AllowHotTrack = false;
			this.simpleSeparator2.Location = new System.Drawing.Point(0, 105);
			this.simpleSeparator2.Name = "simpleSeparator2";
			this.simpleSeparator2.Size = new System.Drawing.Size(2587, 2);
			// 
			// layoutControlItemPolygonNotClosed
			// 
			this.layoutControlItemPolygonNotClosed.Control = this.hyperlinkLabelControlInfoPolygonNotClosed;
			this.layoutControlItemPolygonNotClosed.CustomizationFormText = "[Info Polygon Not Closed]";
			this.layoutControlItemPolygonNotClosed.Location = new System.Drawing.Point(0, 1263);
			this.layoutControlItemPolygonNotClosed.Name = "layoutControlItemPolygonNotClosed";
			this.layoutControlItemPolygonNotClosed.Size = new System.Drawing.Size(2587, 43);
			this.layoutControlItemPolygonNotClosed.Text = "Info polygon not closed";
			this.layoutControlItemPolygonNotClosed.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemPolygonNotClosed.TextVisible = false;
			this.layoutControlItemPolygonNotClosed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItemInfoRadiusNotClosed
			// 
			this.layoutControlItemInfoRadiusNotClosed.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.layoutControlItemInfoRadiusNotClosed.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItemInfoRadiusNotClosed.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.layoutControlItemInfoRadiusNotClosed.AppearanceItemCaptionDisabled.Options.UseFont = true;
			this.layoutControlItemInfoRadiusNotClosed.Control = this.labelControlInfoRadiusNotClosed;
			this.layoutControlItemInfoRadiusNotClosed.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.layoutControlItemInfoRadiusNotClosed.CustomizationFormText = "[Info: Tool Polygon Not Closed]";
			this.layoutControlItemInfoRadiusNotClosed.Location = new System.Drawing.Point(0, 1306);
			this.layoutControlItemInfoRadiusNotClosed.Name = "layoutControlItemInfoRadiusNotClosed";
			this.layoutControlItemInfoRadiusNotClosed.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.layoutControlItemInfoRadiusNotClosed.OptionsPrint.AppearanceItem.Options.UseFont = true;
			this.layoutControlItemInfoRadiusNotClosed.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.layoutControlItemInfoRadiusNotClosed.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
			this.layoutControlItemInfoRadiusNotClosed.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.layoutControlItemInfoRadiusNotClosed.OptionsPrint.AppearanceItemText.Options.UseFont = true;
			this.layoutControlItemInfoRadiusNotClosed.Size = new System.Drawing.Size(2587, 40);
			this.layoutControlItemInfoRadiusNotClosed.Text = "Tool Polygon not closed";
			this.layoutControlItemInfoRadiusNotClosed.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInfoRadiusNotClosed.TextVisible = false;
			// 
			// layoutControlItemStartPointsEndPoints
			// 
			this.layoutControlItemStartPointsEndPoints.Control = this.checkEditStartPointsEndPoints;
			this.layoutControlItemStartPointsEndPoints.CustomizationFormText = "[Start Points And End Points Of The Vectors]";
			this.layoutControlItemStartPointsEndPoints.Location = new System.Drawing.Point(0, 82);
			this.layoutControlItemStartPointsEndPoints.Name = "layoutControlItemStartPointsEndPoints";
			this.layoutControlItemStartPointsEndPoints.Size = new System.Drawing.Size(2587, 23);
			this.layoutControlItemStartPointsEndPoints.Text = "Start points and end points of the vectors";
			this.layoutControlItemStartPointsEndPoints.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemStartPointsEndPoints.TextVisible = false;
			// 
			// layoutControlItemIdleMove
			// 
			this.layoutControlItemIdleMove.Control = this.checkEditViewIdleMove;
			this.layoutControlItemIdleMove.CustomizationFormText = "[View Idle Move]";
			this.layoutControlItemIdleMove.Location = new System.Drawing.Point(0, 107);
			this.layoutControlItemIdleMove.Name = "layoutControlItemIdleMove";
			this.layoutControlItemIdleMove.Size = new System.Drawing.Size(2587, 23);
			this.layoutControlItemIdleMove.Text = "View idle move";
			this.layoutControlItemIdleMove.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemIdleMove.TextVisible = false;
			// 
			// UserControlDrawStartPoint
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.layoutControl);
			this.Name = "UserControlDrawStartPoint";
			this.Size = new System.Drawing.Size(2607, 1366);
			((System.ComponentModel.ISupportInitialize)(this.checkEditView.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditViewIdleMove.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditStartPointsEndPoints.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEditStartPoints.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemViewStartpoints)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPolygonNotClosed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoRadiusNotClosed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartPointsEndPoints)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIdleMove)).EndInit();
			this.ResumeLayout(false);

			}
		#endregion

		private DevExpress.XtraEditors.ColorEdit colorEditStartPoints;
		private DevExpress.XtraEditors.CheckEdit checkEditView;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.LabelControl labelControlInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemColor;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemViewStartpoints;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
		private DevExpress.XtraEditors.LabelControl labelControlName;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
		private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControlInfoPolygonNotClosed;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPolygonNotClosed;
		private DevExpress.XtraEditors.LabelControl labelControlInfoRadiusNotClosed;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfoRadiusNotClosed;
		private DevExpress.XtraEditors.CheckEdit checkEditStartPointsEndPoints;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartPointsEndPoints;
		private DevExpress.XtraEditors.CheckEdit checkEditViewIdleMove;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIdleMove;
		}
	}
