namespace De.Selmerex.SMC5D.Dialogs
{
	partial class DlgImportSettings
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgImportSettings));
			this.radioGroupVersion = new DevExpress.XtraEditors.RadioGroup();
			this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupVersion.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// radioGroupVersion
			// 
			resources.ApplyResources(this.radioGroupVersion, "radioGroupVersion");
			this.radioGroupVersion.Name = "radioGroupVersion";
			this.radioGroupVersion.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupVersion.Properties.Items"))), resources.GetString("radioGroupVersion.Properties.Items1")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupVersion.Properties.Items2"))), resources.GetString("radioGroupVersion.Properties.Items3")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupVersion.Properties.Items4"))), resources.GetString("radioGroupVersion.Properties.Items5"))});
			this.radioGroupVersion.SelectedIndexChanged += new System.EventHandler(this.radioGroupVersion_SelectedIndexChanged);
			// 
			// simpleButtonImport
			// 
			this.simpleButtonImport.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.simpleButtonImport, "simpleButtonImport");
			this.simpleButtonImport.Name = "simpleButtonImport";
			this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
			// 
			// simpleButtonAbort
			// 
			this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			resources.ApplyResources(this.simpleButtonAbort, "simpleButtonAbort");
			this.simpleButtonAbort.Name = "simpleButtonAbort";
			this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
			// 
			// labelControlInfo
			// 
			resources.ApplyResources(this.labelControlInfo, "labelControlInfo");
			this.labelControlInfo.Name = "labelControlInfo";
			// 
			// DlgImportSettings
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelControlInfo);
			this.Controls.Add(this.simpleButtonAbort);
			this.Controls.Add(this.simpleButtonImport);
			this.Controls.Add(this.radioGroupVersion);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgImportSettings";
			this.ShowIcon = false;
			((System.ComponentModel.ISupportInitialize)(this.radioGroupVersion.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.RadioGroup radioGroupVersion;
		private DevExpress.XtraEditors.SimpleButton simpleButtonImport;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
		private DevExpress.XtraEditors.LabelControl labelControlInfo;
	}
}
