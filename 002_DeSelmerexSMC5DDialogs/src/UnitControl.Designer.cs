using System.ComponentModel;
using De.Selmerex.Layout;

// ReSharper disable once CheckNamespace
namespace De.Selmerex.SMC5D.Dialogs
{
	public partial class UnitControl
	{
		private LayoutControlAdmin myLayoutControlAdmin;
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			radioGroupUnit = new DevExpress.XtraEditors.RadioGroup();
			layoutControl = new DevExpress.XtraLayout.LayoutControl();
			spinEditUnit = new DevExpress.XtraEditors.SpinEdit();
			Root = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlGroupUnit = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItemUnit = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItemUseDefinable = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)radioGroupUnit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
			layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)spinEditUnit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroupUnit).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemUnit).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemUseDefinable).BeginInit();
			SuspendLayout();
			// 
			// radioGroupUnit
			// 
			radioGroupUnit.AutoSizeInLayoutControl = true;
			radioGroupUnit.Location = new System.Drawing.Point(24, 42);
			radioGroupUnit.Name = "radioGroupUnit";
			radioGroupUnit.Properties.Columns = 2;
			radioGroupUnit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "1 mil"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "1/40"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "1/100"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "1/1000"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Use definable") });
			radioGroupUnit.Size = new System.Drawing.Size(850, 55);
			radioGroupUnit.StyleController = layoutControl;
			radioGroupUnit.TabIndex = 7;
			radioGroupUnit.SelectedIndexChanged += radioGroupUnit_SelectedIndexChanged;
			// 
			// layoutControl
			// 
			layoutControl.Controls.Add(spinEditUnit);
			layoutControl.Controls.Add(radioGroupUnit);
			layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl.Location = new System.Drawing.Point(0, 0);
			layoutControl.Name = "layoutControl";
			layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1083, 102, 650, 400);
			layoutControl.Root = Root;
			layoutControl.Size = new System.Drawing.Size(898, 230);
			layoutControl.TabIndex = 10;
			layoutControl.Text = "layoutControl1";
			// 
			// spinEditUnit
			// 
			spinEditUnit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			spinEditUnit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			spinEditUnit.Location = new System.Drawing.Point(93, 101);
			spinEditUnit.Name = "spinEditUnit";
			spinEditUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			spinEditUnit.Size = new System.Drawing.Size(781, 20);
			spinEditUnit.StyleController = layoutControl;
			spinEditUnit.TabIndex = 8;
			// 
			// Root
			// 
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroupUnit });
			Root.Name = "Root";
			Root.Size = new System.Drawing.Size(898, 230);
			Root.TextVisible = false;
			// 
			// layoutControlGroupUnit
			// 
			layoutControlGroupUnit.CustomizationFormText = "[Unit Group]";
			layoutControlGroupUnit.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemUnit, layoutControlItemUseDefinable });
			layoutControlGroupUnit.Location = new System.Drawing.Point(0, 0);
			layoutControlGroupUnit.Name = "layoutControlGroupUnit";
			layoutControlGroupUnit.Size = new System.Drawing.Size(878, 210);
			layoutControlGroupUnit.Text = "Unit";
			// 
			// layoutControlItemUnit
			// 
			layoutControlItemUnit.Control = radioGroupUnit;
			layoutControlItemUnit.CustomizationFormText = "[Unit Selection]";
			layoutControlItemUnit.Location = new System.Drawing.Point(0, 0);
			layoutControlItemUnit.Name = "layoutControlItemUnit";
			layoutControlItemUnit.Size = new System.Drawing.Size(854, 59);
			layoutControlItemUnit.Text = "Unit";
			layoutControlItemUnit.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItemUnit.TextVisible = false;
			// 
			// layoutControlItemUseDefinable
			// 
			layoutControlItemUseDefinable.Control = spinEditUnit;
			layoutControlItemUseDefinable.CustomizationFormText = "[Use Definable]";
			layoutControlItemUseDefinable.Location = new System.Drawing.Point(0, 59);
			layoutControlItemUseDefinable.Name = "layoutControlItemUseDefinable";
			layoutControlItemUseDefinable.Size = new System.Drawing.Size(854, 109);
			layoutControlItemUseDefinable.Text = "Use definable";
			layoutControlItemUseDefinable.TextSize = new System.Drawing.Size(65, 13);
			// 
			// UnitControl
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(layoutControl);
			Name = "UnitControl";
			Size = new System.Drawing.Size(898, 230);
			((System.ComponentModel.ISupportInitialize)radioGroupUnit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
			layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)spinEditUnit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)Root).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroupUnit).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemUnit).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItemUseDefinable).EndInit();
			ResumeLayout(false);
		}

		private DevExpress.XtraEditors.RadioGroup radioGroupUnit;
		private DevExpress.XtraEditors.SpinEdit spinEditUnit;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUnit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUseDefinable;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupUnit;
	}
}
