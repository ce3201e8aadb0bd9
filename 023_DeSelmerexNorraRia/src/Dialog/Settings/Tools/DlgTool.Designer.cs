using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools {
	/// <summary>
	/// Dialog Werkzeugliste
	/// </summary>
	public partial class DlgTool : ToolbarForm {
		private IContainer components;
        private RadioGroup radioGroupKnifeType;
		private RadioGroup radioGroupKnifeTypeB;
		private LabelControl labelControlOffsetZmma;
		private SpinEdit spinEditOffsetZ;
		private SpinEdit spinEditHeightTotal;
		private CheckEdit checkEditBodyLength;
		private ComboBoxEdit comboBoxEditTools;
		private LabelControl labelControlUmin;
		private CheckEdit checkEditMMMinute;
		private SpinEdit spinEditOffsetB;
		private SpinEdit spinEditOffsetA;
		private LabelControl labelControlMMA;
		private LabelControl labelControlMMB;
		private ComboBoxEdit comboBoxEditPlace;
		private TreeListColumn treeListColumnSymbol;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditSymbol;
		private RadioGroup radioGroupFilter;
		private SimpleButton simpleButtonDeselectAll;
		private SpinEdit spinEditClampingDeviceOffset;
		private LabelControl labelYmm;
		private LabelControl labelXmm;
		private SpinEdit spinEditMeasureOffsetY;
		private SpinEdit spinEditMeasureOffsetX;
		private CheckEdit checkBoxRelayOnForMeasure;
		private CheckEdit checkEditResetToolStatusToDefaultAfterReboot;
		private RadioGroup radioGroupTableSelect;
		private LayoutControl layoutControl;
		private LayoutControlGroup Root;
		private LayoutControlItem layoutControlItemSelectTable;
		private LayoutControlItem layoutControlItemToolTable;
		private TabbedControlGroup tabbedControlGroup;
		private LayoutControlGroup layoutControlGroupToolProperties;
		private LayoutControlGroup layoutControlGroup;
		private LayoutControlItem layoutControlItemUseSpindleSpeed;
		private LayoutControlItem layoutControlItemSpindleSpeedButton;
		private LayoutControlItem layoutControlItemRelayOnValidForIdleMoveToo;
		private LayoutControlItem layoutControlItemWaitingPeriod;
		private LayoutControlItem layoutControlItemMS;
		private LayoutControlItem layoutControlItemRelayValidForToolMeasuringToo;
		private LayoutControlItem layoutControlItemTakeToolLeengthsFromToolbox;
		private LayoutControlItem layoutControlItemOffsetOfClampingDevice;
		private LayoutControlItem layoutControlItemTypeOfKnife;
		private LayoutControlItem layoutControlItemTypeOfKnifeB;
		private LayoutControlItem layoutControlItemBodyLength;
		private LayoutControlItem layoutControlItemToolType;
		private LayoutControlItem layoutControlItemSpeedsMillimeterPerMinute;
		private LayoutControlItem layoutControlItemActivateToolsAfterLoadFile;
		private LayoutControlGroup layoutControlGroupToolExtras;
		private LayoutControlItem layoutControlItemTools;
		private EmptySpaceItem emptySpaceItem1;
		private LayoutControlItem layoutControlItemOK;
		private LayoutControlItem layoutControlItemHelp;
		private LayoutControlItem layoutControlItemTurnOffTools;
		private LayoutControlItem layoutControlItemTurnOnTools;
		private LayoutControlItem layoutControlItemNumber;
		private LayoutControlItem layoutControlItemColourOfTool;
		private LayoutControlItem layoutControlItemPlaceholder;
		private LayoutControlItem layoutControlItemWorkingSpeedXY;
		private LayoutControlItem layoutControlItemMMSec;
		private LayoutControlItem layoutControlItemWorkingSpeedZ;
		private LayoutControlItem layoutControlItemLiftingSpeedZ;
		private LayoutControlItem layoutControlItemMMSec2;
		private LayoutControlItem layoutControlItemMMSec3;
		private LayoutControlItem layoutControlItemToolLength;
		private LayoutControlItem layoutControlItemMM;
		private LayoutControlItem layoutControlItemMillingDepthZ;
		private LayoutControlItem layoutControlItemRepetitionOfProcessing;
		private LayoutControlItem layoutControlItemCorrectionOfImmersion;
		private LayoutControlItem layoutControlItemMillingDepthTotal;
		private EmptySpaceItem emptySpaceItem3;
		private LayoutControlItem layoutControlItemOffsetZ;
		private LayoutControlItem layoutControlItemSpindleSpeed;
		private LayoutControlItem layoutControlItemOutput;
		private LayoutControlItem layoutControlItemOutputAdd;
		private LayoutControlItem layoutControlItemOutputDel;
		private LayoutControlItem layoutControlItemRelay;
		private LayoutControlItem layoutControlItemRMin;
		private LayoutControlItem layoutControlItemMM2;
		private LayoutControlItem layoutControlItemMM3;
		private LayoutControlItem layoutControlItemNumberOfPieces;
		private LayoutControlItem layoutControlItemMM4;
		private LayoutControlItem layoutControlItemMM5;
		private LabelControl labelControlInfo;
		private LayoutControlItem layoutControlItemInfo;
		private LayoutControlItem layoutControlItemZ2EmbossingPen;
		private LayoutControlItem layoutControlItemMeasuringPointOffsetX;
		private LayoutControlItem layoutControlItemMeasuringPointOffsetY;
		private LayoutControlItem layoutControlItemMM7;
		private LayoutControlItem layoutControlItemMM8;
		private LayoutControlItem layoutControlItemOffsetX;
		private LayoutControlItem layoutControlItemOffsetY;
		private LayoutControlItem layoutControlItemOffsetA;
		private LayoutControlItem layoutControlItemOffsetB;
		private LayoutControlItem layoutControlItemMM9;
		private LayoutControlItem layoutControlItemMM10;
		private LayoutControlItem layoutControlItemMM11;
		private LayoutControlItem layoutControlItemMM12;
		private EmptySpaceItem emptySpaceItem4;
		private EmptySpaceItem emptySpaceItem5;
		private LayoutControlGroup layoutControlGroupOffsetOfTheAxes;
		private LayoutControlGroup layoutControlGroupMeasuringPointOffset;
		private LayoutControlGroup layoutControlGroupRelays;
		private LayoutControlGroup layoutControlGroupTypeOfKnife;
		private LayoutControlGroup layoutControlGroupSpeeds;
		private LayoutControlGroup layoutControlGroupDepthZ;
		private LayoutControlGroup layoutControlGroupTool;
		private PanelControl panelControlTool;
		private LayoutControlItem layoutControlItemTool;
		private ToolbarFormControl toolbarFormControl1;
		private ToolbarFormManager toolbarFormManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private BarButtonItem barButtonItemAdministrationOfToolboxes;
        private BarButtonItem barButtonItemInfoAndSaveAs;
		private SvgImageCollection svgImageCollection;
		private SvgImageCollection svgImageCollectionLicenseSymbol;
		private RadioGroup radioGroupTangential;
		private LayoutControlItem layoutControlItemTangential;
		private CheckEdit checkEditNotFlightAltitude;
		private LayoutControlItem layoutControlItemNotFlightAltitude;
		private LabelControl labelControlSpeedA;
		private SpinEdit spinEditSpeedA;
		private LayoutControlItem layoutControlItemSpeedA;
		private LayoutControlItem layoutControlItemWorkingSpeedAMMSec;
		private TreeListColumn coltreeListColumnSequence;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxSequence;
		/// <summary>
		/// Dokument
		/// </summary>
		private De.Selmerex.NorraRia.Document.NorraRiaDoc myDocument;
		/// <summary>
		/// übergeordnete NorraRiaApp Instanz
		/// </summary>
		private NorraRiaApp myParent; 
		
		private De.Selmerex.Utility.CNC.ToolList mySelectedToolList;
		/// <summary>
		/// Controll für die Einstellungen des EndMill-Werkzeug
		/// </summary>
		private De.Selmerex.NorraRia.Dialog.Settings.Tools.Types.EndMillSimpleControl myEndMillControl;
		/// <summary>
		/// Controll für die Einstellungen des BallNose-Werkzeug
		/// </summary>
		private De.Selmerex.NorraRia.Dialog.Settings.Tools.Types.BallNoseSimpleControl myBallNoseControl;
		/// <summary>
		/// Controll für die Einstellungen des Engrave-Werkzeug
		/// </summary>
		private De.Selmerex.NorraRia.Dialog.Settings.Tools.Types.EngraveSimpleControl myEngraveControl;
		
		/// <summary>
		/// Agregat Control für die Einstellungen der mgl. CNC Agregate
		/// </summary>
		private De.Selmerex.NorraRia.SMC5D.Agregat.AgregatControl myAgregatControl;
		/// <summary>
		/// Konturliste des Werkzeug
		/// </summary>
		private De.Selmerex.Utility.CNC.PolygonList myVectorPolygonList;
		private SimpleButton buttonOK;
		private SimpleButton buttonSelectAll;
		private TextEdit textBoxNummer;
		private LabelControl labelmmsekHubgeschwindigkeitZ;
		private LabelControl labelTiefeZmm;
		private LabelControl labelMMSEKvorschubXY;
		private LabelControl labelMMSEKvorschubZ;
		private SimpleButton buttonHelp;
		private LabelControl labelbearbeitungWiederh;
		private LabelControl labelHeightTotalMM;
		private LabelControl labelZustellMM;
		private SimpleButton buttonNumberOfRevolutions;
		private CheckEdit checkBoxNumberOfRevolutions;
		private CheckEdit checkBoxRelayOnForPU;
		private DevExpress.XtraEditors.ColorEdit colorEditToolColor;
		private LabelControl labelMMY;
		private LabelControl labelMMX;
		private TreeList treeListTools;
		private TreeListColumn treeListColumnNumber;
		private TreeListColumn treeListColumnStatus;
		private TreeListColumn treeListColumnName;
		private TreeListColumn treeListColumnActive;
		private RepositoryItemCheckEdit repositoryItemCheckEditActive;
		private TreeListColumn treeListColumnColor;
		private RepositoryItemColorEdit repositoryItemColorEditColor;
		private SpinEdit spinEditVorschubXY;
		private SpinEdit spinEditVorschubZ;
		private SpinEdit spinEditHubgeschwindigkeit;
		private SpinEdit spinEditTiefe;
		private SpinEdit spinEditOfImmersionDepth;
		private SpinEdit spinEditRepetitionOfProcessing;
		private ComboBoxEdit comboBoxEditZ2;
		private ComboBoxEdit comboBoxEditRelay;
		private CheckEdit checkEditToollength;
		private SpinEdit spinEditToollength;
		private LabelControl labelControlToollengthMM;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
		private RepositoryItemTextEdit repositoryItemTextEditName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDepth;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDepthTotal;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSpeedXY;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSpeedZDown;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditDepthZ;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditSpeedXY;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditSpeedZDown;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditReadOnly;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSpindlespeed;
		private SpinEdit spinEditOffsetY;
		private SpinEdit spinEditOffsetX;
		private SpinEdit spinEditNumberOfRevolutions;
		private TextEdit textEditRelays;
		private SimpleButton simpleButtonMinus;
		private SimpleButton simpleButtonPlus;
		private LabelControl labelControlWaitTimeMS;
		private SpinEdit spinEditWaitingPeriod;
		private Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
		private bool myDataChange;
		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.radioGroupTableSelect = new DevExpress.XtraEditors.RadioGroup();
			this.treeListTools = new DevExpress.XtraTreeList.TreeList();
			this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
			this.buttonSelectAll = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonDeselectAll = new DevExpress.XtraEditors.SimpleButton();
			this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.textBoxNummer = new DevExpress.XtraEditors.TextEdit();
			this.colorEditToolColor = new DevExpress.XtraEditors.ColorEdit();
			this.comboBoxEditPlace = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboBoxEditZ2 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.spinEditToollength = new DevExpress.XtraEditors.SpinEdit();
			this.labelControlToollengthMM = new DevExpress.XtraEditors.LabelControl();
			this.panelControlTool = new DevExpress.XtraEditors.PanelControl();
			this.spinEditVorschubXY = new DevExpress.XtraEditors.SpinEdit();
			this.labelMMSEKvorschubXY = new DevExpress.XtraEditors.LabelControl();
			this.spinEditVorschubZ = new DevExpress.XtraEditors.SpinEdit();
			this.labelMMSEKvorschubZ = new DevExpress.XtraEditors.LabelControl();
			this.spinEditHubgeschwindigkeit = new DevExpress.XtraEditors.SpinEdit();
			this.labelmmsekHubgeschwindigkeitZ = new DevExpress.XtraEditors.LabelControl();
			this.spinEditSpeedA = new DevExpress.XtraEditors.SpinEdit();
			this.labelControlSpeedA = new DevExpress.XtraEditors.LabelControl();
			this.spinEditNumberOfRevolutions = new DevExpress.XtraEditors.SpinEdit();
			this.labelControlUmin = new DevExpress.XtraEditors.LabelControl();
			this.spinEditTiefe = new DevExpress.XtraEditors.SpinEdit();
			this.labelTiefeZmm = new DevExpress.XtraEditors.LabelControl();
			this.spinEditRepetitionOfProcessing = new DevExpress.XtraEditors.SpinEdit();
			this.labelbearbeitungWiederh = new DevExpress.XtraEditors.LabelControl();
			this.spinEditOfImmersionDepth = new DevExpress.XtraEditors.SpinEdit();
			this.labelZustellMM = new DevExpress.XtraEditors.LabelControl();
			this.spinEditHeightTotal = new DevExpress.XtraEditors.SpinEdit();
			this.labelHeightTotalMM = new DevExpress.XtraEditors.LabelControl();
			this.spinEditOffsetZ = new DevExpress.XtraEditors.SpinEdit();
			this.labelControlOffsetZmma = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditRelay = new DevExpress.XtraEditors.ComboBoxEdit();
			this.simpleButtonPlus = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonMinus = new DevExpress.XtraEditors.SimpleButton();
			this.textEditRelays = new DevExpress.XtraEditors.TextEdit();
			this.checkBoxRelayOnForPU = new DevExpress.XtraEditors.CheckEdit();
			this.spinEditWaitingPeriod = new DevExpress.XtraEditors.SpinEdit();
			this.labelControlWaitTimeMS = new DevExpress.XtraEditors.LabelControl();
			this.checkBoxRelayOnForMeasure = new DevExpress.XtraEditors.CheckEdit();
			this.spinEditOffsetX = new DevExpress.XtraEditors.SpinEdit();
			this.labelMMX = new DevExpress.XtraEditors.LabelControl();
			this.spinEditOffsetY = new DevExpress.XtraEditors.SpinEdit();
			this.labelMMY = new DevExpress.XtraEditors.LabelControl();
			this.spinEditOffsetA = new DevExpress.XtraEditors.SpinEdit();
			this.labelControlMMA = new DevExpress.XtraEditors.LabelControl();
			this.spinEditOffsetB = new DevExpress.XtraEditors.SpinEdit();
			this.labelControlMMB = new DevExpress.XtraEditors.LabelControl();
			this.spinEditMeasureOffsetX = new DevExpress.XtraEditors.SpinEdit();
			this.labelXmm = new DevExpress.XtraEditors.LabelControl();
			this.spinEditMeasureOffsetY = new DevExpress.XtraEditors.SpinEdit();
			this.labelYmm = new DevExpress.XtraEditors.LabelControl();
			this.radioGroupTangential = new DevExpress.XtraEditors.RadioGroup();
			this.checkEditNotFlightAltitude = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxNumberOfRevolutions = new DevExpress.XtraEditors.CheckEdit();
			this.buttonNumberOfRevolutions = new DevExpress.XtraEditors.SimpleButton();
			this.checkEditToollength = new DevExpress.XtraEditors.CheckEdit();
			this.spinEditClampingDeviceOffset = new DevExpress.XtraEditors.SpinEdit();
			this.radioGroupKnifeType = new DevExpress.XtraEditors.RadioGroup();
			this.radioGroupKnifeTypeB = new DevExpress.XtraEditors.RadioGroup();
			this.checkEditBodyLength = new DevExpress.XtraEditors.CheckEdit();
			this.comboBoxEditTools = new DevExpress.XtraEditors.ComboBoxEdit();
			this.checkEditMMMinute = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditResetToolStatusToDefaultAfterReboot = new DevExpress.XtraEditors.CheckEdit();
			this.radioGroupFilter = new DevExpress.XtraEditors.RadioGroup();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
			this.layoutControlGroupToolProperties = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupToolExtras = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupTool = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupSpeeds = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupDepthZ = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupRelays = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupOffsetOfTheAxes = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupMeasuringPointOffset = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupTypeOfKnife = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemSelectTable = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemToolTable = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTurnOnTools = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTurnOffTools = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemNumber = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemColourOfTool = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemPlaceholder = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemZ2EmbossingPen = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemToolLength = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMM = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTool = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemWorkingSpeedXY = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMMSec = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemWorkingSpeedZ = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMMSec2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemLiftingSpeedZ = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMMSec3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSpeedA = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemWorkingSpeedAMMSec = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSpindleSpeed = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRMin = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMillingDepthZ = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMM2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRepetitionOfProcessing = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemNumberOfPieces = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemCorrectionOfImmersion = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMM3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMillingDepthTotal = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMM4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOffsetZ = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMM5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemOutput = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOutputAdd = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOutputDel = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRelay = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRelayOnValidForIdleMoveToo = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemWaitingPeriod = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMS = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRelayValidForToolMeasuringToo = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOffsetX = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMM9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOffsetY = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMM10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOffsetA = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMM11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOffsetB = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMM12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemMeasuringPointOffsetX = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMM7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMeasuringPointOffsetY = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemMM8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemTangential = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemNotFlightAltitude = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemUseSpindleSpeed = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSpindleSpeedButton = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTakeToolLeengthsFromToolbox = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOffsetOfClampingDevice = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTypeOfKnife = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTypeOfKnifeB = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBodyLength = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemToolType = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSpeedsMillimeterPerMinute = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemActivateToolsAfterLoadFile = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTools = new DevExpress.XtraLayout.LayoutControlItem();
			this.treeListColumnSymbol = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.coltreeListColumnSequence = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnActive = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnDepth = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnDepthTotal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnSpeedXY = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnSpeedZDown = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnSpindlespeed = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemPictureEditSymbol = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.repositoryItemComboBoxSequence = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.repositoryItemCheckEditActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemColorEditColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			this.repositoryItemTextEditName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemSpinEditDepthZ = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.repositoryItemSpinEditSpeedXY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.repositoryItemSpinEditSpeedZDown = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.repositoryItemTextEditReadOnly = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
			this.svgImageCollectionLicenseSymbol = new DevExpress.Utils.SvgImageCollection(this.components);
			this.toolbarFormControl1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormControl();
			this.toolbarFormManager1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barButtonItemAdministrationOfToolboxes = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemInfoAndSaveAs = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeListTools)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// radioGroupTableSelect
			// 
			this.radioGroupTableSelect.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Vectors"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drills") });
			this.radioGroupTableSelect.SelectedIndex = 0;
			this.radioGroupTableSelect.Name = "radioGroupTableSelect";
			this.radioGroupTableSelect.StyleController = this.layoutControl;
			this.radioGroupTableSelect.TabIndex = 0;
			this.radioGroupTableSelect.SelectedIndexChanged += new System.EventHandler(this.radioGroupTableSelect_SelectedIndexChanged);
			// 
			// treeListTools
			// 
			this.treeListTools.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
				this.treeListColumnSymbol,
				this.treeListColumnNumber,
				this.coltreeListColumnSequence,
				this.treeListColumnStatus,
				this.treeListColumnName,
				this.treeListColumnActive,
				this.treeListColumnColor,
				this.treeListColumnDepth,
				this.treeListColumnDepthTotal,
				this.treeListColumnSpeedXY,
				this.treeListColumnSpeedZDown,
				this.treeListColumnSpindlespeed});
			this.treeListTools.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemPictureEditSymbol,
				this.repositoryItemComboBoxSequence,
				this.repositoryItemCheckEditActive,
				this.repositoryItemColorEditColor,
				this.repositoryItemTextEditName,
				this.repositoryItemSpinEditDepthZ,
				this.repositoryItemSpinEditSpeedXY,
				this.repositoryItemSpinEditSpeedZDown,
				this.repositoryItemTextEditReadOnly});
			this.treeListTools.OptionsView.ShowIndicator = false;
			this.treeListTools.Name = "treeListTools";
			this.treeListTools.TabIndex = 1;
			// 
			// labelControlInfo
			// 
			this.labelControlInfo.Name = "labelControlInfo";
			this.labelControlInfo.StyleController = this.layoutControl;
			this.labelControlInfo.TabIndex = 2;
			// 
			// buttonSelectAll
			// 
			this.buttonSelectAll.Text = "Turn on all tools";
			this.buttonSelectAll.Name = "buttonSelectAll";
			this.buttonSelectAll.StyleController = this.layoutControl;
			this.buttonSelectAll.TabIndex = 3;
			this.buttonSelectAll.Click += new System.EventHandler(this.ButtonSelectAllClick);
			// 
			// simpleButtonDeselectAll
			// 
			this.simpleButtonDeselectAll.Text = "Turn off all tools";
			this.simpleButtonDeselectAll.Name = "simpleButtonDeselectAll";
			this.simpleButtonDeselectAll.StyleController = this.layoutControl;
			this.simpleButtonDeselectAll.TabIndex = 4;
			this.simpleButtonDeselectAll.Click += new System.EventHandler(this.simpleButtonDeselectAll_Click);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Text = "Help";
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.StyleController = this.layoutControl;
			this.buttonHelp.TabIndex = 5;
			this.buttonHelp.Click += new System.EventHandler(this.ButtonHelpClick);
			// 
			// buttonOK
			// 
			this.buttonOK.Text = "OK";
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.StyleController = this.layoutControl;
			this.buttonOK.TabIndex = 6;
			this.buttonOK.Click += new System.EventHandler(this.ButtonOKClick);
			// 
			// textBoxNummer
			// 
			this.textBoxNummer.Properties.ReadOnly = true;
			this.textBoxNummer.Name = "textBoxNummer";
			this.textBoxNummer.StyleController = this.layoutControl;
			this.textBoxNummer.TabIndex = 7;
			// 
			// colorEditToolColor
			// 
			this.colorEditToolColor.Name = "colorEditToolColor";
			this.colorEditToolColor.StyleController = this.layoutControl;
			this.colorEditToolColor.TabIndex = 8;
			// 
			// comboBoxEditPlace
			// 
			this.comboBoxEditPlace.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditPlace.Name = "comboBoxEditPlace";
			this.comboBoxEditPlace.StyleController = this.layoutControl;
			this.comboBoxEditPlace.TabIndex = 9;
			this.comboBoxEditPlace.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPlace_SelectedIndexChanged);
			// 
			// comboBoxEditZ2
			// 
			this.comboBoxEditZ2.Properties.Items.AddRange(new object[] { "On", "Off" });
			this.comboBoxEditZ2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditZ2.Name = "comboBoxEditZ2";
			this.comboBoxEditZ2.StyleController = this.layoutControl;
			this.comboBoxEditZ2.TabIndex = 10;
			// 
			// spinEditToollength
			// 
			this.spinEditToollength.Name = "spinEditToollength";
			this.spinEditToollength.StyleController = this.layoutControl;
			this.spinEditToollength.TabIndex = 11;
			// 
			// labelControlToollengthMM
			// 
			this.labelControlToollengthMM.Text = "mm";
			this.labelControlToollengthMM.Name = "labelControlToollengthMM";
			this.labelControlToollengthMM.StyleController = this.layoutControl;
			this.labelControlToollengthMM.TabIndex = 12;
			// 
			// panelControlTool
			// 
			this.panelControlTool.Name = "panelControlTool";
			this.panelControlTool.TabIndex = 13;
			// 
			// spinEditVorschubXY
			// 
			this.spinEditVorschubXY.Name = "spinEditVorschubXY";
			this.spinEditVorschubXY.StyleController = this.layoutControl;
			this.spinEditVorschubXY.TabIndex = 14;
			// 
			// labelMMSEKvorschubXY
			// 
			this.labelMMSEKvorschubXY.Text = "mm/s";
			this.labelMMSEKvorschubXY.Name = "labelMMSEKvorschubXY";
			this.labelMMSEKvorschubXY.StyleController = this.layoutControl;
			this.labelMMSEKvorschubXY.TabIndex = 15;
			// 
			// spinEditVorschubZ
			// 
			this.spinEditVorschubZ.Name = "spinEditVorschubZ";
			this.spinEditVorschubZ.StyleController = this.layoutControl;
			this.spinEditVorschubZ.TabIndex = 16;
			// 
			// labelMMSEKvorschubZ
			// 
			this.labelMMSEKvorschubZ.Text = "mm/s";
			this.labelMMSEKvorschubZ.Name = "labelMMSEKvorschubZ";
			this.labelMMSEKvorschubZ.StyleController = this.layoutControl;
			this.labelMMSEKvorschubZ.TabIndex = 17;
			// 
			// spinEditHubgeschwindigkeit
			// 
			this.spinEditHubgeschwindigkeit.Name = "spinEditHubgeschwindigkeit";
			this.spinEditHubgeschwindigkeit.StyleController = this.layoutControl;
			this.spinEditHubgeschwindigkeit.TabIndex = 18;
			// 
			// labelmmsekHubgeschwindigkeitZ
			// 
			this.labelmmsekHubgeschwindigkeitZ.Text = "mm/s";
			this.labelmmsekHubgeschwindigkeitZ.Name = "labelmmsekHubgeschwindigkeitZ";
			this.labelmmsekHubgeschwindigkeitZ.StyleController = this.layoutControl;
			this.labelmmsekHubgeschwindigkeitZ.TabIndex = 19;
			// 
			// spinEditSpeedA
			// 
			this.spinEditSpeedA.Name = "spinEditSpeedA";
			this.spinEditSpeedA.StyleController = this.layoutControl;
			this.spinEditSpeedA.TabIndex = 20;
			// 
			// labelControlSpeedA
			// 
			this.labelControlSpeedA.Text = "mm/s";
			this.labelControlSpeedA.Name = "labelControlSpeedA";
			this.labelControlSpeedA.StyleController = this.layoutControl;
			this.labelControlSpeedA.TabIndex = 21;
			// 
			// spinEditNumberOfRevolutions
			// 
			this.spinEditNumberOfRevolutions.Name = "spinEditNumberOfRevolutions";
			this.spinEditNumberOfRevolutions.StyleController = this.layoutControl;
			this.spinEditNumberOfRevolutions.TabIndex = 22;
			// 
			// labelControlUmin
			// 
			this.labelControlUmin.Text = "r/min";
			this.labelControlUmin.Name = "labelControlUmin";
			this.labelControlUmin.StyleController = this.layoutControl;
			this.labelControlUmin.TabIndex = 23;
			// 
			// spinEditTiefe
			// 
			this.spinEditTiefe.Name = "spinEditTiefe";
			this.spinEditTiefe.StyleController = this.layoutControl;
			this.spinEditTiefe.TabIndex = 24;
			// 
			// labelTiefeZmm
			// 
			this.labelTiefeZmm.Text = "mm";
			this.labelTiefeZmm.Name = "labelTiefeZmm";
			this.labelTiefeZmm.StyleController = this.layoutControl;
			this.labelTiefeZmm.TabIndex = 25;
			// 
			// spinEditRepetitionOfProcessing
			// 
			this.spinEditRepetitionOfProcessing.Name = "spinEditRepetitionOfProcessing";
			this.spinEditRepetitionOfProcessing.StyleController = this.layoutControl;
			this.spinEditRepetitionOfProcessing.TabIndex = 26;
			// 
			// labelbearbeitungWiederh
			// 
			this.labelbearbeitungWiederh.Text = "x";
			this.labelbearbeitungWiederh.Name = "labelbearbeitungWiederh";
			this.labelbearbeitungWiederh.StyleController = this.layoutControl;
			this.labelbearbeitungWiederh.TabIndex = 27;
			// 
			// spinEditOfImmersionDepth
			// 
			this.spinEditOfImmersionDepth.Name = "spinEditOfImmersionDepth";
			this.spinEditOfImmersionDepth.StyleController = this.layoutControl;
			this.spinEditOfImmersionDepth.TabIndex = 28;
			// 
			// labelZustellMM
			// 
			this.labelZustellMM.Text = "mm";
			this.labelZustellMM.Name = "labelZustellMM";
			this.labelZustellMM.StyleController = this.layoutControl;
			this.labelZustellMM.TabIndex = 29;
			// 
			// spinEditHeightTotal
			// 
			this.spinEditHeightTotal.Name = "spinEditHeightTotal";
			this.spinEditHeightTotal.StyleController = this.layoutControl;
			this.spinEditHeightTotal.TabIndex = 30;
			// 
			// labelHeightTotalMM
			// 
			this.labelHeightTotalMM.Text = "mm";
			this.labelHeightTotalMM.Name = "labelHeightTotalMM";
			this.labelHeightTotalMM.StyleController = this.layoutControl;
			this.labelHeightTotalMM.TabIndex = 31;
			// 
			// spinEditOffsetZ
			// 
			this.spinEditOffsetZ.Name = "spinEditOffsetZ";
			this.spinEditOffsetZ.StyleController = this.layoutControl;
			this.spinEditOffsetZ.TabIndex = 32;
			// 
			// labelControlOffsetZmma
			// 
			this.labelControlOffsetZmma.Text = "mm";
			this.labelControlOffsetZmma.Name = "labelControlOffsetZmma";
			this.labelControlOffsetZmma.StyleController = this.layoutControl;
			this.labelControlOffsetZmma.TabIndex = 33;
			// 
			// comboBoxEditRelay
			// 
			this.comboBoxEditRelay.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24" });
			this.comboBoxEditRelay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditRelay.Name = "comboBoxEditRelay";
			this.comboBoxEditRelay.StyleController = this.layoutControl;
			this.comboBoxEditRelay.TabIndex = 34;
			// 
			// simpleButtonPlus
			// 
			this.simpleButtonPlus.Text = "+";
			this.simpleButtonPlus.Name = "simpleButtonPlus";
			this.simpleButtonPlus.StyleController = this.layoutControl;
			this.simpleButtonPlus.TabIndex = 35;
			this.simpleButtonPlus.Click += new System.EventHandler(this.simpleButtonPlus_Click);
			// 
			// simpleButtonMinus
			// 
			this.simpleButtonMinus.Text = "-";
			this.simpleButtonMinus.Name = "simpleButtonMinus";
			this.simpleButtonMinus.StyleController = this.layoutControl;
			this.simpleButtonMinus.TabIndex = 36;
			this.simpleButtonMinus.Click += new System.EventHandler(this.simpleButtonMinus_Click);
			// 
			// textEditRelays
			// 
			this.textEditRelays.Properties.ReadOnly = true;
			this.textEditRelays.Name = "textEditRelays";
			this.textEditRelays.StyleController = this.layoutControl;
			this.textEditRelays.TabIndex = 37;
			// 
			// checkBoxRelayOnForPU
			// 
			this.checkBoxRelayOnForPU.Text = "Relays on for idle moves too";
			this.checkBoxRelayOnForPU.Name = "checkBoxRelayOnForPU";
			this.checkBoxRelayOnForPU.StyleController = this.layoutControl;
			this.checkBoxRelayOnForPU.TabIndex = 38;
			// 
			// spinEditWaitingPeriod
			// 
			this.spinEditWaitingPeriod.Name = "spinEditWaitingPeriod";
			this.spinEditWaitingPeriod.StyleController = this.layoutControl;
			this.spinEditWaitingPeriod.TabIndex = 39;
			// 
			// labelControlWaitTimeMS
			// 
			this.labelControlWaitTimeMS.Text = "ms";
			this.labelControlWaitTimeMS.Name = "labelControlWaitTimeMS";
			this.labelControlWaitTimeMS.StyleController = this.layoutControl;
			this.labelControlWaitTimeMS.TabIndex = 40;
			// 
			// checkBoxRelayOnForMeasure
			// 
			this.checkBoxRelayOnForMeasure.Text = "Relays on for tool measuring too";
			this.checkBoxRelayOnForMeasure.Name = "checkBoxRelayOnForMeasure";
			this.checkBoxRelayOnForMeasure.StyleController = this.layoutControl;
			this.checkBoxRelayOnForMeasure.TabIndex = 41;
			// 
			// spinEditOffsetX
			// 
			this.spinEditOffsetX.Name = "spinEditOffsetX";
			this.spinEditOffsetX.StyleController = this.layoutControl;
			this.spinEditOffsetX.TabIndex = 42;
			// 
			// labelMMX
			// 
			this.labelMMX.Text = "mm";
			this.labelMMX.Name = "labelMMX";
			this.labelMMX.StyleController = this.layoutControl;
			this.labelMMX.TabIndex = 43;
			// 
			// spinEditOffsetY
			// 
			this.spinEditOffsetY.Name = "spinEditOffsetY";
			this.spinEditOffsetY.StyleController = this.layoutControl;
			this.spinEditOffsetY.TabIndex = 44;
			// 
			// labelMMY
			// 
			this.labelMMY.Text = "mm";
			this.labelMMY.Name = "labelMMY";
			this.labelMMY.StyleController = this.layoutControl;
			this.labelMMY.TabIndex = 45;
			// 
			// spinEditOffsetA
			// 
			this.spinEditOffsetA.Name = "spinEditOffsetA";
			this.spinEditOffsetA.StyleController = this.layoutControl;
			this.spinEditOffsetA.TabIndex = 46;
			// 
			// labelControlMMA
			// 
			this.labelControlMMA.Text = "mm";
			this.labelControlMMA.Name = "labelControlMMA";
			this.labelControlMMA.StyleController = this.layoutControl;
			this.labelControlMMA.TabIndex = 47;
			// 
			// spinEditOffsetB
			// 
			this.spinEditOffsetB.Name = "spinEditOffsetB";
			this.spinEditOffsetB.StyleController = this.layoutControl;
			this.spinEditOffsetB.TabIndex = 48;
			// 
			// labelControlMMB
			// 
			this.labelControlMMB.Text = "mm";
			this.labelControlMMB.Name = "labelControlMMB";
			this.labelControlMMB.StyleController = this.layoutControl;
			this.labelControlMMB.TabIndex = 49;
			// 
			// spinEditMeasureOffsetX
			// 
			this.spinEditMeasureOffsetX.Name = "spinEditMeasureOffsetX";
			this.spinEditMeasureOffsetX.StyleController = this.layoutControl;
			this.spinEditMeasureOffsetX.TabIndex = 50;
			// 
			// labelXmm
			// 
			this.labelXmm.Text = "mm";
			this.labelXmm.Name = "labelXmm";
			this.labelXmm.StyleController = this.layoutControl;
			this.labelXmm.TabIndex = 51;
			// 
			// spinEditMeasureOffsetY
			// 
			this.spinEditMeasureOffsetY.Name = "spinEditMeasureOffsetY";
			this.spinEditMeasureOffsetY.StyleController = this.layoutControl;
			this.spinEditMeasureOffsetY.TabIndex = 52;
			// 
			// labelYmm
			// 
			this.labelYmm.Text = "mm";
			this.labelYmm.Name = "labelYmm";
			this.labelYmm.StyleController = this.layoutControl;
			this.labelYmm.TabIndex = 53;
			// 
			// radioGroupTangential
			// 
			this.radioGroupTangential.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Off"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "-1"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "+1") });
			this.radioGroupTangential.SelectedIndex = 0;
			this.radioGroupTangential.Name = "radioGroupTangential";
			this.radioGroupTangential.StyleController = this.layoutControl;
			this.radioGroupTangential.TabIndex = 54;
			// 
			// checkEditNotFlightAltitude
			// 
			this.checkEditNotFlightAltitude.Text = "No lifting to flight altitude";
			this.checkEditNotFlightAltitude.Name = "checkEditNotFlightAltitude";
			this.checkEditNotFlightAltitude.StyleController = this.layoutControl;
			this.checkEditNotFlightAltitude.TabIndex = 55;
			// 
			// checkBoxNumberOfRevolutions
			// 
			this.checkBoxNumberOfRevolutions.Text = "Use spindle speed";
			this.checkBoxNumberOfRevolutions.Name = "checkBoxNumberOfRevolutions";
			this.checkBoxNumberOfRevolutions.StyleController = this.layoutControl;
			this.checkBoxNumberOfRevolutions.TabIndex = 56;
			this.checkBoxNumberOfRevolutions.CheckedChanged += new System.EventHandler(this.CheckBoxNumberOfRevolutionsCheckedChanged);
			// 
			// buttonNumberOfRevolutions
			// 
			this.buttonNumberOfRevolutions.Text = "Spindle speed...";
			this.buttonNumberOfRevolutions.Name = "buttonNumberOfRevolutions";
			this.buttonNumberOfRevolutions.StyleController = this.layoutControl;
			this.buttonNumberOfRevolutions.TabIndex = 57;
			this.buttonNumberOfRevolutions.Click += new System.EventHandler(this.ButtonNumberOfRevolutionsClick);
			// 
			// checkEditToollength
			// 
			this.checkEditToollength.Text = "Take tool lengths from the tool list";
			this.checkEditToollength.Name = "checkEditToollength";
			this.checkEditToollength.StyleController = this.layoutControl;
			this.checkEditToollength.TabIndex = 58;
			this.checkEditToollength.CheckedChanged += new System.EventHandler(this.CheckEditToollengthCheckedChanged);
			// 
			// spinEditClampingDeviceOffset
			// 
			this.spinEditClampingDeviceOffset.Name = "spinEditClampingDeviceOffset";
			this.spinEditClampingDeviceOffset.StyleController = this.layoutControl;
			this.spinEditClampingDeviceOffset.TabIndex = 59;
			this.spinEditClampingDeviceOffset.EditValueChanged += new System.EventHandler(this.spinEditClampingDeviceOffset_EditValueChanged);
			// 
			// radioGroupKnifeType
			// 
			this.radioGroupKnifeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Single-edged"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Double-edged") });
			this.radioGroupKnifeType.SelectedIndex = 0;
			this.radioGroupKnifeType.Name = "radioGroupKnifeType";
			this.radioGroupKnifeType.StyleController = this.layoutControl;
			this.radioGroupKnifeType.TabIndex = 60;
			// 
			// radioGroupKnifeTypeB
			// 
			this.radioGroupKnifeTypeB.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Single-edged"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Double-edged") });
			this.radioGroupKnifeTypeB.SelectedIndex = 0;
			this.radioGroupKnifeTypeB.Name = "radioGroupKnifeTypeB";
			this.radioGroupKnifeTypeB.StyleController = this.layoutControl;
			this.radioGroupKnifeTypeB.TabIndex = 61;
			// 
			// checkEditBodyLength
			// 
			this.checkEditBodyLength.Text = "Use body length";
			this.checkEditBodyLength.Name = "checkEditBodyLength";
			this.checkEditBodyLength.StyleController = this.layoutControl;
			this.checkEditBodyLength.TabIndex = 62;
			this.checkEditBodyLength.CheckedChanged += new System.EventHandler(this.checkEditBodyLength_CheckedChanged);
			// 
			// comboBoxEditTools
			// 
			this.comboBoxEditTools.Properties.Items.AddRange(new object[] { "End mill", "Ball nose", "Engrave" });
			this.comboBoxEditTools.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditTools.Name = "comboBoxEditTools";
			this.comboBoxEditTools.StyleController = this.layoutControl;
			this.comboBoxEditTools.TabIndex = 63;
			// 
			// checkEditMMMinute
			// 
			this.checkEditMMMinute.Text = "Speeds in mm/min";
			this.checkEditMMMinute.Name = "checkEditMMMinute";
			this.checkEditMMMinute.StyleController = this.layoutControl;
			this.checkEditMMMinute.TabIndex = 64;
			this.checkEditMMMinute.CheckedChanged += new System.EventHandler(this.checkEditMMMinute_CheckedChanged);
			// 
			// checkEditResetToolStatusToDefaultAfterReboot
			// 
			this.checkEditResetToolStatusToDefaultAfterReboot.Text = "Activate all tools after loading a file";
			this.checkEditResetToolStatusToDefaultAfterReboot.Name = "checkEditResetToolStatusToDefaultAfterReboot";
			this.checkEditResetToolStatusToDefaultAfterReboot.StyleController = this.layoutControl;
			this.checkEditResetToolStatusToDefaultAfterReboot.TabIndex = 65;
			this.checkEditResetToolStatusToDefaultAfterReboot.CheckedChanged += new System.EventHandler(this.checkEditResetToolStatusToDefaultAfterReboot_CheckedChanged);
			// 
			// radioGroupFilter
			// 
			this.radioGroupFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "All tools"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Used tools"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Tools of the tool changer") });
			this.radioGroupFilter.SelectedIndex = 0;
			this.radioGroupFilter.Name = "radioGroupFilter";
			this.radioGroupFilter.StyleController = this.layoutControl;
			this.radioGroupFilter.TabIndex = 66;
			this.radioGroupFilter.SelectedIndexChanged += new System.EventHandler(this.radioGroupFilter_SelectedIndexChanged);
			// 
			// treeListColumnSymbol
			// 
			this.treeListColumnSymbol.Caption = "";
			this.treeListColumnSymbol.FieldName = "Symbol";
			this.treeListColumnSymbol.Name = "treeListColumnSymbol";
			this.treeListColumnSymbol.ColumnEdit = this.repositoryItemPictureEditSymbol;
			this.treeListColumnSymbol.OptionsColumn.AllowEdit = false;
			this.treeListColumnSymbol.Visible = true;
			this.treeListColumnSymbol.VisibleIndex = 0;
			this.treeListColumnSymbol.Width = 30;
			// 
			// treeListColumnNumber
			// 
			this.treeListColumnNumber.Caption = "T";
			this.treeListColumnNumber.FieldName = "Number";
			this.treeListColumnNumber.Name = "treeListColumnNumber";
			this.treeListColumnNumber.OptionsColumn.AllowEdit = false;
			this.treeListColumnNumber.Visible = true;
			this.treeListColumnNumber.VisibleIndex = 1;
			this.treeListColumnNumber.Width = 40;
			// 
			// coltreeListColumnSequence
			// 
			this.coltreeListColumnSequence.Caption = "Sequence";
			this.coltreeListColumnSequence.FieldName = "Sequence";
			this.coltreeListColumnSequence.Name = "coltreeListColumnSequence";
			this.coltreeListColumnSequence.ColumnEdit = this.repositoryItemComboBoxSequence;
			this.coltreeListColumnSequence.Visible = true;
			this.coltreeListColumnSequence.VisibleIndex = 2;
			this.coltreeListColumnSequence.Width = 60;
			// 
			// treeListColumnStatus
			// 
			this.treeListColumnStatus.Caption = "Status";
			this.treeListColumnStatus.FieldName = "Status";
			this.treeListColumnStatus.Name = "treeListColumnStatus";
			this.treeListColumnStatus.OptionsColumn.AllowEdit = false;
			this.treeListColumnStatus.Visible = true;
			this.treeListColumnStatus.VisibleIndex = 3;
			this.treeListColumnStatus.Width = 70;
			// 
			// treeListColumnName
			// 
			this.treeListColumnName.Caption = "Name";
			this.treeListColumnName.FieldName = "Name";
			this.treeListColumnName.Name = "treeListColumnName";
			this.treeListColumnName.ColumnEdit = this.repositoryItemTextEditName;
			this.treeListColumnName.Visible = true;
			this.treeListColumnName.VisibleIndex = 4;
			this.treeListColumnName.Width = 120;
			// 
			// treeListColumnActive
			// 
			this.treeListColumnActive.Caption = "Active";
			this.treeListColumnActive.FieldName = "Active";
			this.treeListColumnActive.Name = "treeListColumnActive";
			this.treeListColumnActive.ColumnEdit = this.repositoryItemCheckEditActive;
			this.treeListColumnActive.Visible = true;
			this.treeListColumnActive.VisibleIndex = 5;
			this.treeListColumnActive.Width = 45;
			// 
			// treeListColumnColor
			// 
			this.treeListColumnColor.Caption = "Colour";
			this.treeListColumnColor.FieldName = "Color";
			this.treeListColumnColor.Name = "treeListColumnColor";
			this.treeListColumnColor.ColumnEdit = this.repositoryItemColorEditColor;
			this.treeListColumnColor.Visible = true;
			this.treeListColumnColor.VisibleIndex = 6;
			this.treeListColumnColor.Width = 60;
			// 
			// treeListColumnDepth
			// 
			this.treeListColumnDepth.Caption = "Depth";
			this.treeListColumnDepth.FieldName = "Depth";
			this.treeListColumnDepth.Name = "treeListColumnDepth";
			this.treeListColumnDepth.ColumnEdit = this.repositoryItemSpinEditDepthZ;
			this.treeListColumnDepth.Visible = true;
			this.treeListColumnDepth.VisibleIndex = 7;
			this.treeListColumnDepth.Width = 60;
			// 
			// treeListColumnDepthTotal
			// 
			this.treeListColumnDepthTotal.Caption = "Depth total";
			this.treeListColumnDepthTotal.FieldName = "DepthTotal";
			this.treeListColumnDepthTotal.Name = "treeListColumnDepthTotal";
			this.treeListColumnDepthTotal.ColumnEdit = this.repositoryItemTextEditReadOnly;
			this.treeListColumnDepthTotal.OptionsColumn.AllowEdit = false;
			this.treeListColumnDepthTotal.Visible = true;
			this.treeListColumnDepthTotal.VisibleIndex = 8;
			this.treeListColumnDepthTotal.Width = 70;
			// 
			// treeListColumnSpeedXY
			// 
			this.treeListColumnSpeedXY.Caption = "Speed XY";
			this.treeListColumnSpeedXY.FieldName = "SpeedXY";
			this.treeListColumnSpeedXY.Name = "treeListColumnSpeedXY";
			this.treeListColumnSpeedXY.ColumnEdit = this.repositoryItemSpinEditSpeedXY;
			this.treeListColumnSpeedXY.Visible = true;
			this.treeListColumnSpeedXY.VisibleIndex = 9;
			this.treeListColumnSpeedXY.Width = 60;
			// 
			// treeListColumnSpeedZDown
			// 
			this.treeListColumnSpeedZDown.Caption = "Speed Z";
			this.treeListColumnSpeedZDown.FieldName = "SpeedZDown";
			this.treeListColumnSpeedZDown.Name = "treeListColumnSpeedZDown";
			this.treeListColumnSpeedZDown.ColumnEdit = this.repositoryItemSpinEditSpeedZDown;
			this.treeListColumnSpeedZDown.Visible = true;
			this.treeListColumnSpeedZDown.VisibleIndex = 10;
			this.treeListColumnSpeedZDown.Width = 60;
			// 
			// treeListColumnSpindlespeed
			// 
			this.treeListColumnSpindlespeed.Caption = "Spindle speed";
			this.treeListColumnSpindlespeed.FieldName = "SpindleSpeed";
			this.treeListColumnSpindlespeed.Name = "treeListColumnSpindlespeed";
			this.treeListColumnSpindlespeed.OptionsColumn.AllowEdit = false;
			this.treeListColumnSpindlespeed.Visible = true;
			this.treeListColumnSpindlespeed.VisibleIndex = 11;
			this.treeListColumnSpindlespeed.Width = 70;
			// 
			// repositoryItemPictureEditSymbol
			// 
			this.repositoryItemPictureEditSymbol.Name = "repositoryItemPictureEditSymbol";
			// 
			// repositoryItemComboBoxSequence
			// 
			this.repositoryItemComboBoxSequence.Name = "repositoryItemComboBoxSequence";
			// 
			// repositoryItemCheckEditActive
			// 
			this.repositoryItemCheckEditActive.Name = "repositoryItemCheckEditActive";
			// 
			// repositoryItemColorEditColor
			// 
			this.repositoryItemColorEditColor.Name = "repositoryItemColorEditColor";
			this.repositoryItemColorEditColor.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemColorEditColor_EditValueChanging);
			// 
			// repositoryItemTextEditName
			// 
			this.repositoryItemTextEditName.Name = "repositoryItemTextEditName";
			this.repositoryItemTextEditName.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemTextEditName_EditValueChanging);
			// 
			// repositoryItemSpinEditDepthZ
			// 
			this.repositoryItemSpinEditDepthZ.Name = "repositoryItemSpinEditDepthZ";
			this.repositoryItemSpinEditDepthZ.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEditDepthZ_EditValueChanged);
			// 
			// repositoryItemSpinEditSpeedXY
			// 
			this.repositoryItemSpinEditSpeedXY.Name = "repositoryItemSpinEditSpeedXY";
			this.repositoryItemSpinEditSpeedXY.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEditSpeedXY_EditValueChanged);
			// 
			// repositoryItemSpinEditSpeedZDown
			// 
			this.repositoryItemSpinEditSpeedZDown.Name = "repositoryItemSpinEditSpeedZDown";
			this.repositoryItemSpinEditSpeedZDown.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEditSpeedZDown_EditValueChanged);
			// 
			// repositoryItemTextEditReadOnly
			// 
			this.repositoryItemTextEditReadOnly.Name = "repositoryItemTextEditReadOnly";
			this.repositoryItemTextEditReadOnly.ReadOnly = true;
			// 
			// svgImageCollection
			// 
			this.svgImageCollection.Add("toolchanger", "image://svgimages/icon builder/toolchanger.svg");
			this.svgImageCollection.Add("agregat", "image://svgimages/icon builder/agregat.svg");
			this.svgImageCollection.Add("tool", "image://svgimages/icon builder/tool.svg");
			// 
			// svgImageCollectionLicenseSymbol
			// 
			this.svgImageCollectionLicenseSymbol.Add("license", "image://svgimages/icon builder/security_key.svg");
			// 
			// dxErrorProvider
			// 
			this.dxErrorProvider.ContainerControl = this;
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.radioGroupTableSelect);
			this.layoutControl.Controls.Add(this.treeListTools);
			this.layoutControl.Controls.Add(this.labelControlInfo);
			this.layoutControl.Controls.Add(this.buttonSelectAll);
			this.layoutControl.Controls.Add(this.simpleButtonDeselectAll);
			this.layoutControl.Controls.Add(this.buttonHelp);
			this.layoutControl.Controls.Add(this.buttonOK);
			this.layoutControl.Controls.Add(this.textBoxNummer);
			this.layoutControl.Controls.Add(this.colorEditToolColor);
			this.layoutControl.Controls.Add(this.comboBoxEditPlace);
			this.layoutControl.Controls.Add(this.comboBoxEditZ2);
			this.layoutControl.Controls.Add(this.spinEditToollength);
			this.layoutControl.Controls.Add(this.labelControlToollengthMM);
			this.layoutControl.Controls.Add(this.panelControlTool);
			this.layoutControl.Controls.Add(this.spinEditVorschubXY);
			this.layoutControl.Controls.Add(this.labelMMSEKvorschubXY);
			this.layoutControl.Controls.Add(this.spinEditVorschubZ);
			this.layoutControl.Controls.Add(this.labelMMSEKvorschubZ);
			this.layoutControl.Controls.Add(this.spinEditHubgeschwindigkeit);
			this.layoutControl.Controls.Add(this.labelmmsekHubgeschwindigkeitZ);
			this.layoutControl.Controls.Add(this.spinEditSpeedA);
			this.layoutControl.Controls.Add(this.labelControlSpeedA);
			this.layoutControl.Controls.Add(this.spinEditNumberOfRevolutions);
			this.layoutControl.Controls.Add(this.labelControlUmin);
			this.layoutControl.Controls.Add(this.spinEditTiefe);
			this.layoutControl.Controls.Add(this.labelTiefeZmm);
			this.layoutControl.Controls.Add(this.spinEditRepetitionOfProcessing);
			this.layoutControl.Controls.Add(this.labelbearbeitungWiederh);
			this.layoutControl.Controls.Add(this.spinEditOfImmersionDepth);
			this.layoutControl.Controls.Add(this.labelZustellMM);
			this.layoutControl.Controls.Add(this.spinEditHeightTotal);
			this.layoutControl.Controls.Add(this.labelHeightTotalMM);
			this.layoutControl.Controls.Add(this.spinEditOffsetZ);
			this.layoutControl.Controls.Add(this.labelControlOffsetZmma);
			this.layoutControl.Controls.Add(this.comboBoxEditRelay);
			this.layoutControl.Controls.Add(this.simpleButtonPlus);
			this.layoutControl.Controls.Add(this.simpleButtonMinus);
			this.layoutControl.Controls.Add(this.textEditRelays);
			this.layoutControl.Controls.Add(this.checkBoxRelayOnForPU);
			this.layoutControl.Controls.Add(this.spinEditWaitingPeriod);
			this.layoutControl.Controls.Add(this.labelControlWaitTimeMS);
			this.layoutControl.Controls.Add(this.checkBoxRelayOnForMeasure);
			this.layoutControl.Controls.Add(this.spinEditOffsetX);
			this.layoutControl.Controls.Add(this.labelMMX);
			this.layoutControl.Controls.Add(this.spinEditOffsetY);
			this.layoutControl.Controls.Add(this.labelMMY);
			this.layoutControl.Controls.Add(this.spinEditOffsetA);
			this.layoutControl.Controls.Add(this.labelControlMMA);
			this.layoutControl.Controls.Add(this.spinEditOffsetB);
			this.layoutControl.Controls.Add(this.labelControlMMB);
			this.layoutControl.Controls.Add(this.spinEditMeasureOffsetX);
			this.layoutControl.Controls.Add(this.labelXmm);
			this.layoutControl.Controls.Add(this.spinEditMeasureOffsetY);
			this.layoutControl.Controls.Add(this.labelYmm);
			this.layoutControl.Controls.Add(this.radioGroupTangential);
			this.layoutControl.Controls.Add(this.checkEditNotFlightAltitude);
			this.layoutControl.Controls.Add(this.checkBoxNumberOfRevolutions);
			this.layoutControl.Controls.Add(this.buttonNumberOfRevolutions);
			this.layoutControl.Controls.Add(this.checkEditToollength);
			this.layoutControl.Controls.Add(this.spinEditClampingDeviceOffset);
			this.layoutControl.Controls.Add(this.radioGroupKnifeType);
			this.layoutControl.Controls.Add(this.radioGroupKnifeTypeB);
			this.layoutControl.Controls.Add(this.checkEditBodyLength);
			this.layoutControl.Controls.Add(this.comboBoxEditTools);
			this.layoutControl.Controls.Add(this.checkEditMMMinute);
			this.layoutControl.Controls.Add(this.checkEditResetToolStatusToDefaultAfterReboot);
			this.layoutControl.Controls.Add(this.radioGroupFilter);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 27);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(1100, 700);
			this.layoutControl.TabIndex = 0;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItemSelectTable,
				this.layoutControlItemToolTable,
				this.layoutControlItemInfo,
				this.layoutControlItemTurnOnTools,
				this.layoutControlItemTurnOffTools,
				this.emptySpaceItem1,
				this.layoutControlItemHelp,
				this.layoutControlItemOK,
				this.tabbedControlGroup});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(1100, 700);
			this.Root.TextVisible = false;
			// 
			// tabbedControlGroup
			// 
			this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlGroupToolProperties,
				this.layoutControlGroup,
				this.layoutControlGroupToolExtras});
			this.tabbedControlGroup.SelectedTabPageIndex = 0;
			this.tabbedControlGroup.Location = new System.Drawing.Point(420, 0);
			this.tabbedControlGroup.Name = "tabbedControlGroup";
			this.tabbedControlGroup.Size = new System.Drawing.Size(660, 650);
			// 
			// layoutControlGroupToolProperties
			// 
			this.layoutControlGroupToolProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlGroupTool,
				this.layoutControlGroupSpeeds,
				this.layoutControlGroupDepthZ,
				this.layoutControlGroupRelays,
				this.layoutControlGroupOffsetOfTheAxes,
				this.layoutControlGroupMeasuringPointOffset,
				this.layoutControlGroupTypeOfKnife});
			this.layoutControlGroupToolProperties.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupToolProperties.Name = "layoutControlGroupToolProperties";
			this.layoutControlGroupToolProperties.Size = new System.Drawing.Size(636, 615);
			this.layoutControlGroupToolProperties.Text = "Tool properties";
			// 
			// layoutControlGroup
			// 
			this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItemUseSpindleSpeed,
				this.layoutControlItemSpindleSpeedButton,
				this.layoutControlItemTakeToolLeengthsFromToolbox,
				this.layoutControlItemOffsetOfClampingDevice,
				this.layoutControlItemTypeOfKnife,
				this.layoutControlItemTypeOfKnifeB,
				this.layoutControlItemBodyLength,
				this.layoutControlItemToolType,
				this.layoutControlItemSpeedsMillimeterPerMinute,
				this.layoutControlItemActivateToolsAfterLoadFile});
			this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup.Name = "layoutControlGroup";
			this.layoutControlGroup.Size = new System.Drawing.Size(636, 615);
			this.layoutControlGroup.Text = "Settings";
			// 
			// layoutControlGroupToolExtras
			// 
			this.layoutControlGroupToolExtras.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItemTools});
			this.layoutControlGroupToolExtras.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupToolExtras.Name = "layoutControlGroupToolExtras";
			this.layoutControlGroupToolExtras.Size = new System.Drawing.Size(636, 615);
			this.layoutControlGroupToolExtras.Text = "Filter";
			// 
			// layoutControlGroupTool
			// 
			this.layoutControlGroupTool.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItemNumber,
				this.layoutControlItemColourOfTool,
				this.layoutControlItemPlaceholder,
				this.layoutControlItemZ2EmbossingPen,
				this.layoutControlItemToolLength,
				this.layoutControlItemMM,
				this.layoutControlItemTool});
			this.layoutControlGroupTool.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupTool.Name = "layoutControlGroupTool";
			this.layoutControlGroupTool.Size = new System.Drawing.Size(310, 330);
			this.layoutControlGroupTool.Text = "Tool";
			// 
			// layoutControlGroupSpeeds
			// 
			this.layoutControlGroupSpeeds.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItemWorkingSpeedXY,
				this.layoutControlItemMMSec,
				this.layoutControlItemWorkingSpeedZ,
				this.layoutControlItemMMSec2,
				this.layoutControlItemLiftingSpeedZ,
				this.layoutControlItemMMSec3,
				this.layoutControlItemSpeedA,
				this.layoutControlItemWorkingSpeedAMMSec,
				this.layoutControlItemSpindleSpeed,
				this.layoutControlItemRMin});
			this.layoutControlGroupSpeeds.Location = new System.Drawing.Point(310, 0);
			this.layoutControlGroupSpeeds.Name = "layoutControlGroupSpeeds";
			this.layoutControlGroupSpeeds.Size = new System.Drawing.Size(326, 180);
			this.layoutControlGroupSpeeds.Text = "Speeds";
			// 
			// layoutControlGroupDepthZ
			// 
			this.layoutControlGroupDepthZ.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItemMillingDepthZ,
				this.layoutControlItemMM2,
				this.layoutControlItemRepetitionOfProcessing,
				this.layoutControlItemNumberOfPieces,
				this.layoutControlItemCorrectionOfImmersion,
				this.layoutControlItemMM3,
				this.layoutControlItemMillingDepthTotal,
				this.layoutControlItemMM4,
				this.layoutControlItemOffsetZ,
				this.layoutControlItemMM5,
				this.emptySpaceItem3});
			this.layoutControlGroupDepthZ.Location = new System.Drawing.Point(310, 180);
			this.layoutControlGroupDepthZ.Name = "layoutControlGroupDepthZ";
			this.layoutControlGroupDepthZ.Size = new System.Drawing.Size(326, 180);
			this.layoutControlGroupDepthZ.Text = "Depth Z";
			// 
			// layoutControlGroupRelays
			// 
			this.layoutControlGroupRelays.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItemOutput,
				this.layoutControlItemOutputAdd,
				this.layoutControlItemOutputDel,
				this.layoutControlItemRelay,
				this.layoutControlItemRelayOnValidForIdleMoveToo,
				this.layoutControlItemWaitingPeriod,
				this.layoutControlItemMS,
				this.layoutControlItemRelayValidForToolMeasuringToo});
			this.layoutControlGroupRelays.Location = new System.Drawing.Point(0, 330);
			this.layoutControlGroupRelays.Name = "layoutControlGroupRelays";
			this.layoutControlGroupRelays.Size = new System.Drawing.Size(310, 180);
			this.layoutControlGroupRelays.Text = "Relays";
			// 
			// layoutControlGroupOffsetOfTheAxes
			// 
			this.layoutControlGroupOffsetOfTheAxes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItemOffsetX,
				this.layoutControlItemMM9,
				this.layoutControlItemOffsetY,
				this.layoutControlItemMM10,
				this.layoutControlItemOffsetA,
				this.layoutControlItemMM11,
				this.layoutControlItemOffsetB,
				this.layoutControlItemMM12,
				this.emptySpaceItem4});
			this.layoutControlGroupOffsetOfTheAxes.Location = new System.Drawing.Point(310, 360);
			this.layoutControlGroupOffsetOfTheAxes.Name = "layoutControlGroupOffsetOfTheAxes";
			this.layoutControlGroupOffsetOfTheAxes.Size = new System.Drawing.Size(326, 150);
			this.layoutControlGroupOffsetOfTheAxes.Text = "Offset of the axes";
			// 
			// layoutControlGroupMeasuringPointOffset
			// 
			this.layoutControlGroupMeasuringPointOffset.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItemMeasuringPointOffsetX,
				this.layoutControlItemMM7,
				this.layoutControlItemMeasuringPointOffsetY,
				this.layoutControlItemMM8,
				this.emptySpaceItem5});
			this.layoutControlGroupMeasuringPointOffset.Location = new System.Drawing.Point(0, 510);
			this.layoutControlGroupMeasuringPointOffset.Name = "layoutControlGroupMeasuringPointOffset";
			this.layoutControlGroupMeasuringPointOffset.Size = new System.Drawing.Size(310, 105);
			this.layoutControlGroupMeasuringPointOffset.Text = "Measuring point offset";
			// 
			// layoutControlGroupTypeOfKnife
			// 
			this.layoutControlGroupTypeOfKnife.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItemTangential,
				this.layoutControlItemNotFlightAltitude});
			this.layoutControlGroupTypeOfKnife.Location = new System.Drawing.Point(310, 510);
			this.layoutControlGroupTypeOfKnife.Name = "layoutControlGroupTypeOfKnife";
			this.layoutControlGroupTypeOfKnife.Size = new System.Drawing.Size(326, 105);
			this.layoutControlGroupTypeOfKnife.Text = "Tangential";
			// 
			// layoutControlItemSelectTable
			// 
			this.layoutControlItemSelectTable.Control = this.radioGroupTableSelect;
			this.layoutControlItemSelectTable.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemSelectTable.Name = "layoutControlItemSelectTable";
			this.layoutControlItemSelectTable.Size = new System.Drawing.Size(420, 30);
			this.layoutControlItemSelectTable.Text = "Table";
			this.layoutControlItemSelectTable.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemToolTable
			// 
			this.layoutControlItemToolTable.Control = this.treeListTools;
			this.layoutControlItemToolTable.Location = new System.Drawing.Point(0, 30);
			this.layoutControlItemToolTable.Name = "layoutControlItemToolTable";
			this.layoutControlItemToolTable.Size = new System.Drawing.Size(420, 564);
			this.layoutControlItemToolTable.Text = "Tools";
			this.layoutControlItemToolTable.TextVisible = false;
			// 
			// layoutControlItemInfo
			// 
			this.layoutControlItemInfo.Control = this.labelControlInfo;
			this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 594);
			this.layoutControlItemInfo.Name = "layoutControlItemInfo";
			this.layoutControlItemInfo.Size = new System.Drawing.Size(420, 30);
			this.layoutControlItemInfo.Text = "Info";
			this.layoutControlItemInfo.TextVisible = false;
			// 
			// layoutControlItemTurnOnTools
			// 
			this.layoutControlItemTurnOnTools.Control = this.buttonSelectAll;
			this.layoutControlItemTurnOnTools.Location = new System.Drawing.Point(0, 624);
			this.layoutControlItemTurnOnTools.Name = "layoutControlItemTurnOnTools";
			this.layoutControlItemTurnOnTools.Size = new System.Drawing.Size(210, 26);
			this.layoutControlItemTurnOnTools.Text = "Turn on all tools";
			this.layoutControlItemTurnOnTools.TextVisible = false;
			// 
			// layoutControlItemTurnOffTools
			// 
			this.layoutControlItemTurnOffTools.Control = this.simpleButtonDeselectAll;
			this.layoutControlItemTurnOffTools.Location = new System.Drawing.Point(210, 624);
			this.layoutControlItemTurnOffTools.Name = "layoutControlItemTurnOffTools";
			this.layoutControlItemTurnOffTools.Size = new System.Drawing.Size(210, 26);
			this.layoutControlItemTurnOffTools.Text = "Turn off all tools";
			this.layoutControlItemTurnOffTools.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 650);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(760, 26);
			// 
			// layoutControlItemHelp
			// 
			this.layoutControlItemHelp.Control = this.buttonHelp;
			this.layoutControlItemHelp.Location = new System.Drawing.Point(760, 650);
			this.layoutControlItemHelp.Name = "layoutControlItemHelp";
			this.layoutControlItemHelp.Size = new System.Drawing.Size(160, 26);
			this.layoutControlItemHelp.Text = "Help";
			this.layoutControlItemHelp.TextVisible = false;
			// 
			// layoutControlItemOK
			// 
			this.layoutControlItemOK.Control = this.buttonOK;
			this.layoutControlItemOK.Location = new System.Drawing.Point(920, 650);
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size(160, 26);
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextVisible = false;
			// 
			// layoutControlItemNumber
			// 
			this.layoutControlItemNumber.Control = this.textBoxNummer;
			this.layoutControlItemNumber.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemNumber.Name = "layoutControlItemNumber";
			this.layoutControlItemNumber.Size = new System.Drawing.Size(286, 26);
			this.layoutControlItemNumber.Text = "Number";
			this.layoutControlItemNumber.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemColourOfTool
			// 
			this.layoutControlItemColourOfTool.Control = this.colorEditToolColor;
			this.layoutControlItemColourOfTool.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItemColourOfTool.Name = "layoutControlItemColourOfTool";
			this.layoutControlItemColourOfTool.Size = new System.Drawing.Size(286, 26);
			this.layoutControlItemColourOfTool.Text = "Colour";
			this.layoutControlItemColourOfTool.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemPlaceholder
			// 
			this.layoutControlItemPlaceholder.Control = this.comboBoxEditPlace;
			this.layoutControlItemPlaceholder.Location = new System.Drawing.Point(0, 52);
			this.layoutControlItemPlaceholder.Name = "layoutControlItemPlaceholder";
			this.layoutControlItemPlaceholder.Size = new System.Drawing.Size(286, 26);
			this.layoutControlItemPlaceholder.Text = "Place";
			this.layoutControlItemPlaceholder.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemZ2EmbossingPen
			// 
			this.layoutControlItemZ2EmbossingPen.Control = this.comboBoxEditZ2;
			this.layoutControlItemZ2EmbossingPen.Location = new System.Drawing.Point(0, 78);
			this.layoutControlItemZ2EmbossingPen.Name = "layoutControlItemZ2EmbossingPen";
			this.layoutControlItemZ2EmbossingPen.Size = new System.Drawing.Size(286, 26);
			this.layoutControlItemZ2EmbossingPen.Text = "Z2 embossing pen";
			this.layoutControlItemZ2EmbossingPen.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemToolLength
			// 
			this.layoutControlItemToolLength.Control = this.spinEditToollength;
			this.layoutControlItemToolLength.Location = new System.Drawing.Point(0, 104);
			this.layoutControlItemToolLength.Name = "layoutControlItemToolLength";
			this.layoutControlItemToolLength.Size = new System.Drawing.Size(236, 26);
			this.layoutControlItemToolLength.Text = "Tool length";
			this.layoutControlItemToolLength.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemMM
			// 
			this.layoutControlItemMM.Control = this.labelControlToollengthMM;
			this.layoutControlItemMM.Location = new System.Drawing.Point(236, 104);
			this.layoutControlItemMM.Name = "layoutControlItemMM";
			this.layoutControlItemMM.Size = new System.Drawing.Size(50, 26);
			this.layoutControlItemMM.Text = "mm";
			this.layoutControlItemMM.TextVisible = false;
			// 
			// layoutControlItemTool
			// 
			this.layoutControlItemTool.Control = this.panelControlTool;
			this.layoutControlItemTool.Location = new System.Drawing.Point(0, 130);
			this.layoutControlItemTool.Name = "layoutControlItemTool";
			this.layoutControlItemTool.Size = new System.Drawing.Size(286, 150);
			this.layoutControlItemTool.Text = "Tool type";
			this.layoutControlItemTool.TextVisible = false;
			// 
			// layoutControlItemWorkingSpeedXY
			// 
			this.layoutControlItemWorkingSpeedXY.Control = this.spinEditVorschubXY;
			this.layoutControlItemWorkingSpeedXY.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemWorkingSpeedXY.Name = "layoutControlItemWorkingSpeedXY";
			this.layoutControlItemWorkingSpeedXY.Size = new System.Drawing.Size(222, 26);
			this.layoutControlItemWorkingSpeedXY.Text = "Working speed XY";
			this.layoutControlItemWorkingSpeedXY.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemMMSec
			// 
			this.layoutControlItemMMSec.Control = this.labelMMSEKvorschubXY;
			this.layoutControlItemMMSec.Location = new System.Drawing.Point(222, 0);
			this.layoutControlItemMMSec.Name = "layoutControlItemMMSec";
			this.layoutControlItemMMSec.Size = new System.Drawing.Size(80, 26);
			this.layoutControlItemMMSec.Text = "mm/s";
			this.layoutControlItemMMSec.TextVisible = false;
			// 
			// layoutControlItemWorkingSpeedZ
			// 
			this.layoutControlItemWorkingSpeedZ.Control = this.spinEditVorschubZ;
			this.layoutControlItemWorkingSpeedZ.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItemWorkingSpeedZ.Name = "layoutControlItemWorkingSpeedZ";
			this.layoutControlItemWorkingSpeedZ.Size = new System.Drawing.Size(222, 26);
			this.layoutControlItemWorkingSpeedZ.Text = "Working speed Z";
			this.layoutControlItemWorkingSpeedZ.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemMMSec2
			// 
			this.layoutControlItemMMSec2.Control = this.labelMMSEKvorschubZ;
			this.layoutControlItemMMSec2.Location = new System.Drawing.Point(222, 26);
			this.layoutControlItemMMSec2.Name = "layoutControlItemMMSec2";
			this.layoutControlItemMMSec2.Size = new System.Drawing.Size(80, 26);
			this.layoutControlItemMMSec2.Text = "mm/s";
			this.layoutControlItemMMSec2.TextVisible = false;
			// 
			// layoutControlItemLiftingSpeedZ
			// 
			this.layoutControlItemLiftingSpeedZ.Control = this.spinEditHubgeschwindigkeit;
			this.layoutControlItemLiftingSpeedZ.Location = new System.Drawing.Point(0, 52);
			this.layoutControlItemLiftingSpeedZ.Name = "layoutControlItemLiftingSpeedZ";
			this.layoutControlItemLiftingSpeedZ.Size = new System.Drawing.Size(222, 26);
			this.layoutControlItemLiftingSpeedZ.Text = "Lifting speed Z";
			this.layoutControlItemLiftingSpeedZ.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemMMSec3
			// 
			this.layoutControlItemMMSec3.Control = this.labelmmsekHubgeschwindigkeitZ;
			this.layoutControlItemMMSec3.Location = new System.Drawing.Point(222, 52);
			this.layoutControlItemMMSec3.Name = "layoutControlItemMMSec3";
			this.layoutControlItemMMSec3.Size = new System.Drawing.Size(80, 26);
			this.layoutControlItemMMSec3.Text = "mm/s";
			this.layoutControlItemMMSec3.TextVisible = false;
			// 
			// layoutControlItemSpeedA
			// 
			this.layoutControlItemSpeedA.Control = this.spinEditSpeedA;
			this.layoutControlItemSpeedA.Location = new System.Drawing.Point(0, 78);
			this.layoutControlItemSpeedA.Name = "layoutControlItemSpeedA";
			this.layoutControlItemSpeedA.Size = new System.Drawing.Size(222, 26);
			this.layoutControlItemSpeedA.Text = "Working speed A";
			this.layoutControlItemSpeedA.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemWorkingSpeedAMMSec
			// 
			this.layoutControlItemWorkingSpeedAMMSec.Control = this.labelControlSpeedA;
			this.layoutControlItemWorkingSpeedAMMSec.Location = new System.Drawing.Point(222, 78);
			this.layoutControlItemWorkingSpeedAMMSec.Name = "layoutControlItemWorkingSpeedAMMSec";
			this.layoutControlItemWorkingSpeedAMMSec.Size = new System.Drawing.Size(80, 26);
			this.layoutControlItemWorkingSpeedAMMSec.Text = "mm/s";
			this.layoutControlItemWorkingSpeedAMMSec.TextVisible = false;
			// 
			// layoutControlItemSpindleSpeed
			// 
			this.layoutControlItemSpindleSpeed.Control = this.spinEditNumberOfRevolutions;
			this.layoutControlItemSpindleSpeed.Location = new System.Drawing.Point(0, 104);
			this.layoutControlItemSpindleSpeed.Name = "layoutControlItemSpindleSpeed";
			this.layoutControlItemSpindleSpeed.Size = new System.Drawing.Size(222, 26);
			this.layoutControlItemSpindleSpeed.Text = "Spindle speed";
			this.layoutControlItemSpindleSpeed.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemRMin
			// 
			this.layoutControlItemRMin.Control = this.labelControlUmin;
			this.layoutControlItemRMin.Location = new System.Drawing.Point(222, 104);
			this.layoutControlItemRMin.Name = "layoutControlItemRMin";
			this.layoutControlItemRMin.Size = new System.Drawing.Size(80, 26);
			this.layoutControlItemRMin.Text = "r/min";
			this.layoutControlItemRMin.TextVisible = false;
			// 
			// layoutControlItemMillingDepthZ
			// 
			this.layoutControlItemMillingDepthZ.Control = this.spinEditTiefe;
			this.layoutControlItemMillingDepthZ.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemMillingDepthZ.Name = "layoutControlItemMillingDepthZ";
			this.layoutControlItemMillingDepthZ.Size = new System.Drawing.Size(222, 26);
			this.layoutControlItemMillingDepthZ.Text = "Milling depth Z";
			this.layoutControlItemMillingDepthZ.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemMM2
			// 
			this.layoutControlItemMM2.Control = this.labelTiefeZmm;
			this.layoutControlItemMM2.Location = new System.Drawing.Point(222, 0);
			this.layoutControlItemMM2.Name = "layoutControlItemMM2";
			this.layoutControlItemMM2.Size = new System.Drawing.Size(80, 26);
			this.layoutControlItemMM2.Text = "mm";
			this.layoutControlItemMM2.TextVisible = false;
			// 
			// layoutControlItemRepetitionOfProcessing
			// 
			this.layoutControlItemRepetitionOfProcessing.Control = this.spinEditRepetitionOfProcessing;
			this.layoutControlItemRepetitionOfProcessing.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItemRepetitionOfProcessing.Name = "layoutControlItemRepetitionOfProcessing";
			this.layoutControlItemRepetitionOfProcessing.Size = new System.Drawing.Size(222, 26);
			this.layoutControlItemRepetitionOfProcessing.Text = "Repetitions";
			this.layoutControlItemRepetitionOfProcessing.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemNumberOfPieces
			// 
			this.layoutControlItemNumberOfPieces.Control = this.labelbearbeitungWiederh;
			this.layoutControlItemNumberOfPieces.Location = new System.Drawing.Point(222, 26);
			this.layoutControlItemNumberOfPieces.Name = "layoutControlItemNumberOfPieces";
			this.layoutControlItemNumberOfPieces.Size = new System.Drawing.Size(80, 26);
			this.layoutControlItemNumberOfPieces.Text = "x";
			this.layoutControlItemNumberOfPieces.TextVisible = false;
			// 
			// layoutControlItemCorrectionOfImmersion
			// 
			this.layoutControlItemCorrectionOfImmersion.Control = this.spinEditOfImmersionDepth;
			this.layoutControlItemCorrectionOfImmersion.Location = new System.Drawing.Point(0, 52);
			this.layoutControlItemCorrectionOfImmersion.Name = "layoutControlItemCorrectionOfImmersion";
			this.layoutControlItemCorrectionOfImmersion.Size = new System.Drawing.Size(222, 26);
			this.layoutControlItemCorrectionOfImmersion.Text = "Infeed per repetition";
			this.layoutControlItemCorrectionOfImmersion.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemMM3
			// 
			this.layoutControlItemMM3.Control = this.labelZustellMM;
			this.layoutControlItemMM3.Location = new System.Drawing.Point(222, 52);
			this.layoutControlItemMM3.Name = "layoutControlItemMM3";
			this.layoutControlItemMM3.Size = new System.Drawing.Size(80, 26);
			this.layoutControlItemMM3.Text = "mm";
			this.layoutControlItemMM3.TextVisible = false;
			// 
			// layoutControlItemMillingDepthTotal
			// 
			this.layoutControlItemMillingDepthTotal.Control = this.spinEditHeightTotal;
			this.layoutControlItemMillingDepthTotal.Location = new System.Drawing.Point(0, 78);
			this.layoutControlItemMillingDepthTotal.Name = "layoutControlItemMillingDepthTotal";
			this.layoutControlItemMillingDepthTotal.Size = new System.Drawing.Size(222, 26);
			this.layoutControlItemMillingDepthTotal.Text = "Milling depth total";
			this.layoutControlItemMillingDepthTotal.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemMM4
			// 
			this.layoutControlItemMM4.Control = this.labelHeightTotalMM;
			this.layoutControlItemMM4.Location = new System.Drawing.Point(222, 78);
			this.layoutControlItemMM4.Name = "layoutControlItemMM4";
			this.layoutControlItemMM4.Size = new System.Drawing.Size(80, 26);
			this.layoutControlItemMM4.Text = "mm";
			this.layoutControlItemMM4.TextVisible = false;
			// 
			// layoutControlItemOffsetZ
			// 
			this.layoutControlItemOffsetZ.Control = this.spinEditOffsetZ;
			this.layoutControlItemOffsetZ.Location = new System.Drawing.Point(0, 104);
			this.layoutControlItemOffsetZ.Name = "layoutControlItemOffsetZ";
			this.layoutControlItemOffsetZ.Size = new System.Drawing.Size(222, 26);
			this.layoutControlItemOffsetZ.Text = "Offset Z";
			this.layoutControlItemOffsetZ.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemMM5
			// 
			this.layoutControlItemMM5.Control = this.labelControlOffsetZmma;
			this.layoutControlItemMM5.Location = new System.Drawing.Point(222, 104);
			this.layoutControlItemMM5.Name = "layoutControlItemMM5";
			this.layoutControlItemMM5.Size = new System.Drawing.Size(80, 26);
			this.layoutControlItemMM5.Text = "mm";
			this.layoutControlItemMM5.TextVisible = false;
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.Location = new System.Drawing.Point(0, 130);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(302, 2);
			// 
			// layoutControlItemOutput
			// 
			this.layoutControlItemOutput.Control = this.comboBoxEditRelay;
			this.layoutControlItemOutput.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemOutput.Name = "layoutControlItemOutput";
			this.layoutControlItemOutput.Size = new System.Drawing.Size(190, 26);
			this.layoutControlItemOutput.Text = "Output";
			this.layoutControlItemOutput.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemOutputAdd
			// 
			this.layoutControlItemOutputAdd.Control = this.simpleButtonPlus;
			this.layoutControlItemOutputAdd.Location = new System.Drawing.Point(190, 0);
			this.layoutControlItemOutputAdd.Name = "layoutControlItemOutputAdd";
			this.layoutControlItemOutputAdd.Size = new System.Drawing.Size(48, 26);
			this.layoutControlItemOutputAdd.Text = "+";
			this.layoutControlItemOutputAdd.TextVisible = false;
			// 
			// layoutControlItemOutputDel
			// 
			this.layoutControlItemOutputDel.Control = this.simpleButtonMinus;
			this.layoutControlItemOutputDel.Location = new System.Drawing.Point(238, 0);
			this.layoutControlItemOutputDel.Name = "layoutControlItemOutputDel";
			this.layoutControlItemOutputDel.Size = new System.Drawing.Size(48, 26);
			this.layoutControlItemOutputDel.Text = "-";
			this.layoutControlItemOutputDel.TextVisible = false;
			// 
			// layoutControlItemRelay
			// 
			this.layoutControlItemRelay.Control = this.textEditRelays;
			this.layoutControlItemRelay.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItemRelay.Name = "layoutControlItemRelay";
			this.layoutControlItemRelay.Size = new System.Drawing.Size(286, 26);
			this.layoutControlItemRelay.Text = "Relays";
			this.layoutControlItemRelay.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemRelayOnValidForIdleMoveToo
			// 
			this.layoutControlItemRelayOnValidForIdleMoveToo.Control = this.checkBoxRelayOnForPU;
			this.layoutControlItemRelayOnValidForIdleMoveToo.Location = new System.Drawing.Point(0, 52);
			this.layoutControlItemRelayOnValidForIdleMoveToo.Name = "layoutControlItemRelayOnValidForIdleMoveToo";
			this.layoutControlItemRelayOnValidForIdleMoveToo.Size = new System.Drawing.Size(286, 26);
			this.layoutControlItemRelayOnValidForIdleMoveToo.Text = "Relays on for idle moves too";
			this.layoutControlItemRelayOnValidForIdleMoveToo.TextVisible = false;
			// 
			// layoutControlItemWaitingPeriod
			// 
			this.layoutControlItemWaitingPeriod.Control = this.spinEditWaitingPeriod;
			this.layoutControlItemWaitingPeriod.Location = new System.Drawing.Point(0, 78);
			this.layoutControlItemWaitingPeriod.Name = "layoutControlItemWaitingPeriod";
			this.layoutControlItemWaitingPeriod.Size = new System.Drawing.Size(236, 26);
			this.layoutControlItemWaitingPeriod.Text = "Waiting period";
			this.layoutControlItemWaitingPeriod.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemMS
			// 
			this.layoutControlItemMS.Control = this.labelControlWaitTimeMS;
			this.layoutControlItemMS.Location = new System.Drawing.Point(236, 78);
			this.layoutControlItemMS.Name = "layoutControlItemMS";
			this.layoutControlItemMS.Size = new System.Drawing.Size(50, 26);
			this.layoutControlItemMS.Text = "ms";
			this.layoutControlItemMS.TextVisible = false;
			// 
			// layoutControlItemRelayValidForToolMeasuringToo
			// 
			this.layoutControlItemRelayValidForToolMeasuringToo.Control = this.checkBoxRelayOnForMeasure;
			this.layoutControlItemRelayValidForToolMeasuringToo.Location = new System.Drawing.Point(0, 104);
			this.layoutControlItemRelayValidForToolMeasuringToo.Name = "layoutControlItemRelayValidForToolMeasuringToo";
			this.layoutControlItemRelayValidForToolMeasuringToo.Size = new System.Drawing.Size(286, 26);
			this.layoutControlItemRelayValidForToolMeasuringToo.Text = "Relays on for tool measuring too";
			this.layoutControlItemRelayValidForToolMeasuringToo.TextVisible = false;
			// 
			// layoutControlItemOffsetX
			// 
			this.layoutControlItemOffsetX.Control = this.spinEditOffsetX;
			this.layoutControlItemOffsetX.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemOffsetX.Name = "layoutControlItemOffsetX";
			this.layoutControlItemOffsetX.Size = new System.Drawing.Size(222, 26);
			this.layoutControlItemOffsetX.Text = "Offset X";
			this.layoutControlItemOffsetX.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemMM9
			// 
			this.layoutControlItemMM9.Control = this.labelMMX;
			this.layoutControlItemMM9.Location = new System.Drawing.Point(222, 0);
			this.layoutControlItemMM9.Name = "layoutControlItemMM9";
			this.layoutControlItemMM9.Size = new System.Drawing.Size(80, 26);
			this.layoutControlItemMM9.Text = "mm";
			this.layoutControlItemMM9.TextVisible = false;
			// 
			// layoutControlItemOffsetY
			// 
			this.layoutControlItemOffsetY.Control = this.spinEditOffsetY;
			this.layoutControlItemOffsetY.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItemOffsetY.Name = "layoutControlItemOffsetY";
			this.layoutControlItemOffsetY.Size = new System.Drawing.Size(222, 26);
			this.layoutControlItemOffsetY.Text = "Offset Y";
			this.layoutControlItemOffsetY.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemMM10
			// 
			this.layoutControlItemMM10.Control = this.labelMMY;
			this.layoutControlItemMM10.Location = new System.Drawing.Point(222, 26);
			this.layoutControlItemMM10.Name = "layoutControlItemMM10";
			this.layoutControlItemMM10.Size = new System.Drawing.Size(80, 26);
			this.layoutControlItemMM10.Text = "mm";
			this.layoutControlItemMM10.TextVisible = false;
			// 
			// layoutControlItemOffsetA
			// 
			this.layoutControlItemOffsetA.Control = this.spinEditOffsetA;
			this.layoutControlItemOffsetA.Location = new System.Drawing.Point(0, 52);
			this.layoutControlItemOffsetA.Name = "layoutControlItemOffsetA";
			this.layoutControlItemOffsetA.Size = new System.Drawing.Size(222, 26);
			this.layoutControlItemOffsetA.Text = "Offset A";
			this.layoutControlItemOffsetA.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemMM11
			// 
			this.layoutControlItemMM11.Control = this.labelControlMMA;
			this.layoutControlItemMM11.Location = new System.Drawing.Point(222, 52);
			this.layoutControlItemMM11.Name = "layoutControlItemMM11";
			this.layoutControlItemMM11.Size = new System.Drawing.Size(80, 26);
			this.layoutControlItemMM11.Text = "mm";
			this.layoutControlItemMM11.TextVisible = false;
			// 
			// layoutControlItemOffsetB
			// 
			this.layoutControlItemOffsetB.Control = this.spinEditOffsetB;
			this.layoutControlItemOffsetB.Location = new System.Drawing.Point(0, 78);
			this.layoutControlItemOffsetB.Name = "layoutControlItemOffsetB";
			this.layoutControlItemOffsetB.Size = new System.Drawing.Size(222, 26);
			this.layoutControlItemOffsetB.Text = "Offset B";
			this.layoutControlItemOffsetB.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemMM12
			// 
			this.layoutControlItemMM12.Control = this.labelControlMMB;
			this.layoutControlItemMM12.Location = new System.Drawing.Point(222, 78);
			this.layoutControlItemMM12.Name = "layoutControlItemMM12";
			this.layoutControlItemMM12.Size = new System.Drawing.Size(80, 26);
			this.layoutControlItemMM12.Text = "mm";
			this.layoutControlItemMM12.TextVisible = false;
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.Location = new System.Drawing.Point(0, 104);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(302, 2);
			// 
			// layoutControlItemMeasuringPointOffsetX
			// 
			this.layoutControlItemMeasuringPointOffsetX.Control = this.spinEditMeasureOffsetX;
			this.layoutControlItemMeasuringPointOffsetX.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemMeasuringPointOffsetX.Name = "layoutControlItemMeasuringPointOffsetX";
			this.layoutControlItemMeasuringPointOffsetX.Size = new System.Drawing.Size(236, 26);
			this.layoutControlItemMeasuringPointOffsetX.Text = "Offset X";
			this.layoutControlItemMeasuringPointOffsetX.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemMM7
			// 
			this.layoutControlItemMM7.Control = this.labelXmm;
			this.layoutControlItemMM7.Location = new System.Drawing.Point(236, 0);
			this.layoutControlItemMM7.Name = "layoutControlItemMM7";
			this.layoutControlItemMM7.Size = new System.Drawing.Size(50, 26);
			this.layoutControlItemMM7.Text = "mm";
			this.layoutControlItemMM7.TextVisible = false;
			// 
			// layoutControlItemMeasuringPointOffsetY
			// 
			this.layoutControlItemMeasuringPointOffsetY.Control = this.spinEditMeasureOffsetY;
			this.layoutControlItemMeasuringPointOffsetY.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItemMeasuringPointOffsetY.Name = "layoutControlItemMeasuringPointOffsetY";
			this.layoutControlItemMeasuringPointOffsetY.Size = new System.Drawing.Size(236, 26);
			this.layoutControlItemMeasuringPointOffsetY.Text = "Offset Y";
			this.layoutControlItemMeasuringPointOffsetY.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemMM8
			// 
			this.layoutControlItemMM8.Control = this.labelYmm;
			this.layoutControlItemMM8.Location = new System.Drawing.Point(236, 26);
			this.layoutControlItemMM8.Name = "layoutControlItemMM8";
			this.layoutControlItemMM8.Size = new System.Drawing.Size(50, 26);
			this.layoutControlItemMM8.Text = "mm";
			this.layoutControlItemMM8.TextVisible = false;
			// 
			// emptySpaceItem5
			// 
			this.emptySpaceItem5.Location = new System.Drawing.Point(0, 52);
			this.emptySpaceItem5.Name = "emptySpaceItem5";
			this.emptySpaceItem5.Size = new System.Drawing.Size(286, 2);
			// 
			// layoutControlItemTangential
			// 
			this.layoutControlItemTangential.Control = this.radioGroupTangential;
			this.layoutControlItemTangential.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemTangential.Name = "layoutControlItemTangential";
			this.layoutControlItemTangential.Size = new System.Drawing.Size(302, 30);
			this.layoutControlItemTangential.Text = "Tangential";
			this.layoutControlItemTangential.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemNotFlightAltitude
			// 
			this.layoutControlItemNotFlightAltitude.Control = this.checkEditNotFlightAltitude;
			this.layoutControlItemNotFlightAltitude.Location = new System.Drawing.Point(0, 30);
			this.layoutControlItemNotFlightAltitude.Name = "layoutControlItemNotFlightAltitude";
			this.layoutControlItemNotFlightAltitude.Size = new System.Drawing.Size(302, 26);
			this.layoutControlItemNotFlightAltitude.Text = "No lifting to flight altitude";
			this.layoutControlItemNotFlightAltitude.TextVisible = false;
			// 
			// layoutControlItemUseSpindleSpeed
			// 
			this.layoutControlItemUseSpindleSpeed.Control = this.checkBoxNumberOfRevolutions;
			this.layoutControlItemUseSpindleSpeed.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemUseSpindleSpeed.Name = "layoutControlItemUseSpindleSpeed";
			this.layoutControlItemUseSpindleSpeed.Size = new System.Drawing.Size(400, 26);
			this.layoutControlItemUseSpindleSpeed.Text = "Use spindle speed";
			this.layoutControlItemUseSpindleSpeed.TextVisible = false;
			// 
			// layoutControlItemSpindleSpeedButton
			// 
			this.layoutControlItemSpindleSpeedButton.Control = this.buttonNumberOfRevolutions;
			this.layoutControlItemSpindleSpeedButton.Location = new System.Drawing.Point(400, 0);
			this.layoutControlItemSpindleSpeedButton.Name = "layoutControlItemSpindleSpeedButton";
			this.layoutControlItemSpindleSpeedButton.Size = new System.Drawing.Size(212, 26);
			this.layoutControlItemSpindleSpeedButton.Text = "Spindle speed...";
			this.layoutControlItemSpindleSpeedButton.TextVisible = false;
			// 
			// layoutControlItemTakeToolLeengthsFromToolbox
			// 
			this.layoutControlItemTakeToolLeengthsFromToolbox.Control = this.checkEditToollength;
			this.layoutControlItemTakeToolLeengthsFromToolbox.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItemTakeToolLeengthsFromToolbox.Name = "layoutControlItemTakeToolLeengthsFromToolbox";
			this.layoutControlItemTakeToolLeengthsFromToolbox.Size = new System.Drawing.Size(612, 26);
			this.layoutControlItemTakeToolLeengthsFromToolbox.Text = "Take tool lengths from the tool list";
			this.layoutControlItemTakeToolLeengthsFromToolbox.TextVisible = false;
			// 
			// layoutControlItemOffsetOfClampingDevice
			// 
			this.layoutControlItemOffsetOfClampingDevice.Control = this.spinEditClampingDeviceOffset;
			this.layoutControlItemOffsetOfClampingDevice.Location = new System.Drawing.Point(0, 52);
			this.layoutControlItemOffsetOfClampingDevice.Name = "layoutControlItemOffsetOfClampingDevice";
			this.layoutControlItemOffsetOfClampingDevice.Size = new System.Drawing.Size(612, 26);
			this.layoutControlItemOffsetOfClampingDevice.Text = "Offset of the clamping device";
			this.layoutControlItemOffsetOfClampingDevice.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemTypeOfKnife
			// 
			this.layoutControlItemTypeOfKnife.Control = this.radioGroupKnifeType;
			this.layoutControlItemTypeOfKnife.Location = new System.Drawing.Point(0, 78);
			this.layoutControlItemTypeOfKnife.Name = "layoutControlItemTypeOfKnife";
			this.layoutControlItemTypeOfKnife.Size = new System.Drawing.Size(612, 30);
			this.layoutControlItemTypeOfKnife.Text = "Type of knife A";
			this.layoutControlItemTypeOfKnife.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemTypeOfKnifeB
			// 
			this.layoutControlItemTypeOfKnifeB.Control = this.radioGroupKnifeTypeB;
			this.layoutControlItemTypeOfKnifeB.Location = new System.Drawing.Point(0, 108);
			this.layoutControlItemTypeOfKnifeB.Name = "layoutControlItemTypeOfKnifeB";
			this.layoutControlItemTypeOfKnifeB.Size = new System.Drawing.Size(612, 30);
			this.layoutControlItemTypeOfKnifeB.Text = "Type of knife B";
			this.layoutControlItemTypeOfKnifeB.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemBodyLength
			// 
			this.layoutControlItemBodyLength.Control = this.checkEditBodyLength;
			this.layoutControlItemBodyLength.Location = new System.Drawing.Point(0, 138);
			this.layoutControlItemBodyLength.Name = "layoutControlItemBodyLength";
			this.layoutControlItemBodyLength.Size = new System.Drawing.Size(612, 26);
			this.layoutControlItemBodyLength.Text = "Use body length";
			this.layoutControlItemBodyLength.TextVisible = false;
			// 
			// layoutControlItemToolType
			// 
			this.layoutControlItemToolType.Control = this.comboBoxEditTools;
			this.layoutControlItemToolType.Location = new System.Drawing.Point(0, 164);
			this.layoutControlItemToolType.Name = "layoutControlItemToolType";
			this.layoutControlItemToolType.Size = new System.Drawing.Size(612, 26);
			this.layoutControlItemToolType.Text = "Tool for the body length";
			this.layoutControlItemToolType.TextSize = new System.Drawing.Size(130, 13);
			// 
			// layoutControlItemSpeedsMillimeterPerMinute
			// 
			this.layoutControlItemSpeedsMillimeterPerMinute.Control = this.checkEditMMMinute;
			this.layoutControlItemSpeedsMillimeterPerMinute.Location = new System.Drawing.Point(0, 190);
			this.layoutControlItemSpeedsMillimeterPerMinute.Name = "layoutControlItemSpeedsMillimeterPerMinute";
			this.layoutControlItemSpeedsMillimeterPerMinute.Size = new System.Drawing.Size(612, 26);
			this.layoutControlItemSpeedsMillimeterPerMinute.Text = "Speeds in mm/min";
			this.layoutControlItemSpeedsMillimeterPerMinute.TextVisible = false;
			// 
			// layoutControlItemActivateToolsAfterLoadFile
			// 
			this.layoutControlItemActivateToolsAfterLoadFile.Control = this.checkEditResetToolStatusToDefaultAfterReboot;
			this.layoutControlItemActivateToolsAfterLoadFile.Location = new System.Drawing.Point(0, 216);
			this.layoutControlItemActivateToolsAfterLoadFile.Name = "layoutControlItemActivateToolsAfterLoadFile";
			this.layoutControlItemActivateToolsAfterLoadFile.Size = new System.Drawing.Size(612, 26);
			this.layoutControlItemActivateToolsAfterLoadFile.Text = "Activate all tools after loading a file";
			this.layoutControlItemActivateToolsAfterLoadFile.TextVisible = false;
			// 
			// layoutControlItemTools
			// 
			this.layoutControlItemTools.Control = this.radioGroupFilter;
			this.layoutControlItemTools.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemTools.Name = "layoutControlItemTools";
			this.layoutControlItemTools.Size = new System.Drawing.Size(612, 80);
			this.layoutControlItemTools.Text = "Show";
			this.layoutControlItemTools.TextSize = new System.Drawing.Size(130, 13);
			this.layoutControlItemInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
			// 
			// toolbarFormControl1
			// 
			this.toolbarFormControl1.Location = new System.Drawing.Point(0, 0);
			this.toolbarFormControl1.Manager = this.toolbarFormManager1;
			this.toolbarFormControl1.Name = "toolbarFormControl1";
			this.toolbarFormControl1.Size = new System.Drawing.Size(1100, 27);
			this.toolbarFormControl1.TabStop = false;
			this.toolbarFormControl1.TitleItemLinks.Add(this.barButtonItemAdministrationOfToolboxes);
			this.toolbarFormControl1.TitleItemLinks.Add(this.barButtonItemInfoAndSaveAs);
			this.toolbarFormControl1.ToolbarForm = this;
			// 
			// toolbarFormManager1
			// 
			this.toolbarFormManager1.DockControls.Add(this.barDockControlTop);
			this.toolbarFormManager1.DockControls.Add(this.barDockControlBottom);
			this.toolbarFormManager1.DockControls.Add(this.barDockControlLeft);
			this.toolbarFormManager1.DockControls.Add(this.barDockControlRight);
			this.toolbarFormManager1.Form = this;
			this.toolbarFormManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barButtonItemAdministrationOfToolboxes, this.barButtonItemInfoAndSaveAs });
			this.toolbarFormManager1.MaxItemId = 2;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 27);
			this.barDockControlTop.Manager = this.toolbarFormManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(1100, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 727);
			this.barDockControlBottom.Manager = this.toolbarFormManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(1100, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
			this.barDockControlLeft.Manager = this.toolbarFormManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 700);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1100, 27);
			this.barDockControlRight.Manager = this.toolbarFormManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 700);
			// 
			// barButtonItemAdministrationOfToolboxes
			// 
			this.barButtonItemAdministrationOfToolboxes.Caption = "Administration of toolboxes";
			this.barButtonItemAdministrationOfToolboxes.Id = 0;
			this.barButtonItemAdministrationOfToolboxes.Name = "barButtonItemAdministrationOfToolboxes";
			this.barButtonItemAdministrationOfToolboxes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdministrationOfToolboxes_ItemClick);
			// 
			// barButtonItemInfoAndSaveAs
			// 
			this.barButtonItemInfoAndSaveAs.Caption = "[ ? ]";
			this.barButtonItemInfoAndSaveAs.Id = 1;
			this.barButtonItemInfoAndSaveAs.Name = "barButtonItemInfoAndSaveAs";
			this.barButtonItemInfoAndSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveAs_ItemClick);
			// 
			// DlgTool
			// 
			this.AcceptButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(1100, 727);
			this.Controls.Add(this.layoutControl);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Controls.Add(this.toolbarFormControl1);
			this.KeyPreview = true;
			this.Name = "DlgTool";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Tools";
			this.ToolbarFormControl = this.toolbarFormControl1;
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeListTools)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

        #region Dispose
        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
