/*
 * Continues the form's menu setup: each bar item gets its localized resources, an Id, a name, an
 * optional shortcut and a click or checked-changed handler, and each submenu is filled with links
 * to those items.
 */
namespace De.Selmerex.NorraRia {
    #region Using

    using norraRia.cncDroid.Interop;
    using norraRia.easyMarker.Interop;
    using DevExpress.Utils.Drawing;
    using DevExpress.Utils.Text;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DXF;
    using ISLib.Drawing.OpenGL.RenderSystem;
    using NLog;
    using S7.StructIO;
    using SMC5D;
    using System.Collections.Generic;
    using System.IO.Compression;
    using System.Security.Cryptography;
    using System.Windows;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    #endregion

    public partial class NorraRiaApp :
        DevExpress.XtraBars.ToolbarForm.ToolbarForm,
        I_Runtime, IeMMachine, InorraRiaStateProvider, ICommunicationLogger, ISLib.Drawing.RenderSystem.ILogger {


        /// <summary>
        /// A true second argument to LinkPersistInfo starts a new group, so a separator is drawn
        /// before that link.
        /// </summary>
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NorraRiaApp));
            barButtonItemTFormScanExport.Name = "barButtonItemTFormScanExport";
            barButtonItemTFormScanExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemScanExportItemClick);
            // barButtonItemTFormInsertFile
            resources.ApplyResources(barButtonItemTFormInsertFile, "barButtonItemTFormInsertFile");
            barButtonItemTFormInsertFile.Id = 9;
            barButtonItemTFormInsertFile.Name = "barButtonItemTFormInsertFile";
            barButtonItemTFormInsertFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemInsertFileItemClick);
            // barButtonItemTFormEditingWithTextEditor
            resources.ApplyResources(barButtonItemTFormEditingWithTextEditor, "barButtonItemTFormEditingWithTextEditor");
            barButtonItemTFormEditingWithTextEditor.Id = 10;
            barButtonItemTFormEditingWithTextEditor.Name = "barButtonItemTFormEditingWithTextEditor";
            barButtonItemTFormEditingWithTextEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemEditingWithTextEditorItemClick);
            // barButtonItemProperities
            resources.ApplyResources(barButtonItemProperities, "barButtonItemProperities");
            barButtonItemProperities.Id = 322;
            barButtonItemProperities.Name = "barButtonItemProperities";
            barButtonItemProperities.ItemClick += barButtonItemProperities_ItemClick;
            // barButtonItemTFormFile1
            resources.ApplyResources(barButtonItemTFormFile1, "barButtonItemTFormFile1");
            barButtonItemTFormFile1.Id = 11;
            barButtonItemTFormFile1.Name = "barButtonItemTFormFile1";
            barButtonItemTFormFile1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemFile1ItemClick);
            // barButtonItemTFormFile2
            resources.ApplyResources(barButtonItemTFormFile2, "barButtonItemTFormFile2");
            barButtonItemTFormFile2.Id = 12;
            barButtonItemTFormFile2.Name = "barButtonItemTFormFile2";
            barButtonItemTFormFile2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemFile2ItemClick);
            // barButtonItemTFormFile3
            resources.ApplyResources(barButtonItemTFormFile3, "barButtonItemTFormFile3");
            barButtonItemTFormFile3.Id = 13;
            barButtonItemTFormFile3.Name = "barButtonItemTFormFile3";
            barButtonItemTFormFile3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemFile3ItemClick);
            // barButtonItemTFormFile4
            resources.ApplyResources(barButtonItemTFormFile4, "barButtonItemTFormFile4");
            barButtonItemTFormFile4.Id = 14;
            barButtonItemTFormFile4.Name = "barButtonItemTFormFile4";
            barButtonItemTFormFile4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemFile4ItemClick);
            // barButtonItemTFormFile5
            resources.ApplyResources(barButtonItemTFormFile5, "barButtonItemTFormFile5");
            barButtonItemTFormFile5.Id = 15;
            barButtonItemTFormFile5.Name = "barButtonItemTFormFile5";
            barButtonItemTFormFile5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemFile5ItemClick);
            // barButtonItemTFormFile6
            resources.ApplyResources(barButtonItemTFormFile6, "barButtonItemTFormFile6");
            barButtonItemTFormFile6.Id = 16;
            barButtonItemTFormFile6.Name = "barButtonItemTFormFile6";
            barButtonItemTFormFile6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemFile6ItemClick);
            // barButtonItemTFormFile7
            resources.ApplyResources(barButtonItemTFormFile7, "barButtonItemTFormFile7");
            barButtonItemTFormFile7.Id = 17;
            barButtonItemTFormFile7.Name = "barButtonItemTFormFile7";
            barButtonItemTFormFile7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemFile7ItemClick);
            // barButtonItemTFormFile8
            resources.ApplyResources(barButtonItemTFormFile8, "barButtonItemTFormFile8");
            barButtonItemTFormFile8.Id = 18;
            barButtonItemTFormFile8.Name = "barButtonItemTFormFile8";
            barButtonItemTFormFile8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemFile8ItemClick);
            // barButtonItemTFormClose
            resources.ApplyResources(barButtonItemTFormClose, "barButtonItemTFormClose");
            barButtonItemTFormClose.Id = 19;
            barButtonItemTFormClose.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.F4 | Keys.Alt));
            barButtonItemTFormClose.Name = "barButtonItemTFormClose";
            barButtonItemTFormClose.ItemClick += barButtonItemTFormClose_ItemClick;
            // barSubItemTFormEdit
            resources.ApplyResources(barSubItemTFormEdit, "barSubItemTFormEdit");
            barSubItemTFormEdit.Id = 20;
            barSubItemTFormEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormUndo),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormRedo),
                                new DevExpress.XtraBars.LinkPersistInfo(barSubItemTFormSelection, true),
                                new DevExpress.XtraBars.LinkPersistInfo(barSubItemTFormDel),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormRadius, true),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormTimeCalculation),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormPause, true),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemLaserGravur, true)});
            barSubItemTFormEdit.Name = "barSubItemTFormEdit";
            // barButtonItemTFormUndo
            resources.ApplyResources(barButtonItemTFormUndo, "barButtonItemTFormUndo");
            barButtonItemTFormUndo.Id = 21;
            barButtonItemTFormUndo.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormUndo.ImageOptions.ImageIndex")));
            barButtonItemTFormUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.Z | Keys.Control));
            barButtonItemTFormUndo.Name = "barButtonItemTFormUndo";
            barButtonItemTFormUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemUndoItemClick);
            // barButtonItemTFormRedo
            resources.ApplyResources(barButtonItemTFormRedo, "barButtonItemTFormRedo");
            barButtonItemTFormRedo.Id = 22;
            barButtonItemTFormRedo.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormRedo.ImageOptions.ImageIndex")));
            barButtonItemTFormRedo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.Y | Keys.Control));
            barButtonItemTFormRedo.Name = "barButtonItemTFormRedo";
            barButtonItemTFormRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemRedoItemClick);
            // barSubItemTFormSelection
            resources.ApplyResources(barSubItemTFormSelection, "barSubItemTFormSelection");
            barSubItemTFormSelection.Id = 23;
            barSubItemTFormSelection.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemTFormSelection.ImageOptions.ImageIndex")));
            barSubItemTFormSelection.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormSelectionCopy),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormSelectionMove),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormSelectionDel, true)});
            barSubItemTFormSelection.Name = "barSubItemTFormSelection";
            // barButtonItemTFormSelectionCopy
            resources.ApplyResources(barButtonItemTFormSelectionCopy, "barButtonItemTFormSelectionCopy");
            barButtonItemTFormSelectionCopy.Id = 24;
            barButtonItemTFormSelectionCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.C | Keys.Control));
            barButtonItemTFormSelectionCopy.Name = "barButtonItemTFormSelectionCopy";
            barButtonItemTFormSelectionCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemSelectionCopyItemClick);
            // barButtonItemTFormSelectionMove
            resources.ApplyResources(barButtonItemTFormSelectionMove, "barButtonItemTFormSelectionMove");
            barButtonItemTFormSelectionMove.Id = 25;
            barButtonItemTFormSelectionMove.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.X | Keys.Control));
            barButtonItemTFormSelectionMove.Name = "barButtonItemTFormSelectionMove";
            barButtonItemTFormSelectionMove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemSelectionMoveItemClick);
            // barButtonItemTFormSelectionDel
            resources.ApplyResources(barButtonItemTFormSelectionDel, "barButtonItemTFormSelectionDel");
            barButtonItemTFormSelectionDel.Id = 26;
            barButtonItemTFormSelectionDel.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.Delete);
            barButtonItemTFormSelectionDel.Name = "barButtonItemTFormSelectionDel";
            barButtonItemTFormSelectionDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemSelectionDelItemClick);
            // barSubItemTFormDel
            resources.ApplyResources(barSubItemTFormDel, "barSubItemTFormDel");
            barSubItemTFormDel.Id = 35;
            barSubItemTFormDel.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormDelRadius),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormDelScan, true),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormDelDrills),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormDelSelection, true)});
            barSubItemTFormDel.Name = "barSubItemTFormDel";
            // barButtonItemTFormDelRadius
            resources.ApplyResources(barButtonItemTFormDelRadius, "barButtonItemTFormDelRadius");
            barButtonItemTFormDelRadius.Id = 36;
            barButtonItemTFormDelRadius.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.R | Keys.Control | Keys.Alt));
            barButtonItemTFormDelRadius.Name = "barButtonItemTFormDelRadius";
            barButtonItemTFormDelRadius.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemDelRadiusItemClick);
            // barButtonItemTFormDelScan
            resources.ApplyResources(barButtonItemTFormDelScan, "barButtonItemTFormDelScan");
            barButtonItemTFormDelScan.Id = 38;
            barButtonItemTFormDelScan.Name = "barButtonItemTFormDelScan";
            barButtonItemTFormDelScan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemDelScanItemClick);
            // barButtonItemTFormDelDrills
            resources.ApplyResources(barButtonItemTFormDelDrills, "barButtonItemTFormDelDrills");
            barButtonItemTFormDelDrills.Id = 39;
            barButtonItemTFormDelDrills.Name = "barButtonItemTFormDelDrills";
            barButtonItemTFormDelDrills.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemDelDrillsItemClick);
            // barButtonItemTFormDelSelection
            resources.ApplyResources(barButtonItemTFormDelSelection, "barButtonItemTFormDelSelection");
            barButtonItemTFormDelSelection.Id = 40;
            barButtonItemTFormDelSelection.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.Delete);
            barButtonItemTFormDelSelection.Name = "barButtonItemTFormDelSelection";
            barButtonItemTFormDelSelection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemDelSelectionItemClick);
            // barButtonItemTFormRadius
            resources.ApplyResources(barButtonItemTFormRadius, "barButtonItemTFormRadius");
            barButtonItemTFormRadius.Id = 41;
            barButtonItemTFormRadius.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormRadius.ImageOptions.ImageIndex")));
            barButtonItemTFormRadius.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormRadius.ImageOptions.LargeImageIndex")));
            barButtonItemTFormRadius.Name = "barButtonItemTFormRadius";
            barButtonItemTFormRadius.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemRadiusItemClick);
            // barButtonItemTFormTimeCalculation
            resources.ApplyResources(barButtonItemTFormTimeCalculation, "barButtonItemTFormTimeCalculation");
            barButtonItemTFormTimeCalculation.Id = 48;
            barButtonItemTFormTimeCalculation.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormTimeCalculation.ImageOptions.ImageIndex")));
            barButtonItemTFormTimeCalculation.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormTimeCalculation.ImageOptions.LargeImageIndex")));
            barButtonItemTFormTimeCalculation.Name = "barButtonItemTFormTimeCalculation";
            barButtonItemTFormTimeCalculation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemTimeCalculationItemClick);
            // barButtonItemTFormPause
            resources.ApplyResources(barButtonItemTFormPause, "barButtonItemTFormPause");
            barButtonItemTFormPause.Id = 49;
            barButtonItemTFormPause.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormPause.ImageOptions.ImageIndex")));
            barButtonItemTFormPause.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormPause.ImageOptions.LargeImageIndex")));
            barButtonItemTFormPause.Name = "barButtonItemTFormPause";
            barButtonItemTFormPause.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemPauseItemClick);
            // barButtonItemLaserGravur
            resources.ApplyResources(barButtonItemLaserGravur, "barButtonItemLaserGravur");
            barButtonItemLaserGravur.Id = 351;
            barButtonItemLaserGravur.Name = "barButtonItemLaserGravur";
            barButtonItemLaserGravur.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            barButtonItemLaserGravur.ItemClick += barButtonItemLaserGravur_ItemClick;
            // barSubItemTFormDrawing
            resources.ApplyResources(barSubItemTFormDrawing, "barSubItemTFormDrawing");
            barSubItemTFormDrawing.Id = 27;
            barSubItemTFormDrawing.Name = "barSubItemTFormDrawing";
            barSubItemTFormDrawing.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // barButtonItemTFormSplitVectors
            resources.ApplyResources(barButtonItemTFormSplitVectors, "barButtonItemTFormSplitVectors");
            barButtonItemTFormSplitVectors.Id = 33;
            barButtonItemTFormSplitVectors.Name = "barButtonItemTFormSplitVectors";
            barButtonItemTFormSplitVectors.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemSplitVectorsItemClick);
            // barSubItemTFormView
            resources.ApplyResources(barSubItemTFormView, "barSubItemTFormView");
            barSubItemTFormView.Id = 51;
            barSubItemTFormView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormRedraw),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormZoomMachine, true),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormZoomDrawing),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormZoomMaterial),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormZoomWindow),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormResetToolbars, true),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormInterface, true),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormScanDiff, true),
                                new DevExpress.XtraBars.LinkPersistInfo(barSubItemTFormUnit),
                                new DevExpress.XtraBars.LinkPersistInfo(barCheckItemTFormRaster, true),
                                new DevExpress.XtraBars.LinkPersistInfo(barCheckItemTFormScanArea),
                                new DevExpress.XtraBars.LinkPersistInfo(barCheckItemTFormMaxSpeedVectors),
                                new DevExpress.XtraBars.LinkPersistInfo(barCheckItemTFormTransparenceColor),
                                new DevExpress.XtraBars.LinkPersistInfo(barCheckItemTFormStartEndPoints),
                                new DevExpress.XtraBars.LinkPersistInfo(barCheckItemTFormStartPoints),
                                new DevExpress.XtraBars.LinkPersistInfo(barCheckItemTFormMillDirection),
                                new DevExpress.XtraBars.LinkPersistInfo(barCheckItemDisplayToolCorrectionAsCircles),
                                new DevExpress.XtraBars.LinkPersistInfo(barCheckItemTFormVacuumTable),
                                new DevExpress.XtraBars.LinkPersistInfo(barCheckItemCoordinatesystem),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormDelRelativeCoordinates, true),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormReferencePoints)});
            barSubItemTFormView.Name = "barSubItemTFormView";
            // barButtonItemTFormRedraw
            resources.ApplyResources(barButtonItemTFormRedraw, "barButtonItemTFormRedraw");
            barButtonItemTFormRedraw.Id = 52;
            barButtonItemTFormRedraw.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.R | Keys.Control));
            barButtonItemTFormRedraw.Name = "barButtonItemTFormRedraw";
            barButtonItemTFormRedraw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemRedrawItemClick);
            // barButtonItemTFormZoomMachine
            resources.ApplyResources(barButtonItemTFormZoomMachine, "barButtonItemTFormZoomMachine");
            barButtonItemTFormZoomMachine.Id = 53;
            barButtonItemTFormZoomMachine.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormZoomMachine.ImageOptions.ImageIndex")));
            barButtonItemTFormZoomMachine.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormZoomMachine.ImageOptions.LargeImageIndex")));
            barButtonItemTFormZoomMachine.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.F3);
            barButtonItemTFormZoomMachine.Name = "barButtonItemTFormZoomMachine";
            barButtonItemTFormZoomMachine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemZoomMachineItemClick);
            // barButtonItemTFormZoomDrawing
            resources.ApplyResources(barButtonItemTFormZoomDrawing, "barButtonItemTFormZoomDrawing");
            barButtonItemTFormZoomDrawing.Id = 54;
            barButtonItemTFormZoomDrawing.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormZoomDrawing.ImageOptions.ImageIndex")));
            barButtonItemTFormZoomDrawing.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormZoomDrawing.ImageOptions.LargeImageIndex")));
            barButtonItemTFormZoomDrawing.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.F4);
            barButtonItemTFormZoomDrawing.Name = "barButtonItemTFormZoomDrawing";
            barButtonItemTFormZoomDrawing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemZoomDrawingItemClick);
            // barButtonItemTFormZoomMaterial
            resources.ApplyResources(barButtonItemTFormZoomMaterial, "barButtonItemTFormZoomMaterial");
            barButtonItemTFormZoomMaterial.Id = 55;
            barButtonItemTFormZoomMaterial.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormZoomMaterial.ImageOptions.ImageIndex")));
            barButtonItemTFormZoomMaterial.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormZoomMaterial.ImageOptions.LargeImageIndex")));
            barButtonItemTFormZoomMaterial.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.F2);
            barButtonItemTFormZoomMaterial.Name = "barButtonItemTFormZoomMaterial";
            barButtonItemTFormZoomMaterial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemZoomMaterialItemClick);
            // barButtonItemTFormZoomWindow
            resources.ApplyResources(barButtonItemTFormZoomWindow, "barButtonItemTFormZoomWindow");
            barButtonItemTFormZoomWindow.Id = 56;
            barButtonItemTFormZoomWindow.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormZoomWindow.ImageOptions.ImageIndex")));
            barButtonItemTFormZoomWindow.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormZoomWindow.ImageOptions.LargeImageIndex")));
            barButtonItemTFormZoomWindow.Name = "barButtonItemTFormZoomWindow";
            barButtonItemTFormZoomWindow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemZoomWindowItemClick);
            // barButtonItemTFormResetToolbars
            resources.ApplyResources(barButtonItemTFormResetToolbars, "barButtonItemTFormResetToolbars");
            barButtonItemTFormResetToolbars.Id = 67;
            barButtonItemTFormResetToolbars.Name = "barButtonItemTFormResetToolbars";
            barButtonItemTFormResetToolbars.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemIconsResetItemClick);
            // barButtonItemTFormInterface
            resources.ApplyResources(barButtonItemTFormInterface, "barButtonItemTFormInterface");
            barButtonItemTFormInterface.Id = 68;
            barButtonItemTFormInterface.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormInterface.ImageOptions.ImageIndex")));
            barButtonItemTFormInterface.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormInterface.ImageOptions.LargeImageIndex")));
            barButtonItemTFormInterface.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.I | Keys.Control));
            barButtonItemTFormInterface.Name = "barButtonItemTFormInterface";
            barButtonItemTFormInterface.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemInterfaceItemClick);
            // barButtonItemTFormScanDiff
            resources.ApplyResources(barButtonItemTFormScanDiff, "barButtonItemTFormScanDiff");
            barButtonItemTFormScanDiff.Id = 69;
            barButtonItemTFormScanDiff.Name = "barButtonItemTFormScanDiff";
            barButtonItemTFormScanDiff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemScanDiffItemClick);
            // barSubItemTFormUnit
            resources.ApplyResources(barSubItemTFormUnit, "barSubItemTFormUnit");
            barSubItemTFormUnit.Id = 70;
            barSubItemTFormUnit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormUnitMM),
                                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormMMInc),
                                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormUnitAbs, true),
                                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTFormUnitRel)});
            barSubItemTFormUnit.Name = "barSubItemTFormUnit";
            // barCheckItemTFormUnitMM
            resources.ApplyResources(barCheckItemTFormUnitMM, "barCheckItemTFormUnitMM");
            barCheckItemTFormUnitMM.Id = 71;
            barCheckItemTFormUnitMM.Name = "barCheckItemTFormUnitMM";
            barCheckItemTFormUnitMM.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(BarCheckItemUnitMmCheckedChanged);
            // barCheckItemTFormMMInc
            resources.ApplyResources(barCheckItemTFormMMInc, "barCheckItemTFormMMInc");
            barCheckItemTFormMMInc.Id = 72;
            barCheckItemTFormMMInc.Name = "barCheckItemTFormMMInc";
            barCheckItemTFormMMInc.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(BarCheckItemMmIncCheckedChanged);
            // barCheckItemTFormUnitAbs
            resources.ApplyResources(barCheckItemTFormUnitAbs, "barCheckItemTFormUnitAbs");
            barCheckItemTFormUnitAbs.Id = 73;
            barCheckItemTFormUnitAbs.Name = "barCheckItemTFormUnitAbs";
            barCheckItemTFormUnitAbs.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(BarCheckItemUnitAbsCheckedChanged);
            // barCheckItemTFormUnitRel
            resources.ApplyResources(barCheckItemTFormUnitRel, "barCheckItemTFormUnitRel");
            barCheckItemTFormUnitRel.Id = 74;
            barCheckItemTFormUnitRel.Name = "barCheckItemTFormUnitRel";
            barCheckItemTFormUnitRel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(BarCheckItemUnitRelCheckedChanged);
            // barCheckItemTFormRaster
            resources.ApplyResources(barCheckItemTFormRaster, "barCheckItemTFormRaster");
            barCheckItemTFormRaster.Id = 75;
            barCheckItemTFormRaster.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.R | Keys.Shift | Keys.Control));
            barCheckItemTFormRaster.Name = "barCheckItemTFormRaster";
            barCheckItemTFormRaster.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(BarCheckItemRasterCheckedChanged);
            // barCheckItemTFormScanArea
            resources.ApplyResources(barCheckItemTFormScanArea, "barCheckItemTFormScanArea");
            barCheckItemTFormScanArea.Id = 76;
            barCheckItemTFormScanArea.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.Y | Keys.Control | Keys.Alt));
            barCheckItemTFormScanArea.Name = "barCheckItemTFormScanArea";
            barCheckItemTFormScanArea.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(BarCheckItemScanAreaCheckedChanged);
            // barCheckItemTFormMaxSpeedVectors
            resources.ApplyResources(barCheckItemTFormMaxSpeedVectors, "barCheckItemTFormMaxSpeedVectors");
            barCheckItemTFormMaxSpeedVectors.Id = 77;
            barCheckItemTFormMaxSpeedVectors.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.M | Keys.Control));
            barCheckItemTFormMaxSpeedVectors.Name = "barCheckItemTFormMaxSpeedVectors";
            barCheckItemTFormMaxSpeedVectors.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(BarCheckItemMaxSpeedVectorsCheckedChanged);
            // barCheckItemTFormTransparenceColor
            resources.ApplyResources(barCheckItemTFormTransparenceColor, "barCheckItemTFormTransparenceColor");
            barCheckItemTFormTransparenceColor.Id = 78;
            barCheckItemTFormTransparenceColor.Name = "barCheckItemTFormTransparenceColor";
            barCheckItemTFormTransparenceColor.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(BarCheckItemTransparenceColorCheckedChanged);
            // barCheckItemTFormStartEndPoints
            resources.ApplyResources(barCheckItemTFormStartEndPoints, "barCheckItemTFormStartEndPoints");
            barCheckItemTFormStartEndPoints.Id = 79;
            barCheckItemTFormStartEndPoints.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.E | Keys.Control));
            barCheckItemTFormStartEndPoints.Name = "barCheckItemTFormStartEndPoints";
            barCheckItemTFormStartEndPoints.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(BarCheckItemStartEndPointsCheckedChanged);
            // barCheckItemTFormStartPoints
            resources.ApplyResources(barCheckItemTFormStartPoints, "barCheckItemTFormStartPoints");
            barCheckItemTFormStartPoints.Id = 80;
            barCheckItemTFormStartPoints.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.P | Keys.Control));
            barCheckItemTFormStartPoints.Name = "barCheckItemTFormStartPoints";
            barCheckItemTFormStartPoints.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(BarCheckItemStartPointsCheckedChanged);
            // barCheckItemTFormMillDirection
            resources.ApplyResources(barCheckItemTFormMillDirection, "barCheckItemTFormMillDirection");
            barCheckItemTFormMillDirection.Id = 81;
            barCheckItemTFormMillDirection.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.D | Keys.Control));
            barCheckItemTFormMillDirection.Name = "barCheckItemTFormMillDirection";
            barCheckItemTFormMillDirection.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(BarCheckItemMillDirectionCheckedChanged);
            // barCheckItemDisplayToolCorrectionAsCircles
            resources.ApplyResources(barCheckItemDisplayToolCorrectionAsCircles, "barCheckItemDisplayToolCorrectionAsCircles");
            barCheckItemDisplayToolCorrectionAsCircles.Id = 369;
            barCheckItemDisplayToolCorrectionAsCircles.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.T | Keys.Control));
            barCheckItemDisplayToolCorrectionAsCircles.Name = "barCheckItemDisplayToolCorrectionAsCircles";
            barCheckItemDisplayToolCorrectionAsCircles.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItemDisplayToolCorrectionAsCircles_CheckedChanged);
            // barCheckItemTFormVacuumTable
            resources.ApplyResources(barCheckItemTFormVacuumTable, "barCheckItemTFormVacuumTable");
            barCheckItemTFormVacuumTable.Id = 82;
            barCheckItemTFormVacuumTable.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.V | Keys.Control | Keys.Alt));
            barCheckItemTFormVacuumTable.Name = "barCheckItemTFormVacuumTable";
            barCheckItemTFormVacuumTable.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItemVacuumTable_CheckedChanged);
            // barButtonItemTFormDelRelativeCoordinates
            resources.ApplyResources(barButtonItemTFormDelRelativeCoordinates, "barButtonItemTFormDelRelativeCoordinates");
            barButtonItemTFormDelRelativeCoordinates.Id = 318;
            barButtonItemTFormDelRelativeCoordinates.Name = "barButtonItemTFormDelRelativeCoordinates";
            barButtonItemTFormDelRelativeCoordinates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemDelRelativeCoordinatesItemClick);
            // barButtonItemTFormReferencePoints
            resources.ApplyResources(barButtonItemTFormReferencePoints, "barButtonItemTFormReferencePoints");
            barButtonItemTFormReferencePoints.Id = 319;
            barButtonItemTFormReferencePoints.Name = "barButtonItemTFormReferencePoints";
            barButtonItemTFormReferencePoints.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItemReferencePointsItemClick);

            // barSubItemTFormMove
            resources.ApplyResources(barSubItemTFormMove, "barSubItemTFormMove");
            barSubItemTFormMove.Id = 85;
            barSubItemTFormMove.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormMillimgDrilling),
                                new DevExpress.XtraBars.LinkPersistInfo(barSubItemTFormScanArea, true),
                                new DevExpress.XtraBars.LinkPersistInfo(barSubItemTFormToolLength),
                                new DevExpress.XtraBars.LinkPersistInfo(barSubItemTFormToolMove),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemSpindleWarm, true),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormZeroPoint, true),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormParkpoint),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormMeasurePoint),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormReferenceMove, true),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormCheckPosition)});
            barSubItemTFormMove.Name = "barSubItemTFormMove";
            // barButtonItemTFormMillimgDrilling
            resources.ApplyResources(barButtonItemTFormMillimgDrilling, "barButtonItemTFormMillimgDrilling");
            barButtonItemTFormMillimgDrilling.Id = 86;
            barButtonItemTFormMillimgDrilling.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormMillimgDrilling.ImageOptions.ImageIndex")));
            barButtonItemTFormMillimgDrilling.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormMillimgDrilling.ImageOptions.LargeImageIndex")));
            barButtonItemTFormMillimgDrilling.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.F9);
            barButtonItemTFormMillimgDrilling.Name = "barButtonItemTFormMillimgDrilling";
            barButtonItemTFormMillimgDrilling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemMillimgDrilling_ItemClick);
            // barSubItemTFormScanArea
            resources.ApplyResources(barSubItemTFormScanArea, "barSubItemTFormScanArea");
            barSubItemTFormScanArea.Id = 87;
            barSubItemTFormScanArea.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormScanMaterial),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCornerOutsideLeftDown, true),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCornerInsideLeftDown),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemBoreHole),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCircleCenterOutside),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemSurfaceCenteringOutside),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemSurfaceCenteringInside),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFindZeroZ),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemFormSingleSurface),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemScanRotate),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemT3DCalibration, true)});
            barSubItemTFormScanArea.Name = "barSubItemTFormScanArea";
            // barButtonItemTFormScanMaterial
            resources.ApplyResources(barButtonItemTFormScanMaterial, "barButtonItemTFormScanMaterial");
            barButtonItemTFormScanMaterial.Id = 95;
            barButtonItemTFormScanMaterial.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormScanMaterial.ImageOptions.ImageIndex")));
            barButtonItemTFormScanMaterial.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormScanMaterial.ImageOptions.LargeImageIndex")));
            barButtonItemTFormScanMaterial.Name = "barButtonItemTFormScanMaterial";
            barButtonItemTFormScanMaterial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemScanMaterial_ItemClick);
            // barButtonItemCornerOutsideLeftDown
            resources.ApplyResources(barButtonItemCornerOutsideLeftDown, "barButtonItemCornerOutsideLeftDown");
            barButtonItemCornerOutsideLeftDown.Id = 338;
            barButtonItemCornerOutsideLeftDown.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemCornerOutsideLeftDown.ImageOptions.ImageIndex")));
            barButtonItemCornerOutsideLeftDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.Back | Keys.ShiftKey | Keys.Space | Keys.Control));
            barButtonItemCornerOutsideLeftDown.Name = "barButtonItemCornerOutsideLeftDown";
            barButtonItemCornerOutsideLeftDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemTFormCornerOutsideLeftDown_ItemClick);
            // barButtonItemCornerInsideLeftDown
            resources.ApplyResources(barButtonItemCornerInsideLeftDown, "barButtonItemCornerInsideLeftDown");
            barButtonItemCornerInsideLeftDown.Id = 339;
            barButtonItemCornerInsideLeftDown.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemCornerInsideLeftDown.ImageOptions.ImageIndex")));
            barButtonItemCornerInsideLeftDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.LButton | Keys.RButton | Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Control));
            barButtonItemCornerInsideLeftDown.Name = "barButtonItemCornerInsideLeftDown";
            barButtonItemCornerInsideLeftDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemTFormCornerInsideLeftDown_ItemClick);
            // barButtonItemBoreHole
            resources.ApplyResources(barButtonItemBoreHole, "barButtonItemBoreHole");
            barButtonItemBoreHole.Id = 340;
            barButtonItemBoreHole.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemBoreHole.ImageOptions.ImageIndex")));
            barButtonItemBoreHole.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.RButton | Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Control));
            barButtonItemBoreHole.Name = "barButtonItemBoreHole";
            barButtonItemBoreHole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemTFormBoreHole_ItemClick);
            // barButtonItemCircleCenterOutside
            resources.ApplyResources(barButtonItemCircleCenterOutside, "barButtonItemCircleCenterOutside");
            barButtonItemCircleCenterOutside.Id = 341;
            barButtonItemCircleCenterOutside.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemCircleCenterOutside.ImageOptions.ImageIndex")));
            barButtonItemCircleCenterOutside.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.LButton | Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Control));
            barButtonItemCircleCenterOutside.Name = "barButtonItemCircleCenterOutside";
            barButtonItemCircleCenterOutside.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemTFormCircleCenterOutside_ItemClick);
            // barButtonItemSurfaceCenteringOutside
            resources.ApplyResources(barButtonItemSurfaceCenteringOutside, "barButtonItemSurfaceCenteringOutside");
            barButtonItemSurfaceCenteringOutside.Id = 342;
            barButtonItemSurfaceCenteringOutside.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemSurfaceCenteringOutside.ImageOptions.ImageIndex")));
            barButtonItemSurfaceCenteringOutside.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Control));
            barButtonItemSurfaceCenteringOutside.Name = "barButtonItemSurfaceCenteringOutside";
            barButtonItemSurfaceCenteringOutside.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemTFormSurfaceCenteringOutside_ItemClick);
            // barButtonItemSurfaceCenteringInside
            resources.ApplyResources(barButtonItemSurfaceCenteringInside, "barButtonItemSurfaceCenteringInside");
            barButtonItemSurfaceCenteringInside.Id = 343;
            barButtonItemSurfaceCenteringInside.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemSurfaceCenteringInside.ImageOptions.ImageIndex")));
            barButtonItemSurfaceCenteringInside.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.LButton | Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Control));
            barButtonItemSurfaceCenteringInside.Name = "barButtonItemSurfaceCenteringInside";
            barButtonItemSurfaceCenteringInside.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemTFormSurfaceCenteringInside_ItemClick);
            // barButtonItemTFindZeroZ
            resources.ApplyResources(barButtonItemTFindZeroZ, "barButtonItemTFindZeroZ");
            barButtonItemTFindZeroZ.Id = 344;
            barButtonItemTFindZeroZ.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFindZeroZ.ImageOptions.ImageIndex")));
            barButtonItemTFindZeroZ.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Control));
            barButtonItemTFindZeroZ.Name = "barButtonItemTFindZeroZ";
            barButtonItemTFindZeroZ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemFindZeroZ_ItemClick);
            // barButtonItemFormSingleSurface
            resources.ApplyResources(barButtonItemFormSingleSurface, "barButtonItemFormSingleSurface");
            barButtonItemFormSingleSurface.Id = 345;
            barButtonItemFormSingleSurface.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemFormSingleSurface.ImageOptions.ImageIndex")));
            barButtonItemFormSingleSurface.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.LButton | Keys.ShiftKey | Keys.Space | Keys.Control));
            barButtonItemFormSingleSurface.Name = "barButtonItemFormSingleSurface";
            barButtonItemFormSingleSurface.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemTFormSingleSurface_ItemClick);
            // barButtonItemScanRotate
            resources.ApplyResources(barButtonItemScanRotate, "barButtonItemScanRotate");
            barButtonItemScanRotate.Id = 346;
            barButtonItemScanRotate.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemScanRotate.ImageOptions.ImageIndex")));
            barButtonItemScanRotate.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.ShiftKey | Keys.Space | Keys.Control));
            barButtonItemScanRotate.Name = "barButtonItemScanRotate";
            barButtonItemScanRotate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemRotate_ItemClick);
            // barButtonItemT3DCalibration
            resources.ApplyResources(barButtonItemT3DCalibration, "barButtonItemT3DCalibration");
            barButtonItemT3DCalibration.Id = 347;
            barButtonItemT3DCalibration.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemT3DCalibration.ImageOptions.ImageIndex")));
            barButtonItemT3DCalibration.Name = "barButtonItemT3DCalibration";
            barButtonItemT3DCalibration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem3DCalibration_ItemClick);
            // barSubItemTFormToolLength
            resources.ApplyResources(barSubItemTFormToolLength, "barSubItemTFormToolLength");
            barSubItemTFormToolLength.Id = 88;
            barSubItemTFormToolLength.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormToolCalibration),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormToolLengthProperties),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormToolCalibrationOff, true)});
            barSubItemTFormToolLength.Name = "barSubItemTFormToolLength";
            // barButtonItemTFormToolCalibration
            resources.ApplyResources(barButtonItemTFormToolCalibration, "barButtonItemTFormToolCalibration");
            barButtonItemTFormToolCalibration.Id = 97;
            barButtonItemTFormToolCalibration.Name = "barButtonItemTFormToolCalibration";
            barButtonItemTFormToolCalibration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemToolCalibration_ItemClick);
            // barButtonItemTFormToolLengthProperties
            resources.ApplyResources(barButtonItemTFormToolLengthProperties, "barButtonItemTFormToolLengthProperties");
            barButtonItemTFormToolLengthProperties.Id = 98;
            barButtonItemTFormToolLengthProperties.Name = "barButtonItemTFormToolLengthProperties";
            barButtonItemTFormToolLengthProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemToolLengthProperties_ItemClick);
            // barButtonItemTFormToolCalibrationOff
            resources.ApplyResources(barButtonItemTFormToolCalibrationOff, "barButtonItemTFormToolCalibrationOff");
            barButtonItemTFormToolCalibrationOff.Id = 99;
            barButtonItemTFormToolCalibrationOff.Name = "barButtonItemTFormToolCalibrationOff";
            barButtonItemTFormToolCalibrationOff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemToolCalibrationOff_ItemClick);
            // barSubItemTFormToolMove
            resources.ApplyResources(barSubItemTFormToolMove, "barSubItemTFormToolMove");
            barSubItemTFormToolMove.Id = 89;
            barSubItemTFormToolMove.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormToolMeasure),
                                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTFormToolChange)});
            barSubItemTFormToolMove.Name = "barSubItemTFormToolMove";
            // barButtonItemTFormToolMeasure
            resources.ApplyResources(barButtonItemTFormToolMeasure, "barButtonItemTFormToolMeasure");
            barButtonItemTFormToolMeasure.Id = 100;
            barButtonItemTFormToolMeasure.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormToolMeasure.ImageOptions.ImageIndex")));
            barButtonItemTFormToolMeasure.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormToolMeasure.ImageOptions.LargeImageIndex")));
            barButtonItemTFormToolMeasure.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.F5);
            barButtonItemTFormToolMeasure.Name = "barButtonItemTFormToolMeasure";
            barButtonItemTFormToolMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemToolMeasure_ItemClick);
            // barButtonItemTFormToolChange
            resources.ApplyResources(barButtonItemTFormToolChange, "barButtonItemTFormToolChange");
            barButtonItemTFormToolChange.Id = 101;
            barButtonItemTFormToolChange.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTFormToolChange.ImageOptions.ImageIndex")));
            barButtonItemTFormToolChange.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTFormToolChange.ImageOptions.LargeImageIndex")));
            barButtonItemTFormToolChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.F6);
            barButtonItemTFormToolChange.Name = "barButtonItemTFormToolChange";
            barButtonItemTFormToolChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemToolChange_ItemClick);
            // barButtonItemSpindleWarm
            resources.ApplyResources(barButtonItemSpindleWarm, "barButtonItemSpindleWarm");
            barButtonItemSpindleWarm.Id = 359;
        }
    }
}
