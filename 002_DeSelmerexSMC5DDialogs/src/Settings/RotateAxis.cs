
/*
 * Provides the rotation axis settings panel: an on/off switch, steps per revolution, diameter, a
 * read-only extent, and a choice of X or Y as the axis of rotation. The public properties read and
 * write the editors directly, so callers load and save values through them. Toggling the switch
 * enables or disables the dependent editors. A 250 ms timer, started when the control is created,
 * recomputes the extent from the diameter on each tick. Layout customization is handled by a
 * layout admin tied to the shared settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.Utils.Svg;
using Timer = System.Windows.Forms.Timer;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	public class RotateAxis : XtraUserControl
	{
		private Timer timer;
		private DevExpress.XtraEditors.CalcEdit calcEditRotateStepsTurn;
		private DevExpress.XtraEditors.CalcEdit calcEditRotateDiameter;
		private DevExpress.XtraEditors.CalcEdit calcEditExtent;
		private DevExpress.XtraEditors.CheckEdit checkEditOnOff;
		private DevExpress.XtraEditors.RadioGroup radioGroupRotateAlignment;
		private DevExpress.XtraEditors.PanelControl panelControlZ2;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAxesOfRotation;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOn;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStepRevolution;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDiameter;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExtent;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAxisOfRotationIs;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
		private LayoutControlAdmin myLayoutControlAdmin;

		/// <summary>
		/// InitializeComponent must run first because InitRotate and the layout admin both use the
		/// designer-created controls. InitRotate then sets the initial enabled state from the
		/// checkbox. The admin is looked up under a fixed key in the settings' layout store and
		/// then initialised.
		/// </summary>
		public RotateAxis(SMC5dSettings aSMC5dSettings)
		{
			InitializeComponent();
			InitRotate();
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);
			myLayoutControlAdmin = new LayoutAdminHelper().Get(
				this.layoutControl,
				null,
				"dlgmachineparameters-rotationaxiscontrol",
				aSMC5dSettings.LayoutSettings);
			myLayoutControlAdmin.Init();
		}

		/// <summary>
		/// Dispose does not release the layout admin, so the owner calls this separately. The field
		/// is null afterwards, so this may be called only once.
		/// </summary>
		public void DisposeLayoutControl()
		{
			myLayoutControlAdmin.Dispose();
			myLayoutControlAdmin = null;
		}

		/// <summary>
		/// Starting the timer here rather than in the constructor means extent updates begin only
		/// once the control exists.
		/// </summary>
		protected override void OnCreateControl()
		{
			timer.Start();
			base.OnCreateControl();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region COM-Schnittstellen

		//Get'er und Set'er
		public decimal RotateStepsTurn
		{
			get { return calcEditRotateStepsTurn.Value; }
			set { calcEditRotateStepsTurn.Value = value; }
		}

		public bool RotateOn
		{
			get { return checkEditOnOff.Checked; }
			set { checkEditOnOff.Checked = value; }
		}

		public decimal RotateAxisDiameter
		{
			get { return calcEditRotateDiameter.Value; }
			set { calcEditRotateDiameter.Value = value; }
		}

		/// <summary>
		/// Index 0 is the X item and index 1 is the Y item, so setting false selects Y.
		/// </summary>
		public bool XRotateAxis
		{
			get
			{
				if (radioGroupRotateAlignment.SelectedIndex == 0)
				{
					return true;
				}
				else
					return false;
			}
			set
			{
				if (value)
				{
					radioGroupRotateAlignment.SelectedIndex = 0;
				}
				else
					radioGroupRotateAlignment.SelectedIndex = 1;
			}
		}

		public bool YRotateAxis
		{
			get
			{
				if (radioGroupRotateAlignment.SelectedIndex == 1)
				{
					return true;
				}
				else
					return false;
			}
			// Setting false changes nothing; only XRotateAxis can switch the selection back to X.
			set
			{
				if (value)
				{
					radioGroupRotateAlignment.SelectedIndex = 1;
				}
			}
		}

		#endregion

		/// <summary>
		/// With the axis off, the extent shows 0. Otherwise the diameter is multiplied by π and
		/// rounded to three decimals, so a diameter of 100 gives 314.159265... and shows 314.159.
		/// </summary>
		private void SetRotateRange()
		{
			if (RotateOn)
			{
				decimal dm_rotationdiameter = RotateAxisDiameter;
				calcEditExtent.Value = Convert.ToDecimal(Math.Round(GetExtent(dm_rotationdiameter), 3).ToString());
			}
			else
				calcEditExtent.Value = 0;
		}

		/// <summary>
		/// Converts to double to use Math.PI and back to decimal; the result is the input times π.
		/// </summary>
		private decimal GetExtent(decimal aRadius)
		{
			System.Double ExtentRotary;
			ExtentRotary = ((double) aRadius)*System.Math.PI;
			return (decimal) ExtentRotary;
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RotateAxis));
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.calcEditRotateStepsTurn = new DevExpress.XtraEditors.CalcEdit();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.panelControlZ2 = new DevExpress.XtraEditors.PanelControl();
			this.radioGroupRotateAlignment = new DevExpress.XtraEditors.RadioGroup();
			this.calcEditExtent = new DevExpress.XtraEditors.CalcEdit();
			this.checkEditOnOff = new DevExpress.XtraEditors.CheckEdit();
			this.calcEditRotateDiameter = new DevExpress.XtraEditors.CalcEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlGroupAxesOfRotation = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemOn = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemStepRevolution = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemDiameter = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemExtent = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAxisOfRotationIs = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.calcEditRotateStepsTurn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlZ2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupRotateAlignment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditExtent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOnOff.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditRotateDiameter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAxesOfRotation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepRevolution)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiameter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExtent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxisOfRotationIs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
			this.SuspendLayout();
			// 
			// timer
			// 
			this.timer.Interval = 250;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// calcEditRotateStepsTurn
			// 
			this.calcEditRotateStepsTurn.Location = new System.Drawing.Point(120, 74);
			this.calcEditRotateStepsTurn.Name = "calcEditRotateStepsTurn";
			this.calcEditRotateStepsTurn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.calcEditRotateStepsTurn.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowAlways;
			this.calcEditRotateStepsTurn.Size = new System.Drawing.Size(384, 20);
			this.calcEditRotateStepsTurn.StyleController = this.layoutControl;
			this.calcEditRotateStepsTurn.TabIndex = 2;
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.panelControlZ2);
			this.layoutControl.Controls.Add(this.calcEditRotateStepsTurn);
			this.layoutControl.Controls.Add(this.radioGroupRotateAlignment);
			this.layoutControl.Controls.Add(this.calcEditExtent);
			this.layoutControl.Controls.Add(this.checkEditOnOff);
			this.layoutControl.Controls.Add(this.calcEditRotateDiameter);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(835, 566);
			this.layoutControl.TabIndex = 1;
			this.layoutControl.Text = "layoutControl1";
			// 
			// panelControlZ2
			// 
			this.panelControlZ2.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlZ2.ContentImage")));
			this.panelControlZ2.Location = new System.Drawing.Point(508, 50);
			this.panelControlZ2.Name = "panelControlZ2";
			this.panelControlZ2.Size = new System.Drawing.Size(303, 315);
			this.panelControlZ2.TabIndex = 66;
			// 
			// radioGroupRotateAlignment
			// 
			this.radioGroupRotateAlignment.AutoSizeInLayoutControl = true;
			this.radioGroupRotateAlignment.Location = new System.Drawing.Point(120, 146);
			this.radioGroupRotateAlignment.Name = "radioGroupRotateAlignment";
			this.radioGroupRotateAlignment.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "X"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Y")});
			this.radioGroupRotateAlignment.Size = new System.Drawing.Size(384, 34);
			this.radioGroupRotateAlignment.StyleController = this.layoutControl;
			this.radioGroupRotateAlignment.TabIndex = 10;
			// 
			// calcEditExtent
			// 
			this.calcEditExtent.Location = new System.Drawing.Point(120, 122);
			this.calcEditExtent.Name = "calcEditExtent";
			this.calcEditExtent.Properties.ReadOnly = true;
			this.calcEditExtent.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowAlways;
			this.calcEditExtent.Size = new System.Drawing.Size(384, 20);
			this.calcEditExtent.StyleController = this.layoutControl;
			this.calcEditExtent.TabIndex = 6;
			// 
			// checkEditOnOff
			// 
			this.checkEditOnOff.Location = new System.Drawing.Point(24, 50);
			this.checkEditOnOff.Name = "checkEditOnOff";
			this.checkEditOnOff.Properties.Caption = "on";
			this.checkEditOnOff.Size = new System.Drawing.Size(480, 20);
			this.checkEditOnOff.StyleController = this.layoutControl;
			this.checkEditOnOff.TabIndex = 0;
			this.checkEditOnOff.CheckedChanged += new System.EventHandler(this.checkEditOnOff_CheckedChanged);
			// 
			// calcEditRotateDiameter
			// 
			this.calcEditRotateDiameter.Location = new System.Drawing.Point(120, 98);
			this.calcEditRotateDiameter.Name = "calcEditRotateDiameter";
			this.calcEditRotateDiameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.calcEditRotateDiameter.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.ShowAlways;
			this.calcEditRotateDiameter.Size = new System.Drawing.Size(384, 20);
			this.calcEditRotateDiameter.StyleController = this.layoutControl;
			this.calcEditRotateDiameter.TabIndex = 4;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlGroupAxesOfRotation});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(835, 566);
			this.Root.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 369);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(815, 177);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlGroupAxesOfRotation
			// 
			this.layoutControlGroupAxesOfRotation.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupAxesOfRotation.CaptionImageOptions.SvgImage")));
			this.layoutControlGroupAxesOfRotation.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
			this.layoutControlGroupAxesOfRotation.CustomizationFormText = "[Group Axes Of Rotation]";
			this.layoutControlGroupAxesOfRotation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOn,
            this.layoutControlItemStepRevolution,
            this.layoutControlItemDiameter,
            this.layoutControlItemExtent,
            this.layoutControlItemAxisOfRotationIs,
            this.emptySpaceItem2,
            this.layoutControlItemPicture});
			this.layoutControlGroupAxesOfRotation.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupAxesOfRotation.Name = "layoutControlGroupAxesOfRotation";
			this.layoutControlGroupAxesOfRotation.Size = new System.Drawing.Size(815, 369);
			this.layoutControlGroupAxesOfRotation.Text = "Axes of rotation";
			// 
			// layoutControlItemOn
			// 
			this.layoutControlItemOn.Control = this.checkEditOnOff;
			this.layoutControlItemOn.CustomizationFormText = "[On/Off]";
			this.layoutControlItemOn.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemOn.Name = "layoutControlItemOn";
			this.layoutControlItemOn.Size = new System.Drawing.Size(484, 24);
			this.layoutControlItemOn.Text = "On";
			this.layoutControlItemOn.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOn.TextVisible = false;
			// 
			// layoutControlItemStepRevolution
			// 
			this.layoutControlItemStepRevolution.Control = this.calcEditRotateStepsTurn;
			this.layoutControlItemStepRevolution.CustomizationFormText = "[Step/Revolution]";
			this.layoutControlItemStepRevolution.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemStepRevolution.Name = "layoutControlItemStepRevolution";
			this.layoutControlItemStepRevolution.Size = new System.Drawing.Size(484, 24);
			this.layoutControlItemStepRevolution.Text = "Step/Revolution";
			this.layoutControlItemStepRevolution.TextSize = new System.Drawing.Size(84, 13);
			// 
			// layoutControlItemDiameter
			// 
			this.layoutControlItemDiameter.Control = this.calcEditRotateDiameter;
			this.layoutControlItemDiameter.CustomizationFormText = "[Diameter]";
			this.layoutControlItemDiameter.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItemDiameter.Name = "layoutControlItemDiameter";
			this.layoutControlItemDiameter.Size = new System.Drawing.Size(484, 24);
			this.layoutControlItemDiameter.Text = "Diameter";
			this.layoutControlItemDiameter.TextSize = new System.Drawing.Size(84, 13);
			// 
			// layoutControlItemExtent
			// 
			this.layoutControlItemExtent.Control = this.calcEditExtent;
			this.layoutControlItemExtent.CustomizationFormText = "[Extent]";
			this.layoutControlItemExtent.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItemExtent.Name = "layoutControlItemExtent";
			this.layoutControlItemExtent.Size = new System.Drawing.Size(484, 24);
			this.layoutControlItemExtent.Text = "Extent";
			this.layoutControlItemExtent.TextSize = new System.Drawing.Size(84, 13);
			// 
			// layoutControlItemAxisOfRotationIs
			// 
			this.layoutControlItemAxisOfRotationIs.Control = this.radioGroupRotateAlignment;
			this.layoutControlItemAxisOfRotationIs.CustomizationFormText = "[Axis Of Rotation Is]";
			this.layoutControlItemAxisOfRotationIs.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItemAxisOfRotationIs.Name = "layoutControlItemAxisOfRotationIs";
			this.layoutControlItemAxisOfRotationIs.Size = new System.Drawing.Size(484, 38);
			this.layoutControlItemAxisOfRotationIs.Text = "Axis of rotation is";
			this.layoutControlItemAxisOfRotationIs.TextSize = new System.Drawing.Size(84, 13);
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 134);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(484, 185);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItemPicture
			// 
			this.layoutControlItemPicture.Control = this.panelControlZ2;
			this.layoutControlItemPicture.CustomizationFormText = "[Picture]";
			this.layoutControlItemPicture.Location = new System.Drawing.Point(484, 0);
			this.layoutControlItemPicture.MaxSize = new System.Drawing.Size(307, 319);
			this.layoutControlItemPicture.MinSize = new System.Drawing.Size(307, 319);
			this.layoutControlItemPicture.Name = "layoutControlItemPicture";
			this.layoutControlItemPicture.Size = new System.Drawing.Size(307, 319);
			this.layoutControlItemPicture.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemPicture.Text = "Picture";
			this.layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemPicture.TextVisible = false;
			// 
			// RotateAxis
			// 
			this.AutoScroll = true;
			this.Controls.Add(this.layoutControl);
			this.Location = new System.Drawing.Point(219, 2);
			this.Name = "RotateAxis";
			this.Size = new System.Drawing.Size(835, 566);
			((System.ComponentModel.ISupportInitialize)(this.calcEditRotateStepsTurn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlZ2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupRotateAlignment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditExtent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOnOff.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditRotateDiameter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAxesOfRotation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepRevolution)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiameter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExtent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxisOfRotationIs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region Ereignisverarbeitung

		/// <summary>
		/// Runs every 250 ms, so the extent follows diameter and on/off edits without a change
		/// handler of its own.
		/// </summary>
		private void timer_Tick(object sender, System.EventArgs e)
		{
			SetRotateRange();
		}

		private void checkEditOnOff_CheckedChanged(object sender, EventArgs e)
		{
			InitRotate();
		}

		/// <summary>
		/// The enabling is batched between BeginUpdate and EndUpdate so the layout redraws once.
		/// The extent editor itself stays enabled but read-only; only its layout item is switched.
		/// </summary>
		private void InitRotate()
		{
			layoutControl.BeginUpdate();
			calcEditRotateStepsTurn.Enabled = checkEditOnOff.Checked;
			calcEditRotateDiameter.Enabled = checkEditOnOff.Checked;
			radioGroupRotateAlignment.Enabled = checkEditOnOff.Checked;
			layoutControlItemStepRevolution.Enabled = checkEditOnOff.Checked;
			layoutControlItemDiameter.Enabled = checkEditOnOff.Checked;
			layoutControlItemExtent.Enabled = checkEditOnOff.Checked;
			layoutControlItemAxisOfRotationIs.Enabled = checkEditOnOff.Checked;
			layoutControl.EndUpdate();
		}

		private void labelExtent_Click(object sender, System.EventArgs e)
		{
		}

		#endregion
	}
}
