/*
 * A small login form that collects a user name and a password, which the caller reads back through
 * User and Password once the dialog closes. A timer created in InitializeComponent polls both text
 * boxes on each tick and enables OK only when both are non-empty. OK closes the dialog with
 * DialogResult.OK and the Abbruch button closes it with DialogResult.Abort.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
	/// <summary>
	/// Login dialog to enable restricted functions
	/// </summary>
	public class DlgReduceLogin : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBoxLogin;
		private System.Windows.Forms.TextBox textBoxUser;
		private System.Windows.Forms.Label labelUser;
		private System.Windows.Forms.TextBox textBoxPassword;
		private System.Windows.Forms.Label labelTextPassword;
		private System.Windows.Forms.Button buttonAbort;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Timer timer;

		public DlgReduceLogin()
		{
			InitializeComponent();

			// This must run after InitializeComponent, because groupBoxLogin is only created
			// there; it is handed the group box's children, so both text boxes and both labels.
			De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(groupBoxLogin.Controls);
		}

		public string User
		{
			get {return textBoxUser.Text;}
			set {textBoxUser.Text = value;}
		}

		public string Password {
			get {return textBoxPassword.Text;}
			set {textBoxPassword.Text = value;}
		}

		private void timer_Tick(object sender, System.EventArgs e)
		{
			// Example: a user "a" with an empty password leaves OK disabled. Because this polls
			// instead of reacting to each edit, the button state can trail the typing by one tick.
			if(textBoxUser.Text.Length>0 && textBoxPassword.Text.Length>0)
				buttonOK.Enabled = true;
			else
				buttonOK.Enabled = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components owns the timer, so disposing it also stops the tick handler.
				if(components != null)
					components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgReduceLogin));
			this.groupBoxLogin = new System.Windows.Forms.GroupBox();
			this.textBoxUser = new System.Windows.Forms.TextBox();
			this.labelUser = new System.Windows.Forms.Label();
			this.textBoxPassword = new System.Windows.Forms.TextBox();
			this.labelTextPassword = new System.Windows.Forms.Label();
			this.buttonAbort = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.groupBoxLogin.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxLogin
			// 
			this.groupBoxLogin.Controls.Add(this.textBoxUser);
			this.groupBoxLogin.Controls.Add(this.labelUser);
			this.groupBoxLogin.Controls.Add(this.textBoxPassword);
			this.groupBoxLogin.Controls.Add(this.labelTextPassword);
			this.groupBoxLogin.Location = new System.Drawing.Point(2, 0);
			this.groupBoxLogin.Name = "groupBoxLogin";
			this.groupBoxLogin.Size = new System.Drawing.Size(310, 76);
			this.groupBoxLogin.TabIndex = 0;
			this.groupBoxLogin.TabStop = false;
			// 
			// textBoxUser
			// 
			this.textBoxUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.textBoxUser.Location = new System.Drawing.Point(103, 12);
			this.textBoxUser.Name = "textBoxUser";
			this.textBoxUser.Size = new System.Drawing.Size(128, 21);
			this.textBoxUser.TabIndex = 1;
			// 
			// labelUser
			// 
			this.labelUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelUser.Location = new System.Drawing.Point(8, 16);
			this.labelUser.Name = "labelUser";
			this.labelUser.Size = new System.Drawing.Size(89, 16);
			this.labelUser.TabIndex = 0;
			this.labelUser.Text = "Benutzername";
			this.labelUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxPassword
			// 
			this.textBoxPassword.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.textBoxPassword.Location = new System.Drawing.Point(103, 38);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.PasswordChar = '*';
			this.textBoxPassword.Size = new System.Drawing.Size(128, 21);
			this.textBoxPassword.TabIndex = 3;
			this.textBoxPassword.UseSystemPasswordChar = true;
			// 
			// labelTextPassword
			// 
			this.labelTextPassword.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelTextPassword.Location = new System.Drawing.Point(33, 39);
			this.labelTextPassword.Name = "labelTextPassword";
			this.labelTextPassword.Size = new System.Drawing.Size(64, 16);
			this.labelTextPassword.TabIndex = 2;
			this.labelTextPassword.Text = "Kennwort";
			this.labelTextPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// buttonAbort
			// 
			this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonAbort.Location = new System.Drawing.Point(224, 84);
			this.buttonAbort.Name = "buttonAbort";
			this.buttonAbort.Size = new System.Drawing.Size(88, 28);
			this.buttonAbort.TabIndex = 2;
			this.buttonAbort.Text = "Abbruch";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new System.Drawing.Point(2, 84);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(88, 28);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			// 
			// timer
			// 
			this.timer.Enabled = true;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// DlgReduceLogin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(314, 118);
			this.Controls.Add(this.groupBoxLogin);
			this.Controls.Add(this.buttonAbort);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgReduceLogin";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Anmelden um Funktionen freizugeben";
			this.groupBoxLogin.ResumeLayout(false);
			this.groupBoxLogin.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
