/*
 * Implements I_DlgXYZA as an axis-selection dialog with check boxes for X, Y, Z, A and B. It
 * exposes them as bool properties and, for Z, A and B, also as the controls themselves. The
 * constructor checks and shows X, Y and Z only when the matching axis is on in the settings, while
 * A and B keep their designer state. ShowMoveDialog shows the form modally, and callers read the
 * properties after it returns. G54G59 gives an empty string because this dialog has no work-offset
 * choice.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.Dialog.Move
{
	/// <summary>
	/// Summary description for DlgXYZRotate.
	/// </summary> 
	public class DlgXYZRotate : DevExpress.XtraEditors.XtraForm , I_DlgXYZA
	{
		private System.Windows.Forms.Button buttonAbort;  
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevExpress.XtraEditors.CheckEdit checkBoxX;
		private DevExpress.XtraEditors.CheckEdit checkBoxY;
		private DevExpress.XtraEditors.CheckEdit checkBoxZ;
		private DevExpress.XtraEditors.CheckEdit checkBoxA;
		private DevExpress.XtraEditors.CheckEdit checkEditB;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public DlgXYZRotate( string aText , SMCSettings aSettings )
		{ 
			// InitXYZ needs the check boxes created here. Text is set afterwards so it replaces
			// the title applied from resources.
			InitializeComponent(); 
			InitXYZ( aSettings ); 
			Text = aText;
		}

		/// <summary>
		/// An axis that is off is both unchecked and hidden, so its getter returns false unless a
		/// caller sets it.
		/// </summary>
		private void InitXYZ( SMCSettings aSettings )
		{
			checkBoxX.Checked = aSettings.AxisX.On;
			checkBoxX.Visible = aSettings.AxisX.On;
			checkBoxY.Checked = aSettings.AxisY.On;
			checkBoxY.Visible = aSettings.AxisY.On;
			checkBoxZ.Checked = aSettings.AxisZ.On;
			checkBoxZ.Visible = aSettings.AxisZ.On;
		}

		public bool X 
		{ 
			get { return checkBoxX.Checked; }  
			set { checkBoxX.Checked = value; }
		}

		public bool Y 
		{ 
			get { return checkBoxY.Checked; }  
			set { checkBoxY.Checked = value; }
		}

		public bool Z 
		{ 
			get { return checkBoxZ.Checked; }  
			set { checkBoxZ.Checked = value; }
		}
		/// <summary>
		/// The setter only replaces the field, and the control in the group box stays the same.
		/// After a set, Z reads the new object.
		/// </summary>
		public DevExpress.XtraEditors.CheckEdit CheckBoxZ
		{
			get { return checkBoxZ; }
			set { checkBoxZ = value; }
		}
		public DevExpress.XtraEditors.CheckEdit CheckBoxA
		{
			get { return checkBoxA; }
			set { checkBoxA = value; }
		}


		public bool A 
		{ 
			get { return checkBoxA.Checked; }  
			set { checkBoxA.Checked = value; }
		}

		public bool B
		{
			get { return checkEditB.Checked; }
			set { checkEditB.Checked = value; }
		}

		public DevExpress.XtraEditors.CheckEdit CheckBoxB
		{
			get { return checkEditB; }
			set { checkEditB = value; }
		}

		public string G54G59
		{
			// Always empty, whatever is checked.
			get { return ""; }
		}

		public DialogResult ShowMoveDialog( IWin32Window owner )
		{
			// Blocks until the form closes; the result comes from the clicked button's
			// DialogResult, OK or Cancel.
			return ShowDialog( owner );
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgXYZRotate));
            this.buttonAbort = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkEditB = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxA = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxZ = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxY = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxX = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxX.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAbort
            // 
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonAbort, "buttonAbort");
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkEditB);
            this.groupBox1.Controls.Add(this.checkBoxA);
            this.groupBox1.Controls.Add(this.checkBoxZ);
            this.groupBox1.Controls.Add(this.checkBoxY);
            this.groupBox1.Controls.Add(this.checkBoxX);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // checkEditB
            // 
            resources.ApplyResources(this.checkEditB, "checkEditB");
            this.checkEditB.Name = "checkEditB";
            this.checkEditB.Properties.Caption = resources.GetString("checkEditB.Properties.Caption");
            // 
            // checkBoxA
            // 
            resources.ApplyResources(this.checkBoxA, "checkBoxA");
            this.checkBoxA.Name = "checkBoxA";
            this.checkBoxA.Properties.Caption = resources.GetString("checkBoxA.Properties.Caption");
            // 
            // checkBoxZ
            // 
            resources.ApplyResources(this.checkBoxZ, "checkBoxZ");
            this.checkBoxZ.Name = "checkBoxZ";
            this.checkBoxZ.Properties.Caption = resources.GetString("checkBoxZ.Properties.Caption");
            // 
            // checkBoxY
            // 
            resources.ApplyResources(this.checkBoxY, "checkBoxY");
            this.checkBoxY.Name = "checkBoxY";
            this.checkBoxY.Properties.Caption = resources.GetString("checkBoxY.Properties.Caption");
            // 
            // checkBoxX
            // 
            resources.ApplyResources(this.checkBoxX, "checkBoxX");
            this.checkBoxX.Name = "checkBoxX";
            this.checkBoxX.Properties.Caption = resources.GetString("checkBoxX.Properties.Caption");
            // 
            // DlgXYZRotate
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.buttonAbort;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonAbort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgXYZRotate";
            this.ShowInTaskbar = false;
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxX.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion 
		  
		private void buttonAbort_Click(object sender, System.EventArgs e)
		{
			Close();
		} 

		/// <summary>
		/// The button has already set DialogResult to OK before this handler runs, so closing keeps
		/// that result.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	} 


}
