/*
 * Asks which of the five axes X, Y, Z, A and B to apply. The caller presets and reads each axis
 * through a boolean property. OK ends the dialog with DialogResult.Yes rather than OK, and cancel
 * ends it with DialogResult.Cancel, so the caller must test for Yes. The window title comes from
 * the application's software version.
 */
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.Utility.CNC;

using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
	/// <summary>
	/// Zusammenfassung für DlgZeroPoint.
	/// </summary>
	public class DlgZeroPoint : DevExpress.XtraEditors.XtraForm
	{
		private System.Windows.Forms.Label labelText;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.CheckBox checkBoxX;
		private System.Windows.Forms.CheckBox checkBoxY;
		private System.Windows.Forms.CheckBox checkBoxZ;
		private System.Windows.Forms.CheckBox checkBoxA;
		private System.Windows.Forms.Label labelOverride;
		private System.Windows.Forms.CheckBox checkBoxB;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The title set here replaces any caption applied from resources in InitializeComponent,
		/// because it runs afterwards.
		/// </summary>
		public DlgZeroPoint(NorraRiaApp aParent)
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			this.Text = C_norraRia.GetName(aParent.SoftwareVersion);
		}

		/// <summary>
		/// Each property reads or writes its checkbox's Checked state directly, so values set
		/// before ShowDialog appear as preselected boxes.
		/// </summary>
		public bool X{get{return checkBoxX.Checked;}set{checkBoxX.Checked = value;}}
		public bool Y{get{return checkBoxY.Checked;}set{checkBoxY.Checked = value;}}
		public bool Z{get{return checkBoxZ.Checked;}set{checkBoxZ.Checked = value;}}
		public bool A{get{return checkBoxA.Checked;}set{checkBoxA.Checked = value;}}
		public bool B{get{return checkBoxB.Checked;}set{checkBoxB.Checked = value;}}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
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

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgZeroPoint));
			this.labelText = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.checkBoxX = new System.Windows.Forms.CheckBox();
			this.checkBoxY = new System.Windows.Forms.CheckBox();
			this.checkBoxZ = new System.Windows.Forms.CheckBox();
			this.checkBoxA = new System.Windows.Forms.CheckBox();
			this.labelOverride = new System.Windows.Forms.Label();
			this.checkBoxB = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// labelText
			// 
			resources.ApplyResources(this.labelText, "labelText");
			this.labelText.Name = "labelText";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.Yes;
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.Name = "buttonOK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.Name = "buttonCancel";
			// 
			// checkBoxX
			// 
			resources.ApplyResources(this.checkBoxX, "checkBoxX");
			this.checkBoxX.Name = "checkBoxX";
			// 
			// checkBoxY
			// 
			resources.ApplyResources(this.checkBoxY, "checkBoxY");
			this.checkBoxY.Name = "checkBoxY";
			// 
			// checkBoxZ
			// 
			resources.ApplyResources(this.checkBoxZ, "checkBoxZ");
			this.checkBoxZ.Name = "checkBoxZ";
			// 
			// checkBoxA
			// 
			resources.ApplyResources(this.checkBoxA, "checkBoxA");
			this.checkBoxA.Name = "checkBoxA";
			// 
			// labelOverride
			// 
			resources.ApplyResources(this.labelOverride, "labelOverride");
			this.labelOverride.Name = "labelOverride";
			// 
			// checkBoxB
			// 
			resources.ApplyResources(this.checkBoxB, "checkBoxB");
			this.checkBoxB.Name = "checkBoxB";
			// 
			// DlgZeroPoint
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.checkBoxB);
			this.Controls.Add(this.labelOverride);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.labelText);
			this.Controls.Add(this.checkBoxX);
			this.Controls.Add(this.checkBoxY);
			this.Controls.Add(this.checkBoxZ);
			this.Controls.Add(this.checkBoxA);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgZeroPoint";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

		}
		#endregion
	}
}
