/*
 * Shows a settings panel for a height sensor, with editors for the X, Y and Z offsets, a second
 * X/Y pair and a diameter. Each of these values is exposed as a decimal property that reads and
 * writes the editor directly. Two buttons fill the X/Y or the Z offset from the shared position
 * object through StepCalc and the connector. The layout admin created in the constructor is
 * released only by DisposeLayoutControl, not by Dispose.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using De.Selmerex.SMC5D.Basics;
using System.Windows.Forms.VisualStyles;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs.Settings {
	public class HightSensor : DevExpress.XtraEditors.XtraUserControl {

		/// <summary>
		/// Position object shared with the caller and read only when a button is clicked, so the
		/// offsets take whatever X, Y and Z it holds at that moment.
		/// </summary>
		private GlobPosition myRPosition = null;
		private System.ComponentModel.Container components = null;
		private Connector myConnector = null;
		/// <summary>
		/// Created in the constructor and set to null by DisposeLayoutControl, so that method must
		/// be called at most once.
		/// </summary>
		private LayoutControlAdmin myLayoutControlAdmin = null;

		private DevExpress.XtraEditors.PanelControl panelControlPicture;
		private DevExpress.XtraEditors.CalcEdit calcEditScanOffsetX;
		private DevExpress.XtraEditors.SimpleButton simpleButtonSetRelativeCoordinate;
		private DevExpress.XtraEditors.LabelControl labelXmm;
		private DevExpress.XtraEditors.LabelControl labelYmm;
		private DevExpress.XtraEditors.CalcEdit calcEditScanOffsetY;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSetRelXY;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemY;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemYoffsetMM;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemX;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXoffsetMM;
		private DevExpress.XtraEditors.CalcEdit calcEditScanOffsetZ;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZ;
		private DevExpress.XtraEditors.LabelControl labelControlZmm;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraEditors.SimpleButton simpleButtonSetRelativeZ;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSetRelZ;
		private DevExpress.XtraEditors.LabelControl labelControlDiamterMM;
		private DevExpress.XtraEditors.CalcEdit calcEditDiameter;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDiameter;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM2;
		private DevExpress.XtraEditors.LabelControl labelControlX2mm;
		private DevExpress.XtraEditors.CalcEdit calcEditY2;
		private DevExpress.XtraEditors.CalcEdit calcEditX2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemX2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemY2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM3;
		private DevExpress.XtraEditors.LabelControl labelControlY2mm;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMM5;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTouch3D;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;


		/// <summary>
		/// InitializeComponent must run first, because the following lines use layoutControl and
		/// its child controls.
		/// </summary>
		public HightSensor (Connector aConnector, SMC5dSettings aSMC5dSettings, GlobPosition aRPosition) {
			InitializeComponent();
			myConnector = aConnector;
			myRPosition = aRPosition;

			// Applies to every control already added to layoutControl, so it has to come after
			// InitializeComponent has filled it.
			Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.layoutControl.Controls);

			// Binds the layout control to a fixed key and the settings' LayoutSettings, then
			// initialises the admin once the items exist.
			myLayoutControlAdmin = new LayoutAdminHelper().Get(this.layoutControl, null, "dlgmachineparameters-touchprobe3dcontrol", aSMC5dSettings.LayoutSettings);
			myLayoutControlAdmin.Init();
		}

		/// <summary>
		/// Dispose does not release the layout admin, so the owner calls this separately; a second
		/// call would dereference null.
		/// </summary>
		public void DisposeLayoutControl() {
			myLayoutControlAdmin.Dispose();
			myLayoutControlAdmin = null;
		}
		/// <summary>
		/// These properties keep no copy of their own: the getters return the editor's current
		/// Value and the setters overwrite it.
		/// </summary>
		public decimal Diameter {
			get {
				return this.calcEditDiameter.Value;
			}
			set {
				this.calcEditDiameter.Value = value;
			}
		}
		public decimal ScanOffsetX {
			get {
				return this.calcEditScanOffsetX.Value;
			}
			set {
				this.calcEditScanOffsetX.Value = value;
			}
		}

		public decimal ScanOffsetY {
			get {
				return this.calcEditScanOffsetY.Value;
			}
			set {
				this.calcEditScanOffsetY.Value = value;
			}
		}

		public decimal ScanOffsetZ {
			get {
				return this.calcEditScanOffsetZ.Value;
			}
			set {
				this.calcEditScanOffsetZ.Value = value;
			}
		}

		/// <summary>
		/// X2 and Y2 have no button, so only a caller or the user can change them.
		/// </summary>
		public decimal X2 {
			get {
				return this.calcEditX2.Value;
			}
			set {
				this.calcEditX2.Value = value;
			}
		}

		public decimal Y2 {
			get {
				return this.calcEditY2.Value;
			}
			set {
				this.calcEditY2.Value = value;
			}
		}



		/// <summary>
		/// Disposes only the designer container and the base control; the layout admin is left to
		/// DisposeLayoutControl.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// The picture has a fixed size of 316x365 because its minimum and maximum are equal.
		/// Beside it, the editors stack at x 316 in the order X, X2, Y, Y2, the XY button, a
		/// spacer, Z, the Z button, a spacer and then Diameter. The unit labels sit at x 743.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HightSensor));
			this.panelControlPicture = new DevExpress.XtraEditors.PanelControl();
			this.calcEditScanOffsetX = new DevExpress.XtraEditors.CalcEdit();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.labelControlY2mm = new DevExpress.XtraEditors.LabelControl();
			this.labelControlX2mm = new DevExpress.XtraEditors.LabelControl();
			this.calcEditY2 = new DevExpress.XtraEditors.CalcEdit();
			this.calcEditX2 = new DevExpress.XtraEditors.CalcEdit();
			this.labelControlDiamterMM = new DevExpress.XtraEditors.LabelControl();
			this.calcEditDiameter = new DevExpress.XtraEditors.CalcEdit();
			this.simpleButtonSetRelativeZ = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlZmm = new DevExpress.XtraEditors.LabelControl();
			this.calcEditScanOffsetZ = new DevExpress.XtraEditors.CalcEdit();
			this.simpleButtonSetRelativeCoordinate = new DevExpress.XtraEditors.SimpleButton();
			this.labelYmm = new DevExpress.XtraEditors.LabelControl();
			this.labelXmm = new DevExpress.XtraEditors.LabelControl();
			this.calcEditScanOffsetY = new DevExpress.XtraEditors.CalcEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupTouch3D = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemX = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemY = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemZ = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemX2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemY2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemDiameter = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemXoffsetMM = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMM3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMM5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemYoffsetMM = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMM = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMM2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSetRelXY = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSetRelZ = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.panelControlPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditScanOffsetX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.calcEditY2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditX2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditDiameter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditScanOffsetZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditScanOffsetY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTouch3D)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiameter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXoffsetMM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYoffsetMM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetRelXY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetRelZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControlPicture
			// 
			this.panelControlPicture.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.panelControlPicture.ContentImage = global::De.Selmerex.SMC5D.Properties.Resources.scanner_offset;
			resources.ApplyResources(this.panelControlPicture, "panelControlPicture");
			this.panelControlPicture.Name = "panelControlPicture";
			// 
			// calcEditScanOffsetX
			// 
			resources.ApplyResources(this.calcEditScanOffsetX, "calcEditScanOffsetX");
			this.calcEditScanOffsetX.Name = "calcEditScanOffsetX";
			this.calcEditScanOffsetX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditScanOffsetX.Properties.Buttons"))))});
			this.calcEditScanOffsetX.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
			this.calcEditScanOffsetX.StyleController = this.layoutControl;
			// 
			// layoutControl
			// 
			this.layoutControl.AllowCustomizationMenu = false;
			this.layoutControl.Controls.Add(this.labelControlY2mm);
			this.layoutControl.Controls.Add(this.labelControlX2mm);
			this.layoutControl.Controls.Add(this.calcEditY2);
			this.layoutControl.Controls.Add(this.calcEditX2);
			this.layoutControl.Controls.Add(this.labelControlDiamterMM);
			this.layoutControl.Controls.Add(this.calcEditDiameter);
			this.layoutControl.Controls.Add(this.simpleButtonSetRelativeZ);
			this.layoutControl.Controls.Add(this.labelControlZmm);
			this.layoutControl.Controls.Add(this.calcEditScanOffsetZ);
			this.layoutControl.Controls.Add(this.panelControlPicture);
			this.layoutControl.Controls.Add(this.simpleButtonSetRelativeCoordinate);
			this.layoutControl.Controls.Add(this.calcEditScanOffsetX);
			this.layoutControl.Controls.Add(this.labelYmm);
			this.layoutControl.Controls.Add(this.labelXmm);
			this.layoutControl.Controls.Add(this.calcEditScanOffsetY);
			resources.ApplyResources(this.layoutControl, "layoutControl");
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			// 
			// labelControlY2mm
			// 
			resources.ApplyResources(this.labelControlY2mm, "labelControlY2mm");
			this.labelControlY2mm.Name = "labelControlY2mm";
			this.labelControlY2mm.StyleController = this.layoutControl;
			// 
			// labelControlX2mm
			// 
			resources.ApplyResources(this.labelControlX2mm, "labelControlX2mm");
			this.labelControlX2mm.Name = "labelControlX2mm";
			this.labelControlX2mm.StyleController = this.layoutControl;
			// 
			// calcEditY2
			// 
			resources.ApplyResources(this.calcEditY2, "calcEditY2");
			this.calcEditY2.Name = "calcEditY2";
			this.calcEditY2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditY2.Properties.Buttons"))))});
			this.calcEditY2.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
			this.calcEditY2.StyleController = this.layoutControl;
			// 
			// calcEditX2
			// 
			resources.ApplyResources(this.calcEditX2, "calcEditX2");
			this.calcEditX2.Name = "calcEditX2";
			this.calcEditX2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditX2.Properties.Buttons"))))});
			this.calcEditX2.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
			this.calcEditX2.StyleController = this.layoutControl;
			// 
			// labelControlDiamterMM
			// 
			resources.ApplyResources(this.labelControlDiamterMM, "labelControlDiamterMM");
			this.labelControlDiamterMM.Name = "labelControlDiamterMM";
			this.labelControlDiamterMM.StyleController = this.layoutControl;
			// 
			// calcEditDiameter
			// 
			resources.ApplyResources(this.calcEditDiameter, "calcEditDiameter");
			this.calcEditDiameter.Name = "calcEditDiameter";
			this.calcEditDiameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditDiameter.Properties.Buttons"))))});
			this.calcEditDiameter.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
			this.calcEditDiameter.StyleController = this.layoutControl;
			// 
			// simpleButtonSetRelativeZ
			// 
			resources.ApplyResources(this.simpleButtonSetRelativeZ, "simpleButtonSetRelativeZ");
			this.simpleButtonSetRelativeZ.Name = "simpleButtonSetRelativeZ";
			this.simpleButtonSetRelativeZ.StyleController = this.layoutControl;
			this.simpleButtonSetRelativeZ.Click += new System.EventHandler(this.simpleButtonSetRelativeZ_Click);
			// 
			// labelControlZmm
			// 
			resources.ApplyResources(this.labelControlZmm, "labelControlZmm");
			this.labelControlZmm.Name = "labelControlZmm";
			this.labelControlZmm.StyleController = this.layoutControl;
			// 
			// calcEditScanOffsetZ
			// 
			resources.ApplyResources(this.calcEditScanOffsetZ, "calcEditScanOffsetZ");
			this.calcEditScanOffsetZ.Name = "calcEditScanOffsetZ";
			this.calcEditScanOffsetZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditScanOffsetZ.Properties.Buttons"))))});
			this.calcEditScanOffsetZ.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
			this.calcEditScanOffsetZ.StyleController = this.layoutControl;
			// 
			// simpleButtonSetRelativeCoordinate
			// 
			resources.ApplyResources(this.simpleButtonSetRelativeCoordinate, "simpleButtonSetRelativeCoordinate");
			this.simpleButtonSetRelativeCoordinate.Name = "simpleButtonSetRelativeCoordinate";
			this.simpleButtonSetRelativeCoordinate.StyleController = this.layoutControl;
			this.simpleButtonSetRelativeCoordinate.Click += new System.EventHandler(this.SimpleButtonSetRelativeCoordinateClick);
			// 
			// labelYmm
			// 
			resources.ApplyResources(this.labelYmm, "labelYmm");
			this.labelYmm.Name = "labelYmm";
			this.labelYmm.StyleController = this.layoutControl;
			// 
			// labelXmm
			// 
			resources.ApplyResources(this.labelXmm, "labelXmm");
			this.labelXmm.Name = "labelXmm";
			this.labelXmm.StyleController = this.layoutControl;
			// 
			// calcEditScanOffsetY
			// 
			resources.ApplyResources(this.calcEditScanOffsetY, "calcEditScanOffsetY");
			this.calcEditScanOffsetY.Name = "calcEditScanOffsetY";
			this.calcEditScanOffsetY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditScanOffsetY.Properties.Buttons"))))});
			this.calcEditScanOffsetY.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
			this.calcEditScanOffsetY.StyleController = this.layoutControl;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupTouch3D,
            this.emptySpaceItem1});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(807, 836);
			this.Root.TextVisible = false;
			// 
			// layoutControlGroupTouch3D
			// 
			this.layoutControlGroupTouch3D.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupTouch3D.CaptionImageOptions.SvgImage")));
			this.layoutControlGroupTouch3D.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
			resources.ApplyResources(this.layoutControlGroupTouch3D, "layoutControlGroupTouch3D");
			this.layoutControlGroupTouch3D.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItemPicture,
            this.layoutControlItemX,
            this.layoutControlItemY,
            this.layoutControlItemZ,
            this.layoutControlItemDiameter,
            this.layoutControlItemXoffsetMM,
            this.layoutControlItemYoffsetMM,
            this.layoutControlItemMM,
            this.layoutControlItemMM2,
            this.layoutControlItemX2,
            this.layoutControlItemMM3,
            this.layoutControlItemY2,
            this.layoutControlItemMM5,
            this.layoutControlItemSetRelXY,
            this.layoutControlItemSetRelZ,
            this.emptySpaceItem3,
            this.emptySpaceItem4});
			this.layoutControlGroupTouch3D.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupTouch3D.Name = "layoutControlGroupTouch3D";
			this.layoutControlGroupTouch3D.Size = new System.Drawing.Size(787, 415);
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new System.Drawing.Point(316, 240);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(447, 125);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItemPicture
			// 
			this.layoutControlItemPicture.Control = this.panelControlPicture;
			resources.ApplyResources(this.layoutControlItemPicture, "layoutControlItemPicture");
			this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemPicture.MaxSize = new System.Drawing.Size(316, 365);
			this.layoutControlItemPicture.MinSize = new System.Drawing.Size(316, 365);
			this.layoutControlItemPicture.Name = "layoutControlItemPicture";
			this.layoutControlItemPicture.Size = new System.Drawing.Size(316, 365);
			this.layoutControlItemPicture.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemPicture.TextVisible = false;
			// 
			// layoutControlItemX
			// 
			this.layoutControlItemX.Control = this.calcEditScanOffsetX;
			resources.ApplyResources(this.layoutControlItemX, "layoutControlItemX");
			this.layoutControlItemX.Location = new System.Drawing.Point(316, 0);
			this.layoutControlItemX.Name = "layoutControlItemX";
			this.layoutControlItemX.Size = new System.Drawing.Size(427, 24);
			this.layoutControlItemX.TextSize = new System.Drawing.Size(67, 13);
			// 
			// layoutControlItemY
			// 
			this.layoutControlItemY.Control = this.calcEditScanOffsetY;
			resources.ApplyResources(this.layoutControlItemY, "layoutControlItemY");
			this.layoutControlItemY.Location = new System.Drawing.Point(316, 48);
			this.layoutControlItemY.Name = "layoutControlItemY";
			this.layoutControlItemY.Size = new System.Drawing.Size(427, 24);
			this.layoutControlItemY.TextSize = new System.Drawing.Size(67, 13);
			// 
			// layoutControlItemZ
			// 
			this.layoutControlItemZ.Control = this.calcEditScanOffsetZ;
			resources.ApplyResources(this.layoutControlItemZ, "layoutControlItemZ");
			this.layoutControlItemZ.Location = new System.Drawing.Point(316, 144);
			this.layoutControlItemZ.Name = "layoutControlItemZ";
			this.layoutControlItemZ.Size = new System.Drawing.Size(427, 24);
			this.layoutControlItemZ.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutControlItemX2
            // 
            this.layoutControlItemX2.Control = this.calcEditX2;
            resources.ApplyResources(this.layoutControlItemX2, "layoutControlItemX2");
            this.layoutControlItemX2.Location = new System.Drawing.Point(316, 24);
            this.layoutControlItemX2.Name = "layoutControlItemX2";
            this.layoutControlItemX2.Size = new System.Drawing.Size(427, 24);
            this.layoutControlItemX2.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutControlItemY2
            // 
            this.layoutControlItemY2.Control = this.calcEditY2;
            resources.ApplyResources(this.layoutControlItemY2, "layoutControlItemY2");
            this.layoutControlItemY2.Location = new System.Drawing.Point(316, 72);
            this.layoutControlItemY2.Name = "layoutControlItemY2";
            this.layoutControlItemY2.Size = new System.Drawing.Size(427, 24);
            this.layoutControlItemY2.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutControlItemDiameter
            // 
            this.layoutControlItemDiameter.Control = this.calcEditDiameter;
            resources.ApplyResources(this.layoutControlItemDiameter, "layoutControlItemDiameter");
			this.layoutControlItemDiameter.Location = new System.Drawing.Point(316, 216);
			this.layoutControlItemDiameter.Name = "layoutControlItemDiameter";
			this.layoutControlItemDiameter.Size = new System.Drawing.Size(427, 24);
			this.layoutControlItemDiameter.TextSize = new System.Drawing.Size(67, 13);
			// 
			// layoutControlItemXoffsetMM
			// 
			this.layoutControlItemXoffsetMM.Control = this.labelXmm;
			resources.ApplyResources(this.layoutControlItemXoffsetMM, "layoutControlItemXoffsetMM");
			this.layoutControlItemXoffsetMM.Location = new System.Drawing.Point(743, 0);
			this.layoutControlItemXoffsetMM.Name = "layoutControlItemXoffsetMM";
			this.layoutControlItemXoffsetMM.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemXoffsetMM.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemXoffsetMM.TextVisible = false;
            // 
            // layoutControlItemMM3
            // 
            this.layoutControlItemMM3.Control = this.labelControlX2mm;
            resources.ApplyResources(this.layoutControlItemMM3, "layoutControlItemMM3");
            this.layoutControlItemMM3.Location = new System.Drawing.Point(743, 48);
            this.layoutControlItemMM3.Name = "layoutControlItemMM3";
            this.layoutControlItemMM3.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM3.TextVisible = false;
            // 
            // layoutControlItemMM5
            // 
            this.layoutControlItemMM5.Control = this.labelControlY2mm;
            resources.ApplyResources(this.layoutControlItemMM5, "layoutControlItemMM5");
            this.layoutControlItemMM5.Location = new System.Drawing.Point(743, 144);
            this.layoutControlItemMM5.Name = "layoutControlItemMM5";
            this.layoutControlItemMM5.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItemMM5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMM5.TextVisible = false;
            // 
            // layoutControlItemYoffsetMM
            // 
            this.layoutControlItemYoffsetMM.Control = this.labelYmm;
            resources.ApplyResources(this.layoutControlItemYoffsetMM, "layoutControlItemYoffsetMM");
            this.layoutControlItemYoffsetMM.Location = new System.Drawing.Point(743, 24);
			this.layoutControlItemYoffsetMM.Name = "layoutControlItemYoffsetMM";
			this.layoutControlItemYoffsetMM.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemYoffsetMM.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemYoffsetMM.TextVisible = false;
			// 
			// layoutControlItemMM
			// 
			this.layoutControlItemMM.Control = this.labelControlZmm;
			resources.ApplyResources(this.layoutControlItemMM, "layoutControlItemMM");
			this.layoutControlItemMM.Location = new System.Drawing.Point(743, 72);
			this.layoutControlItemMM.Name = "layoutControlItemMM";
			this.layoutControlItemMM.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemMM.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMM.TextVisible = false;
			// 
			// layoutControlItemMM2
			// 
			this.layoutControlItemMM2.Control = this.labelControlDiamterMM;
			resources.ApplyResources(this.layoutControlItemMM2, "layoutControlItemMM2");
			this.layoutControlItemMM2.Location = new System.Drawing.Point(743, 216);
			this.layoutControlItemMM2.Name = "layoutControlItemMM2";
			this.layoutControlItemMM2.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItemMM2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemMM2.TextVisible = false;
			// 
			// layoutControlItemSetRelXY
			// 
			this.layoutControlItemSetRelXY.Control = this.simpleButtonSetRelativeCoordinate;
			resources.ApplyResources(this.layoutControlItemSetRelXY, "layoutControlItemSetRelXY");
			this.layoutControlItemSetRelXY.Location = new System.Drawing.Point(316, 96);
			this.layoutControlItemSetRelXY.MinSize = new System.Drawing.Size(119, 26);
			this.layoutControlItemSetRelXY.Name = "layoutControlItemSetRelXY";
			this.layoutControlItemSetRelXY.Size = new System.Drawing.Size(447, 26);
			this.layoutControlItemSetRelXY.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemSetRelXY.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemSetRelXY.TextVisible = false;
			// 
			// layoutControlItemSetRelZ
			// 
			this.layoutControlItemSetRelZ.Control = this.simpleButtonSetRelativeZ;
			resources.ApplyResources(this.layoutControlItemSetRelZ, "layoutControlItemSetRelZ");
			this.layoutControlItemSetRelZ.Location = new System.Drawing.Point(316, 168);
			this.layoutControlItemSetRelZ.MinSize = new System.Drawing.Size(119, 26);
			this.layoutControlItemSetRelZ.Name = "layoutControlItemSetRelZ";
			this.layoutControlItemSetRelZ.Size = new System.Drawing.Size(447, 26);
			this.layoutControlItemSetRelZ.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemSetRelZ.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemSetRelZ.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 415);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(787, 401);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.Location = new System.Drawing.Point(316, 122);
			this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 22);
			this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 22);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(447, 22);
			this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.Location = new System.Drawing.Point(316, 194);
			this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 22);
			this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 22);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(447, 22);
			this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);

            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.layoutControl);
			this.Name = "HightSensor";
			((System.ComponentModel.ISupportInitialize)(this.panelControlPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditScanOffsetX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.calcEditY2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditX2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditDiameter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditScanOffsetZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditScanOffsetY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTouch3D)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiameter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXoffsetMM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYoffsetMM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetRelXY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetRelZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Converts the position's X and Y through StepCalc with the connector and casts the
		/// results to decimal. Z, X2 and Y2 are left as they were.
		/// </summary>
		private void SimpleButtonSetRelativeCoordinateClick(object sender, EventArgs e) {
			calcEditScanOffsetX.Value = (decimal)StepCalc.GetMMX(myConnector, myRPosition.X);
			calcEditScanOffsetY.Value = (decimal)StepCalc.GetMMY(myConnector, myRPosition.Y);
		}

		/// <summary>
		/// Sets only Z, leaving the X and Y offsets as they were.
		/// </summary>
		private void simpleButtonSetRelativeZ_Click(object sender, EventArgs e) {
			this.calcEditScanOffsetZ.Value = (decimal)StepCalc.GetMMZ(this.myConnector, this.myRPosition.Z);
		}
	}
}
