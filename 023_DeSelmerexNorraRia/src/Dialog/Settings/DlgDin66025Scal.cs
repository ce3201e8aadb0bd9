/*
 * A modal DevExpress dialog for editing the DIN 66025 import scaling factors. It holds no values
 * of its own: the Factor properties read and write the embedded ScaleControl directly, and
 * FaktorType converts between the control's radio-group index and ScalingFaktorType values. The
 * constructor builds the designer layout first, then hands the layout to the layout admin and
 * fills the control from the document's SMC5d settings.
 */
namespace De.Selmerex.NorraRia.Dialog.Settings;

using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Windows.Forms;

/// <summary>
/// Dialog for the scaling factors of a DIN 66025 import
/// </summary>
public class DlgDin66025Scal : DevExpress.XtraEditors.XtraForm {
	//Variables
	private NorraRiaApp myParent;

	private DevExpress.XtraEditors.SimpleButton myButtonOk;
	private ScaleControl scaleControl;
	private LayoutControl layoutControl;
	private LayoutControlGroup Root;
	private LayoutControlItem layoutControlItemOK;
	private LayoutControlItem layoutControlItemScaling;
	private System.ComponentModel.IContainer components = null;
	private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

	/// <summary>
	/// Construktor
	/// </summary>
	public DlgDin66025Scal(NorraRiaApp aParent) {
		InitializeComponent();
		myParent = aParent;
		AutoSelect.EnableAutoSelectAllOnFirstMouseUp(scaleControl.Controls);
		myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, myParent, "DlgGCodeScal");
		myLayoutControlAdmin.Init();
		// This must run after InitializeComponent, because that is where scaleControl is created.
		scaleControl.Init(myParent.Document.Settings.SMC5dSettings);
	}


	/// <summary>
	/// Values outside the three known types leave the current selection unchanged.
	/// </summary>
	private void InitRadio(int aFaktorType) {
		switch (aFaktorType) {
			case (int)ScalingFaktorType.XYZ_Faktor:
				scaleControl.GroupScale.SelectedIndex = 0;
				break;
			case (int)ScalingFaktorType.Single_XYZ_Faktor:
				scaleControl.GroupScale.SelectedIndex = 1;
				break;
			case (int)ScalingFaktorType.AXYZ_Faktor:
				scaleControl.GroupScale.SelectedIndex = 2;
				break;
		}
	}

	public int FaktorType {
		get {
			// Index 2 maps to AXYZ and index 0 to XYZ. Any other index, including 1 or -1 when
			// nothing is selected, yields Single_XYZ.
			if (scaleControl.GroupScale.SelectedIndex ==2) return (int)ScalingFaktorType.AXYZ_Faktor;
			if (scaleControl.GroupScale.SelectedIndex == 0) return (int)ScalingFaktorType.XYZ_Faktor;
			return (int)ScalingFaktorType.Single_XYZ_Faktor;
		}
		set {
			InitRadio(value);
		}
	}

	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Vom Windows Form-Designer generierter Code
	/// <summary>
	/// Erforderliche Methode für die Designerunterstützung. 
	/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
	/// </summary>
	private void InitializeComponent() {
		this.myButtonOk = new DevExpress.XtraEditors.SimpleButton();
		this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
		this.scaleControl = new ScaleControl();
		this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
		this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItemScaling = new DevExpress.XtraLayout.LayoutControlItem();
		((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
		this.layoutControl.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScaling)).BeginInit();
		this.SuspendLayout();
		// 
		// myButtonOk
		// 
		this.myButtonOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.myButtonOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.myButtonOk.Location = new System.Drawing.Point(12, 254);
		this.myButtonOk.Name = "myButtonOk";
		this.myButtonOk.Size = new System.Drawing.Size(543, 22);
		this.myButtonOk.StyleController = this.layoutControl;
		this.myButtonOk.TabIndex = 1;
		this.myButtonOk.Text = "OK";
		this.myButtonOk.Click += new System.EventHandler(this.myButtonOk_Click);
		// 
		// layoutControl
		// 
		this.layoutControl.Controls.Add(this.scaleControl);
		this.layoutControl.Controls.Add(this.myButtonOk);
		this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
		this.layoutControl.Location = new System.Drawing.Point(0, 0);
		this.layoutControl.Name = "layoutControl";
		this.layoutControl.Root = this.Root;
		this.layoutControl.Size = new System.Drawing.Size(567, 288);
		this.layoutControl.TabIndex = 3;
		this.layoutControl.Text = "layoutControl1";
		// 
		// scaleControl
		// 
		this.scaleControl.FactorA = 0D;
		this.scaleControl.FactorX = 0D;
		this.scaleControl.FactorXYZ = 0D;
		this.scaleControl.FactorY = 0D;
		this.scaleControl.FactorZ = 0D;
		this.scaleControl.Location = new System.Drawing.Point(12, 12);
		this.scaleControl.Name = "scaleControl";
		this.scaleControl.Size = new System.Drawing.Size(543, 238);
		this.scaleControl.TabIndex = 2;
		// 
		// Root
		// 
		this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
		this.Root.GroupBordersVisible = false;
		this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemOK,
			this.layoutControlItemScaling});
		this.Root.Name = "Root";
		this.Root.Size = new System.Drawing.Size(567, 288);
		this.Root.TextVisible = false;
		// 
		// layoutControlItemOK
		// 
		this.layoutControlItemOK.Control = this.myButtonOk;
		this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
		this.layoutControlItemOK.Location = new System.Drawing.Point(0, 242);
		this.layoutControlItemOK.Name = "layoutControlItemOK";
		this.layoutControlItemOK.Size = new System.Drawing.Size(547, 26);
		this.layoutControlItemOK.Text = "OK";
		this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemOK.TextVisible = false;
		// 
		// layoutControlItemScaling
		// 
		this.layoutControlItemScaling.Control = this.scaleControl;
		this.layoutControlItemScaling.CustomizationFormText = "[Scaling Control]";
		this.layoutControlItemScaling.Location = new System.Drawing.Point(0, 0);
		this.layoutControlItemScaling.Name = "layoutControlItemScaling";
		this.layoutControlItemScaling.Size = new System.Drawing.Size(547, 242);
		this.layoutControlItemScaling.Text = "Scaling";
		this.layoutControlItemScaling.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemScaling.TextVisible = false;
		// 
		// DlgDin66025Scal
		// 
		this.AcceptButton = this.myButtonOk;
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.CancelButton = this.myButtonOk;
		this.ClientSize = new System.Drawing.Size(567, 288);
		this.ControlBox = false;
		this.Controls.Add(this.layoutControl);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "DlgDin66025Scal";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Scale";
		((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
		this.layoutControl.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScaling)).EndInit();
		this.ResumeLayout(false);

	}
	#endregion

	/// <summary>
	/// The button's DialogResult is Cancel, and it serves as both AcceptButton and CancelButton. So
	/// OK, Enter and Escape all return Cancel, and the edited factors are still read from the
	/// control afterwards.
	/// </summary>
	private void myButtonOk_Click(object sender, EventArgs e) {
		Close();
	}


	#region Properties
	/// <summary>
	/// These pass values straight through to the control, with no validation or copy.
	/// </summary>
	public double FactorXYZ {
		get {
			return scaleControl.FactorXYZ;
		}
		set {
			scaleControl.FactorXYZ = value;
		}
	}

	public double FactorX {
		get {
			return scaleControl.FactorX;
		}
		set {
			scaleControl.FactorX = value;
		}
	}

	public double FactorY {
		get {
			return scaleControl.FactorY;
		}
		set {
			scaleControl.FactorY = value;
		}
	}

	public double FactorZ {
		get {
			return scaleControl.FactorZ;
		}
		set {
			scaleControl.FactorZ = value;
		}
	}

	public double FactorA {
		get {
			return scaleControl.FactorA;
		}
		set {
			scaleControl.FactorA = value;
		}
	}
	#endregion


}
