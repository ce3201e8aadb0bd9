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
