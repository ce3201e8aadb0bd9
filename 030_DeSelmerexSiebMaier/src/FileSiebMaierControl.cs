/*
 * User control with two check boxes and a unit control inside a DevExpress layout group. It
 * exposes their values as Always5SiebMaier, Unit and ViewProperties. Each property reads or writes
 * the editor directly, so no separate copy is stored. Init must be called after construction to
 * attach a layout admin keyed "file-siebmaiercontrol" and to initialise the unit control.
 * DisposeLayoutControl releases that admin.
 */
namespace De.Selmerex.SiebMaier
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class FileSiebMaierControl : DevExpress.XtraEditors.XtraUserControl
	{
    private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
    private DevExpress.XtraEditors.CheckEdit checkBoxAlways5SiebMaier;
    private De.Selmerex.SMC5D.Dialogs.UnitControl unitControl;
    private DevExpress.XtraEditors.CheckEdit checkBoxView;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAlways5Digits;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUnit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShowDialog;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSiebMaier;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FileSiebMaierControl()
		{
			// Dieser Aufruf ist für den Windows.Forms-Designer erforderlich.
			InitializeComponent();
		}

    /// <summary>
    /// Passes null as the owning form, whereas the hosting dialog passes itself for its own layout.
    /// </summary>
    public void Init(De.Selmerex.Layout.LayoutSettings aLayoutSettings)
    {
      // layout component wrapper
      myLayoutControlAdmin = new De.Selmerex.Layout.LayoutAdminHelper().Get(layoutControl, null, "file-siebmaiercontrol", aLayoutSettings);
      myLayoutControlAdmin.Init();

      // controls
      unitControl.Init(aLayoutSettings);
    }
    
    public void DisposeLayoutControl()
    {
      // Because of the null check and the reset below, a second call or a call before Init does
      // nothing.
      if(myLayoutControlAdmin!=null)
      {
        myLayoutControlAdmin.Dispose();
        myLayoutControlAdmin=null;
      }
    }

    public bool Always5SiebMaier
    {
      get    {return checkBoxAlways5SiebMaier.Checked;}
      set    {checkBoxAlways5SiebMaier.Checked=value;}
    }

    /// <summary>
    /// Forwards a double to unitControl; the designer code starts it at 1 both here and in the
    /// dialog.
    /// </summary>
    public double Unit
    {
      get    {return unitControl.Unit;}
      set    {unitControl.Unit=value;}
    }

    public bool ViewProperties
    {
      // Caption says the dialogue is shown before loading a file; this control only stores the
      // flag.
      get    {return checkBoxView.Checked;}
      set    {checkBoxView.Checked=value;}
    }

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

    private void InitializeComponent()
    {
      this.unitControl = new De.Selmerex.SMC5D.Dialogs.UnitControl();
      this.checkBoxAlways5SiebMaier = new DevExpress.XtraEditors.CheckEdit();
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.checkBoxView = new DevExpress.XtraEditors.CheckEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroupSiebMaier = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItemAlways5Digits = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemUnit = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemShowDialog = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxAlways5SiebMaier.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxView.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSiebMaier)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlways5Digits)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUnit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowDialog)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      this.SuspendLayout();
      // 
      // unitControl
      // 
      this.unitControl.Location = new System.Drawing.Point(24, 69);
      this.unitControl.Name = "unitControl";
      this.unitControl.Size = new System.Drawing.Size(669, 174);
      this.unitControl.TabIndex = 1;
      this.unitControl.Unit = 1;
      // 
      // checkBoxAlways5SiebMaier
      // 
      this.checkBoxAlways5SiebMaier.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.checkBoxAlways5SiebMaier.Location = new System.Drawing.Point(24, 45);
      this.checkBoxAlways5SiebMaier.Name = "checkBoxAlways5SiebMaier";
      this.checkBoxAlways5SiebMaier.Properties.Caption = "always 5 digits";
      this.checkBoxAlways5SiebMaier.Size = new System.Drawing.Size(669, 20);
      this.checkBoxAlways5SiebMaier.StyleController = this.layoutControl;
      this.checkBoxAlways5SiebMaier.TabIndex = 0;
      // 
      // layoutControl
      // 
      this.layoutControl.Controls.Add(this.unitControl);
      this.layoutControl.Controls.Add(this.checkBoxView);
      this.layoutControl.Controls.Add(this.checkBoxAlways5SiebMaier);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.Root = this.Root;
      this.layoutControl.Size = new System.Drawing.Size(717, 381);
      this.layoutControl.TabIndex = 17;
      this.layoutControl.Text = "layoutControl1";
      // 
      // checkBoxView
      // 
      this.checkBoxView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.checkBoxView.Location = new System.Drawing.Point(24, 247);
      this.checkBoxView.Name = "checkBoxView";
      this.checkBoxView.Properties.Caption = "Show this dialogue bevor loading a file";
      this.checkBoxView.Size = new System.Drawing.Size(669, 20);
      this.checkBoxView.StyleController = this.layoutControl;
      this.checkBoxView.TabIndex = 15;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupSiebMaier,
            this.emptySpaceItem1});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(717, 381);
      this.Root.TextVisible = false;
      // 
      // layoutControlGroupSiebMaier
      // 
      this.layoutControlGroupSiebMaier.CustomizationFormText = "[Sieb && Maier]";
      this.layoutControlGroupSiebMaier.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAlways5Digits,
            this.layoutControlItemUnit,
            this.layoutControlItemShowDialog});
      this.layoutControlGroupSiebMaier.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroupSiebMaier.Name = "layoutControlGroupSiebMaier";
      this.layoutControlGroupSiebMaier.Size = new System.Drawing.Size(697, 271);
      this.layoutControlGroupSiebMaier.Text = "Sieb && Maier";
      // 
      // layoutControlItemAlways5Digits
      // 
      this.layoutControlItemAlways5Digits.Control = this.checkBoxAlways5SiebMaier;
      this.layoutControlItemAlways5Digits.CustomizationFormText = "[Always 5 Digits]";
      this.layoutControlItemAlways5Digits.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItemAlways5Digits.Name = "layoutControlItemAlways5Digits";
      this.layoutControlItemAlways5Digits.Size = new System.Drawing.Size(673, 24);
      this.layoutControlItemAlways5Digits.Text = "always 5 digits";
      this.layoutControlItemAlways5Digits.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemAlways5Digits.TextVisible = false;
      // 
      // layoutControlItemUnit
      // 
      this.layoutControlItemUnit.Control = this.unitControl;
      this.layoutControlItemUnit.CustomizationFormText = "[Unit Control]";
      this.layoutControlItemUnit.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItemUnit.Name = "layoutControlItemUnit";
      this.layoutControlItemUnit.Size = new System.Drawing.Size(673, 178);
      this.layoutControlItemUnit.Text = "Unit";
      this.layoutControlItemUnit.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemUnit.TextVisible = false;
      // 
      // layoutControlItemShowDialog
      // 
      this.layoutControlItemShowDialog.Control = this.checkBoxView;
      this.layoutControlItemShowDialog.CustomizationFormText = "[Show This Dialogue Bevor Loading A File]";
      this.layoutControlItemShowDialog.Location = new System.Drawing.Point(0, 202);
      this.layoutControlItemShowDialog.Name = "layoutControlItemShowDialog";
      this.layoutControlItemShowDialog.Size = new System.Drawing.Size(673, 24);
      this.layoutControlItemShowDialog.Text = "Show this dialogue bevor loading a file";
      this.layoutControlItemShowDialog.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemShowDialog.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 271);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(697, 90);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // FileSiebMaierControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.layoutControl);
      this.Location = new System.Drawing.Point(141, 2);
      this.Name = "FileSiebMaierControl";
      this.Size = new System.Drawing.Size(717, 381);
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxAlways5SiebMaier.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxView.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSiebMaier)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlways5Digits)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUnit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowDialog)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      this.ResumeLayout(false);
    }
	}
}
