/*
 * Sets or removes the password that guards menu settings, held in the document's toolbox settings.
 * Setting a new password first asks for the current one if there is one, then takes the new
 * password and its clause from a second dialog. Removing asks for the current password and clears
 * it only after a successful login. After each change, and once at start, the key image and the
 * enabled state of the remove button are brought in line with whether a password exists. Changes
 * go straight into the settings object, so closing with OK only closes the form.
 */
using System;
using De.Selmerex.SMC5D.Dialogs.Settings;
using De.Selmerex.SMC5D.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
	/// <summary>
	/// Summary description for ExtraFormMenuOffSettings.
	/// </summary>
	public class XtraFormMenuOffSettings : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.PanelControl panelControlIcon;
		private DevExpress.Utils.Frames.NotePanel notePanel3;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private DevExpress.XtraEditors.PanelControl panelControlSecSettings;
		private DevExpress.XtraEditors.SimpleButton simpleButtonSetPassword;
		private DevExpress.XtraEditors.SimpleButton simpleButtonDelPassword;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Set in the constructor before SetKeySymbol runs, since that method reads the password
		/// through it.
		/// </summary>
		private NorraRiaApp myParent;
		public XtraFormMenuOffSettings(NorraRiaApp aParent)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			myParent = aParent;

			// Initialisierung
			SetKeySymbol();
		}

		/// <summary>
		/// Requires the current password only when one is set; an empty password lets the user go
		/// straight to the new-password dialog.
		/// </summary>
		private void simpleButtonSetPassword_Click(object sender, System.EventArgs e)
		{
			//alten Wert abfragen, wenn es einen gab
			if(myParent.Document.Settings.Toolbox.MenuPassword.Password.Length > 0)
			{
				DlgLogin dlgLogin = new De.Selmerex.SMC5D.Dialogs.Settings.DlgLogin(myParent.Document.Settings.Toolbox.MenuPassword, myParent.Document.Settings.SMC5dSettings);
				// Only DialogResult.Abort stops here; any other result of the login dialog goes on
				// to the new-password step.
				if(dlgLogin.ShowDialog(this)==System.Windows.Forms.DialogResult.Abort)
					return; // ohne eingeben, nix ändern
			}

			// Jetzt kann neues Kennwort eingegeben werden
			De.Selmerex.SMC5D.Dialogs.Settings.DlgNewPassword dlgNewPassword = new De.Selmerex.SMC5D.Dialogs.Settings.DlgNewPassword(myParent.Document.Settings.SMC5dSettings);
			// Password and clause are overwritten only on OK; any other result leaves the stored
			// values as they were.
			if(dlgNewPassword.ShowDialog(this)==System.Windows.Forms.DialogResult.OK)
			{
				myParent.Document.Settings.Toolbox.MenuPassword.Password = dlgNewPassword.Password;
				myParent.Document.Settings.Toolbox.MenuPassword.Clause = dlgNewPassword.Clause;
			}

			// Schlüsselsymbol-Grafik anzeigen
			SetKeySymbol();
		}

		/// <summary>
		/// This button is enabled only while a password is set, as SetKeySymbol controls it.
		/// </summary>
		private void simpleButtonDelPassword_Click(object sender, System.EventArgs e)
		{
			// Eingabe des Kennworts, um den Schutz wieder aufzuheben
			DlgLogin dlgLogin = new De.Selmerex.SMC5D.Dialogs.Settings.DlgLogin(myParent.Document.Settings.Toolbox.MenuPassword, myParent.Document.Settings.SMC5dSettings);
			// Clears only when the login dialog returns OK, so a failed or cancelled login leaves
			// the protection in place.
			if(dlgLogin.ShowDialog(this)==System.Windows.Forms.DialogResult.OK)
			{
				// Password und evtl. den Hinweis löschen
				myParent.Document.Settings.Toolbox.MenuPassword.Clear();

				// Schlüsselsymbol-Grafik anzeigen
				SetKeySymbol();
			}
		}

		/// <summary>
		/// A password of length zero counts as unprotected; this is the same test the set-password
		/// handler uses before asking for the current password.
		/// </summary>
		private void SetKeySymbol()
		{
			// Schlüsselsymbol anzeigen für "Entsperrt" oder "Kennwortgeschützt"
			if(myParent.Document.Settings.Toolbox.MenuPassword.Password.Length>0)
			{
				// kennwortgeschützt
				this.panelControlSecSettings.ContentImage = Resources.secury_settings_on;
				simpleButtonDelPassword.Enabled = true;
			}
			else
			{
				// nicht kennwortgeschützt, also unlocked
				this.panelControlSecSettings.ContentImage = Resources.secury_settings_off;
				simpleButtonDelPassword.Enabled = false;
			}
		}

		/// <summary>
		/// The OK button has no DialogResult, so the form is closed here; any changes are already
		/// stored in the settings.
		/// </summary>
		private void simpleButtonOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormMenuOffSettings));
			this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
			this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
			this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
			this.panelControlSecSettings = new DevExpress.XtraEditors.PanelControl();
			this.simpleButtonSetPassword = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonDelPassword = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlSecSettings)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControlIcon
			// 
			resources.ApplyResources(this.panelControlIcon, "panelControlIcon");
			this.panelControlIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlIcon.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlIcon.ContentImage")));
			this.panelControlIcon.Name = "panelControlIcon";
			// 
			// notePanel3
			// 
			resources.ApplyResources(this.notePanel3, "notePanel3");
			this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.notePanel3.ForeColor = System.Drawing.Color.Black;
			this.notePanel3.Name = "notePanel3";
			this.notePanel3.TabStop = false;
			// 
			// simpleButtonOK
			// 
			resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
			// 
			// panelControlSecSettings
			// 
			resources.ApplyResources(this.panelControlSecSettings, "panelControlSecSettings");
			this.panelControlSecSettings.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlSecSettings.Appearance.BackColor")));
			this.panelControlSecSettings.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControlSecSettings.Appearance.FontSizeDelta")));
			this.panelControlSecSettings.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControlSecSettings.Appearance.FontStyleDelta")));
			this.panelControlSecSettings.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlSecSettings.Appearance.GradientMode")));
			this.panelControlSecSettings.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControlSecSettings.Appearance.Image")));
			this.panelControlSecSettings.Appearance.Options.UseBackColor = true;
			this.panelControlSecSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlSecSettings.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlSecSettings.ContentImage")));
			this.panelControlSecSettings.Name = "panelControlSecSettings";
			// 
			// simpleButtonSetPassword
			// 
			resources.ApplyResources(this.simpleButtonSetPassword, "simpleButtonSetPassword");
			this.simpleButtonSetPassword.Name = "simpleButtonSetPassword";
			this.simpleButtonSetPassword.Click += new System.EventHandler(this.simpleButtonSetPassword_Click);
			// 
			// simpleButtonDelPassword
			// 
			resources.ApplyResources(this.simpleButtonDelPassword, "simpleButtonDelPassword");
			this.simpleButtonDelPassword.Name = "simpleButtonDelPassword";
			this.simpleButtonDelPassword.Click += new System.EventHandler(this.simpleButtonDelPassword_Click);
			// 
			// XtraFormMenuOffSettings
			// 
			resources.ApplyResources(this, "$this");
			this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("XtraFormMenuOffSettings.Appearance.BackColor")));
			this.Appearance.FontSizeDelta = ((int)(resources.GetObject("XtraFormMenuOffSettings.Appearance.FontSizeDelta")));
			this.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("XtraFormMenuOffSettings.Appearance.FontStyleDelta")));
			this.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("XtraFormMenuOffSettings.Appearance.GradientMode")));
			this.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("XtraFormMenuOffSettings.Appearance.Image")));
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControlSecSettings);
			this.Controls.Add(this.simpleButtonSetPassword);
			this.Controls.Add(this.simpleButtonDelPassword);
			this.Controls.Add(this.simpleButtonOK);
			this.Controls.Add(this.panelControlIcon);
			this.Controls.Add(this.notePanel3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "XtraFormMenuOffSettings";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlSecSettings)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
