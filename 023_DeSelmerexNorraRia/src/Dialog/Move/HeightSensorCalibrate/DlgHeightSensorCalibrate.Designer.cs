namespace De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate
{
	partial class DlgHeightSensorCalibrate
	{
		private System.ComponentModel.Container components = null;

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
			this.buttonNext = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.buttonBack = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.panelControlPage = new DevExpress.XtraEditors.PanelControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemPage = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBack = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemContinue = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContinue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonNext
			// 
			this.buttonNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonNext.Location = new System.Drawing.Point(497, 534);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(238, 22);
			this.buttonNext.StyleController = this.layoutControl;
			this.buttonNext.TabIndex = 2;
			this.buttonNext.Text = "Continue >";
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.buttonBack);
			this.layoutControl.Controls.Add(this.buttonCancel);
			this.layoutControl.Controls.Add(this.buttonNext);
			this.layoutControl.Controls.Add(this.panelControlPage);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(990, 568);
			this.layoutControl.TabIndex = 5;
			this.layoutControl.Text = "layoutControl1";
			// 
			// buttonBack
			// 
			this.buttonBack.Enabled = false;
			this.buttonBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonBack.Location = new System.Drawing.Point(12, 534);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(481, 22);
			this.buttonBack.StyleController = this.layoutControl;
			this.buttonBack.TabIndex = 1;
			this.buttonBack.Text = "< Back";
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonCancel.Location = new System.Drawing.Point(739, 534);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(239, 22);
			this.buttonCancel.StyleController = this.layoutControl;
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// panelControlPage
			// 
			this.panelControlPage.Location = new System.Drawing.Point(12, 12);
			this.panelControlPage.Name = "panelControlPage";
			this.panelControlPage.Size = new System.Drawing.Size(966, 518);
			this.panelControlPage.TabIndex = 4;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
																					this.layoutControlItemPage,
																					this.layoutControlItemBack,
																					this.layoutControlItemContinue,
																					this.layoutControlItemCancel});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(990, 568);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemPage
			// 
			this.layoutControlItemPage.Control = this.panelControlPage;
			this.layoutControlItemPage.CustomizationFormText = "[Page Control]";
			this.layoutControlItemPage.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemPage.Name = "layoutControlItemPage";
			this.layoutControlItemPage.Size = new System.Drawing.Size(970, 522);
			this.layoutControlItemPage.Text = "Page";
			this.layoutControlItemPage.TextVisible = false;
			// 
			// layoutControlItemBack
			// 
			this.layoutControlItemBack.Control = this.buttonBack;
			this.layoutControlItemBack.CustomizationFormText = "[Back Button]";
			this.layoutControlItemBack.Location = new System.Drawing.Point(0, 522);
			this.layoutControlItemBack.Name = "layoutControlItemBack";
			this.layoutControlItemBack.Size = new System.Drawing.Size(485, 26);
			this.layoutControlItemBack.Text = "Back";
			this.layoutControlItemBack.TextVisible = false;
			// 
			// layoutControlItemContinue
			// 
			this.layoutControlItemContinue.Control = this.buttonNext;
			this.layoutControlItemContinue.CustomizationFormText = "[Continue Button]";
			this.layoutControlItemContinue.Location = new System.Drawing.Point(485, 522);
			this.layoutControlItemContinue.Name = "layoutControlItemContinue";
			this.layoutControlItemContinue.Size = new System.Drawing.Size(242, 26);
			this.layoutControlItemContinue.Text = "Continue";
			this.layoutControlItemContinue.TextVisible = false;
			// 
			// layoutControlItemCancel
			// 
			this.layoutControlItemCancel.Control = this.buttonCancel;
			this.layoutControlItemCancel.CustomizationFormText = "[Cancel Button]";
			this.layoutControlItemCancel.Location = new System.Drawing.Point(727, 522);
			this.layoutControlItemCancel.Name = "layoutControlItemCancel";
			this.layoutControlItemCancel.Size = new System.Drawing.Size(243, 26);
			this.layoutControlItemCancel.Text = "Cancel";
			this.layoutControlItemCancel.TextVisible = false;
			// 
			// DlgHeightSensorCalibrate
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(990, 568);
			this.Controls.Add(this.layoutControl);
			this.IconOptions.ShowIcon = false;
			this.MinimizeBox = false;
			this.Name = "DlgHeightSensorCalibrate";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Tool-length sensor calibration";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContinue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
			this.ResumeLayout(false);

		}

		private DevExpress.XtraEditors.SimpleButton buttonBack;
		private DevExpress.XtraEditors.SimpleButton buttonNext;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraEditors.PanelControl panelControlPage;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPage;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBack;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemContinue;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCancel;
	}
}
