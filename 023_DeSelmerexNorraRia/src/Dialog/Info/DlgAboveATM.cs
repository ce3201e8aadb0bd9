/*
 * Shows an information dialog with the product name and version, a license-holder panel, and the
 * read-only working directory, plus a button that opens that directory in Explorer. The
 * constructor takes the document from the parent app, builds the controls, then fills them in. The
 * license panel is checked when the form is created, unless the runtime is running, and released
 * when the form closes. A form-level key buffer watches for one typed key sequence.
 */
using De.Selmerex.NorraRia.Document;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Info
{
	public class DlgAboveATM : XtraForm
	{
		private NorraRiaApp myParent;

		private NorraRiaDoc myDocument;

		private SimpleButton buttonOK;

		private LabelControl labelVersion;

		private LabelControl label1;

		private GroupControl groupBox1;

		private GroupControl groupBoxEAS;

		private LabelControl labelCity;

		private LabelControl labelAdress;

		private LabelControl labelFA;

		private De.Selmerex.SMC5D.Dialogs.LicensedTo licensedTo;

		private LabelControl labelControlConfigDir;

		private TextEdit textEditWorkDirectory;

		private HyperLinkEdit hyperLinkEdit1;

		private HyperLinkEdit hyperLinkEdit2;

		private SimpleButton simpleButtonOpenDir;

		private PictureBox pictureBox1;

		private IContainer components;

		private string myStr;

		/// <summary>
		/// InitializeComponent must run before the Init calls, because they write into controls it
		/// creates. myDocument must be set first, because the license panel and directory text read
		/// from it.
		/// </summary>
		public DlgAboveATM(NorraRiaApp aParent)
		{
			this.myParent = aParent;
			this.myDocument = aParent.Document;
			this.InitializeComponent();
			this.InitProductName();
			this.licensedTo.InitLicensedTo(this.myDocument.Connector);
			this.textEditWorkDirectory.Text = this.myDocument.CurrentDirectory;
			this.hyperLinkEdit1.EditValue = "office@dealer.example";
		}

		protected override void OnCreateControl()
		{
			// The license check runs only when RunTime.IsRun() is false.
			if (!this.myDocument.RunTime.IsRun())
			{
				this.licensedTo.Check(true);
			}
			base.OnCreateControl();
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// OK calls Close, so both OK and the window's close box reach this cleanup.
			this.licensedTo.DeleteLicensedTo();
			base.OnClosing(e);
		}

		private void InitProductName()
		{
			// The product name is appended to whatever caption the form already has.
			base.Text = base.Text + C_norraRia.GetName(this.myParent.SoftwareVersion);
			this.labelVersion.Text = C_norraRia.GetName(this.myParent.SoftwareVersion) + " v8.0.114 Build 260401";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(De.Selmerex.NorraRia.Dialog.Info.DlgAboveATM));
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.labelVersion = new DevExpress.XtraEditors.LabelControl();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
			this.groupBoxEAS = new DevExpress.XtraEditors.GroupControl();
			this.hyperLinkEdit2 = new DevExpress.XtraEditors.HyperLinkEdit();
			this.hyperLinkEdit1 = new DevExpress.XtraEditors.HyperLinkEdit();
			this.labelCity = new DevExpress.XtraEditors.LabelControl();
			this.labelAdress = new DevExpress.XtraEditors.LabelControl();
			this.labelFA = new DevExpress.XtraEditors.LabelControl();
			this.labelControlConfigDir = new DevExpress.XtraEditors.LabelControl();
			this.textEditWorkDirectory = new DevExpress.XtraEditors.TextEdit();
			this.licensedTo = new De.Selmerex.SMC5D.Dialogs.LicensedTo();
			this.simpleButtonOpenDir = new DevExpress.XtraEditors.SimpleButton();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.groupBox1.BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBoxEAS.BeginInit();
			this.groupBoxEAS.SuspendLayout();
			this.hyperLinkEdit2.Properties.BeginInit();
			this.hyperLinkEdit1.Properties.BeginInit();
			this.textEditWorkDirectory.Properties.BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			base.SuspendLayout();
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new System.Drawing.Point(5, 365);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(172, 37);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(buttonOK_Click);
			this.labelVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelVersion.Location = new System.Drawing.Point(11, 32);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(0, 13);
			this.labelVersion.TabIndex = 16;
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(16, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(241, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Copyright (c) 1993 - 2020 by SELMEREX-electronics";
			this.groupBox1.Appearance.BackColor = System.Drawing.Color.White;
			this.groupBox1.Appearance.Options.UseBackColor = true;
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(389, 266);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(406, 55);
			this.groupBox1.TabIndex = 22;
			this.groupBoxEAS.Appearance.BackColor = System.Drawing.Color.White;
			this.groupBoxEAS.Appearance.Options.UseBackColor = true;
			this.groupBoxEAS.Controls.Add(this.hyperLinkEdit2);
			this.groupBoxEAS.Controls.Add(this.hyperLinkEdit1);
			this.groupBoxEAS.Controls.Add(this.labelCity);
			this.groupBoxEAS.Controls.Add(this.labelAdress);
			this.groupBoxEAS.Controls.Add(this.labelFA);
			this.groupBoxEAS.Controls.Add(this.labelVersion);
			this.groupBoxEAS.Location = new System.Drawing.Point(5, 105);
			this.groupBoxEAS.Name = "groupBoxEAS";
			this.groupBoxEAS.Size = new System.Drawing.Size(378, 217);
			this.groupBoxEAS.TabIndex = 23;
			this.hyperLinkEdit2.EditValue = "https://www.dealer.example";
			this.hyperLinkEdit2.Location = new System.Drawing.Point(7, 126);
			this.hyperLinkEdit2.Name = "hyperLinkEdit2";
			this.hyperLinkEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.hyperLinkEdit2.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEdit2.Properties.Caption = "https://www.dealer.example";
			this.hyperLinkEdit2.Size = new System.Drawing.Size(267, 18);
			this.hyperLinkEdit2.TabIndex = 18;
			this.hyperLinkEdit1.EditValue = "office@dealer.example";
			this.hyperLinkEdit1.Location = new System.Drawing.Point(7, 152);
			this.hyperLinkEdit1.Name = "hyperLinkEdit1";
			this.hyperLinkEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.hyperLinkEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEdit1.Properties.Caption = "office@dealer.example";
			this.hyperLinkEdit1.Size = new System.Drawing.Size(267, 18);
			this.hyperLinkEdit1.TabIndex = 17;
			this.hyperLinkEdit1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(hyperLinkEdit1_OpenLink);
			this.labelCity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelCity.Location = new System.Drawing.Point(11, 96);
			this.labelCity.Name = "labelCity";
			this.labelCity.Size = new System.Drawing.Size(78, 13);
			this.labelCity.TabIndex = 2;
			this.labelCity.Text = "00-000 Sampletown";
			this.labelAdress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelAdress.Location = new System.Drawing.Point(11, 75);
			this.labelAdress.Name = "labelAdress";
			this.labelAdress.Size = new System.Drawing.Size(79, 13);
			this.labelAdress.TabIndex = 1;
			this.labelAdress.Text = "Sample Street 1";
			this.labelFA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelFA.Location = new System.Drawing.Point(11, 53);
			this.labelFA.Name = "labelFA";
			this.labelFA.Size = new System.Drawing.Size(67, 13);
			this.labelFA.TabIndex = 0;
			this.labelFA.Text = "NorneRa ";
			this.labelControlConfigDir.Location = new System.Drawing.Point(8, 333);
			this.labelControlConfigDir.Name = "labelControlConfigDir";
			this.labelControlConfigDir.Size = new System.Drawing.Size(100, 13);
			this.labelControlConfigDir.TabIndex = 26;
			this.labelControlConfigDir.Text = "CONFIG DIRECTORY";
			this.textEditWorkDirectory.Location = new System.Drawing.Point(113, 330);
			this.textEditWorkDirectory.Name = "textEditWorkDirectory";
			this.textEditWorkDirectory.Properties.ReadOnly = true;
			this.textEditWorkDirectory.Size = new System.Drawing.Size(622, 20);
			this.textEditWorkDirectory.TabIndex = 25;
			this.licensedTo.Location = new System.Drawing.Point(389, 12);
			this.licensedTo.Name = "licensedTo";
			this.licensedTo.Size = new System.Drawing.Size(406, 248);
			this.licensedTo.TabIndex = 24;
			this.simpleButtonOpenDir.Location = new System.Drawing.Point(752, 327);
			this.simpleButtonOpenDir.Name = "simpleButtonOpenDir";
			this.simpleButtonOpenDir.Size = new System.Drawing.Size(43, 23);
			this.simpleButtonOpenDir.TabIndex = 30;
			this.simpleButtonOpenDir.Text = "...";
			this.simpleButtonOpenDir.Click += new System.EventHandler(simpleButtonOpenDir_Click);
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new System.Drawing.Point(5, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(378, 87);
			this.pictureBox1.TabIndex = 19;
			this.pictureBox1.TabStop = false;
			base.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			base.ClientSize = new System.Drawing.Size(805, 414);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.simpleButtonOpenDir);
			base.Controls.Add(this.labelControlConfigDir);
			base.Controls.Add(this.textEditWorkDirectory);
			base.Controls.Add(this.licensedTo);
			base.Controls.Add(this.groupBoxEAS);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.buttonOK);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "DlgAboveATM";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(DlgAboveEAS_KeyDown);
			this.groupBox1.EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBoxEAS.EndInit();
			this.groupBoxEAS.ResumeLayout(false);
			this.groupBoxEAS.PerformLayout();
			this.hyperLinkEdit2.Properties.EndInit();
			this.hyperLinkEdit1.Properties.EndInit();
			this.textEditWorkDirectory.Properties.EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void hyperLinkEdit1_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			// An address already starting with mailto: in any letter case is left unchanged.
			if (!e.EditValue.ToString().ToLower().StartsWith("mailto:"))
			{
				e.EditValue = "mailto:" + e.EditValue?.ToString();
			}
		}

		private void DlgAboveEAS_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyCode names are appended, so typing R,E,S,E,T,S,N builds "RESETSN". That is length
			// 7, it matches case-insensitively, and it triggers ResetSN(10).
			string loweredString = "resetsn";
			this.myStr += e.KeyCode.ToString();
			if (this.myStr.Length == loweredString.Length && this.myStr.ToLower() == loweredString)
			{
				this.myDocument.Connector.Lic.ResetSN(10);
				this.myStr = "";
			}
			// A wrong seventh key leaves the buffer full until the next key pushes it to 8 and
			// clears it, dropping that key too. Multi-letter names such as ShiftKey overflow it at
			// once.
			if (this.myStr.Length > loweredString.Length)
			{
				this.myStr = "";
			}
		}

		private void simpleButtonOpenDir_Click(object sender, EventArgs e)
		{
			// If the directory is missing, the click does nothing.
			if (Directory.Exists(this.myDocument.CurrentDirectory))
			{
				System.Diagnostics.Process.Start("explorer.exe", this.myDocument.CurrentDirectory);
			}
		}
	}
}
