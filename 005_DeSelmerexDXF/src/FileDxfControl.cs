/*
 * Provides the DXF import options panel, which shows an arc-stage combo, an arc mode radio group,
 * a vector-length spin editor, a unit control and a view checkbox, and exposes their values as
 * plain properties. Init must be called with layout settings before use, and DisposeLayoutControl
 * releases what Init created. The radio group picks the active arc input, and both its property
 * setter and its change handler switch the spin editor and mm label against the combo.
 */
namespace De.Selmerex.DXF
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	using DevExpress.XtraEditors;

	using De.Selmerex.GlView.Standard;
	using De.Selmerex.Layout;
	using De.Selmerex.SMC5D.Dialogs;

#pragma warning disable
	public class FileDxfControl : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Created in Init and released by DisposeLayoutControl; it is null before Init and after
		/// release.
		/// </summary>
		private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

		#region [Variables]
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion

		private De.Selmerex.SMC5D.Dialogs.UnitControl unitControl;
		private DevExpress.XtraEditors.CheckEdit checkBoxView;
		private DevExpress.XtraEditors.LabelControl labelControlMM;
		private DevExpress.XtraEditors.SpinEdit spinEditLength;
		private DevExpress.XtraEditors.RadioGroup radioGroupCircle;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCircleStage;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemArcResolution;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDXF;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLevel;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVectorLength;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVectorLengthMM;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUnitControl;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShowDialog;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		public FileDxfControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Binds the saved layout for this panel under its key and passes the same settings on to
		/// the unit control.
		/// </summary>
		public void Init(De.Selmerex.Layout.LayoutSettings aLayoutSettings)
		{
			myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, null, "file-dxfcontrol", aLayoutSettings);
			myLayoutControlAdmin.Init();
			this.unitControl.Init(aLayoutSettings);


		}

		public void DisposeLayoutControl()
		{
			// The null check and reset make repeat calls, or calls before Init, do nothing.
			if (myLayoutControlAdmin != null)
			{
				myLayoutControlAdmin.Dispose();
				myLayoutControlAdmin = null;
			}
		}

		public double Unit
		{
			get { return unitControl.Unit; }
			set { unitControl.Unit = value; }
		}

		/// <summary>
		/// Combo index as a byte: the combo holds five items, so values run 0 to 4, and an empty
		/// selection of -1 reads back as 255 in an unchecked context.
		/// </summary>
		public byte ArcSolution
		{
			get { return (byte)comboBoxEditCircleStage.SelectedIndex; }
			set { comboBoxEditCircleStage.SelectedIndex = value; }
		}


		public bool ViewProperties
		{
			get { return checkBoxView.Checked; }
			set { checkBoxView.Checked = value; }
		}

		public bool ArcCircleVectorLength
		{
			// Any index other than 0, including -1 for no selection, reads as true.
			get
			{
				if (radioGroupCircle.SelectedIndex == 0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			set
			{
				// The enables are set here as well as in the change handler, so they match the
				// mode even when the index already has the assigned value.
				if (value == true)
				{
					radioGroupCircle.SelectedIndex = 1;
					spinEditLength.Enabled = true;
					labelControlMM.Enabled = true;
					comboBoxEditCircleStage.Enabled = false;

				}
				else
				{
					spinEditLength.Enabled = false;
					labelControlMM.Enabled = false;
					radioGroupCircle.SelectedIndex = 0;
					comboBoxEditCircleStage.Enabled = true;
				}
			}
		}

		public decimal VectorLength
		{
			// Unboxes EditValue, so it must hold a decimal; the editor is set up for 0.001 to 1 in
			// steps of 0.1.
			get { return (decimal)spinEditLength.EditValue; }
			set { spinEditLength.EditValue = value; }
		}

		private void radioGroupCircle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 1 is vector-length mode; any other index brings back the arc-stage combo.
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

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Frees only the designer components; the layout admin is released separately through
			// DisposeLayoutControl.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region [Component Designer generated code]
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileDxfControl));
			this.checkBoxView = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.labelControlMM = new DevExpress.XtraEditors.LabelControl();
			this.unitControl = new De.Selmerex.SMC5D.Dialogs.UnitControl();
			this.comboBoxEditCircleStage = new DevExpress.XtraEditors.ComboBoxEdit();
			this.spinEditLength = new DevExpress.XtraEditors.SpinEdit();
			this.radioGroupCircle = new DevExpress.XtraEditors.RadioGroup();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupDXF = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemArcResolution = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemVectorLength = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemVectorLengthMM = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemUnitControl = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemShowDialog = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemLevel = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxView.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCircleStage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupCircle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDXF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArcResolution)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVectorLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVectorLengthMM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUnitControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowDialog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// checkBoxView
			// 
			resources.ApplyResources(this.checkBoxView, "checkBoxView");
			this.checkBoxView.Name = "checkBoxView";
			this.checkBoxView.Properties.Caption = resources.GetString("checkBoxView.Properties.Caption");
			this.checkBoxView.StyleController = this.layoutControl;
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.labelControlMM);
			this.layoutControl.Controls.Add(this.unitControl);
			this.layoutControl.Controls.Add(this.checkBoxView);
			this.layoutControl.Controls.Add(this.comboBoxEditCircleStage);
			this.layoutControl.Controls.Add(this.spinEditLength);
			this.layoutControl.Controls.Add(this.radioGroupCircle);
			resources.ApplyResources(this.layoutControl, "layoutControl");
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			// 
			// labelControlMM
			// 
			resources.ApplyResources(this.labelControlMM, "labelControlMM");
			this.labelControlMM.Name = "labelControlMM";
			this.labelControlMM.StyleController = this.layoutControl;
			// 
			// unitControl
			// 
			resources.ApplyResources(this.unitControl, "unitControl");
			this.unitControl.Name = "unitControl";
			this.unitControl.Unit = 1D;
			// 
			// comboBoxEditCircleStage
			// 
			resources.ApplyResources(this.comboBoxEditCircleStage, "comboBoxEditCircleStage");
			this.comboBoxEditCircleStage.Name = "comboBoxEditCircleStage";
			this.comboBoxEditCircleStage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditCircleStage.Properties.Buttons"))))});
			this.comboBoxEditCircleStage.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditCircleStage.Properties.Items"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items1"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items2"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items3"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items4")});
			this.comboBoxEditCircleStage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboBoxEditCircleStage.StyleController = this.layoutControl;
			// 
			// spinEditLength
			// 
			resources.ApplyResources(this.spinEditLength, "spinEditLength");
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
			this.spinEditLength.StyleController = this.layoutControl;
			// 
			// radioGroupCircle
			// 
			this.radioGroupCircle.AutoSizeInLayoutControl = true;
			resources.ApplyResources(this.radioGroupCircle, "radioGroupCircle");
			this.radioGroupCircle.Name = "radioGroupCircle";
			this.radioGroupCircle.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupCircle.Properties.Items"), resources.GetString("radioGroupCircle.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupCircle.Properties.Items2"), resources.GetString("radioGroupCircle.Properties.Items3"))});
			this.radioGroupCircle.StyleController = this.layoutControl;
			this.radioGroupCircle.SelectedIndexChanged += new System.EventHandler(this.radioGroupCircle_SelectedIndexChanged);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupDXF,
            this.emptySpaceItem1});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(553, 393);
			this.Root.TextVisible = false;
			// 
			// layoutControlGroupDXF
			// 
			resources.ApplyResources(this.layoutControlGroupDXF, "layoutControlGroupDXF");
			this.layoutControlGroupDXF.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemArcResolution,
            this.layoutControlItemVectorLength,
            this.layoutControlItemVectorLengthMM,
            this.layoutControlItemUnitControl,
            this.layoutControlItemShowDialog,
            this.layoutControlItemLevel});
			this.layoutControlGroupDXF.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupDXF.Name = "layoutControlGroupDXF";
			this.layoutControlGroupDXF.Size = new System.Drawing.Size(533, 337);
			// 
			// layoutControlItemArcResolution
			// 
			this.layoutControlItemArcResolution.Control = this.radioGroupCircle;
			resources.ApplyResources(this.layoutControlItemArcResolution, "layoutControlItemArcResolution");
			this.layoutControlItemArcResolution.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemArcResolution.Name = "layoutControlItemArcResolution";
			this.layoutControlItemArcResolution.Size = new System.Drawing.Size(509, 44);
			this.layoutControlItemArcResolution.TextSize = new System.Drawing.Size(64, 13);
			// 
			// layoutControlItemVectorLength
			// 
			this.layoutControlItemVectorLength.Control = this.spinEditLength;
			resources.ApplyResources(this.layoutControlItemVectorLength, "layoutControlItemVectorLength");
			this.layoutControlItemVectorLength.Location = new System.Drawing.Point(245, 44);
			this.layoutControlItemVectorLength.Name = "layoutControlItemVectorLength";
			this.layoutControlItemVectorLength.Size = new System.Drawing.Size(244, 24);
			this.layoutControlItemVectorLength.TextSize = new System.Drawing.Size(64, 13);
			// 
			// layoutControlItemVectorLengthMM
			// 
			this.layoutControlItemVectorLengthMM.Control = this.labelControlMM;
			resources.ApplyResources(this.layoutControlItemVectorLengthMM, "layoutControlItemVectorLengthMM");
			this.layoutControlItemVectorLengthMM.Location = new System.Drawing.Point(489, 44);
			this.layoutControlItemVectorLengthMM.Name = "layoutControlItemVectorLengthMM";
			this.layoutControlItemVectorLengthMM.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemVectorLengthMM.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemVectorLengthMM.TextVisible = false;
			// 
			// layoutControlItemUnitControl
			// 
			this.layoutControlItemUnitControl.Control = this.unitControl;
			resources.ApplyResources(this.layoutControlItemUnitControl, "layoutControlItemUnitControl");
			this.layoutControlItemUnitControl.Location = new System.Drawing.Point(0, 68);
			this.layoutControlItemUnitControl.Name = "layoutControlItemUnitControl";
			this.layoutControlItemUnitControl.Size = new System.Drawing.Size(509, 204);
			this.layoutControlItemUnitControl.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemUnitControl.TextVisible = false;
			// 
			// layoutControlItemShowDialog
			// 
			this.layoutControlItemShowDialog.Control = this.checkBoxView;
			resources.ApplyResources(this.layoutControlItemShowDialog, "layoutControlItemShowDialog");
			this.layoutControlItemShowDialog.Location = new System.Drawing.Point(0, 272);
			this.layoutControlItemShowDialog.Name = "layoutControlItemShowDialog";
			this.layoutControlItemShowDialog.Size = new System.Drawing.Size(509, 23);
			this.layoutControlItemShowDialog.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemShowDialog.TextVisible = false;
			// 
			// layoutControlItemLevel
			// 
			this.layoutControlItemLevel.Control = this.comboBoxEditCircleStage;
			resources.ApplyResources(this.layoutControlItemLevel, "layoutControlItemLevel");
			this.layoutControlItemLevel.Location = new System.Drawing.Point(0, 44);
			this.layoutControlItemLevel.Name = "layoutControlItemLevel";
			this.layoutControlItemLevel.Size = new System.Drawing.Size(245, 24);
			this.layoutControlItemLevel.TextSize = new System.Drawing.Size(64, 13);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 337);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(533, 36);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// FileDxfControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.layoutControl);
			resources.ApplyResources(this, "$this");
			this.Name = "FileDxfControl";
			((System.ComponentModel.ISupportInitialize)(this.checkBoxView.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCircleStage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupCircle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDXF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArcResolution)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVectorLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVectorLengthMM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUnitControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowDialog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}

	#pragma warning restore
}
