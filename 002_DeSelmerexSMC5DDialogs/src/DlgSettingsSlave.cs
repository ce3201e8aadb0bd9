/*
 * Settings dialog for a slave controller connection. The constructor builds four panels (axis,
 * pins, pins security, speeds) from the connector's settings and loads values into the axis,
 * speeds and pins panels through the Updater. Clicking a navigation link docks one panel at a time
 * into panelControlView. The shown panel and the window size are kept in MenuSettings, so the
 * dialog reopens the way it was left. OK copies those three panels back, writes the settings and
 * reconnects; Escape or Abort closes without writing, and closing stops the speeds panel's timers.
 */
namespace De.Selmerex.SMC5D.Dialogs {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraNavBar;

    using De.Selmerex.SMC5D.Basics;
    using De.Selmerex.SMC5D.Dialogs.Settings;
    using De.Selmerex.SMC5D.Settings;

    public class DlgSettingsSlave : XtraForm  {
        private SvgImageCollection svgImageCollection;
        private IContainer components;
        private PanelControl panelControlView;
        private SimpleButton buttonHelp;
        private SimpleButton buttonAbort;
        private SimpleButton buttonOK;
    
        /// <summary>
        /// Created once in the constructor and reused: SetPanel only removes them from
        /// panelControlView, so switching panels keeps any unsaved edits.
        /// </summary>
        private AxisSlave myAxis;
        private PinsSlave myPins;
        private PinsSecurity myPinsSecurity;
        private SpeedsSlave mySpeeds;
        /// <summary>
        /// Moves values between the connector's SMCSettings and the panels, in both directions, for
        /// Init and Save.
        /// </summary>
        private Updater myUpdater;
        private Connector myConnector;
        private SMC5dSettings mySMC5dSettings;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private NavBarControl navBarControlMachineSettings;
        private NavBarGroup navBarGroupAxes;
        private NavBarItem navBarItemAxes;
        private NavBarGroup navBarGroupPins;
        private NavBarItem navBarItemPins;
        private NavBarGroup navBarGroupSpeeds;
        private NavBarItem navBarItemSpeeds;
        private NavBarItem navBarItemHeightSensor;
        private NavBarItem navBarItemPassword;
        private NavBarItem navBarItemLaser;
        private NavBarItem navBarItemAutotool;
        private NavBarItem navBarItemAutotoolSecurity;
        private NavBarItem navBarItemAxisOfRotation;
        private NavBarItem navBarItemSMC;
        private NavBarItem navBarItemStepDrivers;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private NavBarItem navBarItemSwivelArm;
        private SplitterItem splitterItem1;
        private NavBarItem navBarItemVacuum;
        private NavBarItem navBarItemSlave;
        private NavBarItem navBarItemPinHoodEmergency;

        public DlgSettingsSlave(
                            Connector          aConnector,
                            SMC5dSettings      aSMC5dSettings,
                            string             aLayoutDirectory,
                            string             aLayoutRestoreDir,
                            string             aLayoutCultureName) {

            // One version object, set to Full, is shared by the pins, axis and speeds panels.
            SoftwareVersion    myMachineIOSettings = new SoftwareVersion();  

            myMachineIOSettings.Version = SoftwareVersion.Vers.Full;
            
            myConnector = aConnector;
            mySMC5dSettings = aSMC5dSettings;

            myPins = new PinsSlave(myConnector, mySMC5dSettings, myMachineIOSettings);
            myPinsSecurity = new PinsSecurity(myConnector, mySMC5dSettings);
            myUpdater = new Updater(myConnector.SMCSettings);
            myAxis = new AxisSlave(myConnector.SMCSettings, mySMC5dSettings, myMachineIOSettings, null, null, null);
            // The speeds panel gets the axis panel, which is why the axis panel must be built
            // first. Save passes the axis panel again when reading speeds back.
            mySpeeds = new SpeedsSlave(myConnector.SMCSettings, mySMC5dSettings, myMachineIOSettings, myAxis);

            // The designer controls must exist before Init fills the panels and before SetPanel,
            // SetName and the Size assignment touch the form.
            this.InitializeComponent();
            this.Init();

            navBarGroupAxes.Expanded = true;
            navBarGroupPins.Expanded = true;
            navBarGroupSpeeds.Expanded = true;

            this.Size = mySMC5dSettings.MenuSettings.Size;
            // Restores the last panel shown. If the stored value is not one of the four cases
            // SetPanel handles, the view area starts empty.
            this.SetPanel(mySMC5dSettings.MenuSettings.PanelDlgSettings8);
            // Must come after InitializeComponent, because it appends to the Text set there.
            this.SetName(myConnector);
        }

        protected override void OnCreateControl()
        {
            // Clears the change flag of the slave connection settings just before the form's
            // controls are created.
            mySMC5dSettings.SlaveConnectorSettings.ResetChanged();
            base.OnCreateControl();
        }

        protected override void OnKeyDown(KeyEventArgs e)      {
            // KeyPreview is set in InitializeComponent, so Escape reaches the form even when a
            // child control has focus. Close runs without Save, so nothing is written.
            if( e.KeyCode == Keys.Escape) {
                Close();
            }
            base.OnKeyDown(e);
        }

        protected override void OnClosed(EventArgs e) {
            // The speeds panel runs timers that must not keep firing after the dialog is gone.
            if( mySpeeds != null) {
                mySpeeds.StopTimers();
            }
            base.OnClosed(e);   
        }

        private void SetName(Connector aConnector) {
            string  title = this.Text;

            // Example: with Text "Machine parameters", name "Mill" and serial 1234 the title
            // becomes "Machine parameters: [Mill 1234]". An empty name gives "Machine parameters:
            // [1234]".
            if( aConnector.SMCSettings.Name.Length > 0){
                this.Text = title + ": [" + aConnector.SMCSettings.Name + " " + aConnector.SN + "]";
            } else { 
                this.Text = title + ": [" + aConnector.SN + "]";
            }
        }

        /// <summary>
        /// Loads the axis, speeds and pins panels from the settings. The pins security panel is not
        /// loaded here.
        /// </summary>
        private void Init() {     
            // axis
            myUpdater.UpdateToControl(myAxis);
            // speeds
            myUpdater.UpdateToControl(mySpeeds);
            // pins
            myUpdater.UpdateToControl(myPins);
        }

        /// <summary>
        /// Stores the choice first, even for values with no case below; Help and the next
        /// constructor read that stored value. Each case clears the view and docks one panel.
        /// Selecting the item's first link keeps the navigation highlight in step when the call
        /// comes from the constructor rather than a click.
        /// </summary>
        private void SetPanel(MPanel aPanel) {
            mySMC5dSettings.MenuSettings.PanelDlgSettings8 = aPanel;
            switch (aPanel) {
                case MPanel.Axis :
                    panelControlView.Controls.Clear();
                    myAxis.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myAxis);
                    this.navBarControlMachineSettings.SelectedLink = this.navBarItemAxes.Links[0];
                    myAxis.Show();
                    break;

                case MPanel.PinPorts :
                    panelControlView.Controls.Clear();
                    myPins.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myPins);
                    this.navBarControlMachineSettings.SelectedLink = this.navBarItemPins.Links[0];
                    myPins.Show();
                    break;

                case MPanel.PinsSecurity : 
                    panelControlView.Controls.Clear();
                    myPinsSecurity.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myPinsSecurity);
                    this.navBarControlMachineSettings.SelectedLink = this.navBarItemPinHoodEmergency.Links[0];
                    myPinsSecurity.Show();
                    break;

                case MPanel.Speeds :
                    panelControlView.Controls.Clear();
                    mySpeeds.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(mySpeeds);
                    this.navBarControlMachineSettings.SelectedLink = this.navBarItemSpeeds.Links[0];
                    mySpeeds.Show();
                    break;
            }
        }

        private void NavBarItemSMCLinkClicked(object sender, NavBarLinkEventArgs e) {
            this.SetPanel(MPanel.Connection);
        }

        private void navBarItemSlave_LinkClicked(object sender, NavBarLinkEventArgs e) {
            this.SetPanel(MPanel.Slave);
        }

        private void NavBarItemStepDriversLinkClicked(object sender, NavBarLinkEventArgs e) {
            this.SetPanel(MPanel.Driver);
        }

        private void NavBarItemPasswordLinkClicked(object sender, NavBarLinkEventArgs e) {
            this.SetPanel(MPanel.Password);
        }

        private void NavBarItemAxesLinkClicked(object sender, NavBarLinkEventArgs e) {
            this.SetPanel(MPanel.Axis);
        }

        private void NavBarItemPinsLinkClicked(object sender, NavBarLinkEventArgs e) {
            this.SetPanel(MPanel.PinPorts);
        }

        private void navBarItemPinHoodEmergency_LinkClicked(object sender, NavBarLinkEventArgs e) {
            this.SetPanel(MPanel.PinsSecurity);
        }

        private void NavBarItemSpeedsLinkClicked(object sender, NavBarLinkEventArgs e) {
            this.SetPanel(MPanel.Speeds);
        }

        private void NavBarItemHeightSensorLinkClicked(object sender, NavBarLinkEventArgs e) {
            this.SetPanel(MPanel.HightSensor);
        }

        private void NavBarItemLaserLinkClicked(object sender, NavBarLinkEventArgs e) {
            this.SetPanel(MPanel.LaserRegulator);
        }

        private void NavBarItemAutotoolLinkClicked(object sender, NavBarLinkEventArgs e) {
            this.SetPanel(MPanel.Autotool);
        }

        private void NavBarItemAutotoolSecurityLinkClicked(object sender, NavBarLinkEventArgs e) {
            this.SetPanel(MPanel.AutotoolSecurity);
        }

        private void navBarItemSwivelArm_LinkClicked(object sender, NavBarLinkEventArgs e) {
            this.SetPanel(MPanel.SwivelArm);
        }

        /// <summary>
        /// Attached to the whole control's LinkClicked, so it runs for a click on any link, not
        /// only the vacuum item. Vacuum has no case in SetPanel, so this changes only the stored
        /// PanelDlgSettings8.
        /// </summary>
        private void navBarControlMachineSettings_LinkClicked(object sender, NavBarLinkEventArgs e) {
            this.SetPanel(MPanel.Vacuum);
        }

        // buttons .................................................................................
        private void ButtonOkClick(object sender, EventArgs e) {
            // The button also carries DialogResult.OK, so a modal dialog ends after this handler
            // returns.
            this.Save();
        }

        /// <summary>
        /// Panels are read back in the order axis, pins, speeds; speeds also gets the axis panel.
        /// The settings are written, the update event is raised, and only then does the connector
        /// reconnect. The window size is remembered only here, so closing with Abort or Escape
        /// leaves the stored size unchanged.
        /// </summary>
        private void Save() {
            // axis
            myUpdater.UpdateFromControl(myAxis); 
            // pins
            myUpdater.UpdateFromControl(myPins);
            // speeds
            myUpdater.UpdateFromControl(mySpeeds, myAxis);
            // save
            myConnector.WriteSettings(true);
            myConnector.SMCSettings.SendEventUpdateDelegate();
            this.mySMC5dSettings.MenuSettings.Size = this.Size;
            // reconnect
            myConnector.Reconnect();
        }

        /// <summary>
        /// Lets the owner show help for a panel. The argument is the stored panel, which can be a
        /// value that has no visible panel.
        /// </summary>
        public delegate void HelpStatusDelegate(MPanel aOpenedPanel);
        public event HelpStatusDelegate HelpPressed;
        private void ButtonHelpClick(object sender, EventArgs e) {
            // With no subscribers, pressing Help does nothing.
            if (this.HelpPressed != null) {
                this.HelpPressed(this.mySMC5dSettings.MenuSettings.PanelDlgSettings8);
            }
        }

        #region Windows Form-Designer generated code

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The navigation control shows three groups: Axes, Pins with "Hood and Emergency", and
        /// Speeds. The other items are registered in Items but are linked to no group. Image
        /// indices count from zero in the order the SVG images are added, so 3 is "axes", 11
        /// "pins", 7 "emergency_stop" and 14 "speed". Abort closes through its DialogResult alone
        /// and has no click handler.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSettingsSlave));
            this.navBarControlMachineSettings = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupAxes = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemAxes = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupPins = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemPins = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemPinHoodEmergency = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupSpeeds = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemSpeeds = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemHeightSensor = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemPassword = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemLaser = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAutotool = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAutotoolSecurity = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAxisOfRotation = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemSMC = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemStepDrivers = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemSwivelArm = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemVacuum = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemSlave = new DevExpress.XtraNavBar.NavBarItem();
            this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlView = new DevExpress.XtraEditors.PanelControl();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlMachineSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControlMachineSettings
            // 
            this.navBarControlMachineSettings.ActiveGroup = this.navBarGroupAxes;
            this.navBarControlMachineSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.navBarControlMachineSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.navBarControlMachineSettings.ContentButtonHint = null;
            this.navBarControlMachineSettings.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navBarControlMachineSettings.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupAxes,
            this.navBarGroupPins,
            this.navBarGroupSpeeds});
            this.navBarControlMachineSettings.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemAxes,
            this.navBarItemPins,
            this.navBarItemSpeeds,
            this.navBarItemHeightSensor,
            this.navBarItemPassword,
            this.navBarItemLaser,
            this.navBarItemAutotool,
            this.navBarItemAutotoolSecurity,
            this.navBarItemAxisOfRotation,
            this.navBarItemSMC,
            this.navBarItemStepDrivers,
            this.navBarItemSwivelArm,
            this.navBarItemVacuum,
            this.navBarItemSlave,
            this.navBarItemPinHoodEmergency});
            this.navBarControlMachineSettings.LargeImages = this.svgImageCollection;
            this.navBarControlMachineSettings.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInGroup;
            this.navBarControlMachineSettings.Location = new System.Drawing.Point(12, 12);
            this.navBarControlMachineSettings.Name = "navBarControlMachineSettings";
            this.navBarControlMachineSettings.OptionsNavPane.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.navBarControlMachineSettings.OptionsNavPane.ExpandedWidth = 227;
            this.navBarControlMachineSettings.OptionsNavPane.ShowExpandButton = false;
            this.navBarControlMachineSettings.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControlMachineSettings.OptionsNavPane.ShowSplitter = false;
            this.navBarControlMachineSettings.Size = new System.Drawing.Size(227, 803);
            this.navBarControlMachineSettings.SmallImages = this.svgImageCollection;
            this.navBarControlMachineSettings.TabIndex = 0;
            this.navBarControlMachineSettings.Text = "navBarControl";
            this.navBarControlMachineSettings.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            this.navBarControlMachineSettings.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarControlMachineSettings_LinkClicked);
            // 
            // navBarGroupAxes
            // 
            this.navBarGroupAxes.Caption = "Axes";
            this.navBarGroupAxes.Expanded = true;
            this.navBarGroupAxes.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAxes)});
            this.navBarGroupAxes.Name = "navBarGroupAxes";
            this.navBarGroupAxes.SelectedLinkIndex = 1;
            // 
            // navBarItemAxes
            // 
            this.navBarItemAxes.Caption = "Axes";
            this.navBarItemAxes.ImageOptions.LargeImageIndex = 3;
            this.navBarItemAxes.ImageOptions.SmallImageIndex = 3;
            this.navBarItemAxes.Name = "navBarItemAxes";
            this.navBarItemAxes.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAxesLinkClicked);
            // 
            // navBarGroupPins
            // 
            this.navBarGroupPins.Caption = "Pins";
            this.navBarGroupPins.Expanded = true;
            this.navBarGroupPins.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPins),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPinHoodEmergency)});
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
            this.navBarItemPinHoodEmergency.Caption = "Hood and Emergency";
            this.navBarItemPinHoodEmergency.ImageOptions.LargeImageIndex = 7;
            this.navBarItemPinHoodEmergency.ImageOptions.SmallImageIndex = 7;
            this.navBarItemPinHoodEmergency.Name = "navBarItemPinHoodEmergency";
            this.navBarItemPinHoodEmergency.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemPinHoodEmergency_LinkClicked);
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
            // navBarItemHeightSensor
            // 
            this.navBarItemHeightSensor.Caption = "Height sensor";
            this.navBarItemHeightSensor.ImageOptions.LargeImageIndex = 7;
            this.navBarItemHeightSensor.ImageOptions.SmallImageIndex = 7;
            this.navBarItemHeightSensor.Name = "navBarItemHeightSensor";
            this.navBarItemHeightSensor.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemHeightSensorLinkClicked);
            // 
            // navBarItemPassword
            // 
            this.navBarItemPassword.Caption = "Password";
            this.navBarItemPassword.ImageOptions.LargeImageIndex = 5;
            this.navBarItemPassword.ImageOptions.SmallImageIndex = 5;
            this.navBarItemPassword.Name = "navBarItemPassword";
            this.navBarItemPassword.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemPasswordLinkClicked);
            // 
            // navBarItemLaser
            // 
            this.navBarItemLaser.Caption = "Laser";
            this.navBarItemLaser.Name = "navBarItemLaser";
            this.navBarItemLaser.Visible = false;
            this.navBarItemLaser.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemLaserLinkClicked);
            // 
            // navBarItemAutotool
            // 
            this.navBarItemAutotool.Caption = "Auto tool change";
            this.navBarItemAutotool.ImageOptions.LargeImageIndex = 12;
            this.navBarItemAutotool.ImageOptions.SmallImageIndex = 12;
            this.navBarItemAutotool.Name = "navBarItemAutotool";
            this.navBarItemAutotool.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAutotoolLinkClicked);
            // 
            // navBarItemAutotoolSecurity
            // 
            this.navBarItemAutotoolSecurity.Caption = "Security settings";
            this.navBarItemAutotoolSecurity.ImageOptions.LargeImageIndex = 0;
            this.navBarItemAutotoolSecurity.ImageOptions.SmallImageIndex = 0;
            this.navBarItemAutotoolSecurity.Name = "navBarItemAutotoolSecurity";
            this.navBarItemAutotoolSecurity.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAutotoolSecurityLinkClicked);
            // 
            // navBarItemAxisOfRotation
            // 
            this.navBarItemAxisOfRotation.Caption = "Axis of rotation";
            this.navBarItemAxisOfRotation.Name = "navBarItemAxisOfRotation";
            // 
            // navBarItemSMC
            // 
            this.navBarItemSMC.Caption = "Connection";
            this.navBarItemSMC.ImageOptions.LargeImageIndex = 6;
            this.navBarItemSMC.ImageOptions.SmallImageIndex = 6;
            this.navBarItemSMC.Name = "navBarItemSMC";
            this.navBarItemSMC.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemSMCLinkClicked);
            // 
            // navBarItemStepDrivers
            // 
            this.navBarItemStepDrivers.Caption = "Step drivers";
            this.navBarItemStepDrivers.ImageOptions.LargeImageIndex = 4;
            this.navBarItemStepDrivers.ImageOptions.SmallImageIndex = 4;
            this.navBarItemStepDrivers.Name = "navBarItemStepDrivers";
            this.navBarItemStepDrivers.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemStepDriversLinkClicked);
            // 
            // navBarItemSwivelArm
            // 
            this.navBarItemSwivelArm.Caption = "Swivel arm";
            this.navBarItemSwivelArm.ImageOptions.LargeImageIndex = 15;
            this.navBarItemSwivelArm.ImageOptions.SmallImageIndex = 15;
            this.navBarItemSwivelArm.Name = "navBarItemSwivelArm";
            this.navBarItemSwivelArm.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSwivelArm_LinkClicked);
            // 
            // navBarItemVacuum
            // 
            this.navBarItemVacuum.Caption = "Vacuum table";
            this.navBarItemVacuum.ImageOptions.LargeImageIndex = 16;
            this.navBarItemVacuum.ImageOptions.SmallImageIndex = 16;
            this.navBarItemVacuum.Name = "navBarItemVacuum";
            // 
            // navBarItemSlave
            // 
            this.navBarItemSlave.Caption = "Slave connection";
            this.navBarItemSlave.Name = "navBarItemSlave";
            this.navBarItemSlave.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSlave_LinkClicked);
            // 
            // buttonHelp
            // 
            this.buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonHelp.Location = new System.Drawing.Point(839, 819);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(272, 22);
            this.buttonHelp.StyleController = this.layoutControl;
            this.buttonHelp.TabIndex = 7;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.Click += new System.EventHandler(this.ButtonHelpClick);
            // 
            // buttonAbort
            // 
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAbort.Location = new System.Drawing.Point(563, 819);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(272, 22);
            this.buttonAbort.StyleController = this.layoutControl;
            this.buttonAbort.TabIndex = 6;
            this.buttonAbort.Text = "Abort";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(12, 819);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(547, 22);
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // panelControlView
            // 
            this.panelControlView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlView.Location = new System.Drawing.Point(253, 12);
            this.panelControlView.Name = "panelControlView";
            this.panelControlView.Size = new System.Drawing.Size(858, 803);
            this.panelControlView.TabIndex = 9;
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
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.buttonHelp);
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Controls.Add(this.buttonAbort);
            this.layoutControl.Controls.Add(this.panelControlView);
            this.layoutControl.Controls.Add(this.navBarControlMachineSettings);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(818, 484, 650, 400);
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(1123, 853);
            this.layoutControl.TabIndex = 10;
            this.layoutControl.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1123, 853);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.navBarControlMachineSettings;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(231, 807);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControlView;
            this.layoutControlItem2.Location = new System.Drawing.Point(241, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(862, 807);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.buttonOK;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 807);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(551, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.buttonAbort;
            this.layoutControlItem4.Location = new System.Drawing.Point(551, 807);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(276, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.buttonHelp;
            this.layoutControlItem5.Location = new System.Drawing.Point(827, 807);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(276, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(231, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(10, 807);
            // 
            // DlgSettingsSlave
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1123, 853);
            this.Controls.Add(this.layoutControl);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DlgSettingsSlave.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "DlgSettingsSlave";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Machine parameters";
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlMachineSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);
        }
    
        #endregion
    }
}
