/*
 * Declares the instance state of the main window, a partial class that derives from the DevExpress
 * ToolbarForm and implements the runtime, machine, state-provider and two logger interfaces in its
 * header. The state falls into three groups. The first is DevExpress docking, bar and editor items
 * that make up the window's panels, menus, toolbars and coordinate read-outs. The second is
 * WinForms timers for periodic work on the UI thread. The third is references to the connection,
 * emulator thread, document, plugin manager, camera and simulation objects. Reference fields
 * without an initializer start as null, and with CS8618 disabled the compiler reports none of
 * them, so each must be assigned before first use.
 */
using norraRia.easyMarker.Interop;
using norraRia.easyMarker.Interop.Result;
using norraRia.easyMarker.Interop.Settings;
using norraRia.cncDroid.Interop;
using CNCSim;
using De.Selmerex.Autoload;
using De.Selmerex.NorraRia.Creator.Settings;
using De.Selmerex.NorraRia.Dialog.Edit;
using De.Selmerex.NorraRia.Dialog.Emulator;
using De.Selmerex.NorraRia.Dialog.Info.Center;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.Dialog.Start;
using De.Selmerex.NorraRia.Dialog.TxTEditor;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Entries;
using De.Selmerex.NorraRia.Plugins;
using De.Selmerex.Editor;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.ToolbarForm;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Timer = System.Windows.Forms.Timer;
#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider declaring as nullable.

namespace De.Selmerex.NorraRia
{
	public partial class NorraRiaApp : ToolbarForm, SMC5D.I_Runtime, IeMMachine, InorraRiaStateProvider,
			ICommunicationLogger, ISLib.Drawing.RenderSystem.ILogger
	{
		/// <summary>
		/// Each drawing panel has a field of its own UserControl type, twenty-three in all down to
		/// the teach-in control. None has an initializer, so each stays null until assigned, and
		/// code that reaches one earlier throws NullReferenceException.
		/// </summary>
		private UserControlDrawingNav myUserControlDrawingNav;
		private NestingControl myNestingControl;
		private UserControlDrawCentre myUserControlDrawCentre;
		private UserControlDrawRotate myUserControlDrawRotate;
		private UserControlDrawMirror myUserControlDrawMirror;
		private UserControlDrawCopy myUserControlDrawCopy;
		private UserControlDrawStretch myUserControlDrawStretch;
		private UserControlDrawRound myUserControlDrawRound;
		private UserControlDrawDrillConverter myUserControlDrawDrillConverter;
		private UserControlDrawBridge myUserControlDrawBridge;
		private UserControlDrawInOut myUserControlDrawInOut;
		private UserControlDrawBorehole myUserControlDrawBorehole;
		private UserControlDrawProperties myUserControlDrawProperties;
		private UserControlDrawStartPoint myUserControlDrawStartPoint;
		private UserControlDrawPocket myUserControlDrawPocket;
		private UserControlDrawRadiusSelected myUserControlDrawRadiusSelected;
		private UserControlDrawShowWorkSequencing myUserControlDrawShowWorkSequencing;
		private UserControlDrawPolylineSequencingAtBegin myUserControlDrawPolylineSequencingAtBegin;
		private UserControlDrawPolylineSequencingAtEnd myUserControlDrawPolylineSequencingAtEnd;
		private UserControlDrawPolylineSequencingBevore myUserControlDrawPolylineSequencingBevore;
		private UserControlDrawSetWorkSequencing myUserControlDrawSetWorkSequencing;
		private UserControlDrawCorrectionDelete myUserControlDrawCorrectionDelete;
		private UserControlTeachIn myUserControlTeachIn;

		/// <summary>
		/// This is a System.Threading.Thread rather than a Task, so work started on it runs on its
		/// own OS thread. WinForms controls, such as the dialog below, belong to the thread that
		/// created them, and calls into them from this thread must go through Invoke or
		/// BeginInvoke.
		/// </summary>
		private System.Threading.Thread myEmulatorControl;
		private DlgEmulatorControlInputs myDlgEmulatorControl;

		private ConnectionType myConnectionType;
		private Extensions.S7PlcCommunicationManager _s7PlcManager;

		/// <summary>
		/// Written with its full name even though the namespace is imported. It is a separate
		/// reference from myModule further down, which is an IeMModule, so both modules can be held
		/// at the same time.
		/// </summary>
		private norraRia.cncDroid.Interop.IcncDroidModule myIModule;
		/// <summary>
		/// Declared as object, so it can hold any state value. Readers must cast or pattern-match.
		/// A direct cast to the wrong type throws InvalidCastException, while a null value passes a
		/// reference cast unchanged.
		/// </summary>
		private object myCurrentState;

		/// <summary>
		/// In the WinForms pattern, components such as timers and the tool-tip controller are
		/// created with this container so that disposing it disposes them as well. A component that
		/// was never added to it is not released that way.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// These are System.Windows.Forms timers, so Tick is raised on the UI thread through the
		/// message loop. A long-running Tick handler freezes the whole window. A handler that opens
		/// a modal dialog or pumps messages can be entered again by the next Tick before it
		/// returns.
		/// </summary>
		private System.Windows.Forms.Timer timerGamePad;
		private System.Windows.Forms.Timer timerConnect;
		private System.Windows.Forms.Timer timerStatus;

		private System.Windows.Forms.Panel panel2DView;
		private DevExpress.XtraBars.Docking.DockPanel dockPanelManualMove;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		/// <summary>
		/// The DockManager owns the DockPanels below. Each DockPanel shows its content through a
		/// ControlContainer, which is why nearly every panel field is paired with a container field
		/// such as dockPanel1_Container or controlContainer2.
		/// </summary>
		private DevExpress.XtraBars.Docking.DockManager dockManager;
		private DevExpress.XtraBars.Docking.DockPanel panelContainerManualMove;
		private DevExpress.XtraBars.BarButtonItem barButtonItemZeroPoint;
		private DevExpress.XtraBars.BarButtonItem barButtonItem7;
		private DevExpress.XtraBars.BarButtonItem barButtonItem10;
		/// <summary>
		/// These are WinForms timers too. The Timer rejects an Interval below 1 with
		/// ArgumentOutOfRangeException, and a timer only ticks after Enabled is set to true or
		/// Start is called.
		/// </summary>
		private System.Windows.Forms.Timer timerAutoLoadFile;
		private System.Windows.Forms.Timer timerAutoReference;
		/// <summary>
		/// DXErrorProvider shows an error icon beside an editor only after an error text has been
		/// set for that editor through it. Clearing the text removes the icon again.
		/// </summary>
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderManuallyMove;
		private De.Selmerex.NorraRia.Dialog.Camera.MarkerControl markerControl;
		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlMove;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel2DView;
		private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel3DView;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
		private DevExpress.XtraBars.Docking.DockPanel dockPanelCamera;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
		/// <summary>
		/// The DocumentManager with its TabbedView shows child controls or forms as tabs. This is
		/// separate from the dock panels, which belong to dockManager.
		/// </summary>
		private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
		private TabbedView tabbedView;
		private DevExpress.XtraBars.Docking.DockPanel dockPanelTexteditor;
		private DevExpress.XtraBars.Docking.ControlContainer controlContainer3;
		private System.Windows.Forms.Timer timerCheckBegin;
		private DevExpress.XtraBars.Docking.DockPanel dockAbsoluteCoordinates;
		private DevExpress.XtraBars.Docking.ControlContainer controlContainer5;
		private CoordinatesControl coordinatesControlAbsCoordinates;
		private DevExpress.XtraBars.Docking.DockPanel panelContainerDrawing;
		private DevExpress.XtraBars.Docking.DockPanel dockPanelRelativeCoordinates;
		private DevExpress.XtraBars.Docking.ControlContainer controlContainer6;
		private RCoordinatesControl rCoordinatesControl;
		private DevExpress.XtraBars.Docking.DockPanel dockPanelMaterialCoordinates;
		private DevExpress.XtraBars.Docking.ControlContainer controlContainer7;
		private MaterialCoordinatesControl materialCoordinatesControl;
		private DevExpress.XtraEditors.PanelControl panelControl3DView;
		/// <summary>
		/// The DevExpress SplashScreenManager shows splash and wait forms on a thread of its own,
		/// so they keep painting while the UI thread is busy.
		/// </summary>
		private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
		private System.Windows.Forms.Timer timerInfoCenter;
		private System.Windows.Forms.Timer timerQueues;
		private DevExpress.XtraBars.Docking.DockPanel dockPanelSimulation;
		private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
		private SimulationControl simulationControl;
		/// <summary>
		/// The ToolbarFormControl is the title-bar strip of the ToolbarForm. toolbarFormManager
		/// owns the bars and bar items. The four BarDockControls are its dock sites, one for each
		/// side, into which bars such as barTFormStandardToolbar and barTFormDown are placed.
		/// </summary>
		private ToolbarFormControl toolbarFormControlMain;
		private DevExpress.XtraBars.ToolbarForm.ToolbarFormManager toolbarFormManager;
		private BarDockControl barDockControl1;
		private BarDockControl barDockControl2;
		private BarDockControl barDockControl3;
		private BarDockControl barDockControl4;
		/// <summary>
		/// File menu items. The numbered entries barButtonItemTFormFile1 to barButtonItemTFormFile8
		/// fix the count of such entries at eight.
		/// </summary>
		private BarSubItem barSubItemTFormFile;
		private BarButtonItem barButtonItemTFormNew;
		private BarButtonItem barButtonItemTFormOpen;
		private BarButtonItem barButtonItemTFormSave;
		private BarButtonItem barButtonItemTFormSaveAs;
		private BarSubItem barSubItemTFormScan;
		private BarButtonItem barButtonItemTFormScanImport;
		private BarButtonItem barButtonItemTFormScanExport;
		private BarButtonItem barButtonItemTFormInsertFile;
		private BarButtonItem barButtonItemTFormEditingWithTextEditor;
		private BarButtonItem barButtonItemTFormFile1;
		private BarButtonItem barButtonItemTFormFile2;
		private BarButtonItem barButtonItemTFormFile3;
		private BarButtonItem barButtonItemTFormFile4;
		private BarButtonItem barButtonItemTFormFile5;
		private BarButtonItem barButtonItemTFormFile6;
		private BarButtonItem barButtonItemTFormFile7;
		private BarButtonItem barButtonItemTFormFile8;
		private BarButtonItem barButtonItemTFormClose;
		private BarSubItem barSubItemTFormEdit;
		private BarButtonItem barButtonItemTFormUndo;
		private BarButtonItem barButtonItemTFormRedo;
		private BarSubItem barSubItemTFormSelection;
		private BarButtonItem barButtonItemTFormSelectionCopy;
		private BarButtonItem barButtonItemTFormSelectionMove;
		private BarButtonItem barButtonItemTFormSelectionDel;
		private BarSubItem barSubItemTFormDrawing;
		private BarButtonItem barButtonItemTFormSplitVectors;
		private BarSubItem barSubItemTFormDel;
		private BarButtonItem barButtonItemTFormDelRadius;
		private BarButtonItem barButtonItemTFormDelScan;
		private BarButtonItem barButtonItemTFormDelDrills;
		private BarButtonItem barButtonItemTFormDelSelection;
		private BarButtonItem barButtonItemTFormRadius;
		private BarButtonItem barButtonItemTFormTimeCalculation;
		private BarButtonItem barButtonItemTFormPause;
		private BarSubItem barSubItemTFormView;
		private BarButtonItem barButtonItemTFormRedraw;
		private BarButtonItem barButtonItemTFormZoomMachine;
		private BarButtonItem barButtonItemTFormZoomDrawing;
		private BarButtonItem barButtonItemTFormZoomMaterial;
		private BarButtonItem barButtonItemTFormZoomWindow;
		private BarButtonItem barButtonItemTFormResetToolbars;
		private BarButtonItem barButtonItemTFormInterface;
		private BarButtonItem barButtonItemTFormScanDiff;
		/// <summary>
		/// Each BarCheckItem keeps its own Checked state. DevExpress makes a set of check items
		/// exclusive only when they share a nonzero GroupIndex, so the mm/inch and
		/// absolute/relative items below do not exclude one another by their type alone.
		/// </summary>
		private BarSubItem barSubItemTFormUnit;
		private BarCheckItem barCheckItemTFormUnitMM;
		private BarCheckItem barCheckItemTFormMMInc;
		private BarCheckItem barCheckItemTFormUnitAbs;
		private BarCheckItem barCheckItemTFormUnitRel;
		private BarCheckItem barCheckItemTFormRaster;
		private BarCheckItem barCheckItemTFormScanArea;
		private BarCheckItem barCheckItemTFormMaxSpeedVectors;
		private BarCheckItem barCheckItemTFormTransparenceColor;
		private BarCheckItem barCheckItemTFormStartEndPoints;
		private BarCheckItem barCheckItemTFormStartPoints;
		private BarCheckItem barCheckItemTFormMillDirection;
		private BarCheckItem barCheckItemTFormVacuumTable;
		private BarSubItem barSubItemTFormMove;
		private BarButtonItem barButtonItemTFormMillimgDrilling;
		private BarSubItem barSubItemTFormScanArea;
		private BarSubItem barSubItemTFormToolLength;
		private BarSubItem barSubItemTFormToolMove;
		private BarButtonItem barButtonItemTFormZeroPoint;
		private BarButtonItem barButtonItemTFormParkpoint;
		private BarButtonItem barButtonItemTFormMeasurePoint;
		private BarButtonItem barButtonItemTFormReferenceMove;
		private BarButtonItem barButtonItemTFormScanMaterial;
		private BarButtonItem barButtonItemTFormScanDrawing;
		private BarButtonItem barButtonItemTFormToolCalibration;
		private BarButtonItem barButtonItemTFormToolLengthProperties;
		/// <summary>
		/// Named like a button but typed BarCheckItem. Unlike its neighbours, it carries a Checked
		/// state and raises CheckedChanged when toggled.
		/// </summary>
		private BarCheckItem barButtonItemTFormToolCalibrationOff;
		private BarButtonItem barButtonItemTFormToolMeasure;
		private BarButtonItem barButtonItemTFormToolChange;
		private BarButtonItem barButtonItemTFormMaterialList;
		private BarButtonItem barButtonItemTFormLaserStatus;
		private BarSubItem barSubItemTFormSettings;
		private BarSubItem barSubItemTFormMachineParameters;
		private BarButtonItem barButtonItemTFormMachineParametersAdjust;
		private BarButtonItem barButtonItemTFormAssistentMachineParameters;
		private BarButtonItem barButtonItemTFormOpenMachineParameters;
		private BarButtonItem barButtonItemTFormSaveMacineParameters;
		private BarSubItem barSubItemTFormSlave;
		private BarButtonItem barButtonItemTFormPositions;
		private BarButtonItem barButtonItemTFormSetAltitudeZ;
		private BarButtonItem barButtonItemTFormMaterialOffset;
		private BarButtonItem BarButtonItemTFormMaterialparameters;
		private BarButtonItem barButtonItemTFormToolChanger;
		private BarSubItem barSubItemTFormTools;
		private BarButtonItem barButtonItemTFormToolsAdjust;
		private BarButtonItem barButtonItemTFormToolsOpen;
		private BarButtonItem barButtonItemTFormToolsSave;
		private BarButtonItem barButtonItemTFormSecurityAreas;
		private BarButtonItem barButtonItemTFormOptions;
		private BarSubItem barSubItemTFormInputs;
		private BarButtonItem barButtonItemTFormKeypad;
		private BarButtonItem barButtonItemTFormJoystick;
		private BarButtonItem barButtonItemTFormHandWheel;
		private BarButtonItem barButtonItemTFormServer;
		private BarButtonItem barButtonItemTFormMacroSimple;
		private BarButtonItem barButtonItemTFormScriptTester;
		private BarButtonItem barButtonItemTFormMacroLinks;
		private BarButtonItem barButtonItemTFormPlugInManager;
		private BarButtonItem barButtonItemTFormCalibrateVideoPos;
		private BarButtonItem barButtonItemTFormUnitAndFactor;
		private BarButtonItem barButtonItemTFormHelpTools;
		/// <summary>
		/// Five language check items sit in this submenu. barCheckItemItalian, declared further
		/// down, is the same item type, and the GroupIndex rule above applies to it as well.
		/// </summary>
		private BarSubItem barSubItemTFormLanguage;
		private BarCheckItem barCheckItemTFormEnglish;
		private BarCheckItem barCheckItemTFormDeutsch;
		private BarCheckItem barCheckItemTFormPolski;
		private BarCheckItem barCheckItemTFormPortugues;
		private BarCheckItem barCheckItemTFormNederlands;
		/// <summary>
		/// Fourteen skin check items plus SkinOff. skinDropDownButtonItem further down is a
		/// separate DevExpress item that offers a skin list of its own.
		/// </summary>
		private BarSubItem barSubItemTFormSkins;
		private BarCheckItem barCheckItemTFormDefault;
		private BarCheckItem barCheckItemTFormBlue;
		private BarCheckItem barCheckItemTFormIMaginary;
		private BarCheckItem barCheckItemTFormMetropolis;
		private BarCheckItem barCheckItemTFormStudio;
		private BarCheckItem barCheckItemTFormCaramel;
		private BarCheckItem barCheckItemTFormMoneyTwins;
		private BarCheckItem barCheckItemTFormBlack;
		private BarCheckItem barCheckItemTFormLilian;
		private BarCheckItem barCheckItemTFormSky;
		private BarCheckItem barCheckItemTFormGreen;
		private BarCheckItem barCheckItemTFormGlassOceans;
		private BarCheckItem barCheckItemTFormOffice2013;
		private BarCheckItem barCheckItemTFormMac;
		private BarCheckItem barCheckItemTFormSkinOff;
		private BarSubItem barSubItemTFormSystemSettings;
		private BarButtonItem barButtonItemTFormSystemSave;
		private BarButtonItem barButtonItemTFormSystemRestore;
		private BarButtonItem barButtonItemTFormLoadAllSettings;
		private BarButtonItem barButtonItemTFormSetLink;
		private BarSubItem barSubItemTFormPlugIns;
		private BarSubItem barSubItemTFormWindow;
		private BarCheckItem barCheckItemTForm2DView;
		private BarCheckItem barCheckItemTForm3DView;
		private BarCheckItem barCheckItemTFormCamera;
		private BarCheckItem barCheckItemTFormManualMove;
		private BarCheckItem barCheckItemTFormTextEditor;
		private BarSubItem barSubItemTFormMoreWindows;
		private BarCheckItem barCheckItemTFormAbsCoordinates2;
		private BarCheckItem barCheckItemTFormRelCoordinaten2;
		private BarCheckItem barCheckItemTFormSimulation;
		private BarSubItem barSubItemTFormHelp;
		private BarButtonItem barButtonItemTFormContent;
		private BarButtonItem barButtonItemTFormYoutube;
		private BarButtonItem barButtonItemTFormSendProblem;
		private BarButtonItem barButtonItemTFormFirmwareUpdate;
		private BarButtonItem barButtonItemTFormRegistry;
		private BarButtonItem barButtonItemTFormRegistryCode;
		private BarButtonItem barButtonItemTFormVideoPosReg;
		private BarButtonItem barButtonItemTFormVersDiff;
		private BarButtonItem barButtonItemTFormChangeVersion;
		private BarButtonItem barButtonItemTFormUpgrade;
		private BarButtonItem barButtonItemTFormRemoteMaintenance;
		private BarButtonItem barButtonItemTFormAbout;
		private BarButtonItem barButtonItemTFormInfo;
		private BarButtonItem barButtonItemTFormCADDrawing;
		private BarButtonItem barButtonItemTFormCheckPosition;
		/// <summary>
		/// Holds the SVG images that bar items can reference by index or by name. Removing or
		/// reordering entries changes what an index-based reference displays.
		/// </summary>
		private DevExpress.Utils.SvgImageCollection svgImageCollection;
		private BarCheckItem barCheckItemTFormEmulator;
		private SkinDropDownButtonItem skinDropDownButtonItem;
		private Bar barTFormStandardToolbar;
		private BarButtonItem barButtonItemTFormTNew;
		private BarButtonItem barButtonItemTFormTOpen;
		private BarButtonItem barButtonItemTFormTSave;
		private BarButtonItem barButtonItemTFormTUno;
		private BarButtonItem barButtonItemTFormTRedo;
		private BarSubItem barSubItemTFormSelectionMenu;
		private BarButtonItem barButtonItemTFormOptionIcon;
		private BarButtonItem barButtonItemTFormTTools;
		private BarButtonItem barButtonItemTFormTMaterial;
		private BarButtonItem barButtonItemTFormTimeCalc;
		private BarButtonItem barButtonItemTFormTPositions;
		private BarButtonItem barButtonItemTFormAltitude;
		private BarButtonItem barButtonItemTFormXYZ;
		private BarButtonItem barButtonItemTFormChangeTool;
		private BarButtonItem barButtonItemTFormMeasureTool;
		private BarButtonItem barButtonItemTFormTScanArea;
		private BarButtonItem barButtonItemTFormTMill;
		private BarButtonItem barButtonItemTFormTStop;
		private BarButtonItem barButtonItemTFormTAbort;
		private BarButtonItem barButtonItemTFormMoveToZeroPoint;
		private BarButtonItem barButtonItemTFormTMoveToParkpoint;
		private BarButtonItem barButtonItemTFormTReference;
		/// <summary>
		/// Selection-mode items for none, vectors, polyline, radius polyline, drills and all. As
		/// with the unit items, only a shared nonzero GroupIndex would make them exclude one
		/// another.
		/// </summary>
		private BarCheckItem barCheckItemTFormSelectionNone;
		private BarCheckItem barCheckItemTFormSelectionVektoren;
		private BarCheckItem barCheckItemTFormSelectionPolyline;
		private BarCheckItem barCheckItemTFormSelectionRadiusPolyline;
		private BarCheckItem barCheckItemTFormSelectionDrills;
		private BarCheckItem barCheckItemTFormSelectionAll;
		private Bar barTFormViewToolbar;
		private BarButtonItem barButtonItemTFormViewArea;
		private BarButtonItem barButtonItemTFormViewDraw;
		private BarButtonItem barButtonItemTFormViewMaterial;
		private BarButtonItem barButtonItemTFormTZoomWindow;
		private BarButtonItem barButtonItemTFormMaxSpeedVectors;
		private BarButtonItem barButtonItemTFormInterfaceIcon;
		private Bar barTForm3d;
		private BarButtonItem barButtonItemTFormResetMaterial;
		private BarButtonItem barButtonItemTFormShowXYin3D;
		private BarButtonItem barButtonItemTFormShowXZin3D;
		private BarButtonItem barButtonItemTFormShowYZin3D;
		private BarButtonItem barButtonItemTFormSim3dStart;
		private BarButtonItem barButtonItemTFormRefresh;
		private BarCheckItem barCheckItemTFormShowMaterial;
		private BarCheckItem barCheckItemTFormShowMaterialGrid;
		private BarCheckItem barCheckItemTFormSchowVectors;
		private Bar barTFormDown;
		private BarStaticItem barStaticItemTFormCoordinates;
		private BarButtonItem barButtonItemTFormUSBConnect;
		private BarButtonItem barButtonItemTFormKeypadOnOff;
		private BarStaticItem barStaticItemTFormABS;
		private BarStaticItem barStaticItemTFormMM;
		/// <summary>
		/// A BarEditItem has no editor of its own. It shows the repository item assigned to it,
		/// here a trackbar, and its EditValue holds the current value, so the speed is read from
		/// EditValue and not from the repository item.
		/// </summary>
		private BarEditItem barEditItemTFormSpeed;
		private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar repositoryItemTFormZoomTrackBarSpeed;
		private BarStaticItem barStaticItemTFormSpeed;
		private BarStaticItem barStaticItemTFormTxx;
		private BarStaticItem barStaticItemTFormMacro;
		private BarStaticItem barStaticItemTFormHelp;
		/// <summary>
		/// Absolute read-out bar. Each of the axes X, Y, Z, A and B has a caption item, a
		/// BarEditItem and its RepositoryItemTextEdit, declared in that order. The C axis has the
		/// same three fields, declared further down.
		/// </summary>
		private Bar barTFormAbsolut;
		private BarStaticItem barStaticItemTFormX;
		private BarEditItem barEditItemTFormXValue;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTFormTextEditAbsX;
		private BarStaticItem barStaticItemTFormY;
		private BarEditItem barEditItemTFormYValue;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTFormTextEditAbsY;
		private BarStaticItem barStaticItemTFormZ;
		private BarEditItem barEditItemTFormZValue;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTFormTextEditAbsZ;
		private BarStaticItem barStaticItemTFormA;
		private BarEditItem barEditItemTFormAValue;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTFormTextEditAbsA;
		private BarStaticItem barStaticItemTFormB;
		private BarEditItem barEditItemTFormBValue;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTFormTextEditAbsB;
		/// <summary>
		/// Relative read-out bar with the same three fields per axis. The captions are named
		/// barButtonItemTFormR* but are typed BarStaticItem. The C axis set is declared further
		/// down.
		/// </summary>
		private Bar barTFormRelativ;
		private BarStaticItem barButtonItemTFormRX;
		private BarEditItem barEditItemTFormRXValue;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTFormTextEditRelX;
		private BarStaticItem barButtonItemTFormRY;
		private BarEditItem barEditItemTFormRYValue;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTFormTextEditRelY;
		private BarStaticItem barButtonItemTFormRZ;
		private BarEditItem barEditItemTFormRZValue;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTFormTextEditRelZ;
		private BarStaticItem barButtonItemTFormRA;
		private BarEditItem barEditItemTFormRAValue;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTFormTextEditRelA;
		private BarStaticItem barButtonItemTFormRB;
		private BarEditItem barEditItemTFormRBValue;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTFormTextEditRelB;
		private BarButtonItem barButtonItemTFormMacroIcon;
		/// <summary>
		/// WorkspaceManager captures and applies DevExpress layout workspaces for the form's bars,
		/// docks and other supported controls.
		/// </summary>
		private DevExpress.Utils.WorkspaceManager workspaceManager;
		private Bar barTFormTast;
		private BarButtonItem barButtonItemTFormCornerOutsideLeftDown;
		private BarButtonItem barButtonItemTFormCornerInsideLeftDown;
		private BarButtonItem barButtonItemTFormBoreHole;
		private BarButtonItem barButtonItemTFormCircleCenterOutside;
		private BarButtonItem barButtonItemTFormSurfaceCenteringOutside;
		private BarButtonItem barButtonItemTFormSurfaceCenteringInside;
		private BarButtonItem barButtonItemTFormSingleSurface;
		private De.Selmerex.NorraRia.Dialog.Move.Manual.ManualMoveControl manualMoveControl;
		private BarButtonItem barButtonItemTFormDelRelativeCoordinates;
		private BarButtonItem barButtonItemTFormReferencePoints;
		private BarButtonItem barButtonItemFindZeroZ;
		private BarCheckItem barCheckItemSystemInfo;
		private DevExpress.XtraBars.Docking.DockPanel dockPanelSystemInfo;
		private DevExpress.XtraBars.Docking.ControlContainer controlContainer8;
		private De.Selmerex.NorraRia.Dialog.Info.SystemInfoControl systemInfoControl;

		private int mySoftwareRestart = 0;

		private bool myRestartApp = false;
		private DlgInfoCentrum myDlgInfoCentrum;
		/// <summary>
		/// A string array with no initializer, so it is null until assigned. Code that loops over
		/// it needs a null check, and an empty array is a different case from null.
		/// </summary>
		private string[] myFreeSNList;

		private BarButtonItem barButtonItemProperities;
		private BarButtonItem barButtonItemRotate;
		private BarButtonItem barButtonItemMachineSettings;
		private BarButtonItem barButtonItemFileTitle;
		/// <summary>
		/// Timer resolves through the using alias to System.Windows.Forms.Timer, the same type as
		/// the fully qualified timers above. Its Tick therefore also runs on the UI thread, and so
		/// does the Tick of timerCommunication further down.
		/// </summary>
		private Timer timerNews;

		/// <summary>
		/// A public const is copied into each assembly that uses it when that assembly is compiled.
		/// Changing the text here without rebuilding those assemblies leaves them with the old
		/// value. Default string equality against it is exact and case-sensitive.
		/// </summary>
		public const string C_RadiusPlugin = "Path offset";
		private PluginManager myPluginManager;
		private BarButtonItem barButtonItem3DCalibration;
		private TextEditor myDlgTextEditor;
		private string myTextName;
		private DevExpress.XtraBars.Docking.DockPanel dockPanelDrawing;
		private DevExpress.XtraBars.Docking.ControlContainer controlContainer10;
		private BarCheckItem barCheckItemDrawing;
		private BarButtonItem barButtonItemTFormXY;
		private BarButtonItem barButtonItemTFormX;
		private BarButtonItem barButtonItemTFormY;
		private BarButtonItem barButtonItemTFormZ;
		private BarButtonItem barButtonItemTFormA;
		private BarButtonItem barButtonItemTFormB;
		private BarButtonItem barButtonItemCornerOutsideLeftDown;
		private BarButtonItem barButtonItemCornerInsideLeftDown;
		private BarButtonItem barButtonItemBoreHole;
		private BarButtonItem barButtonItemCircleCenterOutside;
		private BarButtonItem barButtonItemSurfaceCenteringOutside;
		private BarButtonItem barButtonItemSurfaceCenteringInside;
		private BarButtonItem barButtonItemTFindZeroZ;
		private BarButtonItem barButtonItemFormSingleSurface;
		private BarButtonItem barButtonItemScanRotate;
		private BarButtonItem barButtonItemT3DCalibration;
		private BarButtonItem barButtonItemMaterial;
		private BarButtonItem barButtonItem1;
		private BarButtonItem barButtonItemLaserGravur;
		private BarStaticItem barStaticItemStopwatch;
		private BarButtonItem barButtonItemSpindleBootUp;
		private BarButtonItem barButtonItemSpindleWarm;
		private BarStaticItem barStaticItemTFormC;
		private BarEditItem barEditItemTFormCValue;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTFormTextEditAbsC;
		private BarStaticItem barButtonItemTFormRC;
		private BarEditItem barEditItemTFormRCValue;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTFormTextEditRelC;
		private BarButtonItem barButtonItemTFormC;
		/// <summary>
		/// Supplies default tool-tip behaviour to controls on the form. When created with the
		/// components container, it is disposed together with it.
		/// </summary>
		private DevExpress.Utils.DefaultToolTipController defaultToolTipController;
		private BarCheckItem barCheckItemItalian;
		private DevExpress.XtraEditors.PanelControl panelControlDrawing;
		private BarButtonItem barButtonItemPassword;
		private BarCheckItem barCheckItemDisplayToolCorrectionAsCircles;
		private BarSubItem barSubItemExtensions;
		private BarButtonItem barButtonItemTCPIP;
		private BarButtonItem barButtonItemAdminOfDataChannels;
		private Timer timerCommunication;
		private BarButtonItem barButtonItemIdentNumber;
		private BarButtonItem barButtonItemXYLaser;
		private BarButtonItem barButtonItemXLaser;
		private BarButtonItem barButtonItemYLaser;
		private BarButtonItem barButtonItemXYCam;
		private BarButtonItem barButtonItemXCam;
		private BarButtonItem barButtonItemYCam;
		private BarCheckItem barCheckItemCoordinatesystem;
		/// <summary>
		/// Objects from the imported marker interop: a Job, the recognized objects, and the module
		/// with its settings. Because the list is an IList with no initializer, code that walks it
		/// has to treat null, empty and filled as three separate cases.
		/// </summary>
		private Job myVJob;
		private IList<eMRecognizedObject> myRecognizedObjects;
		/// <summary>
		/// Starts false, so anything gated on this flag stays off until it is set.
		/// </summary>
		private bool myCameraLicensed = false;
		private bool myVShowed;
		private IeMModule myModule;
		private eMModuleSettings myModuleSettings;

		#region CNCSim

		/// <summary>
		/// The simulation control and its Layer list. The list has no initializer, so it starts as
		/// null, not as an empty list, and Add on it fails until a list is created.
		/// </summary>
		private CNCSimControl myCNCSimControl;
		private List<Layer> myLayers;

		#endregion CNCSim

		#region DLV Projekt

		/// <summary>
		/// myEntry is explicitly null at start. myDocument has no initializer, so it is null too,
		/// and both must be set before any member of them is used.
		/// </summary>
		private I_Entry myEntry = null;
		private NorraRiaDoc myDocument;

		#endregion DLV Projekt

		/// <summary>
		/// From inside the De.Selmerex.NorraRia namespace, the compiler resolves
		/// Creator.Settings.RestrictedArea to De.Selmerex.NorraRia.Creator.Settings.RestrictedArea.
		/// That namespace is also imported by a using directive.
		/// </summary>
		private Creator.Settings.RestrictedArea myRestrictedArea;
		private DlgConnectorInfo myDlgConnectorInfo;
		/// <summary>
		/// The doubled backslashes are escapes, so the key path has single backslash separators.
		/// The path names no hive, so the code that opens it chooses one. Under LocalMachine,
		/// Windows redirects SOFTWARE for a 32-bit process on 64-bit Windows to WOW6432Node.
		/// </summary>
		public const string C_RegistrySubKey = "SOFTWARE\\Selmerex\\norraRia";
		private string myFile;
		/// <summary>
		/// An exception thrown inside this Task is stored in the task instead of reaching the UI.
		/// It surfaces only when the task is awaited, waited on or has its Exception read. Until
		/// then, Status shows whether the task is still running or has faulted.
		/// </summary>
		private Task myPipeServerTask;
		/// <summary>
		/// These three are public fields. Any code holding the form can read or replace them
		/// directly, with no setter logic running, and replacing one does not notify holders of the
		/// earlier object.
		/// </summary>
		public InfoCenterRemember myInfoCenterRemember;
		public InfoCenterChecker myInfoCenterChecker;
		public De.Selmerex.SMC5D.Move.Monitoring myMonitoring;
		private bool myEthernetCloseWait;
		/// <summary>
		/// A byte holds 0 to 255. In an unchecked context, a run-time cast of the int 256 to byte
		/// gives 0. In a checked context, the same cast throws OverflowException.
		/// </summary>
		private byte myDevice;
		private string mySubDir;
		private bool myDialogStatus;
		private AutoFileLoad myAutoFileLoad;
		/// <summary>
		/// Starts false, like myIsTimerGamePadTick further down. Because WinForms Tick handlers run
		/// on the UI thread, a plain bool read and written only from UI-thread code needs no lock.
		/// </summary>
		private bool myIsTimerStatusTick;
		private HandWheelSettings myHandWheelSettingsLast;
		private DlgWaitJoystickEmergency myDlgWaitJoystickEmergency;
		private DlgWaitHandwheelEmergency myDlgWaitHandwheelEmergency;
		private DlgWaitMoveNotPossible myDlgWaitMoveNotPossible;
		private CncEditor myCncEditor;
		private bool myIsTimerGamePadTick;
		private NewsConfig myNewsConfig;
		private DlgCustomizationMenuForm myDlgCustomizationMenuForm;
	}
}
