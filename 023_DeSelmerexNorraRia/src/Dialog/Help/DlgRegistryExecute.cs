/*
 * Shows a progress panel while sending sign-up details to the plugin manager, then closes itself
 * with a result. The constructor only stores the five values; the Load handler packs them into a
 * dictionary, calls the "SignUp" action of "Scout integration" off the UI thread and maps the
 * returned data to OK or No.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Help
{
	public class DlgRegistryExecute : DevExpress.XtraEditors.XtraForm
	{
		private string myFirmName;
		private string myUserName;
		private string myFirstName;
		private string mySurname;
		private string myUserEmail;
		private NorraRiaApp myParent;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraWaitForm.ProgressPanel progressPanel;
		public DlgRegistryExecute(NorraRiaApp aParent, string aFirmName, string aUserName, string aFirstName, string aSurname, string aUserEmail)
		{
			InitializeComponent();
			myParent = aParent;

			myFirmName = aFirmName;
			myUserName = aUserName;
			myFirstName = aFirstName;
			mySurname = aSurname;
			myUserEmail = aUserEmail;
		}
		private async void DlgRegistryExecute_Load(object sender, EventArgs e)
		{
			var theArgsData = new Dictionary<string, object>();
			theArgsData.Add("FirmName", myFirmName);
			theArgsData.Add("UserName", myUserName);
			theArgsData.Add("FirstName", myFirstName);
			theArgsData.Add("Surname", mySurname);
			theArgsData.Add("UserEmail", myUserEmail);
			// Running Do on a pool thread keeps the progress panel animating; the await resumes on
			// the UI thread, where DialogResult and Close are set.
			norraRia.iPlugin.PluginResult theResult = await System.Threading.Tasks.Task.Run(() =>
			{

				return myParent.PluginManager
				.Do("Scout integration", false, "SignUp", false,
							   theArgsData);
			});
			// A missing IsSuccess key counts as failure and is the only case that logs ErrorMsg;
			// an explicit false returns No without logging.
			if (theResult.ResultData.ContainsKey("IsSuccess"))
			{
				if ((bool)theResult.ResultData["IsSuccess"])
				{
					DialogResult = DialogResult.OK;
				}
				else
				{
					DialogResult = DialogResult.No;
				}
			}
			else
			{
				DialogResult = DialogResult.No;
				object theErrorMsg = theResult.ResultData.ContainsKey("ErrorMsg") ? theResult.ResultData["ErrorMsg"] : null;
				myParent.Logger.Info("Scout integration -> SignUp " + Convert.ToString(theErrorMsg));
			}
			Close();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgRegistryExecute));
			this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
			this.SuspendLayout();
			// 
			// progressPanel
			// 
			resources.ApplyResources(this.progressPanel, "progressPanel");
			this.progressPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("progressPanel.Appearance.BackColor")));
			this.progressPanel.Appearance.FontSizeDelta = ((int)(resources.GetObject("progressPanel.Appearance.FontSizeDelta")));
			this.progressPanel.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("progressPanel.Appearance.FontStyleDelta")));
			this.progressPanel.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("progressPanel.Appearance.GradientMode")));
			this.progressPanel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("progressPanel.Appearance.Image")));
			this.progressPanel.Appearance.Options.UseBackColor = true;
			this.progressPanel.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("resource.FontSizeDelta")));
			this.progressPanel.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("resource.FontStyleDelta")));
			this.progressPanel.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("resource.GradientMode")));
			this.progressPanel.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			this.progressPanel.AppearanceDescription.FontSizeDelta = ((int)(resources.GetObject("resource.FontSizeDelta1")));
			this.progressPanel.AppearanceDescription.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("resource.FontStyleDelta1")));
			this.progressPanel.AppearanceDescription.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("resource.GradientMode1")));
			this.progressPanel.AppearanceDescription.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
			this.progressPanel.BarAnimationElementThickness = 2;
			this.progressPanel.Name = "progressPanel";
			// 
			// DlgRegistryExecute
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.None;
			this.ControlBox = false;
			this.Controls.Add(this.progressPanel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgRegistryExecute";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new EventHandler(this.DlgRegistryExecute_Load);
			this.ResumeLayout(false);
		}
	}
}
