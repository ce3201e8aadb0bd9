/*
 * A dialog for editing the measuring unit and the per-axis scale factors. The constructor builds
 * the controls, loads the unit and scale controls from the parent document's SMC5d settings, and
 * attaches a layout admin keyed "DlgUnit", which is disposed when the dialog closes. The Unit,
 * Factor* and FaktorType properties hold no values of their own; they read and write the child
 * controls, so values set before showing are what the user sees. OK shows a warning instead of
 * closing when the free option is checked with a value of 0. The Help button and F1 both open
 * Unit.htm.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.Utility;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
	/// <summary>
	/// Summary description for DlgUnit.
	/// </summary>
	public class DlgUnit : DevExpress.XtraEditors.XtraForm
	{
		#region Variables
		/// <summary>
		/// Provides Document for settings, help and ShowOK; the constructor dereferences it, so it
		/// must not be null.
		/// </summary>
		private NorraRiaApp myParent = null;
		private DevExpress.XtraEditors.SimpleButton buttonHelp;
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private DevExpress.XtraEditors.SimpleButton buttonAbbort;
		private De.Selmerex.SMC5D.Dialogs.UnitControl unitControl;
		private De.Selmerex.SMC5D.Dialogs.ScaleControl scaleControl;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUnit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemScaling;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Created in the constructor, then disposed and set to null in OnClosing.
		/// </summary>
		private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

		#endregion Variables

		#region Constructor
		public DlgUnit(NorraRiaApp aParent, bool aAllowAbort)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			myParent = aParent;

			// This button is also the form's CancelButton.
			this.buttonAbbort.Enabled = aAllowAbort;


			// Both Init calls must come after InitializeComponent, because the controls only exist
			// after it has run.
			this.scaleControl.Init(myParent.Document.Settings.SMC5dSettings);

			this.unitControl.Init(myParent.Document.Settings.SMC5dSettings.LayoutSettings);

			// Get must return the admin before Init can be called on it.
			myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, myParent, "DlgUnit");
			myLayoutControlAdmin.Init();
		}
		#endregion Constructor


		/// <summary>
		/// Dispose
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e) 
		{
			// Setting the field to null after the null check means a second close never disposes
			// the admin twice.
			if(myLayoutControlAdmin!=null) 
			{
				myLayoutControlAdmin.Dispose();
				myLayoutControlAdmin = null;
			}
			base.OnClosing(e);
		}

		#region Init
		private void InitRadio(int aFaktorType)
		{
			// Values outside 0..2 match no case and leave the current selection unchanged.
			switch(aFaktorType) 
			{
				case 0:
					scaleControl.GroupScale.SelectedIndex = 0;
					break;

				case 1:
					scaleControl.GroupScale.SelectedIndex = 1;
					break;

				case 2:
					scaleControl.GroupScale.SelectedIndex = 2;
					break;
			}
		}
		#endregion Init

		#region Get
		public int FaktorType
		{
			get 
			{
				// Indexes 0 and 2 map to themselves. Any other index, such as 1 or -1 when nothing
				// is selected, yields 1.
				int index = this.scaleControl.GroupScale.SelectedIndex;
				if(index == 2)
					return 2; 

				if(index == 0)
					return 0;

				return 1; 
			}
			set {InitRadio(value);}
		}

		#endregion Get  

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
			this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.buttonAbbort = new DevExpress.XtraEditors.SimpleButton();
			this.scaleControl = new De.Selmerex.SMC5D.Dialogs.ScaleControl();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.unitControl = new De.Selmerex.SMC5D.Dialogs.UnitControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemUnit = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemScaling = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScaling)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonHelp
			// 
			this.buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonHelp.Location = new System.Drawing.Point(608, 434);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(248, 22);
			this.buttonHelp.StyleController = this.layoutControl;
			this.buttonHelp.TabIndex = 1;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.buttonHelp);
			this.layoutControl.Controls.Add(this.buttonAbbort);
			this.layoutControl.Controls.Add(this.scaleControl);
			this.layoutControl.Controls.Add(this.buttonOK);
			this.layoutControl.Controls.Add(this.unitControl);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(868, 468);
			this.layoutControl.TabIndex = 9;
			this.layoutControl.Text = "layoutControl1";
			// 
			// buttonAbbort
			// 
			this.buttonAbbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.buttonAbbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonAbbort.Location = new System.Drawing.Point(306, 434);
			this.buttonAbbort.Name = "buttonAbbort";
			this.buttonAbbort.Size = new System.Drawing.Size(298, 22);
			this.buttonAbbort.StyleController = this.layoutControl;
			this.buttonAbbort.TabIndex = 4;
			this.buttonAbbort.Text = "Abort";
			this.buttonAbbort.Click += new System.EventHandler(this.buttonAbbort_Click);
			// 
			// scaleControl
			// 
			this.scaleControl.FactorA = 0D;
			this.scaleControl.FactorX = 0D;
			this.scaleControl.FactorXYZ = 0D;
			this.scaleControl.FactorY = 0D;
			this.scaleControl.FactorZ = 0D;
			this.scaleControl.Location = new System.Drawing.Point(12, 236);
			this.scaleControl.Name = "scaleControl";
			this.scaleControl.Size = new System.Drawing.Size(844, 194);
			this.scaleControl.TabIndex = 8;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new System.Drawing.Point(12, 434);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(290, 22);
			this.buttonOK.StyleController = this.layoutControl;
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// unitControl
			// 
			this.unitControl.Location = new System.Drawing.Point(12, 12);
			this.unitControl.Name = "unitControl";
			this.unitControl.Size = new System.Drawing.Size(844, 220);
			this.unitControl.TabIndex = 0;
			this.unitControl.Unit = 0.02539999969303608D;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemUnit,
            this.layoutControlItemScaling,
            this.layoutControlItemOK,
            this.layoutControlItemAbort,
            this.layoutControlItemHelp});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(868, 468);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemUnit
			// 
			this.layoutControlItemUnit.Control = this.unitControl;
			this.layoutControlItemUnit.CustomizationFormText = "[Unit Control]";
			this.layoutControlItemUnit.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemUnit.Name = "layoutControlItemUnit";
			this.layoutControlItemUnit.Size = new System.Drawing.Size(848, 224);
			this.layoutControlItemUnit.Text = "Unit";
			this.layoutControlItemUnit.TextVisible = false;
			// 
			// layoutControlItemScaling
			// 
			this.layoutControlItemScaling.Control = this.scaleControl;
			this.layoutControlItemScaling.CustomizationFormText = "[Scaling Control]";
			this.layoutControlItemScaling.Location = new System.Drawing.Point(0, 224);
			this.layoutControlItemScaling.Name = "layoutControlItemScaling";
			this.layoutControlItemScaling.Size = new System.Drawing.Size(848, 198);
			this.layoutControlItemScaling.Text = "Scaling";
			this.layoutControlItemScaling.TextVisible = false;
			// 
			// layoutControlItemOK
			// 
			this.layoutControlItemOK.Control = this.buttonOK;
			this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
			this.layoutControlItemOK.Location = new System.Drawing.Point(0, 422);
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size(294, 26);
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextVisible = false;
			// 
			// layoutControlItemAbort
			// 
			this.layoutControlItemAbort.Control = this.buttonAbbort;
			this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
			this.layoutControlItemAbort.Location = new System.Drawing.Point(294, 422);
			this.layoutControlItemAbort.Name = "layoutControlItemAbort";
			this.layoutControlItemAbort.Size = new System.Drawing.Size(302, 26);
			this.layoutControlItemAbort.Text = "Abort";
			this.layoutControlItemAbort.TextVisible = false;
			// 
			// layoutControlItemHelp
			// 
			this.layoutControlItemHelp.Control = this.buttonHelp;
			this.layoutControlItemHelp.CustomizationFormText = "[Help Control]";
			this.layoutControlItemHelp.Location = new System.Drawing.Point(596, 422);
			this.layoutControlItemHelp.Name = "layoutControlItemHelp";
			this.layoutControlItemHelp.Size = new System.Drawing.Size(252, 26);
			this.layoutControlItemHelp.Text = "Help";
			this.layoutControlItemHelp.TextVisible = false;
			// 
			// DlgUnit
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonAbbort;
			this.ClientSize = new System.Drawing.Size(868, 468);
			this.Controls.Add(this.layoutControl);
			this.IconOptions.ShowIcon = false;
			this.KeyPreview = true;
			this.Name = "DlgUnit";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Unit and scaling";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScaling)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			myParent.Document.ShowHelp("Unit.htm", this);
		}

		protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e) 
		{
			// KeyPreview is true, so the form sees F1 even when a child control has focus.
			if(e.KeyCode == Keys.F1) 
			{
				myParent.Document.ShowHelp("Unit.htm", this);
			}

			base.OnKeyDown (e);
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{

			// Example: with the free option checked and UnitFreeDev at 0, the warning message
			// norraRia_2 is shown and Close is not called.
			if (unitControl.IsFreeDevChecked && unitControl.UnitFreeDev == 0)
				myParent.ShowOK("norraRia_2", 2, MessageBoxIcon.Warning);
			else
				this.Close();
		}

		#region Community
		public double Unit
		{
			get {return unitControl.Unit;}
			set {unitControl.Unit = value;}
		}

		public double FactorXYZ
		{
			get {return scaleControl.FactorXYZ;}
			set {scaleControl.FactorXYZ = value;}
		}

		public double FactorX
		{
			get {return scaleControl.FactorX;}
			set {scaleControl.FactorX = value;}
		}

		public double FactorY
		{
			get {return scaleControl.FactorY;}
			set {scaleControl.FactorY = value;}
		}

		public double FactorZ
		{
			get {return scaleControl.FactorZ;}
			set {scaleControl.FactorZ = value;}
		}

		public double FactorA
		{
			get {return scaleControl.FactorA;}
			set {scaleControl.FactorA = value;}
		}
		#endregion Community

		private void buttonAbbort_Click(object sender, System.EventArgs e)
		{
			// The button's DialogResult is Abort, so the caller can tell this close apart from OK.
			this.Close();
		}
	}
}
