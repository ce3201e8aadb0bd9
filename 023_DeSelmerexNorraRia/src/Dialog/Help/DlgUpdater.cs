/*
 * Shows an update control in a fixed dialog whose only close path is a button that stays disabled
 * while the control is sending data. Callers set InitialDirectory and StartAutomatically, then
 * call one of the Init overloads. Each overload hands the connector, and optionally a firmware
 * file, to the control and starts a timer. On every tick the timer re-reads the control's sending
 * flag. If StartAutomatically is true when the form's control is created, the update begins at
 * once.
 */
using System;
using System.Drawing;
using System.ComponentModel; 
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Dialogs;
using System.Threading;
 
namespace De.Selmerex.NorraRia.Dialog.Help
{
	/// <summary>
	/// Summary description for DlgUpdater.
	/// </summary>
	public class DlgUpdater : DevExpress.XtraEditors.XtraForm
	{  
		/// <summary>
		/// Read only in OnCreateControl, so it takes effect only if set before the form is first
		/// shown.
		/// </summary>
		private bool myStartAutomatically = false;
		private System.ComponentModel.IContainer components;
		private De.Selmerex.SMC5D.Dialogs.UpdateControl updateControl;

		private DevExpress.XtraEditors.SimpleButton buttonClose;
		private System.Windows.Forms.Timer timerStart;
		private DevExpress.XtraEditors.PanelControl panelControl1; 
		public DlgUpdater()
		{
			InitializeComponent();
		}
		protected override void OnCreateControl()
		{ 
			// The update is started before the base call, so it is already running when control
			// creation finishes.
			if ( myStartAutomatically ) 
				updateControl.StartUpdate();
 
			base.OnCreateControl(); 
		}

		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		public void Init( Connector aConnector )
		{
			// Passes null first and the connector second, whereas the two-argument overload passes
			// the connector first.
			updateControl.Init( null, aConnector );
			timerStart.Start(); // ButtonEnabled take place 
		}

		public String InitialDirectory
		{
			set { updateControl.InitialDirectory = value; }
		} 

 

		public void Init( Connector aConnector , String aFirmwareFile )
		{ 
			updateControl.Init( aConnector, aFirmwareFile );
			timerStart.Start(); // ButtonEnabled take place 
		}

		public bool StartAutomatically
		{
			set { myStartAutomatically = value; }
		}

		/// <summary>
		/// The designer sets no interval, so the WinForms default of 100 ms applies. Because
		/// ControlBox is false, disabling this button leaves no way to close the dialog
		/// mid-transfer.
		/// </summary>
		private void timerStart_Tick(object sender, System.EventArgs e)
		{
			buttonClose.Enabled = !updateControl.IsSendData;
		} 
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
          

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgUpdater));
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.timerStart = new System.Windows.Forms.Timer(this.components);
            this.updateControl = new De.Selmerex.SMC5D.Dialogs.UpdateControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // timerStart
            // 
            this.timerStart.Tick += new System.EventHandler(this.timerStart_Tick);
            // 
            // updateControl
            // 
            this.updateControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("updateControl.Appearance.BackColor")));
            this.updateControl.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.updateControl, "updateControl");
            this.updateControl.Name = "updateControl";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControl1.ContentImage")));
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // DlgUpdater
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("DlgUpdater.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.updateControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgUpdater";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion 
	} 

}
