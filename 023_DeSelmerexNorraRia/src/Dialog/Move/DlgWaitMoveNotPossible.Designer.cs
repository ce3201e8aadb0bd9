namespace De.Selmerex.NorraRia.Dialog.Move {
	partial class DlgWaitMoveNotPossible {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgWaitMoveNotPossible));
			this.timerCheckStatus = new System.Windows.Forms.Timer(this.components);
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemInfotext = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).BeginInit();
			this.SuspendLayout();
			// 
			// timerCheckStatus
			// 
			this.timerCheckStatus.Interval = 1000;
			this.timerCheckStatus.Tick += new System.EventHandler(this.TimerCheckStatusTick);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.labelControlInfo);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(790, 168);
			this.layoutControl.TabIndex = 65;
			this.layoutControl.Text = "layoutControl1";
			// 
			// labelControlInfo
			// 
			this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControlInfo.ImageOptions.ImageIndex = 2;
			this.labelControlInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlInfo.ImageOptions.SvgImage")));
			this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.labelControlInfo.Location = new System.Drawing.Point(12, 12);
			this.labelControlInfo.Name = "labelControlInfo";
			this.labelControlInfo.Size = new System.Drawing.Size(766, 144);
			this.labelControlInfo.StyleController = this.layoutControl;
			this.labelControlInfo.TabIndex = 34;
			this.labelControlInfo.Text = "Info";
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemInfotext});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(790, 168);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemInfotext
			// 
			this.layoutControlItemInfotext.Control = this.labelControlInfo;
			this.layoutControlItemInfotext.CustomizationFormText = "[Auto Infotext]";
			this.layoutControlItemInfotext.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemInfotext.MinSize = new System.Drawing.Size(59, 40);
			this.layoutControlItemInfotext.Name = "layoutControlItemInfotext";
			this.layoutControlItemInfotext.Size = new System.Drawing.Size(770, 148);
			this.layoutControlItemInfotext.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemInfotext.Text = "Infotext";
			this.layoutControlItemInfotext.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInfotext.TextVisible = false;
			// 
			// DlgWaitMoveNotPossible
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(790, 168);
			this.ControlBox = false;
			this.Controls.Add(this.layoutControl);
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgWaitMoveNotPossible";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Handwheel";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfotext)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.Timer timerCheckStatus;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.LabelControl labelControlInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfotext;
	}
}
