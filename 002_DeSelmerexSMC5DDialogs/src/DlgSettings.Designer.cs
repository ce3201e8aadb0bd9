namespace De.Selmerex.SMC5D.Dialogs
{
	partial class DlgSettings
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraNavBar.NavBarControl navBarControlMachineSettings;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupAxes;
		private DevExpress.XtraNavBar.NavBarItem navBarItemAxes;
		private DevExpress.XtraNavBar.NavBarItem navBarItemAxesOfRotation;
		private DevExpress.XtraNavBar.NavBarItem navBarItemTangentAxis;
		private DevExpress.XtraNavBar.NavBarItem navBarItemZ2;
		private DevExpress.XtraNavBar.NavBarItem navBarItemBacklash;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupPins;
		private DevExpress.XtraNavBar.NavBarItem navBarItemPins;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupSpeeds;
		private DevExpress.XtraNavBar.NavBarItem navBarItemSpeeds;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupHeightSensor;
		private DevExpress.XtraNavBar.NavBarItem navBarItemHeightSensor;
		private DevExpress.XtraEditors.SimpleButton buttonHelp;
		private DevExpress.XtraEditors.SimpleButton buttonAbort;
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private DevExpress.XtraNavBar.NavBarItem navBarItemPassword;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupExtras;
		private DevExpress.XtraNavBar.NavBarItem navBarItemLaser;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupAutotool;
		private DevExpress.XtraNavBar.NavBarItem navBarItemAutotool;
		private DevExpress.XtraNavBar.NavBarItem navBarItemAutotoolSecurity;
		private DevExpress.XtraNavBar.NavBarItem navBarItemPinHoodEmergency;
		private DevExpress.XtraNavBar.NavBarItem navBarItemAxisOfRotation;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupGeneral;
		private DevExpress.XtraNavBar.NavBarItem navBarItemSMC;
		private DevExpress.XtraNavBar.NavBarItem navBarItemOutputs;
		private DevExpress.XtraNavBar.NavBarItem navBarItemStepDrivers;
		private DevExpress.XtraNavBar.NavBarItem navBarItemSwivelArm;
		private DevExpress.XtraEditors.PanelControl panelControlView;
		private DevExpress.XtraNavBar.NavBarItem navBarItemVacuum;
		private DevExpress.XtraNavBar.NavBarItem navBarItemSlave;
		private DevExpress.XtraNavBar.NavBarItem navBarItemAgregat;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemView;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbort;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNavigation;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.SplitterItem splitterItem;
		private DevExpress.Utils.SvgImageCollection svgImageCollection;
		private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
		private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
		private DevExpress.XtraBars.BarStaticItem barStaticItemNameOfSettings;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSettings));
			this.navBarControlMachineSettings = new DevExpress.XtraNavBar.NavBarControl();
			this.navBarGroupGeneral = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemSMC = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemSlave = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemStepDrivers = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemPassword = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroupAxes = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemAxes = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemTangentAxis = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemAxesOfRotation = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemZ2 = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemBacklash = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroupPins = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemPins = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemPinHoodEmergency = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemOutputs = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroupSpeeds = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemSpeeds = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroupHeightSensor = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemHeightSensor = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroupAutotool = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemAutotool = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemAutotoolSecurity = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemAgregat = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroupExtras = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemSwivelArm = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemVacuum = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemLaser = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemAxisOfRotation = new DevExpress.XtraNavBar.NavBarItem();
			this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
			this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
			this.panelControlView = new DevExpress.XtraEditors.PanelControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemView = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemAbort = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemNavigation = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.splitterItem = new DevExpress.XtraLayout.SplitterItem();
			this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
			this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
			this.barStaticItemNameOfSettings = new DevExpress.XtraBars.BarStaticItem();
			((System.ComponentModel.ISupportInitialize)(this.navBarControlMachineSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNavigation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// navBarControlMachineSettings
			// 
			this.navBarControlMachineSettings.ActiveGroup = this.navBarGroupGeneral;
			this.navBarControlMachineSettings.ContentButtonHint = null;
			this.navBarControlMachineSettings.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
			this.navBarControlMachineSettings.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
				this.navBarGroupGeneral,
				this.navBarGroupAxes,
				this.navBarGroupPins,
				this.navBarGroupSpeeds,
				this.navBarGroupHeightSensor,
				this.navBarGroupAutotool,
				this.navBarGroupExtras});
			this.navBarControlMachineSettings.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
				this.navBarItemAxes,
				this.navBarItemAxesOfRotation,
				this.navBarItemTangentAxis,
				this.navBarItemZ2,
				this.navBarItemBacklash,
				this.navBarItemPins,
				this.navBarItemSpeeds,
				this.navBarItemHeightSensor,
				this.navBarItemPassword,
				this.navBarItemLaser,
				this.navBarItemAutotool,
				this.navBarItemAutotoolSecurity,
				this.navBarItemPinHoodEmergency,
				this.navBarItemAxisOfRotation,
				this.navBarItemSMC,
				this.navBarItemOutputs,
				this.navBarItemStepDrivers,
				this.navBarItemSwivelArm,
				this.navBarItemVacuum,
				this.navBarItemSlave,
				this.navBarItemAgregat});
			this.navBarControlMachineSettings.LargeImages = this.svgImageCollection;
			this.navBarControlMachineSettings.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInGroup;
			this.navBarControlMachineSettings.Location = new System.Drawing.Point(12, 12);
			this.navBarControlMachineSettings.Name = "navBarControlMachineSettings";
			this.navBarControlMachineSettings.OptionsNavPane.ExpandedWidth = 205;
			this.navBarControlMachineSettings.SharedImageCollectionImageSizeMode = DevExpress.Utils.SharedImageCollectionImageSizeMode.UseImageSize;
			this.navBarControlMachineSettings.Size = new System.Drawing.Size(205, 791);
			this.navBarControlMachineSettings.SmallImages = this.svgImageCollection;
			this.navBarControlMachineSettings.TabIndex = 0;
			this.navBarControlMachineSettings.Text = "<";
			this.navBarControlMachineSettings.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
			// 
			// navBarGroupGeneral
			// 
			this.navBarGroupGeneral.Caption = "General";
			this.navBarGroupGeneral.Expanded = true;
			this.navBarGroupGeneral.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSMC),
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSlave),
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemStepDrivers),
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPassword)});
			this.navBarGroupGeneral.Name = "navBarGroupGeneral";
			// 
			// navBarItemSMC
			// 
			this.navBarItemSMC.Caption = "Connection";
			this.navBarItemSMC.ImageOptions.LargeImageIndex = 5;
			this.navBarItemSMC.ImageOptions.SmallImageIndex = 5;
			this.navBarItemSMC.Name = "navBarItemSMC";
			this.navBarItemSMC.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemSMCLinkClicked);
			// 
			// navBarItemSlave
			// 
			this.navBarItemSlave.Caption = "Connection slave";
			this.navBarItemSlave.ImageOptions.LargeImageIndex = 6;
			this.navBarItemSlave.ImageOptions.SmallImageIndex = 6;
			this.navBarItemSlave.Name = "navBarItemSlave";
			this.navBarItemSlave.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSlave_LinkClicked);
			// 
			// navBarItemStepDrivers
			// 
			this.navBarItemStepDrivers.Caption = "Step drivers";
			this.navBarItemStepDrivers.ImageOptions.LargeImageIndex = 15;
			this.navBarItemStepDrivers.ImageOptions.SmallImageIndex = 15;
			this.navBarItemStepDrivers.Name = "navBarItemStepDrivers";
			this.navBarItemStepDrivers.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemStepDriversLinkClicked);
			// 
			// navBarItemPassword
			// 
			this.navBarItemPassword.Caption = "Password";
			this.navBarItemPassword.ImageOptions.LargeImageIndex = 10;
			this.navBarItemPassword.ImageOptions.SmallImageIndex = 10;
			this.navBarItemPassword.Name = "navBarItemPassword";
			this.navBarItemPassword.Visible = false;
			this.navBarItemPassword.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemPasswordLinkClicked);
			// 
			// navBarGroupAxes
			// 
			this.navBarGroupAxes.Caption = "Axes";
			this.navBarGroupAxes.Expanded = true;
			this.navBarGroupAxes.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAxes),
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemTangentAxis),
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAxesOfRotation),
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemZ2),
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemBacklash)});
			this.navBarGroupAxes.Name = "navBarGroupAxes";
			// 
			// navBarItemAxes
			// 
			this.navBarItemAxes.Caption = "Axes";
			this.navBarItemAxes.ImageOptions.LargeImageIndex = 3;
			this.navBarItemAxes.ImageOptions.SmallImageIndex = 3;
			this.navBarItemAxes.Name = "navBarItemAxes";
			this.navBarItemAxes.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAxesLinkClicked);
			// 
			// navBarItemTangentAxis
			// 
			this.navBarItemTangentAxis.Caption = "Tangent axis";
			this.navBarItemTangentAxis.ImageOptions.LargeImageIndex = 17;
			this.navBarItemTangentAxis.ImageOptions.SmallImageIndex = 17;
			this.navBarItemTangentAxis.Name = "navBarItemTangentAxis";
			this.navBarItemTangentAxis.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemTangentAxisLinkClicked);
			// 
			// navBarItemAxesOfRotation
			// 
			this.navBarItemAxesOfRotation.Caption = "Axes of rotation";
			this.navBarItemAxesOfRotation.ImageOptions.LargeImageIndex = 12;
			this.navBarItemAxesOfRotation.ImageOptions.SmallImageIndex = 12;
			this.navBarItemAxesOfRotation.Name = "navBarItemAxesOfRotation";
			this.navBarItemAxesOfRotation.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAxesOfRotationLinkClicked);
			// 
			// navBarItemZ2
			// 
			this.navBarItemZ2.Caption = "Z2";
			this.navBarItemZ2.ImageOptions.LargeImageIndex = 19;
			this.navBarItemZ2.ImageOptions.SmallImageIndex = 19;
			this.navBarItemZ2.Name = "navBarItemZ2";
			this.navBarItemZ2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemZ2LinkClicked);
			// 
			// navBarItemBacklash
			// 
			this.navBarItemBacklash.Caption = "Backlash elimanation";
			this.navBarItemBacklash.ImageOptions.LargeImageIndex = 4;
			this.navBarItemBacklash.ImageOptions.SmallImageIndex = 4;
			this.navBarItemBacklash.Name = "navBarItemBacklash";
			this.navBarItemBacklash.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemBacklashLinkClicked);
			// 
			// navBarGroupPins
			// 
			this.navBarGroupPins.Caption = "Pins";
			this.navBarGroupPins.Expanded = true;
			this.navBarGroupPins.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPins),
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPinHoodEmergency),
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemOutputs)});
			this.navBarGroupPins.Name = "navBarGroupPins";
			// 
			// navBarItemPins
			// 
			this.navBarItemPins.Caption = "Pins";
			this.navBarItemPins.ImageOptions.LargeImageIndex = 11;
			this.navBarItemPins.ImageOptions.SmallImageIndex = 11;
			this.navBarItemPins.Name = "navBarItemPins";
			this.navBarItemPins.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemPinsLinkClicked);
			// 
			// navBarItemPinHoodEmergency
			// 
			this.navBarItemPinHoodEmergency.Caption = "Emergency stop";
			this.navBarItemPinHoodEmergency.ImageOptions.LargeImageIndex = 7;
			this.navBarItemPinHoodEmergency.ImageOptions.SmallImageIndex = 7;
			this.navBarItemPinHoodEmergency.Name = "navBarItemPinHoodEmergency";
			this.navBarItemPinHoodEmergency.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemPinHoodEmergencyLinkClicked);
			// 
			// navBarItemOutputs
			// 
			this.navBarItemOutputs.Caption = "Outputs";
			this.navBarItemOutputs.ImageOptions.LargeImageIndex = 9;
			this.navBarItemOutputs.ImageOptions.SmallImageIndex = 9;
			this.navBarItemOutputs.Name = "navBarItemOutputs";
			this.navBarItemOutputs.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemOutputs_LinkClicked);
			// 
			// navBarGroupSpeeds
			// 
			this.navBarGroupSpeeds.Caption = "Speeds";
			this.navBarGroupSpeeds.Expanded = true;
			this.navBarGroupSpeeds.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSpeeds)});
			this.navBarGroupSpeeds.Name = "navBarGroupSpeeds";
			// 
			// navBarItemSpeeds
			// 
			this.navBarItemSpeeds.Caption = "Speeds";
			this.navBarItemSpeeds.ImageOptions.LargeImageIndex = 14;
			this.navBarItemSpeeds.ImageOptions.SmallImageIndex = 14;
			this.navBarItemSpeeds.Name = "navBarItemSpeeds";
			this.navBarItemSpeeds.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemSpeedsLinkClicked);
			// 
			// navBarGroupHeightSensor
			// 
			this.navBarGroupHeightSensor.Caption = "Sensors";
			this.navBarGroupHeightSensor.Expanded = true;
			this.navBarGroupHeightSensor.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemHeightSensor)});
			this.navBarGroupHeightSensor.Name = "navBarGroupHeightSensor";
			// 
			// navBarItemHeightSensor
			// 
			this.navBarItemHeightSensor.Caption = "Touch probe 3d";
			this.navBarItemHeightSensor.ImageOptions.LargeImageIndex = 0;
			this.navBarItemHeightSensor.ImageOptions.SmallImageIndex = 0;
			this.navBarItemHeightSensor.Name = "navBarItemHeightSensor";
			this.navBarItemHeightSensor.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemHeightSensorLinkClicked);
			// 
			// navBarGroupAutotool
			// 
			this.navBarGroupAutotool.Caption = "Tool changer";
			this.navBarGroupAutotool.Expanded = true;
			this.navBarGroupAutotool.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAutotool),
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAutotoolSecurity),
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAgregat)});
			this.navBarGroupAutotool.Name = "navBarGroupAutotool";
			// 
			// navBarItemAutotool
			// 
			this.navBarItemAutotool.Caption = "Auto tool changer";
			this.navBarItemAutotool.ImageOptions.LargeImageIndex = 2;
			this.navBarItemAutotool.ImageOptions.SmallImageIndex = 2;
			this.navBarItemAutotool.Name = "navBarItemAutotool";
			this.navBarItemAutotool.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAutotoolLinkClicked);
			// 
			// navBarItemAutotoolSecurity
			// 
			this.navBarItemAutotoolSecurity.Caption = "Security settings";
			this.navBarItemAutotoolSecurity.ImageOptions.LargeImageIndex = 13;
			this.navBarItemAutotoolSecurity.ImageOptions.SmallImageIndex = 13;
			this.navBarItemAutotoolSecurity.Name = "navBarItemAutotoolSecurity";
			this.navBarItemAutotoolSecurity.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAutotoolSecurityLinkClicked);
			// 
			// navBarItemAgregat
			// 
			this.navBarItemAgregat.Caption = "Agregat";
			this.navBarItemAgregat.ImageOptions.LargeImageIndex = 1;
			this.navBarItemAgregat.ImageOptions.SmallImageIndex = 1;
			this.navBarItemAgregat.Name = "navBarItemAgregat";
			this.navBarItemAgregat.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAgregat_LinkClicked);
			// 
			// navBarGroupExtras
			// 
			this.navBarGroupExtras.Caption = "Extras";
			this.navBarGroupExtras.Expanded = true;
			this.navBarGroupExtras.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSwivelArm),
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemVacuum),
				new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemLaser)});
			this.navBarGroupExtras.Name = "navBarGroupExtras";
			// 
			// navBarItemSwivelArm
			// 
			this.navBarItemSwivelArm.Caption = "Swivel arm";
			this.navBarItemSwivelArm.ImageOptions.LargeImageIndex = 16;
			this.navBarItemSwivelArm.ImageOptions.SmallImageIndex = 16;
			this.navBarItemSwivelArm.Name = "navBarItemSwivelArm";
			this.navBarItemSwivelArm.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSwivelArm_LinkClicked);
			// 
			// navBarItemVacuum
			// 
			this.navBarItemVacuum.Caption = "Vacuum table";
			this.navBarItemVacuum.ImageOptions.LargeImageIndex = 18;
			this.navBarItemVacuum.ImageOptions.SmallImageIndex = 18;
			this.navBarItemVacuum.Name = "navBarItemVacuum";
			this.navBarItemVacuum.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemVacuum_LinkClicked);
			// 
			// navBarItemLaser
			// 
			this.navBarItemLaser.Caption = "Laser Cutting";
			this.navBarItemLaser.ImageOptions.LargeImageIndex = 8;
			this.navBarItemLaser.ImageOptions.SmallImageIndex = 8;
			this.navBarItemLaser.Name = "navBarItemLaser";
			this.navBarItemLaser.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemLaserLinkClicked);
			// 
			// navBarItemAxisOfRotation
			// 
			this.navBarItemAxisOfRotation.Caption = "Axis of rotation";
			this.navBarItemAxisOfRotation.Name = "navBarItemAxisOfRotation";
			// 
			// svgImageCollection
			// 
			this.svgImageCollection.ImageSize = new System.Drawing.Size(24, 24);
			this.svgImageCollection.Add("3d_touch", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.3d_touch"))));
			this.svgImageCollection.Add("agregat", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.agregat"))));
			this.svgImageCollection.Add("autotool", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.autotool"))));
			this.svgImageCollection.Add("axes", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.axes"))));
			this.svgImageCollection.Add("backlash", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.backlash"))));
			this.svgImageCollection.Add("connect", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.connect"))));
			this.svgImageCollection.Add("connectslave", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.connectslave"))));
			this.svgImageCollection.Add("emergency_stop", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.emergency_stop"))));
			this.svgImageCollection.Add("laser", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.laser"))));
			this.svgImageCollection.Add("outp", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.outp"))));
			this.svgImageCollection.Add("password", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.password"))));
			this.svgImageCollection.Add("pins", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.pins"))));
			this.svgImageCollection.Add("rotate", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.rotate"))));
			this.svgImageCollection.Add("security", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.security"))));
			this.svgImageCollection.Add("speed", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.speed"))));
			this.svgImageCollection.Add("stepdriver", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.stepdriver"))));
			this.svgImageCollection.Add("swivelarm", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.swivelarm"))));
			this.svgImageCollection.Add("tangent", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.tangent"))));
			this.svgImageCollection.Add("vakuum", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.vakuum"))));
			this.svgImageCollection.Add("z2", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.z2"))));
			// 
			// buttonHelp
			// 
			this.buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonHelp.Location = new System.Drawing.Point(893, 807);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(293, 22);
			this.buttonHelp.StyleController = this.layoutControl;
			this.buttonHelp.TabIndex = 7;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.Click += new System.EventHandler(this.ButtonHelpClick);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.buttonHelp);
			this.layoutControl.Controls.Add(this.buttonOK);
			this.layoutControl.Controls.Add(this.buttonAbort);
			this.layoutControl.Controls.Add(this.panelControlView);
			this.layoutControl.Controls.Add(this.navBarControlMachineSettings);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 27);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1221, 622, 650, 400);
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(1198, 841);
			this.layoutControl.TabIndex = 10;
			this.layoutControl.Text = "layoutControl1";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new System.Drawing.Point(12, 807);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(258, 22);
			this.buttonOK.StyleController = this.layoutControl;
			this.buttonOK.TabIndex = 5;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.ButtonOkClick);
			// 
			// buttonAbort
			// 
			this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonAbort.Location = new System.Drawing.Point(602, 807);
			this.buttonAbort.Name = "buttonAbort";
			this.buttonAbort.Size = new System.Drawing.Size(287, 22);
			this.buttonAbort.StyleController = this.layoutControl;
			this.buttonAbort.TabIndex = 6;
			this.buttonAbort.Text = "Abort";
			this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
			// 
			// panelControlView
			// 
			this.panelControlView.AllowTouchScroll = true;
			this.panelControlView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlView.Location = new System.Drawing.Point(226, 12);
			this.panelControlView.Name = "panelControlView";
			this.panelControlView.Size = new System.Drawing.Size(960, 791);
			this.panelControlView.TabIndex = 9;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItemView,
				this.layoutControlItemOK,
				this.layoutControlItemAbort,
				this.layoutControlItemHelp,
				this.layoutControlItemNavigation,
				this.emptySpaceItem1,
				this.splitterItem});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(1198, 841);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemView
			// 
			this.layoutControlItemView.Control = this.panelControlView;
			this.layoutControlItemView.CustomizationFormText = "[View Area]";
			this.layoutControlItemView.Location = new System.Drawing.Point(214, 0);
			this.layoutControlItemView.MinSize = new System.Drawing.Size(5, 5);
			this.layoutControlItemView.Name = "layoutControlItemView";
			this.layoutControlItemView.Size = new System.Drawing.Size(964, 795);
			this.layoutControlItemView.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemView.Text = "View area";
			this.layoutControlItemView.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemView.TextVisible = false;
			// 
			// layoutControlItemOK
			// 
			this.layoutControlItemOK.Control = this.buttonOK;
			this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
			this.layoutControlItemOK.Location = new System.Drawing.Point(0, 795);
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size(262, 26);
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOK.TextVisible = false;
			// 
			// layoutControlItemAbort
			// 
			this.layoutControlItemAbort.Control = this.buttonAbort;
			this.layoutControlItemAbort.CustomizationFormText = "[Abort Button]";
			this.layoutControlItemAbort.Location = new System.Drawing.Point(590, 795);
			this.layoutControlItemAbort.Name = "layoutControlItemAbort";
			this.layoutControlItemAbort.Size = new System.Drawing.Size(291, 26);
			this.layoutControlItemAbort.Text = "Abort";
			this.layoutControlItemAbort.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemAbort.TextVisible = false;
			// 
			// layoutControlItemHelp
			// 
			this.layoutControlItemHelp.Control = this.buttonHelp;
			this.layoutControlItemHelp.CustomizationFormText = "[Help Button]";
			this.layoutControlItemHelp.Location = new System.Drawing.Point(881, 795);
			this.layoutControlItemHelp.Name = "layoutControlItemHelp";
			this.layoutControlItemHelp.Size = new System.Drawing.Size(297, 26);
			this.layoutControlItemHelp.Text = "Help";
			this.layoutControlItemHelp.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemHelp.TextVisible = false;
			// 
			// layoutControlItemNavigation
			// 
			this.layoutControlItemNavigation.Control = this.navBarControlMachineSettings;
			this.layoutControlItemNavigation.CustomizationFormText = "[Navigation Menu]";
			this.layoutControlItemNavigation.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemNavigation.Name = "layoutControlItemNavigation";
			this.layoutControlItemNavigation.Size = new System.Drawing.Size(209, 795);
			this.layoutControlItemNavigation.Text = "Navigation";
			this.layoutControlItemNavigation.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemNavigation.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(262, 795);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(328, 26);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// splitterItem
			// 
			this.splitterItem.AllowHotTrack = true;
			this.splitterItem.Location = new System.Drawing.Point(209, 0);
			this.splitterItem.Name = "splitterItem";
			this.splitterItem.Size = new System.Drawing.Size(5, 795);
			// 
			// fluentDesignFormContainer1
			// 
			this.fluentDesignFormContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fluentDesignFormContainer1.Location = new System.Drawing.Point(0, 27);
			this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
			this.fluentDesignFormContainer1.Size = new System.Drawing.Size(1198, 841);
			this.fluentDesignFormContainer1.TabIndex = 11;
			// 
			// fluentDesignFormControl1
			// 
			this.fluentDesignFormControl1.FluentDesignForm = this;
			this.fluentDesignFormControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.barStaticItemNameOfSettings});
			this.fluentDesignFormControl1.Location = new System.Drawing.Point(0, 0);
			this.fluentDesignFormControl1.Name = "fluentDesignFormControl1";
			this.fluentDesignFormControl1.Size = new System.Drawing.Size(1198, 27);
			this.fluentDesignFormControl1.TabIndex = 13;
			this.fluentDesignFormControl1.TabStop = false;
			this.fluentDesignFormControl1.TitleItemLinks.Add(this.barStaticItemNameOfSettings);
			// 
			// barStaticItemNameOfSettings
			// 
			this.barStaticItemNameOfSettings.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			this.barStaticItemNameOfSettings.Caption = "Naame of the Settings";
			this.barStaticItemNameOfSettings.Id = 0;
			this.barStaticItemNameOfSettings.Name = "barStaticItemNameOfSettings";
			// 
			// DlgSettings
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1198, 868);
			this.ControlContainer = this.fluentDesignFormContainer1;
			this.Controls.Add(this.layoutControl);
			this.Controls.Add(this.fluentDesignFormContainer1);
			this.Controls.Add(this.fluentDesignFormControl1);
			this.FluentDesignFormControl = this.fluentDesignFormControl1;
			this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DlgSettings.IconOptions.SvgImage")));
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "DlgSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Machine parameters";
			((System.ComponentModel.ISupportInitialize)(this.navBarControlMachineSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHelp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNavigation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
