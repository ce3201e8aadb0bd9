/*
 * Provides the HPGL import settings panel: how arcs are resolved (a quality level or a maximum
 * vector length in millimetres), the unit selection handled by unitControl, and a "show this
 * dialogue" checkbox. The radio group's two entries decide which arc editor is enabled, both when
 * code sets ArcCircleVectorLength and when the user changes the choice. Init must be called with
 * layout settings before the layout is used, and DisposeLayoutControl releases the layout admin
 * that Init creates.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using De.Selmerex.Layout;

namespace De.Selmerex.Hpgl
{
	public class FileHpglControl : DevExpress.XtraEditors.XtraUserControl
	{
		private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
		private De.Selmerex.SMC5D.Dialogs.UnitControl unitControl;
		private DevExpress.XtraEditors.CheckEdit checkBoxView;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCircleStage;
		private DevExpress.XtraEditors.LabelControl labelControlMM;
		private DevExpress.XtraEditors.SpinEdit spinEditLength;
		private DevExpress.XtraEditors.RadioGroup radioGroupCircle;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupHPGL;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemArcResolution;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLevel;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVectorLength;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUnit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShowDialog;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVectorLengthMM;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private System.ComponentModel.IContainer components = null;
		
		public FileHpglControl()
		{
			InitializeComponent();
		}

		public void Init(De.Selmerex.Layout.LayoutSettings aLayoutSettings)
		{
			// InitializeComponent in the constructor must have run first, because layoutControl
			// and unitControl are only created there. The admin is kept in a field so
			// DisposeLayoutControl can release it later.
			myLayoutControlAdmin = new Layout.LayoutAdminHelper().Get(layoutControl, null, "file-hpglcontrol", aLayoutSettings);
			myLayoutControlAdmin.Init();
			unitControl.Init(aLayoutSettings);
		}

		public void DisposeLayoutControl()
		{
			// The field is cleared after disposal, so a second call does nothing.
			if(myLayoutControlAdmin != null)
			{
				myLayoutControlAdmin.Dispose();
				myLayoutControlAdmin = null;
			}
		}
		/// <summary>
		/// Maps to the combo index 0 to 4, which runs from "low" to "maximum". If reading or
		/// assigning the index throws, the level falls back to 0.
		/// </summary>
		public byte ArcSolution
		{
			get
			{
				try
				{
					return (byte)comboBoxEditCircleStage.SelectedIndex;
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				try
				{
					comboBoxEditCircleStage.SelectedIndex = (int)value;
				}
				catch
				{
					comboBoxEditCircleStage.SelectedIndex = 0;
				}
			}
		}
		/// <summary>
		/// True means the second radio entry, "Vector length". The setter sets the enabled states
		/// itself rather than relying on the change handler. Setting an index that is already
		/// selected raises no change event, so the handler would not run.
		/// </summary>
		public bool ArcCircleVectorLength
		{
			get
			{
				return radioGroupCircle.SelectedIndex != 0;
			}
			set
			{
				if(value)
				{
					radioGroupCircle.SelectedIndex = 1;
					spinEditLength.Enabled  = true;
					labelControlMM.Enabled  = true;
					comboBoxEditCircleStage.Enabled  = false;
				}
				else
				{
					spinEditLength.Enabled  = false;
					labelControlMM.Enabled  = false;
					radioGroupCircle.SelectedIndex = 0;
					comboBoxEditCircleStage.Enabled  = true;
				}
			}
		}
		/// <summary>
		/// The designer default is 0.2, because the decimal bits 2 with scale 65536&gt;&gt;16 = 1
		/// give 0.2. Likewise the minimum is 0.001 (scale 3), the maximum is 1 and the step is 0.1.
		/// </summary>
		public decimal VectorLength
		{
			get
			{
				return (decimal)spinEditLength.EditValue;
			}
			set
			{
				spinEditLength.EditValue = value;
			}
		}
		public double Unit
		{
			get
			{
				return unitControl.Unit;
			}
			set
			{
				unitControl.Unit = value;
			}
		}
		public bool ViewProperties
		{
			get
			{
				return checkBoxView.Checked;
			}
			set
			{
				checkBoxView.Checked = value;
			}
		}

		/// <summary>
		/// Index 1 enables the length editor and its "mm" label and disables the level combo. Any
		/// other index does the reverse. This matches the ArcCircleVectorLength setter.
		/// </summary>
		private void RadioGroupCircleSelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (radioGroupCircle.SelectedIndex == 1)
			{
				spinEditLength.Enabled = true;
				labelControlMM.Enabled = true;
				comboBoxEditCircleStage.Enabled = false;
			}
			else
			{
				spinEditLength.Enabled = false;
				labelControlMM.Enabled = false;
				comboBoxEditCircleStage.Enabled = true;
			}
		}
		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Contained components are only released on an explicit Dispose, not from the
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.comboBoxEditCircleStage = new DevExpress.XtraEditors.ComboBoxEdit();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.labelControlMM = new DevExpress.XtraEditors.LabelControl();
			this.checkBoxView = new DevExpress.XtraEditors.CheckEdit();
			this.spinEditLength = new DevExpress.XtraEditors.SpinEdit();
			this.unitControl = new De.Selmerex.SMC5D.Dialogs.UnitControl();
			this.radioGroupCircle = new DevExpress.XtraEditors.RadioGroup();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupHPGL = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemArcResolution = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemVectorLength = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemUnit = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemShowDialog = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemVectorLengthMM = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemLevel = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCircleStage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxView.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupCircle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHPGL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArcResolution)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVectorLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowDialog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVectorLengthMM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// comboBoxEditCircleStage
			// 
			this.comboBoxEditCircleStage.EditValue = "low";
			this.comboBoxEditCircleStage.Location = new System.Drawing.Point(92, 86);
			this.comboBoxEditCircleStage.Name = "comboBoxEditCircleStage";
			this.comboBoxEditCircleStage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																																										new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditCircleStage.Properties.Items.AddRange(new object[] {
																																						"low",
																																						"medium",
																																						"high",
																																						"very high",
																																						"maximum"});
			this.comboBoxEditCircleStage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditCircleStage.Size = new System.Drawing.Size(172, 20);
			this.comboBoxEditCircleStage.StyleController = this.layoutControl;
			this.comboBoxEditCircleStage.TabIndex = 19;
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.labelControlMM);
			this.layoutControl.Controls.Add(this.checkBoxView);
			this.layoutControl.Controls.Add(this.comboBoxEditCircleStage);
			this.layoutControl.Controls.Add(this.spinEditLength);
			this.layoutControl.Controls.Add(this.unitControl);
			this.layoutControl.Controls.Add(this.radioGroupCircle);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(553, 393);
			this.layoutControl.TabIndex = 16;
			this.layoutControl.Text = "layoutControl1";
			// 
			// labelControlMM
			// 
			this.labelControlMM.Location = new System.Drawing.Point(513, 86);
			this.labelControlMM.Name = "labelControlMM";
			this.labelControlMM.Size = new System.Drawing.Size(16, 13);
			this.labelControlMM.StyleController = this.layoutControl;
			this.labelControlMM.TabIndex = 21;
			this.labelControlMM.Text = "mm";
			// 
			// checkBoxView
			// 
			this.checkBoxView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxView.Location = new System.Drawing.Point(24, 311);
			this.checkBoxView.Name = "checkBoxView";
			this.checkBoxView.Properties.Caption = "Show this dialogue bevor loading a file";
			this.checkBoxView.Size = new System.Drawing.Size(505, 19);
			this.checkBoxView.StyleController = this.layoutControl;
			this.checkBoxView.TabIndex = 15;
			// 
			// spinEditLength
			// 
			this.spinEditLength.EditValue = new decimal(new int[] {
																															2,
																															0,
																															0,
																															65536});
			this.spinEditLength.Location = new System.Drawing.Point(336, 86);
			this.spinEditLength.Name = "spinEditLength";
			this.spinEditLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																																	new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditLength.Properties.Increment = new decimal(new int[] {
																																				 1,
																																				 0,
																																				 0,
																																				 65536});
			this.spinEditLength.Properties.MaxValue = new decimal(new int[] {
																																				1,
																																				0,
																																				0,
																																				0});
			this.spinEditLength.Properties.MinValue = new decimal(new int[] {
																																				1,
																																				0,
																																				0,
																																				196608});
			this.spinEditLength.Size = new System.Drawing.Size(173, 20);
			this.spinEditLength.StyleController = this.layoutControl;
			this.spinEditLength.TabIndex = 20;
			// 
			// unitControl
			// 
			this.unitControl.Location = new System.Drawing.Point(24, 110);
			this.unitControl.Name = "unitControl";
			this.unitControl.Size = new System.Drawing.Size(505, 197);
			this.unitControl.TabIndex = 12;
			this.unitControl.Unit = 1;
			// 
			// radioGroupCircle
			// 
			this.radioGroupCircle.AutoSizeInLayoutControl = true;
			this.radioGroupCircle.Location = new System.Drawing.Point(92, 42);
			this.radioGroupCircle.Name = "radioGroupCircle";
			this.radioGroupCircle.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																																																				 new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Level"),
																																																				 new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Vector length")});
			this.radioGroupCircle.Size = new System.Drawing.Size(437, 40);
			this.radioGroupCircle.StyleController = this.layoutControl;
			this.radioGroupCircle.TabIndex = 18;
			this.radioGroupCircle.SelectedIndexChanged += new System.EventHandler(this.RadioGroupCircleSelectedIndexChanged);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
																																						this.layoutControlGroupHPGL,
																																						this.emptySpaceItem1});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(553, 393);
			this.Root.TextVisible = false;
			// 
			// layoutControlGroupHPGL
			// 
			this.layoutControlGroupHPGL.CustomizationFormText = "[HPGL Group]";
			this.layoutControlGroupHPGL.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
																																															this.layoutControlItemArcResolution,
																																															this.layoutControlItemVectorLength,
																																															this.layoutControlItemUnit,
																																															this.layoutControlItemShowDialog,
																																															this.layoutControlItemVectorLengthMM,
																																															this.layoutControlItemLevel});
			this.layoutControlGroupHPGL.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupHPGL.Name = "layoutControlGroupHPGL";
			this.layoutControlGroupHPGL.Size = new System.Drawing.Size(533, 334);
			this.layoutControlGroupHPGL.Text = "HPGL";
			// 
			// layoutControlItemArcResolution
			// 
			this.layoutControlItemArcResolution.Control = this.radioGroupCircle;
			this.layoutControlItemArcResolution.CustomizationFormText = "[Type Of The Arc Resolution]";
			this.layoutControlItemArcResolution.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemArcResolution.Name = "layoutControlItemArcResolution";
			this.layoutControlItemArcResolution.Size = new System.Drawing.Size(509, 44);
			this.layoutControlItemArcResolution.Text = "Arc resolution";
			this.layoutControlItemArcResolution.TextSize = new System.Drawing.Size(64, 13);
			// 
			// layoutControlItemVectorLength
			// 
			this.layoutControlItemVectorLength.Control = this.spinEditLength;
			this.layoutControlItemVectorLength.CustomizationFormText = "[Vector Length Of Resolution]";
			this.layoutControlItemVectorLength.Location = new System.Drawing.Point(244, 44);
			this.layoutControlItemVectorLength.Name = "layoutControlItemVectorLength";
			this.layoutControlItemVectorLength.Size = new System.Drawing.Size(245, 24);
			this.layoutControlItemVectorLength.Text = "Vector length";
			this.layoutControlItemVectorLength.TextSize = new System.Drawing.Size(64, 13);
			// 
			// layoutControlItemUnit
			// 
			this.layoutControlItemUnit.Control = this.unitControl;
			this.layoutControlItemUnit.CustomizationFormText = "[Unit Control]";
			this.layoutControlItemUnit.Location = new System.Drawing.Point(0, 68);
			this.layoutControlItemUnit.Name = "layoutControlItemUnit";
			this.layoutControlItemUnit.Size = new System.Drawing.Size(509, 201);
			this.layoutControlItemUnit.Text = "Unit";
			this.layoutControlItemUnit.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemUnit.TextVisible = false;
			// 
			// layoutControlItemShowDialog
			// 
			this.layoutControlItemShowDialog.Control = this.checkBoxView;
			this.layoutControlItemShowDialog.CustomizationFormText = "[Show This Dialogue Bevor Loading A File]";
			this.layoutControlItemShowDialog.Location = new System.Drawing.Point(0, 269);
			this.layoutControlItemShowDialog.Name = "layoutControlItemShowDialog";
			this.layoutControlItemShowDialog.Size = new System.Drawing.Size(509, 23);
			this.layoutControlItemShowDialog.Text = "Show this dialogue bevor loading a file";
			this.layoutControlItemShowDialog.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemShowDialog.TextVisible = false;
			// 
			// layoutControlItemVectorLengthMM
			// 
			this.layoutControlItemVectorLengthMM.Control = this.labelControlMM;
			this.layoutControlItemVectorLengthMM.CustomizationFormText = "[Vector Length Millimeter]";
			this.layoutControlItemVectorLengthMM.Location = new System.Drawing.Point(489, 44);
			this.layoutControlItemVectorLengthMM.Name = "layoutControlItemVectorLengthMM";
			this.layoutControlItemVectorLengthMM.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemVectorLengthMM.Text = "Vector length millimeter";
			this.layoutControlItemVectorLengthMM.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemVectorLengthMM.TextVisible = false;
			// 
			// layoutControlItemLevel
			// 
			this.layoutControlItemLevel.Control = this.comboBoxEditCircleStage;
			this.layoutControlItemLevel.CustomizationFormText = "[Level Of Resolution]";
			this.layoutControlItemLevel.Location = new System.Drawing.Point(0, 44);
			this.layoutControlItemLevel.Name = "layoutControlItemLevel";
			this.layoutControlItemLevel.Size = new System.Drawing.Size(244, 24);
			this.layoutControlItemLevel.Text = "Level";
			this.layoutControlItemLevel.TextSize = new System.Drawing.Size(64, 13);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 334);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(533, 39);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// FileHpglControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.layoutControl);
			this.Location = new System.Drawing.Point(141, 2);
			this.Name = "FileHpglControl";
			this.Size = new System.Drawing.Size(553, 393);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCircleStage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkBoxView.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupCircle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHPGL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArcResolution)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVectorLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowDialog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVectorLengthMM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
