namespace De.Selmerex.NorraRia.Dialog.Move {
	partial class DlgWaitForStopSpindle {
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
			this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.progressPanelHood = new DevExpress.XtraWaitForm.ProgressPanel();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemProgressPanel = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
			this.timerCheckStatus = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
			this.SuspendLayout();
			// 
			// simpleButtonAbort
			// 
			this.simpleButtonAbort.Location = new System.Drawing.Point(12, 154);
			this.simpleButtonAbort.Name = "simpleButtonAbort";
			this.simpleButtonAbort.Size = new System.Drawing.Size(766, 22);
			this.simpleButtonAbort.StyleController = this.layoutControl;
			this.simpleButtonAbort.TabIndex = 0;
			this.simpleButtonAbort.Text = "Abort";
			this.simpleButtonAbort.Click += new System.EventHandler(this.SimpleButtonAbortClick);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.simpleButtonAbort);
			this.layoutControl.Controls.Add(this.progressPanelHood);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(790, 188);
			this.layoutControl.TabIndex = 2;
			this.layoutControl.Text = "layoutControl1";
			// 
			// progressPanelHood
			// 
			this.progressPanelHood.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.progressPanelHood.Appearance.Options.UseBackColor = true;
			this.progressPanelHood.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.progressPanelHood.AppearanceCaption.Options.UseFont = true;
			this.progressPanelHood.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.progressPanelHood.AppearanceDescription.Options.UseFont = true;
			this.progressPanelHood.Caption = "Spindle is stopped...";
			this.progressPanelHood.Description = "Wait...";
			this.progressPanelHood.Location = new System.Drawing.Point(12, 12);
			this.progressPanelHood.Name = "progressPanelHood";
			this.progressPanelHood.Size = new System.Drawing.Size(766, 138);
			this.progressPanelHood.StyleController = this.layoutControl;
			this.progressPanelHood.TabIndex = 1;
			this.progressPanelHood.Text = "Spindle is being stopped...";
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemProgressPanel,
			this.layoutControlItemAbort});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(790, 188);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemProgressPanel
			// 
			this.layoutControlItemProgressPanel.Control = this.progressPanelHood;
			this.layoutControlItemProgressPanel.CustomizationFormText = "[Spindle Is Being Stopped - Progress Control]";
			this.layoutControlItemProgressPanel.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemProgressPanel.MinSize = new System.Drawing.Size(54, 20);
			this.layoutControlItemProgressPanel.Name = "layoutControlItemProgressPanel";
			this.layoutControlItemProgressPanel.Size = new System.Drawing.Size(770, 142);
			this.layoutControlItemProgressPanel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemProgressPanel.Text = "Spindle is being stopped";
			this.layoutControlItemProgressPanel.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemProgressPanel.TextVisible = false;
			// 
			// layoutControlItemAbort
			// 
			this.layoutControlItemAbort.Control = this.simpleButtonAbort;
			this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
			this.layoutControlItemAbort.Location = new System.Drawing.Point(0, 142);
			this.layoutControlItemAbort.Name = "layoutControlItemAbort";
			this.layoutControlItemAbort.Size = new System.Drawing.Size(770, 26);
			this.layoutControlItemAbort.Text = "Abort";
			this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemAbort.TextVisible = false;
			// 
			// timerCheckStatus
			// 
			this.timerCheckStatus.Tick += new System.EventHandler(this.TimerCheckStatusTick);
			// 
			// DlgWaitForStopSpindle
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(790, 188);
			this.ControlBox = false;
			this.Controls.Add(this.layoutControl);
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgWaitForStopSpindle";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Spindle";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProgressPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
		private DevExpress.XtraWaitForm.ProgressPanel progressPanelHood;
		private System.Windows.Forms.Timer timerCheckStatus;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProgressPanel;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
	}
}
