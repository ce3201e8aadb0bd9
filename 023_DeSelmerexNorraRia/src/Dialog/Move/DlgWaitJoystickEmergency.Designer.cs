namespace De.Selmerex.NorraRia.Dialog.Move {
	partial class DlgWaitJoystickEmergency {
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Forms Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgWaitJoystickEmergency));
			this.progressPanelHood = new DevExpress.XtraWaitForm.ProgressPanel();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.pictureEditPicture = new DevExpress.XtraEditors.PictureEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemProgressPanel = new DevExpress.XtraLayout.LayoutControlItem();
			this.timerCheckStatus = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditPicture.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressPanel)).BeginInit();
			this.SuspendLayout();
			// 
			// progressPanelHood
			// 
			this.progressPanelHood.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.progressPanelHood.Appearance.Options.UseBackColor = true;
			this.progressPanelHood.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
			this.progressPanelHood.AppearanceCaption.Options.UseFont = true;
			this.progressPanelHood.AppearanceDescription.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
			this.progressPanelHood.AppearanceDescription.Options.UseFont = true;
			resources.ApplyResources(this.progressPanelHood, "progressPanelHood");
			this.progressPanelHood.Name = "progressPanelHood";
			this.progressPanelHood.StyleController = this.layoutControl;
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.pictureEditPicture);
			this.layoutControl.Controls.Add(this.progressPanelHood);
			resources.ApplyResources(this.layoutControl, "layoutControl");
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			// 
			// pictureEditPicture
			// 
			resources.ApplyResources(this.pictureEditPicture, "pictureEditPicture");
			this.pictureEditPicture.Name = "pictureEditPicture";
			this.pictureEditPicture.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEditPicture.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditPicture.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEditPicture.StyleController = this.layoutControl;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemPicture,
			this.layoutControlItemProgressPanel});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(890, 188);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemPicture
			// 
			this.layoutControlItemPicture.Control = this.pictureEditPicture;
			resources.ApplyResources(this.layoutControlItemPicture, "layoutControlItemPicture");
			this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemPicture.MaxSize = new System.Drawing.Size(117, 111);
			this.layoutControlItemPicture.MinSize = new System.Drawing.Size(117, 111);
			this.layoutControlItemPicture.Name = "layoutControlItemPicture";
			this.layoutControlItemPicture.Size = new System.Drawing.Size(117, 168);
			this.layoutControlItemPicture.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemPicture.TextVisible = false;
			// 
			// layoutControlItemProgressPanel
			// 
			this.layoutControlItemProgressPanel.Control = this.progressPanelHood;
			resources.ApplyResources(this.layoutControlItemProgressPanel, "layoutControlItemProgressPanel");
			this.layoutControlItemProgressPanel.Location = new System.Drawing.Point(117, 0);
			this.layoutControlItemProgressPanel.MinSize = new System.Drawing.Size(54, 20);
			this.layoutControlItemProgressPanel.Name = "layoutControlItemProgressPanel";
			this.layoutControlItemProgressPanel.Size = new System.Drawing.Size(753, 168);
			this.layoutControlItemProgressPanel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemProgressPanel.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemProgressPanel.TextVisible = false;
			// 
			// timerCheckStatus
			// 
			this.timerCheckStatus.Interval = 500;
			this.timerCheckStatus.Tick += new System.EventHandler(this.TimerCheckStatusTick);
			// 
			// DlgWaitJoystickEmergency
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.layoutControl);
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgWaitJoystickEmergency";
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEditPicture.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressPanel)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private DevExpress.XtraWaitForm.ProgressPanel progressPanelHood;
		private System.Windows.Forms.Timer timerCheckStatus;
		private DevExpress.XtraEditors.PictureEdit pictureEditPicture;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProgressPanel;
	}
}
