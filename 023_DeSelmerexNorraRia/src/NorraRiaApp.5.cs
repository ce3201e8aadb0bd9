/*
 * Fills the SVG image collection from the form's resources, registers bars, items and editors with
 * the toolbar manager, and wires each standard and view toolbar button to its handler.
 */
using System.ComponentModel;

namespace De.Selmerex.NorraRia
{
    public partial class NorraRiaApp : DevExpress.XtraBars.ToolbarForm.ToolbarForm, De.Selmerex.NorraRia.SMC5D.I_Runtime, norraRia.easyMarker.Interop.IeMMachine, norraRia.cncDroid.Interop.InorraRiaStateProvider, norraRia.cncDroid.Interop.ICommunicationLogger, ISLib.Drawing.RenderSystem.ILogger
    {

        /// <summary>
        /// Each item's Id stays below MaxItemId, which is set to 384, so a new item needs an Id
        /// that no other item uses.
        /// </summary>
        private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NorraRiaApp));
			this.svgImageCollection.Add("axzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.axzz"))));
			this.svgImageCollection.Add("ayzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.ayzz"))));
			this.svgImageCollection.Add("azzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.azzz"))));
			this.svgImageCollection.Add("bzzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.bzzz"))));
			this.svgImageCollection.Add("czzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.czzz"))));
			this.svgImageCollection.Add("dzzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.dzzz"))));
			this.svgImageCollection.Add("ezzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.ezzz"))));
			this.svgImageCollection.Add("fzzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.fzzz"))));
			this.svgImageCollection.Add("gzzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.gzzz"))));
			this.svgImageCollection.Add("hzzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.hzzz"))));
			this.svgImageCollection.Add("izzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.izzz"))));
			this.svgImageCollection.Add("jzzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.jzzz"))));
			this.svgImageCollection.Add("kzzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.kzzz"))));
			this.svgImageCollection.Add("lzzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.lzzz"))));
			this.svgImageCollection.Add("mzzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.mzzz"))));
			this.svgImageCollection.Add("nzzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.nzzz"))));
			this.svgImageCollection.Add("ozzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.ozzz"))));
			this.svgImageCollection.Add("pzzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.pzzz"))));
			this.svgImageCollection.Add("rzzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.rzzz"))));
			this.svgImageCollection.Add("szzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.szzz"))));
			this.svgImageCollection.Add("tzzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.tzzz"))));
			this.svgImageCollection.Add("uzzz", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.uzzz"))));
			this.svgImageCollection.Add("vaaa", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.vaaa"))));
			this.svgImageCollection.Add("vaab", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.vaab"))));
			this.svgImageCollection.Add("vaac", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.vaac"))));
			// 
			// toolbarFormManager
			// 
			this.toolbarFormManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.barTFormStandardToolbar,
			this.barTFormViewToolbar,
			this.barTForm3d,
			this.barTFormDown,
			this.barTFormAbsolut,
			this.barTFormRelativ,
			this.barTFormTast});
			this.toolbarFormManager.DockControls.Add(this.barDockControl1);
			this.toolbarFormManager.DockControls.Add(this.barDockControl2);
			this.toolbarFormManager.DockControls.Add(this.barDockControl3);
			this.toolbarFormManager.DockControls.Add(this.barDockControl4);
			this.toolbarFormManager.Form = this;
			this.toolbarFormManager.Images = this.svgImageCollection;
			this.toolbarFormManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            barSubItemTFormFile,
            barButtonItemTFormNew,
            barButtonItemTFormOpen,
            barButtonItemTFormSave,
            barButtonItemTFormSaveAs,
            barSubItemTFormScan,
            barButtonItemTFormScanImport,
            barButtonItemTFormScanExport,
            barButtonItemTFormInsertFile,
            barButtonItemTFormEditingWithTextEditor,
            barButtonItemTFormFile1,
            barButtonItemTFormFile2,
            barButtonItemTFormFile3,
            barButtonItemTFormFile4,
            barButtonItemTFormFile5,
            barButtonItemTFormFile6,
            barButtonItemTFormFile7,
            barButtonItemTFormFile8,
            barButtonItemTFormClose,
            barSubItemTFormEdit,
            barButtonItemTFormUndo,
            barButtonItemTFormRedo,
            barSubItemTFormSelection,
            barButtonItemTFormSelectionCopy,
            barButtonItemTFormSelectionMove,
            barButtonItemTFormSelectionDel,
            barSubItemTFormDrawing,
            barButtonItemTFormSplitVectors,
            barSubItemTFormDel,
            barButtonItemTFormDelRadius,
            barButtonItemTFormDelScan,
            barButtonItemTFormDelDrills,
            barButtonItemTFormDelSelection,
            barButtonItemTFormRadius,
            barButtonItemTFormTimeCalculation,
            barButtonItemTFormPause,
            barSubItemTFormView,
            barButtonItemTFormRedraw,
            barButtonItemTFormZoomMachine,
            barButtonItemTFormZoomDrawing,
            barButtonItemTFormZoomMaterial,
            barButtonItemTFormZoomWindow,
            barButtonItemTFormResetToolbars,
            barButtonItemTFormInterface,
            barButtonItemTFormScanDiff,
            barSubItemTFormUnit,
            barCheckItemTFormUnitMM,
            barCheckItemTFormMMInc,
            barCheckItemTFormUnitAbs,
            barCheckItemTFormUnitRel,
            barCheckItemTFormRaster,
            barCheckItemTFormScanArea,
            barCheckItemTFormMaxSpeedVectors,
            barCheckItemTFormTransparenceColor,
            barCheckItemTFormStartEndPoints,
            barCheckItemTFormStartPoints,
            barCheckItemTFormMillDirection,
            barCheckItemTFormVacuumTable,
            barSubItemTFormMove,
            barButtonItemTFormMillimgDrilling,
            barSubItemTFormScanArea,
            barSubItemTFormToolLength,
            barSubItemTFormToolMove,
            barButtonItemTFormZeroPoint,
            barButtonItemTFormParkpoint,
            barButtonItemTFormMeasurePoint,
            barButtonItemTFormReferenceMove,
            barButtonItemTFormScanMaterial,
            barButtonItemTFormScanDrawing,
            barButtonItemTFormToolCalibration,
            barButtonItemTFormToolLengthProperties,
            barButtonItemTFormToolCalibrationOff,
            barButtonItemTFormToolMeasure,
            barButtonItemTFormToolChange,
            barButtonItemTFormMaterialList,
            barButtonItemTFormLaserStatus,
            barSubItemTFormSettings,
            barSubItemExtensions,
            barSubItemTFormMachineParameters,
            barButtonItemTFormMachineParametersAdjust,
            barButtonItemTFormAssistentMachineParameters,
            barButtonItemTFormOpenMachineParameters,
            barButtonItemTFormSaveMacineParameters,
            barSubItemTFormSlave,
            barButtonItemTFormPositions,
            barButtonItemTFormSetAltitudeZ,
            barButtonItemTFormMaterialOffset,
            BarButtonItemTFormMaterialparameters,
            barButtonItemTFormToolChanger,
            barSubItemTFormTools,
            barButtonItemTFormToolsAdjust,
            barButtonItemTFormToolsOpen,
            barButtonItemTFormToolsSave,
            barButtonItemTFormSecurityAreas,
            barButtonItemTFormOptions,
            barSubItemTFormInputs,
            barButtonItemTFormKeypad,
            barButtonItemTFormJoystick,
            barButtonItemTFormHandWheel,
            barButtonItemTFormServer,
            barButtonItemTFormMacroSimple,
            barButtonItemTFormScriptTester,
            barButtonItemTFormMacroLinks,
            barButtonItemTFormPlugInManager,
            barButtonItemTFormCalibrateVideoPos,
            barButtonItemTFormUnitAndFactor,
            barButtonItemTFormHelpTools,
            barSubItemTFormLanguage,
            barCheckItemTFormEnglish,
            barCheckItemTFormDeutsch,
            barCheckItemTFormPolski,
            barCheckItemTFormPortugues,
            barCheckItemTFormNederlands,
            barSubItemTFormSkins,
            barCheckItemTFormDefault,
            barCheckItemTFormBlue,
            barCheckItemTFormIMaginary,
            barCheckItemTFormMetropolis,
            barCheckItemTFormStudio,
            barCheckItemTFormCaramel,
            barCheckItemTFormMoneyTwins,
            barCheckItemTFormBlack,
            barCheckItemTFormLilian,
            barCheckItemTFormSky,
            barCheckItemTFormGreen,
            barCheckItemTFormGlassOceans,
            barCheckItemTFormOffice2013,
            barCheckItemTFormMac,
            barCheckItemTFormSkinOff,
            barSubItemTFormSystemSettings,
            barButtonItemTFormSystemSave,
            barButtonItemTFormSystemRestore,
            barButtonItemTFormLoadAllSettings,
            barButtonItemTFormSetLink,
            barSubItemTFormPlugIns,
            barSubItemTFormWindow,
            barCheckItemTForm2DView,
            barCheckItemTForm3DView,
            barCheckItemTFormCamera,
            barCheckItemTFormManualMove,
            barCheckItemTFormTextEditor,
            barSubItemTFormMoreWindows,
            barCheckItemTFormAbsCoordinates2,
            barCheckItemTFormRelCoordinaten2,
            barCheckItemTFormSimulation,
            barSubItemTFormHelp,
            barButtonItemTFormContent,
            barButtonItemTFormYoutube,
            barButtonItemTFormSendProblem,
            barButtonItemTFormFirmwareUpdate,
            barButtonItemTFormRegistry,
            barButtonItemTFormRegistryCode,
            barButtonItemTFormVideoPosReg,
            barButtonItemTFormVersDiff,
            barButtonItemTFormChangeVersion,
            barButtonItemTFormUpgrade,
            barButtonItemTFormRemoteMaintenance,
            barButtonItemTFormAbout,
            barButtonItemTFormInfo,
            barButtonItemTFormCADDrawing,
            barButtonItemTFormCheckPosition,
            barCheckItemTFormEmulator,
            skinDropDownButtonItem,
            barButtonItemTFormTNew,
            barButtonItemTFormTOpen,
            barButtonItemTFormTSave,
            barButtonItemTFormTUno,
            barButtonItemTFormTRedo,
            barSubItemTFormSelectionMenu,
            barButtonItemTFormOptionIcon,
            barButtonItemTFormTTools,
            barButtonItemTFormTMaterial,
            barButtonItemTFormTimeCalc,
            barButtonItemTFormTPositions,
            barButtonItemTFormAltitude,
            barButtonItemTFormXYZ,
            barButtonItemTFormChangeTool,
            barButtonItemTFormMeasureTool,
            barButtonItemTFormTScanArea,
            barButtonItemTFormTMill,
            barButtonItemTFormTStop,
            barButtonItemTFormTAbort,
            barButtonItemTFormMoveToZeroPoint,
            barButtonItemTFormTMoveToParkpoint,
            barButtonItemTFormTReference,
            barCheckItemTFormSelectionNone,
            barCheckItemTFormSelectionVektoren,
            barCheckItemTFormSelectionPolyline,
            barCheckItemTFormSelectionRadiusPolyline,
            barCheckItemTFormSelectionDrills,
            barCheckItemTFormSelectionAll,
            barButtonItemTFormViewArea,
            barButtonItemTFormViewDraw,
            barButtonItemTFormViewMaterial,
            barButtonItemTFormTZoomWindow,
            barButtonItemTFormMaxSpeedVectors,
            barButtonItemTFormInterfaceIcon,
            barButtonItemTFormResetMaterial,
            barButtonItemTFormShowXYin3D,
            barButtonItemTFormShowXZin3D,
            barButtonItemTFormShowYZin3D,
            barButtonItemTFormSim3dStart,
            barButtonItemTFormRefresh,
            barCheckItemTFormShowMaterial,
            barCheckItemTFormShowMaterialGrid,
            barCheckItemTFormSchowVectors,
            barStaticItemTFormCoordinates,
            barButtonItemTFormUSBConnect,
            barButtonItemTFormKeypadOnOff,
            barStaticItemTFormMM,
            barStaticItemTFormABS,
            barEditItemTFormSpeed,
            barStaticItemTFormSpeed,
            barStaticItemTFormTxx,
            barStaticItemTFormMacro,
            barStaticItemTFormHelp,
            barStaticItemTFormX,
            barEditItemTFormXValue,
            barStaticItemTFormY,
            barEditItemTFormYValue,
            barStaticItemTFormZ,
            barEditItemTFormZValue,
            barStaticItemTFormA,
            barEditItemTFormAValue,
            barStaticItemTFormB,
            barEditItemTFormBValue,
            barButtonItemTFormRX,
            barEditItemTFormRXValue,
            barButtonItemTFormRY,
            barEditItemTFormRYValue,
            barButtonItemTFormRZ,
            barEditItemTFormRZValue,
            barButtonItemTFormRA,
            barEditItemTFormRAValue,
            barButtonItemTFormRB,
            barEditItemTFormRBValue,
            barButtonItemTFormMacroIcon,
            barButtonItemTFormCornerOutsideLeftDown,
            barButtonItemTFormCornerInsideLeftDown,
            barButtonItemTFormBoreHole,
            barButtonItemTFormCircleCenterOutside,
            barButtonItemTFormSurfaceCenteringOutside,
            barButtonItemTFormSurfaceCenteringInside,
            barButtonItemTFormSingleSurface,
            barButtonItemTFormDelRelativeCoordinates,
            barButtonItemTFormReferencePoints,
            barButtonItemFindZeroZ,
            barCheckItemSystemInfo,
            barButtonItemProperities,
            barButtonItemRotate,
            barButtonItemMachineSettings,
            barButtonItemFileTitle,
            barButtonItem3DCalibration,
            barCheckItemDrawing,
            barButtonItemTFormXY,
            barButtonItemTFormZ,
            barButtonItemTFormA,
            barButtonItemTFormB,
            barButtonItemTFormX,
            barButtonItemTFormY,
            barButtonItemCornerOutsideLeftDown,
            barButtonItemCornerInsideLeftDown,
            barButtonItemBoreHole,
            barButtonItemCircleCenterOutside,
            barButtonItemSurfaceCenteringOutside,
            barButtonItemSurfaceCenteringInside,
            barButtonItemTFindZeroZ,
            barButtonItemFormSingleSurface,
            barButtonItemScanRotate,
            barButtonItemT3DCalibration,
            barButtonItemMaterial,
            barButtonItem1,
            barButtonItemLaserGravur,
            barStaticItemStopwatch,
            barButtonItemSpindleBootUp,
            barButtonItemSpindleWarm,
            barStaticItemTFormC,
            barEditItemTFormCValue,
            barButtonItemTFormRC,
            barEditItemTFormRCValue,
            barButtonItemTFormC,
            barCheckItemItalian,
            barButtonItemPassword,
            barCheckItemDisplayToolCorrectionAsCircles,
            barButtonItemTCPIP,
            barButtonItemAdminOfDataChannels,
            barButtonItemIdentNumber,
            barButtonItemXYLaser,
            barButtonItemXLaser,
            barButtonItemYLaser,
            barButtonItemXYCam,
            barButtonItemXCam,
            barButtonItemYCam,
            barCheckItemCoordinatesystem});
			this.toolbarFormManager.MaxItemId = 384;
			this.toolbarFormManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemTFormZoomTrackBarSpeed,
			this.repositoryItemTFormTextEditAbsX,
			this.repositoryItemTFormTextEditAbsY,
			this.repositoryItemTFormTextEditAbsZ,
			this.repositoryItemTFormTextEditAbsA,
			this.repositoryItemTFormTextEditAbsB,
			this.repositoryItemTFormTextEditRelX,
			this.repositoryItemTFormTextEditRelY,
			this.repositoryItemTFormTextEditRelZ,
			this.repositoryItemTFormTextEditRelA,
			this.repositoryItemTFormTextEditRelB,
			this.repositoryItemTFormTextEditAbsC,
			this.repositoryItemTFormTextEditRelC});
			this.toolbarFormManager.StatusBar = this.barTFormDown;
			this.toolbarFormManager.CreateCustomizationForm += new DevExpress.XtraBars.CreateCustomizationFormEventHandler(this.toolbarFormManager_CreateCustomizationForm);
			// 
			// barTFormStandardToolbar
			// 
			this.barTFormStandardToolbar.BarName = "Standard";
			this.barTFormStandardToolbar.DockCol = 0;
			this.barTFormStandardToolbar.DockRow = 0;
			this.barTFormStandardToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barTFormStandardToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormTNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormTOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormTSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormTUno),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormTRedo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTFormSelectionMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormOptionIcon),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormTTools),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMaterial),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormTMaterial),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormTimeCalc),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormTPositions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormAltitude),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormXYZ, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormXY),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormX),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormY),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormZ),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormA),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormB),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormC),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormChangeTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormTMill),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormTStop),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormTAbort),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormMoveToZeroPoint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormTMoveToParkpoint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormTReference),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSpindleBootUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemXYLaser),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemXLaser),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemYLaser),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemXYCam),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemXCam),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemYCam)});
			resources.ApplyResources(this.barTFormStandardToolbar, "barTFormStandardToolbar");
			// 
			// barButtonItemTFormTNew
			// 
			resources.ApplyResources(this.barButtonItemTFormTNew, "barButtonItemTFormTNew");
			this.barButtonItemTFormTNew.Id = 201;
			this.barButtonItemTFormTNew.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormTNew.ImageOptions.ImageIndex")));
			this.barButtonItemTFormTNew.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormTNew.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormTNew.Name = "barButtonItemTFormTNew";
			this.barButtonItemTFormTNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemNewItemClick);
			// 
			// barButtonItemTFormTOpen
			// 
			resources.ApplyResources(this.barButtonItemTFormTOpen, "barButtonItemTFormTOpen");
			this.barButtonItemTFormTOpen.Id = 202;
			this.barButtonItemTFormTOpen.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormTOpen.ImageOptions.ImageIndex")));
			this.barButtonItemTFormTOpen.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormTOpen.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormTOpen.Name = "barButtonItemTFormTOpen";
			this.barButtonItemTFormTOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemOpenItemClick);
			// 
			// barButtonItemTFormTSave
			// 
			resources.ApplyResources(this.barButtonItemTFormTSave, "barButtonItemTFormTSave");
			this.barButtonItemTFormTSave.Id = 203;
			this.barButtonItemTFormTSave.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormTSave.ImageOptions.ImageIndex")));
			this.barButtonItemTFormTSave.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormTSave.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormTSave.Name = "barButtonItemTFormTSave";
			this.barButtonItemTFormTSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemSaveItemClick);
			// 
			// barButtonItemTFormTUno
			// 
			resources.ApplyResources(this.barButtonItemTFormTUno, "barButtonItemTFormTUno");
			this.barButtonItemTFormTUno.Id = 204;
			this.barButtonItemTFormTUno.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormTUno.ImageOptions.ImageIndex")));
			this.barButtonItemTFormTUno.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormTUno.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormTUno.Name = "barButtonItemTFormTUno";
			this.barButtonItemTFormTUno.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemUndoItemClick);
			// 
			// barButtonItemTFormTRedo
			// 
			resources.ApplyResources(this.barButtonItemTFormTRedo, "barButtonItemTFormTRedo");
			this.barButtonItemTFormTRedo.Id = 205;
			this.barButtonItemTFormTRedo.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormTRedo.ImageOptions.ImageIndex")));
			this.barButtonItemTFormTRedo.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormTRedo.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormTRedo.Name = "barButtonItemTFormTRedo";
			this.barButtonItemTFormTRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemRedoItemClick);
			// 
			// barSubItemTFormSelectionMenu
			// 
			resources.ApplyResources(this.barSubItemTFormSelectionMenu, "barSubItemTFormSelectionMenu");
			this.barSubItemTFormSelectionMenu.Id = 206;
			this.barSubItemTFormSelectionMenu.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemTFormSelectionMenu.ImageOptions.ImageIndex")));
			this.barSubItemTFormSelectionMenu.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemTFormSelectionMenu.ImageOptions.LargeImageIndex")));
			this.barSubItemTFormSelectionMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormSelectionNone),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormSelectionVektoren, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormSelectionPolyline),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormSelectionRadiusPolyline),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormSelectionDrills),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormSelectionAll, true)});
			this.barSubItemTFormSelectionMenu.Name = "barSubItemTFormSelectionMenu";
			this.barSubItemTFormSelectionMenu.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// barCheckItemTFormSelectionNone
			// 
			resources.ApplyResources(this.barCheckItemTFormSelectionNone, "barCheckItemTFormSelectionNone");
			this.barCheckItemTFormSelectionNone.Id = 231;
			this.barCheckItemTFormSelectionNone.Name = "barCheckItemTFormSelectionNone";
			this.barCheckItemTFormSelectionNone.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BarCheckItemSelectionNoneCheckedChanged);
			// 
			// barCheckItemTFormSelectionVektoren
			// 
			resources.ApplyResources(this.barCheckItemTFormSelectionVektoren, "barCheckItemTFormSelectionVektoren");
			this.barCheckItemTFormSelectionVektoren.Id = 232;
			this.barCheckItemTFormSelectionVektoren.Name = "barCheckItemTFormSelectionVektoren";
			this.barCheckItemTFormSelectionVektoren.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BarCheckItemSelectionVektorenCheckedChanged);
			// 
			// barCheckItemTFormSelectionPolyline
			// 
			resources.ApplyResources(this.barCheckItemTFormSelectionPolyline, "barCheckItemTFormSelectionPolyline");
			this.barCheckItemTFormSelectionPolyline.Id = 233;
			this.barCheckItemTFormSelectionPolyline.Name = "barCheckItemTFormSelectionPolyline";
			this.barCheckItemTFormSelectionPolyline.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BarCheckItemSelectionPolylineCheckedChanged);
			// 
			// barCheckItemTFormSelectionRadiusPolyline
			// 
			resources.ApplyResources(this.barCheckItemTFormSelectionRadiusPolyline, "barCheckItemTFormSelectionRadiusPolyline");
			this.barCheckItemTFormSelectionRadiusPolyline.Id = 234;
			this.barCheckItemTFormSelectionRadiusPolyline.Name = "barCheckItemTFormSelectionRadiusPolyline";
			this.barCheckItemTFormSelectionRadiusPolyline.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BarCheckItemSelectionRadiusPolylineCheckedChanged);
			// 
			// barCheckItemTFormSelectionDrills
			// 
			resources.ApplyResources(this.barCheckItemTFormSelectionDrills, "barCheckItemTFormSelectionDrills");
			this.barCheckItemTFormSelectionDrills.Id = 235;
			this.barCheckItemTFormSelectionDrills.Name = "barCheckItemTFormSelectionDrills";
			this.barCheckItemTFormSelectionDrills.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BarCheckItemSelectionDrillsCheckedChanged);
			// 
			// barCheckItemTFormSelectionAll
			// 
			resources.ApplyResources(this.barCheckItemTFormSelectionAll, "barCheckItemTFormSelectionAll");
			this.barCheckItemTFormSelectionAll.Id = 236;
			this.barCheckItemTFormSelectionAll.Name = "barCheckItemTFormSelectionAll";
			this.barCheckItemTFormSelectionAll.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BarCheckItemSelectionAllCheckedChanged);
			// 
			// barButtonItemTFormOptionIcon
			// 
			resources.ApplyResources(this.barButtonItemTFormOptionIcon, "barButtonItemTFormOptionIcon");
			this.barButtonItemTFormOptionIcon.Id = 207;
			this.barButtonItemTFormOptionIcon.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormOptionIcon.ImageOptions.ImageIndex")));
			this.barButtonItemTFormOptionIcon.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormOptionIcon.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormOptionIcon.Name = "barButtonItemTFormOptionIcon";
			this.barButtonItemTFormOptionIcon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOptions_ItemClick);
			// 
			// barButtonItemTFormTTools
			// 
			resources.ApplyResources(this.barButtonItemTFormTTools, "barButtonItemTFormTTools");
			this.barButtonItemTFormTTools.Id = 208;
			this.barButtonItemTFormTTools.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormTTools.ImageOptions.ImageIndex")));
			this.barButtonItemTFormTTools.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormTTools.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormTTools.Name = "barButtonItemTFormTTools";
			this.barButtonItemTFormTTools.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemToolsAdjust_ItemClick);
			// 
			// barButtonItemMaterial
			// 
			resources.ApplyResources(this.barButtonItemMaterial, "barButtonItemMaterial");
			this.barButtonItemMaterial.Id = 348;
			this.barButtonItemMaterial.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemMaterial.ImageOptions.ImageIndex")));
			this.barButtonItemMaterial.Name = "barButtonItemMaterial";
			this.barButtonItemMaterial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMaterial_ItemClick);
			// 
			// barButtonItemTFormTMaterial
			// 
			resources.ApplyResources(this.barButtonItemTFormTMaterial, "barButtonItemTFormTMaterial");
			this.barButtonItemTFormTMaterial.Id = 210;
			this.barButtonItemTFormTMaterial.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormTMaterial.ImageOptions.ImageIndex")));
			this.barButtonItemTFormTMaterial.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormTMaterial.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormTMaterial.Name = "barButtonItemTFormTMaterial";
			this.barButtonItemTFormTMaterial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemMaterialparametersItemClick);
			// 
			// barButtonItemTFormTimeCalc
			// 
			resources.ApplyResources(this.barButtonItemTFormTimeCalc, "barButtonItemTFormTimeCalc");
			this.barButtonItemTFormTimeCalc.Id = 211;
			this.barButtonItemTFormTimeCalc.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormTimeCalc.ImageOptions.ImageIndex")));
			this.barButtonItemTFormTimeCalc.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormTimeCalc.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormTimeCalc.Name = "barButtonItemTFormTimeCalc";
			this.barButtonItemTFormTimeCalc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemTimeCalculationItemClick);
			// 
			// barButtonItemTFormTPositions
			// 
			resources.ApplyResources(this.barButtonItemTFormTPositions, "barButtonItemTFormTPositions");
			this.barButtonItemTFormTPositions.Id = 212;
			this.barButtonItemTFormTPositions.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormTPositions.ImageOptions.ImageIndex")));
			this.barButtonItemTFormTPositions.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormTPositions.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormTPositions.Name = "barButtonItemTFormTPositions";
			this.barButtonItemTFormTPositions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemPositionsItemClick);
			// 
			// barButtonItemTFormAltitude
			// 
			resources.ApplyResources(this.barButtonItemTFormAltitude, "barButtonItemTFormAltitude");
			this.barButtonItemTFormAltitude.Id = 213;
			this.barButtonItemTFormAltitude.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormAltitude.ImageOptions.ImageIndex")));
			this.barButtonItemTFormAltitude.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormAltitude.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormAltitude.Name = "barButtonItemTFormAltitude";
			this.barButtonItemTFormAltitude.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemSetAltitudeZItemClick);
			// 
			// barButtonItemTFormXYZ
			// 
			resources.ApplyResources(this.barButtonItemTFormXYZ, "barButtonItemTFormXYZ");
			this.barButtonItemTFormXYZ.Id = 214;
			this.barButtonItemTFormXYZ.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormXYZ.ImageOptions.ImageIndex")));
			this.barButtonItemTFormXYZ.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormXYZ.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormXYZ.Name = "barButtonItemTFormXYZ";
			this.barButtonItemTFormXYZ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemXYZItemClick);
			// 
			// barButtonItemTFormXY
			// 
			resources.ApplyResources(this.barButtonItemTFormXY, "barButtonItemTFormXY");
			this.barButtonItemTFormXY.Id = 332;
			this.barButtonItemTFormXY.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormXY.ImageOptions.ImageIndex")));
			this.barButtonItemTFormXY.Name = "barButtonItemTFormXY";
			this.barButtonItemTFormXY.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTFormXY_ItemClick);
			// 
			// barButtonItemTFormX
			// 
			resources.ApplyResources(this.barButtonItemTFormX, "barButtonItemTFormX");
			this.barButtonItemTFormX.Id = 336;
			this.barButtonItemTFormX.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormX.ImageOptions.ImageIndex")));
			this.barButtonItemTFormX.Name = "barButtonItemTFormX";
			this.barButtonItemTFormX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTFormX_ItemClick);
			// 
			// barButtonItemTFormY
			// 
			resources.ApplyResources(this.barButtonItemTFormY, "barButtonItemTFormY");
			this.barButtonItemTFormY.Id = 337;
			this.barButtonItemTFormY.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormY.ImageOptions.ImageIndex")));
			this.barButtonItemTFormY.Name = "barButtonItemTFormY";
			this.barButtonItemTFormY.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTFormY_ItemClick);
			// 
			// barButtonItemTFormZ
			// 
			resources.ApplyResources(this.barButtonItemTFormZ, "barButtonItemTFormZ");
			this.barButtonItemTFormZ.Id = 333;
			this.barButtonItemTFormZ.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormZ.ImageOptions.ImageIndex")));
			this.barButtonItemTFormZ.Name = "barButtonItemTFormZ";
			this.barButtonItemTFormZ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTFormZ_ItemClick);
			// 
			// barButtonItemTFormA
			// 
			resources.ApplyResources(this.barButtonItemTFormA, "barButtonItemTFormA");
			this.barButtonItemTFormA.Id = 334;
			this.barButtonItemTFormA.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormA.ImageOptions.ImageIndex")));
			this.barButtonItemTFormA.Name = "barButtonItemTFormA";
			this.barButtonItemTFormA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTFormA_ItemClick);
			// 
			// barButtonItemTFormB
			// 
			resources.ApplyResources(this.barButtonItemTFormB, "barButtonItemTFormB");
			this.barButtonItemTFormB.Id = 335;
			this.barButtonItemTFormB.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormB.ImageOptions.ImageIndex")));
			this.barButtonItemTFormB.Name = "barButtonItemTFormB";
			this.barButtonItemTFormB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTFormB_ItemClick);
			// 
			// barButtonItemTFormC
			// 
			resources.ApplyResources(this.barButtonItemTFormC, "barButtonItemTFormC");
			this.barButtonItemTFormC.Id = 366;
			this.barButtonItemTFormC.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormC.ImageOptions.ImageIndex")));
			this.barButtonItemTFormC.Name = "barButtonItemTFormC";
			this.barButtonItemTFormC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTFormC_ItemClick);
			// 
			// barButtonItemTFormChangeTool
			// 
			resources.ApplyResources(this.barButtonItemTFormChangeTool, "barButtonItemTFormChangeTool");
			this.barButtonItemTFormChangeTool.Id = 221;
			this.barButtonItemTFormChangeTool.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormChangeTool.ImageOptions.ImageIndex")));
			this.barButtonItemTFormChangeTool.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormChangeTool.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormChangeTool.Name = "barButtonItemTFormChangeTool";
			this.barButtonItemTFormChangeTool.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemToolChange_ItemClick);
			// 
			// barButtonItemTFormTMill
			// 
			resources.ApplyResources(this.barButtonItemTFormTMill, "barButtonItemTFormTMill");
			this.barButtonItemTFormTMill.Id = 225;
			this.barButtonItemTFormTMill.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormTMill.ImageOptions.ImageIndex")));
			this.barButtonItemTFormTMill.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormTMill.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormTMill.Name = "barButtonItemTFormTMill";
			this.barButtonItemTFormTMill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMillimgDrilling_ItemClick);
			// 
			// barButtonItemTFormTStop
			// 
			resources.ApplyResources(this.barButtonItemTFormTStop, "barButtonItemTFormTStop");
			this.barButtonItemTFormTStop.Id = 226;
			this.barButtonItemTFormTStop.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormTStop.ImageOptions.ImageIndex")));
			this.barButtonItemTFormTStop.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormTStop.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormTStop.Name = "barButtonItemTFormTStop";
			this.barButtonItemTFormTStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemTStopItemClick);
			// 
			// barButtonItemTFormTAbort
			// 
			resources.ApplyResources(this.barButtonItemTFormTAbort, "barButtonItemTFormTAbort");
			this.barButtonItemTFormTAbort.Id = 227;
			this.barButtonItemTFormTAbort.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormTAbort.ImageOptions.ImageIndex")));
			this.barButtonItemTFormTAbort.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormTAbort.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormTAbort.Name = "barButtonItemTFormTAbort";
			this.barButtonItemTFormTAbort.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemTAbortItemClick);
			// 
			// barButtonItemTFormMoveToZeroPoint
			// 
			resources.ApplyResources(this.barButtonItemTFormMoveToZeroPoint, "barButtonItemTFormMoveToZeroPoint");
			this.barButtonItemTFormMoveToZeroPoint.Id = 228;
			this.barButtonItemTFormMoveToZeroPoint.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormMoveToZeroPoint.ImageOptions.ImageIndex")));
			this.barButtonItemTFormMoveToZeroPoint.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormMoveToZeroPoint.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormMoveToZeroPoint.Name = "barButtonItemTFormMoveToZeroPoint";
			this.barButtonItemTFormMoveToZeroPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZeroPoint_ItemClick);
			// 
			// barButtonItemTFormTMoveToParkpoint
			// 
			resources.ApplyResources(this.barButtonItemTFormTMoveToParkpoint, "barButtonItemTFormTMoveToParkpoint");
			this.barButtonItemTFormTMoveToParkpoint.Id = 229;
			this.barButtonItemTFormTMoveToParkpoint.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormTMoveToParkpoint.ImageOptions.ImageIndex")));
			this.barButtonItemTFormTMoveToParkpoint.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormTMoveToParkpoint.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormTMoveToParkpoint.Name = "barButtonItemTFormTMoveToParkpoint";
			this.barButtonItemTFormTMoveToParkpoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemParkpoint_ItemClick);
			// 
			// barButtonItemTFormTReference
			// 
			resources.ApplyResources(this.barButtonItemTFormTReference, "barButtonItemTFormTReference");
			this.barButtonItemTFormTReference.Id = 230;
			this.barButtonItemTFormTReference.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormTReference.ImageOptions.ImageIndex")));
			this.barButtonItemTFormTReference.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormTReference.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormTReference.Name = "barButtonItemTFormTReference";
			this.barButtonItemTFormTReference.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReferenceMove_ItemClick);
			// 
			// barButtonItemSpindleBootUp
			// 
			resources.ApplyResources(this.barButtonItemSpindleBootUp, "barButtonItemSpindleBootUp");
			this.barButtonItemSpindleBootUp.Id = 355;
			this.barButtonItemSpindleBootUp.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemSpindleBootUp.ImageOptions.ImageIndex")));
			this.barButtonItemSpindleBootUp.Name = "barButtonItemSpindleBootUp";
			this.barButtonItemSpindleBootUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSpindleBootUp_ItemClick);
			// 
			// barButtonItemXYLaser
			// 
			resources.ApplyResources(this.barButtonItemXYLaser, "barButtonItemXYLaser");
			this.barButtonItemXYLaser.Id = 377;
			this.barButtonItemXYLaser.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemXYLaser.ImageOptions.ImageIndex")));
			this.barButtonItemXYLaser.Name = "barButtonItemXYLaser";
			this.barButtonItemXYLaser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemXYLaser_ItemClick);
			// 
			// barButtonItemXLaser
			// 
			resources.ApplyResources(this.barButtonItemXLaser, "barButtonItemXLaser");
			this.barButtonItemXLaser.Id = 378;
			this.barButtonItemXLaser.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemXLaser.ImageOptions.ImageIndex")));
			this.barButtonItemXLaser.Name = "barButtonItemXLaser";
			this.barButtonItemXLaser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemXLaser_ItemClick);
			// 
			// barButtonItemYLaser
			// 
			resources.ApplyResources(this.barButtonItemYLaser, "barButtonItemYLaser");
			this.barButtonItemYLaser.Id = 379;
			this.barButtonItemYLaser.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemYLaser.ImageOptions.ImageIndex")));
			this.barButtonItemYLaser.Name = "barButtonItemYLaser";
			this.barButtonItemYLaser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemYLaser_ItemClick);
			// 
			// barButtonItemXYCam
			// 
			resources.ApplyResources(this.barButtonItemXYCam, "barButtonItemXYCam");
			this.barButtonItemXYCam.Id = 380;
			this.barButtonItemXYCam.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemXYCam.ImageOptions.ImageIndex")));
			this.barButtonItemXYCam.Name = "barButtonItemXYCam";
			this.barButtonItemXYCam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemXYCam_ItemClick);
			// 
			// barButtonItemXCam
			// 
			resources.ApplyResources(this.barButtonItemXCam, "barButtonItemXCam");
			this.barButtonItemXCam.Id = 381;
			this.barButtonItemXCam.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemXCam.ImageOptions.ImageIndex")));
			this.barButtonItemXCam.Name = "barButtonItemXCam";
			this.barButtonItemXCam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemXCam_ItemClick);
			// 
			// barButtonItemYCam
			// 
			resources.ApplyResources(this.barButtonItemYCam, "barButtonItemYCam");
			this.barButtonItemYCam.Id = 382;
			this.barButtonItemYCam.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemYCam.ImageOptions.ImageIndex")));
			this.barButtonItemYCam.Name = "barButtonItemYCam";
			this.barButtonItemYCam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemYCam_ItemClick);
			// 
			// barTFormViewToolbar
			// 
			this.barTFormViewToolbar.BarName = "View";
			this.barTFormViewToolbar.DockCol = 0;
			this.barTFormViewToolbar.DockRow = 0;
			this.barTFormViewToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Left;
			this.barTFormViewToolbar.FloatLocation = new System.Drawing.Point(14, 391);
			this.barTFormViewToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormViewArea),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormViewDraw),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormViewMaterial),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormTZoomWindow),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormMaxSpeedVectors, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTFormInterfaceIcon, true)});
			this.barTFormViewToolbar.Offset = 5;
			resources.ApplyResources(this.barTFormViewToolbar, "barTFormViewToolbar");
			// 
			// barButtonItemTFormViewArea
			// 
			resources.ApplyResources(this.barButtonItemTFormViewArea, "barButtonItemTFormViewArea");
			this.barButtonItemTFormViewArea.Id = 237;
			this.barButtonItemTFormViewArea.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormViewArea.ImageOptions.ImageIndex")));
			this.barButtonItemTFormViewArea.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormViewArea.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormViewArea.Name = "barButtonItemTFormViewArea";
			this.barButtonItemTFormViewArea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemZoomMachineItemClick);
			// 
			// barButtonItemTFormViewDraw
			// 
			resources.ApplyResources(this.barButtonItemTFormViewDraw, "barButtonItemTFormViewDraw");
			this.barButtonItemTFormViewDraw.Id = 238;
			this.barButtonItemTFormViewDraw.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormViewDraw.ImageOptions.ImageIndex")));
			this.barButtonItemTFormViewDraw.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormViewDraw.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormViewDraw.Name = "barButtonItemTFormViewDraw";
			this.barButtonItemTFormViewDraw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemZoomDrawingItemClick);
			// 
			// barButtonItemTFormViewMaterial
			// 
			resources.ApplyResources(this.barButtonItemTFormViewMaterial, "barButtonItemTFormViewMaterial");
			this.barButtonItemTFormViewMaterial.Id = 239;
			this.barButtonItemTFormViewMaterial.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormViewMaterial.ImageOptions.ImageIndex")));
			this.barButtonItemTFormViewMaterial.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormViewMaterial.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormViewMaterial.Name = "barButtonItemTFormViewMaterial";
			this.barButtonItemTFormViewMaterial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemZoomMaterialItemClick);
			// 
			// barButtonItemTFormTZoomWindow
			// 
			resources.ApplyResources(this.barButtonItemTFormTZoomWindow, "barButtonItemTFormTZoomWindow");
			this.barButtonItemTFormTZoomWindow.Id = 240;
			this.barButtonItemTFormTZoomWindow.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormTZoomWindow.ImageOptions.ImageIndex")));
			this.barButtonItemTFormTZoomWindow.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormTZoomWindow.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormTZoomWindow.Name = "barButtonItemTFormTZoomWindow";
			this.barButtonItemTFormTZoomWindow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemZoomWindowItemClick);
			// 
			// barButtonItemTFormMaxSpeedVectors
			// 
			resources.ApplyResources(this.barButtonItemTFormMaxSpeedVectors, "barButtonItemTFormMaxSpeedVectors");
			this.barButtonItemTFormMaxSpeedVectors.Id = 241;
			this.barButtonItemTFormMaxSpeedVectors.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormMaxSpeedVectors.ImageOptions.ImageIndex")));
			this.barButtonItemTFormMaxSpeedVectors.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormMaxSpeedVectors.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormMaxSpeedVectors.Name = "barButtonItemTFormMaxSpeedVectors";
			this.barButtonItemTFormMaxSpeedVectors.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemMaxSpeedVectorsItemClick);
			// 
			// barButtonItemTFormInterfaceIcon
			// 
			resources.ApplyResources(this.barButtonItemTFormInterfaceIcon, "barButtonItemTFormInterfaceIcon");
			this.barButtonItemTFormInterfaceIcon.Id = 242;
			this.barButtonItemTFormInterfaceIcon.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormInterfaceIcon.ImageOptions.ImageIndex")));
			this.barButtonItemTFormInterfaceIcon.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormInterfaceIcon.ImageOptions.LargeImageIndex")));
			this.barButtonItemTFormInterfaceIcon.Name = "barButtonItemTFormInterfaceIcon";
			this.barButtonItemTFormInterfaceIcon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemInterfaceItemClick);
			// 
			// barTForm3d
			// 
			this.barTForm3d.BarName = "3D View";
			this.barTForm3d.DockCol = 0;
			this.barTForm3d.DockRow = 1;
			this.barTForm3d.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
		}
    }
}
