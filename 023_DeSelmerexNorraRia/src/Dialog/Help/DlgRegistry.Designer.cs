namespace De.Selmerex.NorraRia.Dialog.Help
{
	partial class DlgRegistry
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgRegistry));
			this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
			this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
			this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
			this.wizardControlRegistry = new DevExpress.XtraWizard.WizardControl();
			this.completionWizardPageFinalize = new DevExpress.XtraWizard.CompletionWizardPage();
			this.wizardPageData = new DevExpress.XtraWizard.WizardPage();
			this.userControlData = new UserControlData();
			this.welcomeWizardPage2 = new DevExpress.XtraWizard.WelcomeWizardPage();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.wizardControlConnection = new DevExpress.XtraWizard.WizardControl();
			this.wizardPageConnection = new DevExpress.XtraWizard.WizardPage();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.notePanel11 = new DevExpress.Utils.Frames.NotePanel();
			this.panelSMCOff = new System.Windows.Forms.Panel();
			this.panelSMCOn = new System.Windows.Forms.Panel();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl19 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.timer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.wizardControlRegistry)).BeginInit();
			this.wizardControlRegistry.SuspendLayout();
			this.wizardPageData.SuspendLayout();
			this.welcomeWizardPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.wizardControlConnection)).BeginInit();
			this.wizardControlConnection.SuspendLayout();
			this.wizardPageConnection.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl19)).BeginInit();
			this.SuspendLayout();
			// 
			// completionWizardPage1
			// 
			resources.ApplyResources(this.completionWizardPage1, "completionWizardPage1");
			this.completionWizardPage1.Name = "completionWizardPage1";
			// 
			// wizardPage1
			// 
			resources.ApplyResources(this.wizardPage1, "wizardPage1");
			this.wizardPage1.Name = "wizardPage1";
			// 
			// welcomeWizardPage1
			// 
			resources.ApplyResources(this.welcomeWizardPage1, "welcomeWizardPage1");
			this.welcomeWizardPage1.Name = "welcomeWizardPage1";
			// 
			// wizardControlRegistry
			// 
			resources.ApplyResources(this.wizardControlRegistry, "wizardControlRegistry");
			this.wizardControlRegistry.Controls.Add(this.welcomeWizardPage1);
			this.wizardControlRegistry.Controls.Add(this.wizardPage1);
			this.wizardControlRegistry.Controls.Add(this.completionWizardPage1);
			this.wizardControlRegistry.Name = "wizardControlRegistry";
			this.wizardControlRegistry.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPage1,
            this.completionWizardPage1});
			this.wizardControlRegistry.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
			// 
			// completionWizardPageFinalize
			// 
			resources.ApplyResources(this.completionWizardPageFinalize, "completionWizardPageFinalize");
			this.completionWizardPageFinalize.Name = "completionWizardPageFinalize";
			// 
			// wizardPageData
			// 
			resources.ApplyResources(this.wizardPageData, "wizardPageData");
			this.wizardPageData.Controls.Add(this.userControlData);
			this.wizardPageData.Name = "wizardPageData";
			// 
			// userControlData
			// 
			resources.ApplyResources(this.userControlData, "userControlData");
			this.userControlData.Name = "userControlData";
			this.userControlData.PDFFile = null;
			// 
			// welcomeWizardPage2
			// 
			resources.ApplyResources(this.welcomeWizardPage2, "welcomeWizardPage2");
			this.welcomeWizardPage2.Controls.Add(this.label3);
			this.welcomeWizardPage2.Controls.Add(this.label2);
			this.welcomeWizardPage2.Controls.Add(this.label13);
			this.welcomeWizardPage2.Controls.Add(this.label1);
			this.welcomeWizardPage2.Name = "welcomeWizardPage2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Name = "label3";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Name = "label2";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Name = "label13";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Name = "label1";
			// 
			// wizardControlConnection
			// 
			resources.ApplyResources(this.wizardControlConnection, "wizardControlConnection");
			this.wizardControlConnection.Controls.Add(this.welcomeWizardPage2);
			this.wizardControlConnection.Controls.Add(this.wizardPageData);
			this.wizardControlConnection.Controls.Add(this.completionWizardPageFinalize);
			this.wizardControlConnection.Controls.Add(this.wizardPageConnection);
			this.wizardControlConnection.Name = "wizardControlConnection";
			this.wizardControlConnection.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage2,
            this.wizardPageConnection,
            this.wizardPageData,
            this.completionWizardPageFinalize});
			this.wizardControlConnection.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
			// 
			// wizardPageConnection
			// 
			resources.ApplyResources(this.wizardPageConnection, "wizardPageConnection");
			this.wizardPageConnection.Controls.Add(this.panelControl3);
			this.wizardPageConnection.Name = "wizardPageConnection";
			// 
			// panelControl3
			// 
			resources.ApplyResources(this.panelControl3, "panelControl3");
			this.panelControl3.Controls.Add(this.panelControl2);
			this.panelControl3.Name = "panelControl3";
			// 
			// panelControl2
			// 
			resources.ApplyResources(this.panelControl2, "panelControl2");
			this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
			this.panelControl2.Appearance.Options.UseBackColor = true;
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.notePanel11);
			this.panelControl2.Controls.Add(this.panelSMCOff);
			this.panelControl2.Controls.Add(this.panelSMCOn);
			this.panelControl2.Controls.Add(this.panelControl1);
			this.panelControl2.Controls.Add(this.panelControl19);
			this.panelControl2.Controls.Add(this.labelControl1);
			this.panelControl2.Name = "panelControl2";
			// 
			// notePanel11
			// 
			resources.ApplyResources(this.notePanel11, "notePanel11");
			this.notePanel11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.notePanel11.ForeColor = System.Drawing.Color.Black;
			this.notePanel11.Name = "notePanel11";
			this.notePanel11.TabStop = false;
			// 
			// panelSMCOff
			// 
			resources.ApplyResources(this.panelSMCOff, "panelSMCOff");
			this.panelSMCOff.Name = "panelSMCOff";
			// 
			// panelSMCOn
			// 
			resources.ApplyResources(this.panelSMCOn, "panelSMCOn");
			this.panelSMCOn.Name = "panelSMCOn";
			// 
			// panelControl1
			// 
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControl1.ContentImage")));
			this.panelControl1.Name = "panelControl1";
			// 
			// panelControl19
			// 
			resources.ApplyResources(this.panelControl19, "panelControl19");
			this.panelControl19.Appearance.BackColor = System.Drawing.Color.White;
			this.panelControl19.Appearance.Options.UseBackColor = true;
			this.panelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl19.Name = "panelControl19";
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// timer
			// 
			this.timer.Enabled = true;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.wizardControlConnection);
			this.Controls.Add(this.wizardControlRegistry);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgRegistry";
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.wizardControlRegistry)).EndInit();
			this.wizardControlRegistry.ResumeLayout(false);
			this.wizardPageData.ResumeLayout(false);
			this.welcomeWizardPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.wizardControlConnection)).EndInit();
			this.wizardControlConnection.ResumeLayout(false);
			this.wizardPageConnection.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.panelControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl19)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
		private DevExpress.XtraWizard.WizardPage wizardPage1;
		private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
		private DevExpress.XtraWizard.WizardControl wizardControlRegistry;
		private DevExpress.XtraWizard.CompletionWizardPage completionWizardPageFinalize;
		private DevExpress.XtraWizard.WizardPage wizardPageData;
		private UserControlData userControlData;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage2;
        private DevExpress.XtraWizard.WizardControl wizardControlConnection;
        private System.Windows.Forms.Timer timer;
		private DevExpress.XtraWizard.WizardPage wizardPageConnection;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl19;
		private DevExpress.Utils.Frames.NotePanel notePanel11;
		private System.Windows.Forms.Panel panelSMCOn;
		private System.Windows.Forms.Panel panelSMCOff;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
	}
}
