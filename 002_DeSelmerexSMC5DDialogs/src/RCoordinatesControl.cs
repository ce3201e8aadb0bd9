/*
 * A WinForms user control that shows six rows, each pairing a button with a numeric spin editor,
 * captioned RX, RY, RZ, RA, RB and RC by default. The constructor builds the layout. Init then
 * stores a Connector, hides the rows whose axis setting is off, and sets the decimal precision of
 * every editor. After that, the caller pushes values through the write-only X to C setters and
 * restyles rows with the name setters and SetFont. The buttons and editors are exposed so the
 * caller can attach handlers and read input.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.SMC5D;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs
{
	public class RCoordinatesControl : DevExpress.XtraEditors.XtraUserControl
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Buttons and spin editors are paired by letter. The X button and X editor form one row,
		/// and rows sit 62 pixels apart in the layout.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton simpleButtonX;
		private DevExpress.XtraEditors.SimpleButton simpleButtonY;
		private DevExpress.XtraEditors.SimpleButton simpleButtonZ;
		private DevExpress.XtraEditors.SimpleButton simpleButtonA;
		private DevExpress.XtraEditors.SimpleButton simpleButtonB;
		private DevExpress.XtraEditors.SpinEdit spinEditX;
		private DevExpress.XtraEditors.SpinEdit spinEditY;
		private DevExpress.XtraEditors.SpinEdit spinEditZ;
		private DevExpress.XtraEditors.SpinEdit spinEditA;
		private DevExpress.XtraEditors.SpinEdit spinEditB;
		private DevExpress.XtraEditors.SpinEdit spinEditC;
		/// <summary>
		/// Stays null until Init is called. While it is null, UpdateControl changes nothing, so all
		/// six rows remain visible.
		/// </summary>
		private De.Selmerex.SMC5D.Basics.Connector	 myConnector;
		private DevExpress.XtraEditors.SimpleButton simpleButtonC;

		public RCoordinatesControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Visibility is applied before the masks, and it is the only path into UpdateControl.
		/// Calling Init again re-reads the axis settings. A digits value of 2 builds mask "f2", a
		/// fixed-point format with two decimals, so a value of 12.3456 displays as 12.35.
		/// </summary>
		public void Init(De.Selmerex.SMC5D.Basics.Connector aConnector, int aDigits)
		{
			myConnector = aConnector;
			this.UpdateControl();
			spinEditX.Properties.EditMask = "f" + aDigits.ToString();
			spinEditY.Properties.EditMask = "f" + aDigits.ToString();
			spinEditZ.Properties.EditMask = "f" + aDigits.ToString();
			spinEditA.Properties.EditMask = "f" + aDigits.ToString();
			spinEditB.Properties.EditMask = "f" + aDigits.ToString();
			spinEditC.Properties.EditMask = "f" + aDigits.ToString();
		}

		/// <summary>
		/// Write-only. It replaces the designer caption "RX" on the X button and leaves the editor
		/// untouched.
		/// </summary>
		public string XName
		{
			set
			{
				simpleButtonX.Text = value;
			}
		}

		public string YName
		{
			set
			{
				simpleButtonY.Text = value;
			}
		}

		public string ZName
		{
			set
			{
				simpleButtonZ.Text = value;
			}
		}

		public string AName
		{
			set
			{
				simpleButtonA.Text = value;
			}
		}

		public string BName
		{
			set
			{
				simpleButtonB.Text = value;
			}
		}

		/// <summary>
		/// A single Font object is built and shared by all twelve controls. When aBold is true, the
		/// regular font built first is replaced by a bold one. The colour int is packed ARGB with
		/// alpha in the high byte, so 0x00FF0000 yields fully transparent red, while 0xFFFF0000 is
		/// opaque.
		/// </summary>
		public void SetFont(string aName, float aSize, bool aBold, int aFontArgbColor)
		{
			System.Drawing.Font	fo = new Font (aName, aSize, System.Drawing.FontStyle.Regular);
			if (aBold)
			{
				fo = new Font (aName, aSize, System.Drawing.FontStyle.Bold);	
			}
			this.simpleButtonX.Appearance.Font = fo;
			// This sets the editor's control Font. The designer font lives in
			// Properties.Appearance.Font with UseFont enabled.
			this.spinEditX.Font = fo;
			this.simpleButtonX.Appearance.ForeColor = Color.FromArgb(aFontArgbColor);
			this.spinEditX.ForeColor = Color.FromArgb(aFontArgbColor);
			this.simpleButtonY.Appearance.Font = fo;
			this.spinEditY.Font = fo;
			this.simpleButtonY.Appearance.ForeColor = Color.FromArgb(aFontArgbColor);
			this.spinEditY.ForeColor = Color.FromArgb(aFontArgbColor);
			this.simpleButtonZ.Appearance.Font = fo;
			this.spinEditZ.Font = fo;
			this.simpleButtonZ.Appearance.ForeColor = Color.FromArgb(aFontArgbColor);
			this.spinEditZ.ForeColor = Color.FromArgb(aFontArgbColor);
			this.simpleButtonA.Appearance.Font = fo;
			this.spinEditA.Font = fo;
			this.simpleButtonA.Appearance.ForeColor = Color.FromArgb(aFontArgbColor);
			this.spinEditA.ForeColor = Color.FromArgb(aFontArgbColor);
			this.simpleButtonB.Appearance.Font = fo;
			this.spinEditB.Font = fo;
			this.simpleButtonB.Appearance.ForeColor = Color.FromArgb(aFontArgbColor);
			this.spinEditB.ForeColor = Color.FromArgb(aFontArgbColor);
			this.simpleButtonC.Appearance.Font = fo;
			this.spinEditC.Font = fo;
			this.simpleButtonC.Appearance.ForeColor = Color.FromArgb(aFontArgbColor);
			this.spinEditC.ForeColor = Color.FromArgb(aFontArgbColor);
		}

		/// <summary>
		/// Each axis flag shows or hides its button item and its editor item together, so a row
		/// never appears half-visible. Nothing here checks whether all axes are off, in which case
		/// only the empty space item remains.
		/// </summary>
		private void UpdateControl()
		{
			if (myConnector != null)
			{
				// Read from the connector's settings at the moment of the call. Later changes to
				// the setting are not picked up until Init runs again.
				if (myConnector.SMCSettings.AxisX.On)
				{
					this.layoutControlItemRX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					this.layoutControlItemRXCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					this.layoutControlItemRX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					this.layoutControlItemRXCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
				if (myConnector.SMCSettings.AxisY.On)
				{
					this.layoutControlItemRY.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					this.layoutControlItemRYCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					this.layoutControlItemRY.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					this.layoutControlItemRYCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
				if (myConnector.SMCSettings.AxisZ.On)
				{
					this.layoutControlItemRZ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					this.layoutControlItemRZCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					this.layoutControlItemRZ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					this.layoutControlItemRZCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
				if (myConnector.SMCSettings.AxisA.On)
				{
					this.layoutControlItemRA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					this.layoutControlItemRACoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					this.layoutControlItemRA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					this.layoutControlItemRACoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
				if (myConnector.SMCSettings.AxisB.On)
				{
					this.layoutControlItemRB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					this.layoutControlItemRBCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					this.layoutControlItemRB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					this.layoutControlItemRBCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
				if (myConnector.SMCSettings.AxisC.On)
				{
					this.layoutControlItemRC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					this.layoutControlItemRCCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					this.layoutControlItemRC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					this.layoutControlItemRCCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
			}
		}

		/// <summary>
		/// IsEditorActive is true while the user is typing in the editor. The incoming value is
		/// then dropped rather than queued, so periodic updates cannot overwrite partial input. The
		/// next assignment after editing ends is shown.
		/// </summary>
		public double X
		{
			set
			{
				if (!this.spinEditX.IsEditorActive)
				{
					spinEditX.EditValue = value;
				}
			}
		}

		public double Y
		{
			set
			{
				if (!this.spinEditY.IsEditorActive)
				{
					spinEditY.EditValue = value;
				}
			}
		}

		public double Z
		{
			set
			{
				if (!this.spinEditZ.IsEditorActive)
				{
					spinEditZ.EditValue = value;
				}
			}
		}

		public double A
		{
			set
			{
				if (!this.spinEditA.IsEditorActive)
				{
					spinEditA.EditValue = value;
				}
			}
		}

		public double B
		{
			set
			{
				if (!this.spinEditB.IsEditorActive)
				{
					spinEditB.EditValue = value;
				}
			}
		}

		public double C
		{
			set
			{
				if (!this.spinEditC.IsEditorActive)
				{
					spinEditC.EditValue = value;
				}
			}
		}

		/// <summary>
		/// Returns the live button instance, so the caller can attach Click handlers. No handlers
		/// are attached inside this class.
		/// </summary>
		public DevExpress.XtraEditors.SimpleButton XButton
		{
			get
			{
				return this.simpleButtonX;
			}
		}

		public DevExpress.XtraEditors.SimpleButton YButton
		{
			get
			{
				return this.simpleButtonY;
			}
		}

		public DevExpress.XtraEditors.SimpleButton ZButton
		{
			get
			{
				return this.simpleButtonZ;
			}
		}

		public DevExpress.XtraEditors.SimpleButton AButton
		{
			get
			{
				return this.simpleButtonA;
			}
		}

		public DevExpress.XtraEditors.SimpleButton BButton
		{
			get
			{
				return this.simpleButtonB;
			}
		}

		public DevExpress.XtraEditors.SimpleButton CButton
		{
			get
			{
				return this.simpleButtonC;
			}
		}

		/// <summary>
		/// Returns the live editor. Because the X property has no getter, this is how callers read
		/// EditValue after the user types a value.
		/// </summary>
		public DevExpress.XtraEditors.SpinEdit XEdit
		{
			get
			{
				return this.spinEditX;
			}
		}

		public DevExpress.XtraEditors.SpinEdit YEdit
		{
			get
			{
				return this.spinEditY;
			}
		}

		public DevExpress.XtraEditors.SpinEdit ZEdit
		{
			get
			{
				return this.spinEditZ;
			}
		}

		public DevExpress.XtraEditors.SpinEdit AEdit
		{
			get
			{
				return this.spinEditA;
			}
		}

		public DevExpress.XtraEditors.SpinEdit BEdit
		{
			get
			{
				return this.spinEditB;
			}
		}

		public DevExpress.XtraEditors.SpinEdit CEdit
		{
			get
			{
				return this.spinEditC;
			}
		}

		#region 组件设计器生成的代码

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the components container is disposed explicitly, and only on a disposing call.
			// Child controls are released through the base Dispose via the Controls collection.
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容
		/// </summary>
		private void InitializeComponent()
		{
			this.spinEditX = new DevExpress.XtraEditors.SpinEdit();
			this.simpleButtonX = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonY = new DevExpress.XtraEditors.SimpleButton();
			this.spinEditY = new DevExpress.XtraEditors.SpinEdit();
			this.simpleButtonZ = new DevExpress.XtraEditors.SimpleButton();
			this.spinEditZ = new DevExpress.XtraEditors.SpinEdit();
			this.simpleButtonA = new DevExpress.XtraEditors.SimpleButton();
			this.spinEditA = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditB = new DevExpress.XtraEditors.SpinEdit();
			this.simpleButtonB = new DevExpress.XtraEditors.SimpleButton();
			this.spinEditC = new DevExpress.XtraEditors.SpinEdit();
			this.simpleButtonC = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemRX = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemRXCoordinate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRY = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRYCoordinate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRZ = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRZCoordinate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRA = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRACoordinate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRB = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRBCoordinate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRC = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRCCoordinate = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRXCoordinate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRYCoordinate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRZCoordinate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRACoordinate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRBCoordinate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRCCoordinate)).BeginInit();
			this.SuspendLayout();
			// 
			// spinEditX
			// 
			this.spinEditX.EditValue = new decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			this.spinEditX.Location = new System.Drawing.Point(173, 12);
			this.spinEditX.Name = "spinEditX";
			this.spinEditX.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
			this.spinEditX.Properties.Appearance.Options.UseFont = true;
			this.spinEditX.Properties.Mask.EditMask = "f3";
			this.spinEditX.Size = new System.Drawing.Size(433, 58);
			this.spinEditX.StyleController = this.layoutControl;
			this.spinEditX.TabIndex = 1;
			// 
			// simpleButtonX
			// 
			this.simpleButtonX.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
			this.simpleButtonX.Appearance.Options.UseFont = true;
			this.simpleButtonX.Location = new System.Drawing.Point(12, 12);
			this.simpleButtonX.Name = "simpleButtonX";
			this.simpleButtonX.Size = new System.Drawing.Size(157, 57);
			this.simpleButtonX.StyleController = this.layoutControl;
			this.simpleButtonX.TabIndex = 0;
			this.simpleButtonX.Text = "RX";
			// 
			// simpleButtonY
			// 
			this.simpleButtonY.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
			this.simpleButtonY.Appearance.Options.UseFont = true;
			this.simpleButtonY.Location = new System.Drawing.Point(12, 74);
			this.simpleButtonY.Name = "simpleButtonY";
			this.simpleButtonY.Size = new System.Drawing.Size(157, 57);
			this.simpleButtonY.StyleController = this.layoutControl;
			this.simpleButtonY.TabIndex = 0;
			this.simpleButtonY.Text = "RY";
			// 
			// spinEditY
			// 
			this.spinEditY.EditValue = new decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			this.spinEditY.Location = new System.Drawing.Point(173, 74);
			this.spinEditY.Name = "spinEditY";
			this.spinEditY.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
			this.spinEditY.Properties.Appearance.Options.UseFont = true;
			this.spinEditY.Properties.Mask.EditMask = "f3";
			this.spinEditY.Size = new System.Drawing.Size(433, 58);
			this.spinEditY.StyleController = this.layoutControl;
			this.spinEditY.TabIndex = 1;
			// 
			// simpleButtonZ
			// 
			this.simpleButtonZ.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
			this.simpleButtonZ.Appearance.Options.UseFont = true;
			this.simpleButtonZ.Location = new System.Drawing.Point(12, 136);
			this.simpleButtonZ.Name = "simpleButtonZ";
			this.simpleButtonZ.Size = new System.Drawing.Size(157, 57);
			this.simpleButtonZ.StyleController = this.layoutControl;
			this.simpleButtonZ.TabIndex = 0;
			this.simpleButtonZ.Text = "RZ";
			// 
			// spinEditZ
			// 
			this.spinEditZ.EditValue = new decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			this.spinEditZ.Location = new System.Drawing.Point(173, 136);
			this.spinEditZ.Name = "spinEditZ";
			this.spinEditZ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
			this.spinEditZ.Properties.Appearance.Options.UseFont = true;
			this.spinEditZ.Properties.Mask.EditMask = "f3";
			this.spinEditZ.Size = new System.Drawing.Size(433, 58);
			this.spinEditZ.StyleController = this.layoutControl;
			this.spinEditZ.TabIndex = 1;
			// 
			// simpleButtonA
			// 
			this.simpleButtonA.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
			this.simpleButtonA.Appearance.Options.UseFont = true;
			this.simpleButtonA.Location = new System.Drawing.Point(12, 198);
			this.simpleButtonA.Name = "simpleButtonA";
			this.simpleButtonA.Size = new System.Drawing.Size(157, 57);
			this.simpleButtonA.StyleController = this.layoutControl;
			this.simpleButtonA.TabIndex = 0;
			this.simpleButtonA.Text = "RA";
			// 
			// spinEditA
			// 
			this.spinEditA.EditValue = new decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			this.spinEditA.Location = new System.Drawing.Point(173, 198);
			this.spinEditA.Name = "spinEditA";
			this.spinEditA.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
			this.spinEditA.Properties.Appearance.Options.UseFont = true;
			this.spinEditA.Properties.Mask.EditMask = "f3";
			this.spinEditA.Size = new System.Drawing.Size(433, 58);
			this.spinEditA.StyleController = this.layoutControl;
			this.spinEditA.TabIndex = 1;
			// 
			// spinEditB
			// 
			this.spinEditB.EditValue = new decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			this.spinEditB.Location = new System.Drawing.Point(173, 260);
			this.spinEditB.Name = "spinEditB";
			this.spinEditB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
			this.spinEditB.Properties.Appearance.Options.UseFont = true;
			this.spinEditB.Properties.Mask.EditMask = "f3";
			this.spinEditB.Size = new System.Drawing.Size(433, 58);
			this.spinEditB.StyleController = this.layoutControl;
			this.spinEditB.TabIndex = 1;
			// 
			// simpleButtonB
			// 
			this.simpleButtonB.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
			this.simpleButtonB.Appearance.Options.UseFont = true;
			this.simpleButtonB.Location = new System.Drawing.Point(12, 260);
			this.simpleButtonB.Name = "simpleButtonB";
			this.simpleButtonB.Size = new System.Drawing.Size(157, 57);
			this.simpleButtonB.StyleController = this.layoutControl;
			this.simpleButtonB.TabIndex = 0;
			this.simpleButtonB.Text = "RB";
			// 
			// spinEditC
			// 
			this.spinEditC.EditValue = new decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			this.spinEditC.Location = new System.Drawing.Point(173, 322);
			this.spinEditC.Name = "spinEditC";
			this.spinEditC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
			this.spinEditC.Properties.Appearance.Options.UseFont = true;
			this.spinEditC.Properties.MaskSettings.Set("mask", "f3");
			this.spinEditC.Size = new System.Drawing.Size(433, 58);
			this.spinEditC.StyleController = this.layoutControl;
			this.spinEditC.TabIndex = 1;
			// 
			// simpleButtonC
			// 
			this.simpleButtonC.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
			this.simpleButtonC.Appearance.Options.UseFont = true;
			this.simpleButtonC.Location = new System.Drawing.Point(12, 322);
			this.simpleButtonC.Name = "simpleButtonC";
			this.simpleButtonC.Size = new System.Drawing.Size(157, 57);
			this.simpleButtonC.StyleController = this.layoutControl;
			this.simpleButtonC.TabIndex = 0;
			this.simpleButtonC.Text = "RC";
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.spinEditC);
			this.layoutControl.Controls.Add(this.spinEditB);
			this.layoutControl.Controls.Add(this.simpleButtonC);
			this.layoutControl.Controls.Add(this.spinEditA);
			this.layoutControl.Controls.Add(this.simpleButtonB);
			this.layoutControl.Controls.Add(this.simpleButtonA);
			this.layoutControl.Controls.Add(this.spinEditZ);
			this.layoutControl.Controls.Add(this.simpleButtonZ);
			this.layoutControl.Controls.Add(this.spinEditY);
			this.layoutControl.Controls.Add(this.simpleButtonY);
			this.layoutControl.Controls.Add(this.spinEditX);
			this.layoutControl.Controls.Add(this.simpleButtonX);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(618, 514);
			this.layoutControl.TabIndex = 6;
			this.layoutControl.Text = "layoutControl1";
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
																					this.layoutControlItemRX,
																					this.emptySpaceItem1,
																					this.layoutControlItemRXCoordinate,
																					this.layoutControlItemRY,
																					this.layoutControlItemRYCoordinate,
																					this.layoutControlItemRZ,
																					this.layoutControlItemRZCoordinate,
																					this.layoutControlItemRA,
																					this.layoutControlItemRACoordinate,
																					this.layoutControlItemRB,
																					this.layoutControlItemRBCoordinate,
																					this.layoutControlItemRC,
																					this.layoutControlItemRCCoordinate});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(618, 514);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemRX
			// 
			this.layoutControlItemRX.Control = this.simpleButtonX;
			this.layoutControlItemRX.CustomizationFormText = "[RX Button]";
			this.layoutControlItemRX.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemRX.Name = "layoutControlItemRX";
			this.layoutControlItemRX.Size = new System.Drawing.Size(161, 62);
			this.layoutControlItemRX.Text = "RX";
			this.layoutControlItemRX.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemRX.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 372);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(598, 122);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItemRXCoordinate
			// 
			this.layoutControlItemRXCoordinate.Control = this.spinEditX;
			this.layoutControlItemRXCoordinate.CustomizationFormText = "[RX Coordinate]";
			this.layoutControlItemRXCoordinate.Location = new System.Drawing.Point(161, 0);
			this.layoutControlItemRXCoordinate.Name = "layoutControlItemRXCoordinate";
			this.layoutControlItemRXCoordinate.Size = new System.Drawing.Size(437, 62);
			this.layoutControlItemRXCoordinate.Text = "RX coordinate";
			this.layoutControlItemRXCoordinate.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemRXCoordinate.TextVisible = false;
			// 
			// layoutControlItemRY
			// 
			this.layoutControlItemRY.Control = this.simpleButtonY;
			this.layoutControlItemRY.CustomizationFormText = "[RY Button]";
			this.layoutControlItemRY.Location = new System.Drawing.Point(0, 62);
			this.layoutControlItemRY.Name = "layoutControlItemRY";
			this.layoutControlItemRY.Size = new System.Drawing.Size(161, 62);
			this.layoutControlItemRY.Text = "RY";
			this.layoutControlItemRY.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemRY.TextVisible = false;
			// 
			// layoutControlItemRYCoordinate
			// 
			this.layoutControlItemRYCoordinate.Control = this.spinEditY;
			this.layoutControlItemRYCoordinate.CustomizationFormText = "[RY Coordinate]";
			this.layoutControlItemRYCoordinate.Location = new System.Drawing.Point(161, 62);
			this.layoutControlItemRYCoordinate.Name = "layoutControlItemRYCoordinate";
			this.layoutControlItemRYCoordinate.Size = new System.Drawing.Size(437, 62);
			this.layoutControlItemRYCoordinate.Text = "RY coordinate";
			this.layoutControlItemRYCoordinate.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemRYCoordinate.TextVisible = false;
			// 
			// layoutControlItemRZ
			// 
			this.layoutControlItemRZ.Control = this.simpleButtonZ;
			this.layoutControlItemRZ.CustomizationFormText = "[RZ Button]";
			this.layoutControlItemRZ.Location = new System.Drawing.Point(0, 124);
			this.layoutControlItemRZ.Name = "layoutControlItemRZ";
			this.layoutControlItemRZ.Size = new System.Drawing.Size(161, 62);
			this.layoutControlItemRZ.Text = "RZ";
			this.layoutControlItemRZ.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemRZ.TextVisible = false;
			// 
			// layoutControlItemRZCoordinate
			// 
			this.layoutControlItemRZCoordinate.Control = this.spinEditZ;
			this.layoutControlItemRZCoordinate.CustomizationFormText = "[RZ Coordinate]";
			this.layoutControlItemRZCoordinate.Location = new System.Drawing.Point(161, 124);
			this.layoutControlItemRZCoordinate.Name = "layoutControlItemRZCoordinate";
			this.layoutControlItemRZCoordinate.Size = new System.Drawing.Size(437, 62);
			this.layoutControlItemRZCoordinate.Text = "RZ coordinate";
			this.layoutControlItemRZCoordinate.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemRZCoordinate.TextVisible = false;
			// 
			// layoutControlItemRA
			// 
			this.layoutControlItemRA.Control = this.simpleButtonA;
			this.layoutControlItemRA.CustomizationFormText = "[RA Button]";
			this.layoutControlItemRA.Location = new System.Drawing.Point(0, 186);
			this.layoutControlItemRA.Name = "layoutControlItemRA";
			this.layoutControlItemRA.Size = new System.Drawing.Size(161, 62);
			this.layoutControlItemRA.Text = "RA";
			this.layoutControlItemRA.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemRA.TextVisible = false;
			// 
			// layoutControlItemRACoordinate
			// 
			this.layoutControlItemRACoordinate.Control = this.spinEditA;
			this.layoutControlItemRACoordinate.CustomizationFormText = "[RA Coordinate]";
			this.layoutControlItemRACoordinate.Location = new System.Drawing.Point(161, 186);
			this.layoutControlItemRACoordinate.Name = "layoutControlItemRACoordinate";
			this.layoutControlItemRACoordinate.Size = new System.Drawing.Size(437, 62);
			this.layoutControlItemRACoordinate.Text = "RA coordinate";
			this.layoutControlItemRACoordinate.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemRACoordinate.TextVisible = false;
			// 
			// layoutControlItemRB
			// 
			this.layoutControlItemRB.Control = this.simpleButtonB;
			this.layoutControlItemRB.CustomizationFormText = "[RB Button]";
			this.layoutControlItemRB.Location = new System.Drawing.Point(0, 248);
			this.layoutControlItemRB.Name = "layoutControlItemRB";
			this.layoutControlItemRB.Size = new System.Drawing.Size(161, 62);
			this.layoutControlItemRB.Text = "RB";
			this.layoutControlItemRB.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemRB.TextVisible = false;
			// 
			// layoutControlItemRBCoordinate
			// 
			this.layoutControlItemRBCoordinate.Control = this.spinEditB;
			this.layoutControlItemRBCoordinate.CustomizationFormText = "[RB Coordinate]";
			this.layoutControlItemRBCoordinate.Location = new System.Drawing.Point(161, 248);
			this.layoutControlItemRBCoordinate.Name = "layoutControlItemRBCoordinate";
			this.layoutControlItemRBCoordinate.Size = new System.Drawing.Size(437, 62);
			this.layoutControlItemRBCoordinate.Text = "RB coordinate";
			this.layoutControlItemRBCoordinate.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemRBCoordinate.TextVisible = false;
			// 
			// layoutControlItemRC
			// 
			this.layoutControlItemRC.Control = this.simpleButtonC;
			this.layoutControlItemRC.CustomizationFormText = "[RC Button]";
			this.layoutControlItemRC.Location = new System.Drawing.Point(0, 310);
			this.layoutControlItemRC.Name = "layoutControlItemRC";
			this.layoutControlItemRC.Size = new System.Drawing.Size(161, 62);
			this.layoutControlItemRC.Text = "RC";
			this.layoutControlItemRC.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemRC.TextVisible = false;
			// 
			// layoutControlItemRCCoordinate
			// 
			this.layoutControlItemRCCoordinate.Control = this.spinEditC;
			this.layoutControlItemRCCoordinate.CustomizationFormText = "[RC Coordinate]";
			this.layoutControlItemRCCoordinate.Location = new System.Drawing.Point(161, 310);
			this.layoutControlItemRCCoordinate.Name = "layoutControlItemRCCoordinate";
			this.layoutControlItemRCCoordinate.Size = new System.Drawing.Size(437, 62);
			this.layoutControlItemRCCoordinate.Text = "RC coordinate";
			this.layoutControlItemRCCoordinate.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemRCCoordinate.TextVisible = false;
			// 
			// RCoordinatesControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.layoutControl);
			this.Name = "RCoordinatesControl";
			this.Size = new System.Drawing.Size(618, 514);
			((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditA.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRXCoordinate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRYCoordinate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRZCoordinate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRACoordinate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRBCoordinate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRCCoordinate)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Docked to fill the control, it hosts all twelve editors and buttons. The designer sizes
		/// it to 618 by 514.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		/// <summary>
		/// Holds thirteen items: six button items, six coordinate items and the trailing empty
		/// space. Borders and caption text are hidden.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		/// <summary>
		/// Wraps the X button at layout position 0,0. UpdateControl toggles its Visibility between
		/// Always and Never.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRX;
		/// <summary>
		/// Fills the space below the last row, starting at y 372. This keeps the six rows packed at
		/// the top when the control is taller than they need.
		/// </summary>
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		/// <summary>
		/// Wraps the X spin editor to the right of the X button, at x 161. It is hidden and shown
		/// together with layoutControlItemRX.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRXCoordinate;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRY;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRYCoordinate;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRZ;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRZCoordinate;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRA;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRACoordinate;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRB;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRBCoordinate;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRC;
		/// <summary>
		/// Last row, placed at y 310. Its bottom edge at 372 is where emptySpaceItem1 begins.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRCCoordinate;

	}
}
