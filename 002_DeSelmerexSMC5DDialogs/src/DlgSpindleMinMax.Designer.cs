namespace De.Selmerex.SMC5D.Dialogs
{
	partial class DlgSpindleMinMax
	{
		/// <summary>
		///  Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSpindleMinMax));
			this.labelSpeed1 = new System.Windows.Forms.Label();
			this.labelSpeed2 = new System.Windows.Forms.Label();
			this.trackBarControl = new DevExpress.XtraEditors.TrackBarControl();
			this.labelControlSpindle = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
			this.labelSpindle = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControl.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelSpeed1
			// 
			resources.ApplyResources(this.labelSpeed1, "labelSpeed1");
			this.labelSpeed1.Name = "labelSpeed1";
			// 
			// labelSpeed2
			// 
			resources.ApplyResources(this.labelSpeed2, "labelSpeed2");
			this.labelSpeed2.Name = "labelSpeed2";
			// 
			// trackBarControl
			// 
			resources.ApplyResources(this.trackBarControl, "trackBarControl");
			this.trackBarControl.Name = "trackBarControl";
			this.trackBarControl.Properties.Maximum = 226;
			this.trackBarControl.Properties.Minimum = 1;
			this.trackBarControl.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarControl.Value = 226;
			// 
			// labelControlSpindle
			// 
			resources.ApplyResources(this.labelControlSpindle, "labelControlSpindle");
			this.labelControlSpindle.Name = "labelControlSpindle";
			// 
			// simpleButtonOK
			// 
			this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
			this.simpleButtonOK.Name = "simpleButtonOK";
			// 
			// labelSpindle
			// 
			resources.ApplyResources(this.labelSpindle, "labelSpindle");
			this.labelSpindle.Name = "labelSpindle";
			// 
			// DlgSpindleMinMax
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelSpindle);
			this.Controls.Add(this.simpleButtonOK);
			this.Controls.Add(this.labelControlSpindle);
			this.Controls.Add(this.labelSpeed1);
			this.Controls.Add(this.labelSpeed2);
			this.Controls.Add(this.trackBarControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgSpindleMinMax";
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.trackBarControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControl)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelSpeed1;
		private System.Windows.Forms.Label labelSpeed2;
		private DevExpress.XtraEditors.TrackBarControl trackBarControl;
		private DevExpress.XtraEditors.LabelControl labelControlSpindle;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private System.Windows.Forms.Label labelSpindle;
	}
}
