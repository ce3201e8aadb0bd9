/*
 * Asks the user to type license text into a memo box and exposes that text through LicenseKey.
 * Texts, sizes and positions come from the form's resources. The OK button carries
 * DialogResult.OK, and its click handler closes the form.
 */
#region using directives
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using De.Selmerex.Utility;
#endregion

namespace De.Selmerex.NorraRia.Dialog.Info
{
	public class DlgVideoMarkerLicense : DevExpress.XtraEditors.XtraForm
	{
		#region private member variables
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private DevExpress.XtraEditors.LabelControl labelControlLicense;
		private DevExpress.XtraEditors.MemoEdit		memoEditText;
		#endregion
		#region constructors/destructors
		public DlgVideoMarkerLicense() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Returns the memo's current text as typed, without trimming or validation.
		/// </summary>
		public string LicenseKey
		{
			get
			{
				return this.memoEditText.Text;
			}
		}
		#endregion
		#region event handler
		private void simpleButtonOK_Click(object sender, System.EventArgs e)
		{
			// The button's DialogResult already marks the result as OK, so this call only closes
			// the form.
			this.Close();
		}
		#endregion
		#region Windows Form Designer generated code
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgVideoMarkerLicense));
			this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlLicense = new DevExpress.XtraEditors.LabelControl();
			this.memoEditText = new DevExpress.XtraEditors.MemoEdit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditText.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// simpleButtonOK
			// 
			resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
			this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
			// 
			// labelControlLicense
			// 
			resources.ApplyResources(this.labelControlLicense, "labelControlLicense");
			this.labelControlLicense.Name = "labelControlLicense";
			// 
			// memoEditText
			// 
			resources.ApplyResources(this.memoEditText, "memoEditText");
			this.memoEditText.Name = "memoEditText";
			this.memoEditText.Properties.AccessibleDescription = resources.GetString("memoEditText.Properties.AccessibleDescription");
			this.memoEditText.Properties.AccessibleName = resources.GetString("memoEditText.Properties.AccessibleName");
			this.memoEditText.Properties.NullValuePrompt = resources.GetString("memoEditText.Properties.NullValuePrompt");
			this.memoEditText.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("memoEditText.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// DlgVideoMarkerLicense
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.memoEditText);
			this.Controls.Add(this.labelControlLicense);
			this.Controls.Add(this.simpleButtonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgVideoMarkerLicense";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.memoEditText.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
