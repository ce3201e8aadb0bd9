/*
 * Hosts a settings dialog that shows one machine-parameter page at a time in panelControlView,
 * chosen from the navigation bar. Each page is a control held in its own field: it is created on
 * first use, filled from the settings through myUpdater.UpdateToControl, and then kept alive when
 * the user moves to another page, so edits persist until the dialog ends. On OK, Save reads every
 * page back through myUpdater.UpdateFromControl, writes the settings to the connector and
 * reconnects. On closing, each page is disposed through its Init method called with false. The
 * layout admin, the group-expanded states, the size and the last opened page are restored from and
 * saved to the application settings.
 */
#region Usings

using System;
using System.Drawing;
using System.Windows.Forms;

using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Dialogs.Settings;
using De.Selmerex.SMC5D.Settings;

using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
#endregion

namespace De.Selmerex.SMC5D.Dialogs
{
	/// <summary>
	/// Dialog for the machine parameters.
	/// </summary>
	public partial class DlgSettings : FluentDesignForm
	{
		#region Variables
		/// <summary>
		/// Page controls, one per navigation entry; each stays null until its page is first opened
		/// and is set back to null when the page is disposed.
		/// </summary>
		private Settings.ConnectorType myConnectorType;
		private Settings.ConnectorSlave myConnectorSlave;
		private Settings.OutputSignals myOutputSignals;
		private Settings.Password myPassword;
		private Settings.Axis myAxis;
		private Settings.TangentialAxis myTangentialAxis;
		private Settings.RotateAxis myRotateAxis;
		private Settings.Z2 myZ2;
		private Settings.Backlash myBacklash;
		private Settings.Pins myPins;
		private Settings.Speeds mySpeeds;
		private Settings.HightSensor myHightSensor;
		private Settings.LaserRegulator myLaserRegulator;
		private Autotool myAutotool;
		private AutotoolSecurity myAutotoolSecurity;
		private Settings.PinsSecurity myPinsSecurity;
		private Settings.SwivelArm mySwivelArm;
		private Settings.Vacuum myVacuum;
		private Settings.Agregat myAgregat;
		private Settings.Updater myUpdater;
		private De.Selmerex.SMC5D.Settings.SoftwareVersion mySoftwareVersion;
		/// <summary>
		/// Path handed to SteppingDriverList.Load when the step-driver page is first built.
		/// </summary>
		private string mySteppingDriveFile="";
		private Settings.StepDriver myStepDriver;
		/// <summary>
		/// Reference position passed to the backlash and height-sensor pages and exposed through
		/// RPosition.
		/// </summary>
		private GlobPosition myRPosition;
		private SMC5dSettings mySMC5dSettings;
		/// <summary>
		/// Same object as Connector.SMCSettings, read by SetName and Save.
		/// </summary>
		private SMCSettings mySMCSettings;
		/// <summary>
		/// Created after InitializeComponent because it wraps layoutControl; disposed and cleared
		/// in OnFormClosing.
		/// </summary>
		private LayoutControlAdmin myLayoutControlAdmin;
		/// <summary>
		/// Page currently placed in panelControlView; SetPanel only swaps the view when the
		/// requested page differs from this value.
		/// </summary>
		private MPanel myPanel;
		#endregion

		/// <summary>
		/// Default Constructor.
		/// </summary>
		/// <param name="aConnector">Connection</param>
		/// <param name="aSoftwareVersion">Software version</param>
		/// <param name="aSteppingDriveFile">File with the stepping drivers</param>
		/// <param name="aRPosition">Reference position</param>
		/// <param name="aSMC5dSettings">Application settings</param>
		public DlgSettings(Connector aConnector,SoftwareVersion aSoftwareVersion, String aSteppingDriveFile, GlobPosition aRPosition, SMC5dSettings aSMC5dSettings)
		{
			// Connector must be set before Connector.SMCSettings is read on the following lines.
			Connector = aConnector;
			
			mySoftwareVersion = aSoftwareVersion;
			mySteppingDriveFile = aSteppingDriveFile;
			myRPosition = aRPosition;
			mySMC5dSettings=aSMC5dSettings;
			mySMCSettings=Connector.SMCSettings;
			// The updater works on the connector's settings object, so UpdateFromControl changes
			// that object directly before Save writes it.
			myUpdater = new Settings.Updater(Connector.SMCSettings);

			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Requires layoutControl to exist, hence the order after InitializeComponent; the key
			// string selects the stored layout for this dialog.
			myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, this, "dlgmachineparameters",aSMC5dSettings.LayoutSettings);
			myLayoutControlAdmin.Init();
			
			navBarGroupGeneral.Expanded=mySMC5dSettings.MenuSettings.GeneralExpanded;
			navBarGroupAxes.Expanded=mySMC5dSettings.MenuSettings.AxisExpanded;
			navBarGroupPins.Expanded=mySMC5dSettings.MenuSettings.PinExpanded;
			navBarGroupSpeeds.Expanded=mySMC5dSettings.MenuSettings.SpeedsExpanded;
			navBarGroupHeightSensor.Expanded=mySMC5dSettings.MenuSettings.ScanExpanded;
			navBarGroupAutotool.Expanded=mySMC5dSettings.MenuSettings.ToolChangerExpanded;
			navBarGroupExtras.Expanded=mySMC5dSettings.MenuSettings.ExtrasExpanded;
			// The laser flag is forced to true before being read, so the laser entry is always
			// visible when the dialog opens.
			mySMC5dSettings.MenuSettings.Laser=true;
			navBarItemLaser.Visible=mySMC5dSettings.MenuSettings.Laser;
			Size=mySMC5dSettings.MenuSettings.Size;
			// Reopens the page that was last shown; SetPanel also stores it back into
			// MenuSettings.PanelDlgSettings8.
			SetPanel(mySMC5dSettings.MenuSettings.PanelDlgSettings8);
			SetName();
		}

		#region Properties

		/// <summary>
		/// Returns the SMC-5 connection.
		/// </summary>
		public Connector Connector { get; protected set; }
		#endregion

		protected override void OnCreateControl()
		{
			// Clears the slave settings' changed flag before the form's controls are created, so
			// changes are tracked from the moment the dialog appears.
			mySMC5dSettings.SlaveConnectorSettings.ResetChanged();
			base.OnCreateControl();
		}

		protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
		{
			// Disposes every page that was built, in the same pattern as its creation.
			// InitConnectorType(false) also clears panelControlView when the connection page
			// exists. The rotation-axis page is released through InitAxis(false) when the axes
			// page exists.
			InitConnectorType(false);
			InitPin(false);
			InitSwivelArm(false);
			InitVacuum(false);
			InitAgregat(false);
			InitLaserRegulator(false);
			InitSlave(false);
			InitAutotool(false);
			IniBacklash(false);
			InitHightSensor(false);
			InitAutotoolSecurity(false);
			InitAxis(false);
			InitZ2Axis(false);
			InitTanAxis(false);
			InitOutputSignals(false);
			InitSpeed(false);
			InitPinSecurity(false);
			InitStepDriver(false);
			// Released after the pages and before base.OnFormClosing, and nulled so that no later
			// code reaches the disposed admin.
			myLayoutControlAdmin.Dispose();
			myLayoutControlAdmin=null;
			base.OnFormClosing(e);
		}
		
		/// <summary>
		/// Set by Save from the result of updating the axes page; checked once the window handle is
		/// destroyed.
		/// </summary>
		public bool ReferenceAreaChangedWarning{get;protected set;}
		
		protected override void OnHandleDestroyed(EventArgs e)
		{
			// Shows the reference-area warning owned by this form only after a save has reported a
			// changed reference area.
			if (ReferenceAreaChangedWarning) {
				new XtraFormReferenceAreaChangedWarning(mySMC5dSettings).ShowDialog(this);
			}
			base.OnHandleDestroyed(e);
		}
		
		protected override void OnKeyDown(KeyEventArgs e)
		{
			// KeyPreview is set in the designer, so Escape reaches the form even while a child
			// editor has focus and closes the dialog.
			if (e.KeyCode== Keys.Escape) {
			    Close();			    
			}
			base.OnKeyDown(e);
		}

		private void InitVersion(De.Selmerex.SMC5D.Settings.SoftwareVersion aSoftwareVersion)
		{
		}

	

		/// <summary>
		/// Only the Outputs entry is toggled here; the other entries in the Pins group stay
		/// visible.
		/// </summary>
		public void TurnOnDlgPins(bool aOutputs)
		{
			navBarItemOutputs.Visible = aOutputs;
		}

		/// <summary>
		/// Hides or shows the whole Sensors group, not just its single entry.
		/// </summary>
		public void TurnOnDlgHeightSensor(bool aHeightSensor)
		{
			navBarGroupHeightSensor.Visible = aHeightSensor;
		}

		public void TurnOnDlgAutotool(bool aAutotool)
		{
			navBarGroupAutotool.Visible = aAutotool;
		}

		public void TurnOnDlgExtras(bool aExtras)
		{
			navBarGroupExtras.Visible = aExtras;
		}

		public GlobPosition RPosition {
			get {
				return myRPosition;
			}
		}

		/// <summary>
		/// The caption allows HTML text, so the name is shown in bold inside brackets; an empty
		/// name shows "[?]".
		/// </summary>
		private void SetName()
		{
			if (mySMCSettings.Name.Length>0) {
				barStaticItemNameOfSettings.Caption="["+"<b>"+mySMCSettings.Name+"</b>"+"]";
			}else{
				barStaticItemNameOfSettings.Caption="[?]";
			}
		}
		//---------------------------Anfang Dialoge initialisieren--------------------------------------//		
		/// <summary>
		/// Aktiviert oder Deaktiviert die Seite zur Parametrierung für die Anschlüsse
		/// </summary>
		/// <param name="aTrue">True zum aktivieren und false zum deaktivieren</param>
		private void InitConnectorType(Boolean aTrue)
		{
			// Builds the connection page only when it does not yet exist and activation is
			// requested. A second activation with an existing page does nothing, which keeps
			// unsaved edits.
			if ((myConnectorType == null) & aTrue) {
				
				myConnectorType = new Settings.ConnectorType(Connector, mySMC5dSettings);
				myUpdater.UpdateToControl(myConnectorType, mySMC5dSettings);
				InitVersion(mySoftwareVersion);
			}else{
				if (myConnectorType!=null && !aTrue) {
					// Empties the view before the displayed page is disposed; this is the only
					// Init method that clears panelControlView.
					panelControlView.Controls.Clear();
					myConnectorType.DisposeLayoutControl();
					myConnectorType.Dispose();
					myConnectorType = null;
				}
			}
		}
		
		/// <summary>
		/// Aktiviert oder Deaktiviert die Seite zur Parametrierung für die Anschlüsse
		/// </summary>
		/// <param name="aTrue">True zum aktivieren und false zum deaktivieren</param>
		private void InitPin(Boolean aTrue)
		{
			// Same create-or-dispose pattern as the connection page; the pins page also receives
			// the software version.
			if ((myPins == null) & aTrue) {
				myPins = new Settings.Pins(Connector, mySMC5dSettings, mySoftwareVersion);
				myUpdater.UpdateToControl(myPins);
				InitVersion(mySoftwareVersion);
			}else{
				if (myPins!=null && !aTrue) {
					myPins.DisposeLayoutControl();
					myPins.Dispose();
					myPins = null;
				}
			}
		}
		
		

		private void InitSwivelArm(Boolean aTrue)
		{
			// Creates the swivel-arm page from the application settings alone, with no connector,
			// and fills it with the updater overload that also takes mySMC5dSettings.
			if (mySwivelArm==null & aTrue) {
				mySwivelArm=new SwivelArm(mySMC5dSettings, mySoftwareVersion);
				myUpdater.UpdateToControl(mySwivelArm, mySMC5dSettings);
			}else{
				if (mySwivelArm!=null && !aTrue) {
					mySwivelArm.DisposeLayoutControl();
					mySwivelArm.Dispose();
					mySwivelArm=null;
				}
			}
		}
		
		private void InitVacuum(Boolean aTrue)
		{
			// The vacuum page is filled with the overload that takes only the page.
			if (myVacuum==null & aTrue) {
				myVacuum=new Vacuum(mySMC5dSettings, mySoftwareVersion);
				myUpdater.UpdateToControl(myVacuum);
			}else{
				if (myVacuum!=null && !aTrue) {
					myVacuum.DisposeLayoutControl();
					myVacuum.Dispose();
					myVacuum=null;
				}
			}
		}
		
		private void InitAgregat(Boolean aTrue)
		{
			// The aggregate page is filled with the overload that also takes mySMC5dSettings, as
			// for the swivel arm.
			if (myAgregat==null & aTrue) {
				myAgregat=new Agregat(mySMC5dSettings, mySoftwareVersion);
				myUpdater.UpdateToControl(myAgregat, mySMC5dSettings);
			}else{
				if (myAgregat!=null && !aTrue) {
					myAgregat.DisposeLayoutControl();
					myAgregat.Dispose();
					myAgregat=null;
				}
			}
		}
		//--------
		/// <summary>
		/// Aktiviert oder Deaktiviert die Seite zur Parametrierung für die Reglung des Laserstroms
		/// </summary>
		/// <param name="aTrue">True zum aktivieren und false zum deaktivieren</param>
		private void InitLaserRegulator(Boolean aTrue)
		{
			// The laser page is built from mySMC5dSettings only.
			if ((myLaserRegulator == null) & aTrue) {
				myLaserRegulator = new Settings.LaserRegulator(mySMC5dSettings);
				myUpdater.UpdateToControl(myLaserRegulator);
			}else{
				if (myLaserRegulator!=null && !aTrue) {
					myLaserRegulator.DisposeLayoutControl();
					myLaserRegulator.Dispose();
					myLaserRegulator = null;
				}
			}
		}
		//--------
		
		private void InitSlave(Boolean aTrue)
		{
			// The slave-connection page does not take the connector, unlike the main connection
			// page.
			if ((myConnectorSlave == null) & aTrue) {
				myConnectorSlave = new Settings.ConnectorSlave(mySMC5dSettings, mySoftwareVersion);
				myUpdater.UpdateToControl(myConnectorSlave, mySMC5dSettings);
			}else{
				if (myConnectorSlave!=null && !aTrue) {
					myConnectorSlave.DisposeLayoutControl();
					myConnectorSlave.Dispose();
					myConnectorSlave = null;
				}
			}
		}
		//-----------
		private void InitAutotool(Boolean aTrue)
		{
			// The tool-changer page takes the connector, the application settings and the software
			// version.
			if (myAutotool==null && aTrue) {
				myAutotool=new Autotool(Connector, mySMC5dSettings,mySoftwareVersion);
				myUpdater.UpdateToControl(myAutotool, mySMC5dSettings);
			}else{
				if (myAutotool!=null && !aTrue) {
					myAutotool.DisposeLayoutControl();
					myAutotool.Dispose();
					myAutotool=null;
				}
			}
		}
		//----------------------------
		private void IniBacklash(Boolean aTrue)
		{
			// The backlash page also takes the reference position myRPosition.
			if (myBacklash==null && aTrue) {
				myBacklash=new Settings.Backlash(Connector, mySMC5dSettings, mySoftwareVersion, myRPosition);
				myUpdater.UpdateToControl(myBacklash);
			}else{
				if (myBacklash!=null && !aTrue) {
					myBacklash.DisposeLayoutControl();
					myBacklash.Dispose();
					myBacklash = null;
				}
			}
			
		}
		//---------------------Höhensensor------
		private void InitHightSensor(Boolean aTrue)
		{
			// The height-sensor page is built with the connector and the reference position.
			if (myHightSensor==null && aTrue) {
				myHightSensor=new Settings.HightSensor(Connector, mySMC5dSettings,myRPosition);
				myUpdater.UpdateToControl(myHightSensor);
				InitVersion(mySoftwareVersion);
			}else{
				if (myHightSensor!=null && !aTrue) {
					myHightSensor.DisposeLayoutControl();
					myHightSensor.Dispose();
					myHightSensor = null;
				}
			}
		}
		
		
		//----------------------
		
		private void InitAutotoolSecurity(Boolean aTrue)
		{
			// The tool-changer security page is filled with the overload that also takes
			// mySMC5dSettings.
			if (myAutotoolSecurity==null && aTrue) {
				myAutotoolSecurity=new AutotoolSecurity(mySMC5dSettings);
				myUpdater.UpdateToControl(myAutotoolSecurity,mySMC5dSettings);
				InitVersion(mySoftwareVersion);
			}else{
				if (myAutotoolSecurity!=null && !aTrue) {
					myAutotoolSecurity.DisposeLayoutControl();
					myAutotoolSecurity.Dispose();
					myAutotoolSecurity=null;
				}
			}
		}
		
		//---------------------------------------
		private void InitAxis(Boolean aTrue)
		{
			// The axes page is built with the rotation-axis page, so that page is created first if
			// it does not exist. An existing rotation page, including one opened from its own menu
			// entry, is reused.
			if ((myAxis == null) & aTrue) {
				if (myRotateAxis==null) {
					myRotateAxis= new Settings.RotateAxis(mySMC5dSettings);
					myUpdater.UpdateToControl(myRotateAxis);
				}
				
				// The axes page reads Connector.SMCSettings directly rather than going through the
				// connector.
				myAxis = new Settings.Axis(Connector.SMCSettings, mySMC5dSettings,mySoftwareVersion, myRotateAxis);
				myUpdater.UpdateToControl(myAxis,mySMC5dSettings);
				InitVersion(mySoftwareVersion);
			}else{
				if (myAxis!=null && !aTrue) {
					myAxis.DisposeLayoutControl();
					myAxis.Dispose();
					myAxis = null;
					// Disposing the axes page also disposes the rotation-axis page it was built
					// with.
					if (myRotateAxis!=null) {
						myRotateAxis.DisposeLayoutControl();
						myRotateAxis.Dispose();
						myRotateAxis = null;
					}
				}
			}
		}
		
		private void InitRotateAxis(Boolean aTrue)
		{
			// Used by the "Axes of rotation" entry. If InitAxis has already built the rotation
			// page, this call finds it non-null and reuses it.
			if ((myRotateAxis == null) & aTrue) {
				myRotateAxis = new Settings.RotateAxis(mySMC5dSettings);
				myUpdater.UpdateToControl(myRotateAxis);
				InitVersion(mySoftwareVersion);
			}else{
				if (myRotateAxis!=null && !aTrue) {
					myRotateAxis.DisposeLayoutControl();
					myRotateAxis.Dispose();
					myRotateAxis = null;
				}
			}
		}
		
		
		
		private void InitZ2Axis(Boolean aTrue)
		{
			// Creates the Z2 page from the application settings and the software version.
			if ((myZ2 == null) & aTrue) {
				myZ2 = new Settings.Z2(mySMC5dSettings, mySoftwareVersion);
				myUpdater.UpdateToControl(myZ2);
				InitVersion(mySoftwareVersion);
			}else{
				if (myZ2!=null && !aTrue) {
					myZ2.DisposeLayoutControl();
					myZ2.Dispose();
					myZ2 = null;
				}
			}
		}
		
		private void InitTanAxis(Boolean aTrue)
		{
			// Creates the tangential-axis page; SetPanel links it to the axes page after it is
			// shown.
			if ((myTangentialAxis == null) & aTrue) {
				myTangentialAxis = new Settings.TangentialAxis(mySMC5dSettings, mySoftwareVersion);
				myUpdater.UpdateToControl(myTangentialAxis);
				InitVersion(mySoftwareVersion);
			}else{
				if (myTangentialAxis!=null && !aTrue) {
					myTangentialAxis.DisposeLayoutControl();
					myTangentialAxis.Dispose();
					myTangentialAxis = null;
				}
			}
		}
		//---------------------------------------
		/// <summary>
		/// Aktiviert oder Deaktiviert die Seite für die Signale der 'Outputs'
		/// </summary>
		/// <param name="aTrue">True zur aktivieren und false zum deaktivieren</param>
		private void InitOutputSignals(Boolean aTrue)
		{
			if ((myOutputSignals == null) & aTrue) {
				// Unlike the other pages, this one is not filled through myUpdater. Save pushes
				// its values with UpdateOutputs instead of UpdateFromControl.
				myOutputSignals = new Settings.OutputSignals(Connector, mySMC5dSettings);
			}else{
				if (myOutputSignals!=null && !aTrue) {
					myOutputSignals.DisposeLayoutControl();
					myOutputSignals.Dispose();
					myOutputSignals = null;
				}
			}
		}
		
		//Aktiviert oder Deativiert die Seite 'Geschwindigkeiten des Roboters'
		private void InitSpeed(Boolean aTrue)
		{
			// The speeds page, like the axes page, reads Connector.SMCSettings directly.
			if ((mySpeeds == null) & aTrue) {
				mySpeeds = new Settings.Speeds(Connector.SMCSettings, mySMC5dSettings, mySoftwareVersion);
				myUpdater.UpdateToControl(mySpeeds);
				InitVersion(mySoftwareVersion);
			}else{
				if (mySpeeds!=null && !aTrue) {
					mySpeeds.DisposeLayoutControl();
					mySpeeds.Dispose();
					mySpeeds = null;
				}
			}
		}
		
		//--------------------------
		
		private void InitPinSecurity(Boolean aTrue)
		{
			// This page is the one that buttonAbort_Click restores when the dialog is cancelled.
			if ((myPinsSecurity == null) & aTrue) {
				myPinsSecurity = new Settings.PinsSecurity(Connector, mySMC5dSettings);
				myUpdater.UpdateToControl(myPinsSecurity);
			}else{
				if (myPinsSecurity!=null && !aTrue) {
					myPinsSecurity.DisposeLayoutControl();
					myPinsSecurity.Dispose();
					myPinsSecurity = null;
				}
			}
		}
		//------------------------
		private void InitStepDriver(Boolean aTrue)
		{
			if (myStepDriver==null && aTrue) {
				SteppingDriverList lSteppingDriverList;
				// A missing list, a null result or any exception during loading all fall back to
				// an empty list. As a result the step-driver page is always created, and a bad
				// file only leaves the driver choices empty.
				try{
					lSteppingDriverList=SteppingDriverList.Load(mySteppingDriveFile);
					if (lSteppingDriverList==null) {
						lSteppingDriverList= new SteppingDriverList();
					}
				}catch(Exception ){
					lSteppingDriverList= new SteppingDriverList();
				}
				// Builds the page from the loaded driver entries.
				myStepDriver=new StepDriver(lSteppingDriverList.SteppingDrivers, mySMC5dSettings, mySoftwareVersion);
				myUpdater.UpdateToControl(myStepDriver);
				return;
			}else{
				if (myStepDriver !=null && !aTrue) {
					myStepDriver.DisposeLayoutControl();
					myStepDriver.Dispose();
					myStepDriver=null;
				}
				return;
			}
		}
		
		//---------------------------------------------------------
		private void SetPanel(MPanel aPanel)
		{			
			// Stored before the switch, so the Help button and the next opening of the dialog
			// refer to the page just requested.
			mySMC5dSettings.MenuSettings.PanelDlgSettings8=aPanel;
			// Each case first ensures its page exists. Only when the page differs from myPanel
			// does it clear the view, dock the page to fill, add it, select the matching
			// navigation link and show it. Selecting the link keeps the highlight in step when the
			// page is chosen from code, as in the constructor.
			switch (aPanel) {
				case MPanel.Connection:
					InitConnectorType(true);
					if (myPanel != aPanel) {
						myPanel = aPanel;
						// Controls.Clear only detaches the previous page; that page stays in its
						// field with its edits until the form closes.
						panelControlView.Controls.Clear();
						myConnectorType.Dock = DockStyle.Fill;
						panelControlView.Controls.Add(myConnectorType);
						navBarControlMachineSettings.SelectedLink=navBarItemSMC.Links[0];
						myConnectorType.Show();
					}
					break;
				case MPanel.Slave:
					InitSlave(true);
					if (myPanel!=aPanel) {
						myPanel=aPanel;
						panelControlView.Controls.Clear();
						myConnectorSlave.Dock=DockStyle.Fill;
						panelControlView.Controls.Add(myConnectorSlave);
						navBarControlMachineSettings.SelectedLink=navBarItemSlave.Links[0];
						myConnectorSlave.Show();
					}
					break;
				case MPanel.Driver:
					InitStepDriver(true);
					if (myPanel!=aPanel) {
						myPanel=aPanel;
						panelControlView.Controls.Clear();
						myStepDriver.Dock=DockStyle.Fill;
						panelControlView.Controls.Add(myStepDriver);
						navBarControlMachineSettings.SelectedLink=navBarItemStepDrivers.Links[0];
						myStepDriver.Show();
					}
					break;
				// Password has no page of its own and falls through to the axes page, so it also
				// sets myPanel to Password.
				case MPanel.Password:
				case MPanel.Axis:
					InitAxis(true);
					if (myPanel != aPanel) {

						myPanel = aPanel;
						panelControlView.Controls.Clear();
						myAxis.Dock = DockStyle.Fill;
						panelControlView.Controls.Add(myAxis);
						navBarControlMachineSettings.SelectedLink=navBarItemAxes.Links[0];
						myAxis.Show();
					}
					break;
				case MPanel.TangentialAxis:
					InitTanAxis(true);
					if (myPanel != aPanel) {
						myPanel = aPanel;
						panelControlView.Controls.Clear();
						myTangentialAxis.Dock = DockStyle.Fill;
						panelControlView.Controls.Add(myTangentialAxis);
						// Passes the axes page as it currently stands. That value is null until
						// the axes page has been opened.
						myTangentialAxis.Axis=myAxis;
						navBarControlMachineSettings.SelectedLink=navBarItemTangentAxis.Links[0];
						myTangentialAxis.Show();
					}
					break;
				case MPanel.RotateAxis:
					// Uses InitRotateAxis, which reuses a rotation page already built by InitAxis.
					InitRotateAxis(true);
					if (myPanel != aPanel) {
						myPanel = aPanel;
						panelControlView.Controls.Clear();
						myRotateAxis.Dock = DockStyle.Fill;
						panelControlView.Controls.Add(myRotateAxis);
						navBarControlMachineSettings.SelectedLink=navBarItemAxesOfRotation.Links[0];
						myRotateAxis.Show();
					}
					break;
				case MPanel.Z2:
					InitZ2Axis(true);
					if (myPanel != aPanel) {
						myPanel = aPanel;
						panelControlView.Controls.Clear();
						myZ2.Dock = DockStyle.Fill;
						panelControlView.Controls.Add(myZ2);
						navBarControlMachineSettings.SelectedLink=navBarItemZ2.Links[0];
						myZ2.Show();
					}
					break;
				case MPanel.Backlash:
					IniBacklash(true);
					if (myPanel != aPanel) {

						myPanel = aPanel;
						panelControlView.Controls.Clear();
						myBacklash.Dock = DockStyle.Fill;
						panelControlView.Controls.Add(myBacklash);
						navBarControlMachineSettings.SelectedLink=navBarItemBacklash.Links[0];
						myBacklash.Show();
					}
					break;
				case MPanel.PinPorts:
					InitPin(true);
					if (myPanel != aPanel) {
						
						myPanel = aPanel;
						panelControlView.Controls.Clear();
						myPins.Dock = DockStyle.Fill;
						panelControlView.Controls.Add(myPins);
						navBarControlMachineSettings.SelectedLink=navBarItemPins.Links[0];
						myPins.Show();
					}
					break;
				case MPanel.Output:
					InitOutputSignals(true);
					if (myPanel != aPanel) {
						
						myPanel = aPanel;
						panelControlView.Controls.Clear();
						myOutputSignals.Dock = DockStyle.Fill;
						panelControlView.Controls.Add(myOutputSignals);
						navBarControlMachineSettings.SelectedLink=navBarItemOutputs.Links[0];
						myOutputSignals.Show();
					}
					break;
				case MPanel.Speeds:
					InitSpeed(true);
					if (myPanel != aPanel) {
						
						myPanel = aPanel;
						panelControlView.Controls.Clear();
						mySpeeds.Dock = DockStyle.Fill;
						panelControlView.Controls.Add(mySpeeds);
						navBarControlMachineSettings.SelectedLink=navBarItemSpeeds.Links[0];
						mySpeeds.Show();
					}
					break;
				case MPanel.HightSensor:
					InitHightSensor(true);
					if (myPanel != aPanel) {

						myPanel = aPanel;
						panelControlView.Controls.Clear();
						myHightSensor.Dock = DockStyle.Fill;
						panelControlView.Controls.Add(myHightSensor);
						navBarControlMachineSettings.SelectedLink=navBarItemHeightSensor.Links[0];
						myHightSensor.Show();
					}
					break;
				case MPanel.LaserRegulator:
					InitLaserRegulator(true);
					if (myPanel != aPanel) {
						
						myPanel = aPanel;
						panelControlView.Controls.Clear();
						myLaserRegulator.Dock = DockStyle.Fill;
						panelControlView.Controls.Add(myLaserRegulator);
						navBarControlMachineSettings.SelectedLink=navBarItemLaser.Links[0];
						myLaserRegulator.Show();
					}
					break;
				case MPanel.Autotool:
					InitAutotool(true);
					if (myPanel != aPanel) {
						
						myPanel = aPanel;
						panelControlView.Controls.Clear();
						myAutotool.Dock = DockStyle.Fill;
						panelControlView.Controls.Add(myAutotool);
						navBarControlMachineSettings.SelectedLink=navBarItemAutotool.Links[0];
						myAutotool.Show();
					}
					break;
				case MPanel.AutotoolSecurity:
					InitAutotoolSecurity(true);
					if (myPanel != aPanel) {
						
						myPanel = aPanel;
						panelControlView.Controls.Clear();
						myAutotoolSecurity.Dock = DockStyle.Fill;
						panelControlView.Controls.Add(myAutotoolSecurity);
						navBarControlMachineSettings.SelectedLink=navBarItemAutotoolSecurity.Links[0];
						myAutotoolSecurity.Show();
					}
					break;
				case MPanel.PinsSecurity:
					InitPinSecurity(true);
					if (myPanel != aPanel) {
						
						myPanel = aPanel;
						panelControlView.Controls.Clear();
						myPinsSecurity.Dock = DockStyle.Fill;
						panelControlView.Controls.Add(myPinsSecurity);
						navBarControlMachineSettings.SelectedLink=navBarItemPinHoodEmergency.Links[0];
						myPinsSecurity.Show();
					}
					break;
				case MPanel.SwivelArm:
					InitSwivelArm(true);
					if (myPanel != aPanel) {
						
						myPanel = aPanel;
						panelControlView.Controls.Clear();
						mySwivelArm.Dock = DockStyle.Fill;
						panelControlView.Controls.Add(mySwivelArm);
						navBarControlMachineSettings.SelectedLink=navBarItemSwivelArm.Links[0];
						mySwivelArm.Show();
					}
					break;
				case MPanel.Vacuum:
					InitVacuum(true);
					if (myPanel != aPanel) {
						
						myPanel = aPanel;
						panelControlView.Controls.Clear();
						myVacuum.Dock = DockStyle.Fill;
						panelControlView.Controls.Add(myVacuum);
						navBarControlMachineSettings.SelectedLink=navBarItemVacuum.Links[0];
						myVacuum.Show();
					}
					break;
				case MPanel.Agregat:
					InitAgregat(true);
					if (myPanel != aPanel) {
						
						myPanel = aPanel;
						panelControlView.Controls.Clear();
						myAgregat.Dock = DockStyle.Fill;
						panelControlView.Controls.Add(myAgregat);
						navBarControlMachineSettings.SelectedLink=navBarItemAgregat.Links[0];
						myAgregat.Show();
					}
					break;
			}
		}

		#region Navigation Events
		/// <summary>
		/// Every navigation handler only maps its entry to an MPanel value and lets SetPanel do the
		/// work.
		/// </summary>
		private void NavBarItemSMCLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Connection);
		}
		
		private void navBarItemSlave_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Slave);
		}
		
		private void NavBarItemStepDriversLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Driver);
		}
		
		/// <summary>
		/// The Password entry is hidden in the designer, so this handler runs only if code makes
		/// that entry visible.
		/// </summary>
		private void NavBarItemPasswordLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Password);
		}
		
		private void NavBarItemAxesLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Axis);
		}

		private void NavBarItemAxesOfRotationLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.RotateAxis);
		}

		private void NavBarItemTangentAxisLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.TangentialAxis);
		}

		private void NavBarItemZ2LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Z2);
		}

		private void NavBarItemBacklashLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Backlash);
		}

		private void NavBarItemPinsLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.PinPorts);
		}
		
		private void NavBarItemPinHoodEmergencyLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.PinsSecurity);
		}

		private void NavBarItemSpeedsLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Speeds);
		}

		private void NavBarItemHeightSensorLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.HightSensor);
		}

		private void NavBarItemLaserLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.LaserRegulator);
		}

		private void NavBarItemAutotoolLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Autotool);
		}
		
		private void NavBarItemAutotoolSecurityLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.AutotoolSecurity);
		}

		private void NavBarItemOutputs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Output);
		}

		private void navBarItemSwivelArm_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.SwivelArm);
		}

		private void navBarItemVacuum_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Vacuum);
		}

		private void navBarItemAgregat_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Agregat);
		}
		#endregion
		
		/// <summary>
		/// buttonOK carries DialogResult.OK, so the dialog closes after this handler and Save runs;
		/// OnFormClosing then disposes the pages.
		/// </summary>
		private void ButtonOkClick(object sender, EventArgs e)
		{
			if (myPins!=null) {
				myPins.Dispose();
			}
			Save();
		}
		
		private void Save()
		{
			// Pages never opened are still null at this point and are passed to the updater as
			// they are. Only opened pages carry user edits.
			myUpdater.UpdateFromControl(myPassword, mySMC5dSettings);
			myUpdater.UpdateFromControl(myConnectorType, mySMC5dSettings);
			myUpdater.UpdateFromControl(myConnectorSlave, mySMC5dSettings);
			myUpdater.UpdateFromControl(myStepDriver);
			// The axes update reports whether the reference area changed; OnHandleDestroyed shows
			// the warning from this flag.
			ReferenceAreaChangedWarning=myUpdater.UpdateFromControl(myAxis, mySMC5dSettings);
			myUpdater.UpdateFromControl(myRotateAxis);
			myUpdater.UpdateFromControl(myTangentialAxis);
			myUpdater.UpdateFromControl(myZ2);
			myUpdater.UpdateFromControl(myBacklash);
			myUpdater.UpdateFromControl(myPins);
			myUpdater.UpdateFromControl(mySpeeds);
			myUpdater.UpdateFromControl(myHightSensor);
			myUpdater.UpdateFromControl(myLaserRegulator);
			myUpdater.UpdateFromControl(myAutotool, mySMC5dSettings);
			myUpdater.UpdateFromControl(myAutotoolSecurity, mySMC5dSettings);
			myUpdater.UpdateFromControl(myPinsSecurity);
			myUpdater.UpdateFromControl(mySwivelArm, mySMC5dSettings);
			myUpdater.UpdateFromControl(myVacuum);
			myUpdater.UpdateFromControl(myAgregat, mySMC5dSettings);
			// When the 8 kHz output is on, simultaneous X/Y referencing is switched off. For
			// example, Out8kHzOn = true with ReferenceXYSimultan = true ends as false, while
			// Out8kHzOn = false leaves it unchanged.
			if (mySMCSettings.Out8kHzOn && mySMCSettings.ReferenceXYSimultan) {
				mySMCSettings.ReferenceXYSimultan=false;
			}
			if(myOutputSignals!=null){
				myOutputSignals.UpdateOutputs();
			}
			// Settings are written only after every page has been read back and the rule above has
			// been applied; then listeners are notified through SendEventUpdateDelegate.
			Connector.WriteSettings(true);
			Connector.SMCSettings.SendEventUpdateDelegate();
			// Saves the group-expanded states and the size only on OK; these are the same values
			// the constructor reads back.
			mySMC5dSettings.MenuSettings.GeneralExpanded=navBarGroupGeneral.Expanded;
			mySMC5dSettings.MenuSettings.AxisExpanded=navBarGroupAxes.Expanded;
			mySMC5dSettings.MenuSettings.PinExpanded=navBarGroupPins.Expanded;
			mySMC5dSettings.MenuSettings.SpeedsExpanded=navBarGroupSpeeds.Expanded;
			mySMC5dSettings.MenuSettings.ScanExpanded=navBarGroupHeightSensor.Expanded;
			mySMC5dSettings.MenuSettings.ToolChangerExpanded=navBarGroupAutotool.Expanded;
			mySMC5dSettings.MenuSettings.ExtrasExpanded=navBarGroupExtras.Expanded;
			mySMC5dSettings.MenuSettings.Size=Size;
			// Reconnect comes last, after the settings have been written to the connector.
			Connector.Reconnect();
		}
		
		/// <summary>
		/// Delegate for the HelpPressed event.
		/// </summary>
		public delegate void HelpStatusDelegate(MPanel aOpenedPanel);

		/// <summary>
		/// Event HelpPressed.
		/// </summary>
		public event HelpStatusDelegate HelpPressed;
		
		/// <summary>
		/// Passes the page last chosen through SetPanel. Nothing happens if no handler is attached.
		/// </summary>
		void ButtonHelpClick(object sender, EventArgs e)
		{
			if (HelpPressed != null) {
			
				HelpPressed.Invoke(mySMC5dSettings.MenuSettings.PanelDlgSettings8);
			}
		}
		
		/// <summary>
		/// buttonAbort carries DialogResult.Abort. Nothing is written to the connector here: Save
		/// is not called and the pages are disposed later in OnFormClosing.
		/// </summary>
		void buttonAbort_Click(object sender, EventArgs e)
		{
			if (myPins!=null) {
				myPins.Dispose();
			}
			if(myPinsSecurity!=null){
				// Lets the pin-security page undo its changes, and only when that page was opened.
				myPinsSecurity.Restore();
			}
		}
	}
}
