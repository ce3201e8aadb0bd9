namespace De.Selmerex.NorraRia
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Controls;
    using DevExpress.XtraBars.ToolbarForm;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class NorraRiaApp
    {
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NorraRiaApp));
            this.barTForm3d.LinksPersistInfo.AddRange(new LinkPersistInfo[] { 
               new LinkPersistInfo(this.barButtonItemTFormResetMaterial),
               new LinkPersistInfo(this.barCheckItemTFormShowMaterial),
               new LinkPersistInfo(this.barCheckItemTFormShowMaterialGrid),
               new LinkPersistInfo(this.barCheckItemTFormSchowVectors),
               new LinkPersistInfo(this.barButtonItemTFormShowXYin3D),
               new LinkPersistInfo(this.barButtonItemTFormShowXZin3D),
               new LinkPersistInfo(this.barButtonItemTFormShowYZin3D),
               new LinkPersistInfo(this.barButtonItemTFormSim3dStart),
               new LinkPersistInfo(this.barButtonItemTFormRefresh)});
            this.barTForm3d.Offset = 2;
            resources.ApplyResources(this.barTForm3d, "barTForm3d");
            resources.ApplyResources(this.barButtonItemTFormResetMaterial, "barButtonItemTFormResetMaterial");
            this.barButtonItemTFormResetMaterial.Id = 0x103;
            this.barButtonItemTFormResetMaterial.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormResetMaterial.ImageOptions.ImageIndex");
            this.barButtonItemTFormResetMaterial.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormResetMaterial.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormResetMaterial.Name = "barButtonItemTFormResetMaterial";
            this.barButtonItemTFormResetMaterial.ItemClick += new ItemClickEventHandler(this.barButtonItemResetMaterial_ItemClick);
            resources.ApplyResources(this.barCheckItemTFormShowMaterial, "barCheckItemTFormShowMaterial");
            this.barCheckItemTFormShowMaterial.Id = 0x10c;
            this.barCheckItemTFormShowMaterial.ImageOptions.ImageIndex = (int) resources.GetObject("barCheckItemTFormShowMaterial.ImageOptions.ImageIndex");
            this.barCheckItemTFormShowMaterial.ImageOptions.LargeImageIndex = (int) resources.GetObject("barCheckItemTFormShowMaterial.ImageOptions.LargeImageIndex");
            this.barCheckItemTFormShowMaterial.Name = "barCheckItemTFormShowMaterial";
            this.barCheckItemTFormShowMaterial.CheckedChanged += new ItemClickEventHandler(this.barCheckItemShowMaterial_CheckedChanged);
            resources.ApplyResources(this.barCheckItemTFormShowMaterialGrid, "barCheckItemTFormShowMaterialGrid");
            this.barCheckItemTFormShowMaterialGrid.Id = 0x10d;
            this.barCheckItemTFormShowMaterialGrid.ImageOptions.ImageIndex = (int) resources.GetObject("barCheckItemTFormShowMaterialGrid.ImageOptions.ImageIndex");
            this.barCheckItemTFormShowMaterialGrid.ImageOptions.LargeImageIndex = (int) resources.GetObject("barCheckItemTFormShowMaterialGrid.ImageOptions.LargeImageIndex");
            this.barCheckItemTFormShowMaterialGrid.Name = "barCheckItemTFormShowMaterialGrid";
            this.barCheckItemTFormShowMaterialGrid.CheckedChanged += new ItemClickEventHandler(this.barCheckItemShowMaterialGrid_CheckedChanged);
            resources.ApplyResources(this.barCheckItemTFormSchowVectors, "barCheckItemTFormSchowVectors");
            this.barCheckItemTFormSchowVectors.Id = 270;
            this.barCheckItemTFormSchowVectors.ImageOptions.ImageIndex = (int) resources.GetObject("barCheckItemTFormSchowVectors.ImageOptions.ImageIndex");
            this.barCheckItemTFormSchowVectors.ImageOptions.LargeImageIndex = (int) resources.GetObject("barCheckItemTFormSchowVectors.ImageOptions.LargeImageIndex");
            this.barCheckItemTFormSchowVectors.Name = "barCheckItemTFormSchowVectors";
            this.barCheckItemTFormSchowVectors.CheckedChanged += new ItemClickEventHandler(this.barCheckItemSchowVectors_CheckedChanged);
            resources.ApplyResources(this.barButtonItemTFormShowXYin3D, "barButtonItemTFormShowXYin3D");
            this.barButtonItemTFormShowXYin3D.Id = 0x107;
            this.barButtonItemTFormShowXYin3D.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormShowXYin3D.ImageOptions.ImageIndex");
            this.barButtonItemTFormShowXYin3D.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormShowXYin3D.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormShowXYin3D.Name = "barButtonItemTFormShowXYin3D";
            this.barButtonItemTFormShowXYin3D.ItemClick += new ItemClickEventHandler(this.barButtonItemShowXYin3D_ItemClick);
            resources.ApplyResources(this.barButtonItemTFormShowXZin3D, "barButtonItemTFormShowXZin3D");
            this.barButtonItemTFormShowXZin3D.Id = 0x108;
            this.barButtonItemTFormShowXZin3D.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormShowXZin3D.ImageOptions.ImageIndex");
            this.barButtonItemTFormShowXZin3D.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormShowXZin3D.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormShowXZin3D.Name = "barButtonItemTFormShowXZin3D";
            this.barButtonItemTFormShowXZin3D.ItemClick += new ItemClickEventHandler(this.barButtonItemShowXZin3D_ItemClick);
            resources.ApplyResources(this.barButtonItemTFormShowYZin3D, "barButtonItemTFormShowYZin3D");
            this.barButtonItemTFormShowYZin3D.Id = 0x109;
            this.barButtonItemTFormShowYZin3D.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormShowYZin3D.ImageOptions.ImageIndex");
            this.barButtonItemTFormShowYZin3D.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormShowYZin3D.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormShowYZin3D.Name = "barButtonItemTFormShowYZin3D";
            this.barButtonItemTFormShowYZin3D.ItemClick += new ItemClickEventHandler(this.barButtonItemShowYZin3D_ItemClick);
            resources.ApplyResources(this.barButtonItemTFormSim3dStart, "barButtonItemTFormSim3dStart");
            this.barButtonItemTFormSim3dStart.Id = 0x10a;
            this.barButtonItemTFormSim3dStart.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormSim3dStart.ImageOptions.ImageIndex");
            this.barButtonItemTFormSim3dStart.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormSim3dStart.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormSim3dStart.Name = "barButtonItemTFormSim3dStart";
            this.barButtonItemTFormSim3dStart.ItemClick += new ItemClickEventHandler(this.barButtonItemSim3dStart_ItemClick);
            resources.ApplyResources(this.barButtonItemTFormRefresh, "barButtonItemTFormRefresh");
            this.barButtonItemTFormRefresh.Id = 0x10b;
            this.barButtonItemTFormRefresh.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormRefresh.ImageOptions.ImageIndex");
            this.barButtonItemTFormRefresh.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormRefresh.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormRefresh.Name = "barButtonItemTFormRefresh";
            this.barButtonItemTFormRefresh.ItemClick += new ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            this.barTFormDown.BarName = "Status bar";
            this.barTFormDown.CanDockStyle = BarCanDockStyle.Bottom;
            this.barTFormDown.DockCol = 0;
            this.barTFormDown.DockRow = 0;
            this.barTFormDown.DockStyle = BarDockStyle.Bottom;
            this.barTFormDown.LinksPersistInfo.AddRange(new LinkPersistInfo[] { 
               new LinkPersistInfo(this.barStaticItemTFormCoordinates),
               new LinkPersistInfo(this.barButtonItemTFormUSBConnect),
               new LinkPersistInfo(this.barButtonItemTFormKeypadOnOff),
               new LinkPersistInfo(this.barStaticItemTFormABS),
               new LinkPersistInfo(this.barStaticItemTFormMM),
               new LinkPersistInfo(this.barEditItemTFormSpeed),
               new LinkPersistInfo(this.barStaticItemTFormSpeed),
               new LinkPersistInfo(this.barStaticItemTFormTxx),
               new LinkPersistInfo(this.barStaticItemStopwatch),
               new LinkPersistInfo(this.barButtonItemTFormMacroIcon),
               new LinkPersistInfo(this.barStaticItemTFormMacro),
               new LinkPersistInfo(this.barStaticItemTFormHelp)});
            this.barTFormDown.OptionsBar.AllowQuickCustomization = false;
            this.barTFormDown.OptionsBar.DrawDragBorder = false;
            this.barTFormDown.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barTFormDown, "barTFormDown");
            this.barStaticItemTFormCoordinates.Alignment = BarItemLinkAlignment.Left;
            this.barStaticItemTFormCoordinates.Id = 0x10f;
            this.barStaticItemTFormCoordinates.Name = "barStaticItemTFormCoordinates";
            resources.ApplyResources(this.barStaticItemTFormCoordinates, "barStaticItemTFormCoordinates");
            this.barStaticItemTFormCoordinates.Width = 350;
            resources.ApplyResources(this.barButtonItemTFormUSBConnect, "barButtonItemTFormUSBConnect");
            this.barButtonItemTFormUSBConnect.Id = 0x110;
            this.barButtonItemTFormUSBConnect.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormUSBConnect.ImageOptions.ImageIndex");
            this.barButtonItemTFormUSBConnect.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormUSBConnect.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormUSBConnect.Name = "barButtonItemTFormUSBConnect";
            this.barButtonItemTFormUSBConnect.ItemClick += new ItemClickEventHandler(this.BarButtonItemUsbConnectItemClick);
            resources.ApplyResources(this.barButtonItemTFormKeypadOnOff, "barButtonItemTFormKeypadOnOff");
            this.barButtonItemTFormKeypadOnOff.Id = 0x111;
            this.barButtonItemTFormKeypadOnOff.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormKeypadOnOff.ImageOptions.ImageIndex");
            this.barButtonItemTFormKeypadOnOff.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormKeypadOnOff.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormKeypadOnOff.Name = "barButtonItemTFormKeypadOnOff";
            resources.ApplyResources(this.barStaticItemTFormABS, "barStaticItemTFormABS");
            this.barStaticItemTFormABS.Id = 0x113;
            this.barStaticItemTFormABS.Name = "barStaticItemTFormABS";
            resources.ApplyResources(this.barStaticItemTFormMM, "barStaticItemTFormMM");
            this.barStaticItemTFormMM.Id = 0x112;
            this.barStaticItemTFormMM.Name = "barStaticItemTFormMM";
            resources.ApplyResources(this.barEditItemTFormSpeed, "barEditItemTFormSpeed");
            this.barEditItemTFormSpeed.Edit = this.repositoryItemTFormZoomTrackBarSpeed;
            this.barEditItemTFormSpeed.Id = 0x114;
            this.barEditItemTFormSpeed.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("barEditItemTFormSpeed.ImageOptions.SvgImage");
            this.barEditItemTFormSpeed.ImageOptions.SvgImageSize = new System.Drawing.Size(0x18, 0x18);
            this.barEditItemTFormSpeed.Name = "barEditItemTFormSpeed";
            this.barEditItemTFormSpeed.PaintStyle = BarItemPaintStyle.CaptionInMenu;
            this.repositoryItemTFormZoomTrackBarSpeed.LabelAppearance.Options.UseTextOptions = true;
            this.repositoryItemTFormZoomTrackBarSpeed.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.repositoryItemTFormZoomTrackBarSpeed.Maximum = 100;
            this.repositoryItemTFormZoomTrackBarSpeed.Name = "repositoryItemTFormZoomTrackBarSpeed";
            this.repositoryItemTFormZoomTrackBarSpeed.TickStyle = TickStyle.None;
            resources.ApplyResources(this.barStaticItemTFormSpeed, "barStaticItemTFormSpeed");
            this.barStaticItemTFormSpeed.Id = 0x115;
            this.barStaticItemTFormSpeed.ImageOptions.ImageIndex = (int) resources.GetObject("barStaticItemTFormSpeed.ImageOptions.ImageIndex");
            this.barStaticItemTFormSpeed.Name = "barStaticItemTFormSpeed";
            this.barStaticItemTFormSpeed.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.barStaticItemTFormSpeed.Width = 150;
            this.barStaticItemTFormTxx.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barStaticItemTFormTxx.Id = 0x116;
            this.barStaticItemTFormTxx.Name = "barStaticItemTFormTxx";
            resources.ApplyResources(this.barStaticItemTFormTxx, "barStaticItemTFormTxx");
            this.barStaticItemTFormTxx.Width = 450;
            this.barStaticItemStopwatch.Id = 0x162;
            this.barStaticItemStopwatch.ImageOptions.ImageIndex = (int) resources.GetObject("barStaticItemStopwatch.ImageOptions.ImageIndex");
            this.barStaticItemStopwatch.MinWidth = 100;
            this.barStaticItemStopwatch.Name = "barStaticItemStopwatch";
            this.barStaticItemStopwatch.PaintStyle = BarItemPaintStyle.CaptionGlyph;            
            resources.ApplyResources(this.barStaticItemStopwatch, "barStaticItemStopwatch");
            this.barStaticItemStopwatch.Width = 220;
            this.barButtonItemTFormMacroIcon.Id = 0x130;
            this.barButtonItemTFormMacroIcon.Name = "barButtonItemTFormMacroIcon";
            this.barButtonItemTFormMacroIcon.Visibility = BarItemVisibility.OnlyInCustomizing;
            this.barStaticItemTFormMacro.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barStaticItemTFormMacro.Id = 0x11a;
            this.barStaticItemTFormMacro.Name = "barStaticItemTFormMacro";
            this.barStaticItemTFormMacro.Visibility = BarItemVisibility.OnlyInCustomizing;
            this.barStaticItemTFormHelp.Alignment = BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barStaticItemTFormHelp, "barStaticItemTFormHelp");
            this.barStaticItemTFormHelp.Id = 0x11b;
            this.barStaticItemTFormHelp.Name = "barStaticItemTFormHelp";
            this.barTFormAbsolut.BarName = "Absolut";
            this.barTFormAbsolut.DockCol = 0;
            this.barTFormAbsolut.DockRow = 2;
            this.barTFormAbsolut.DockStyle = BarDockStyle.Top;
            this.barTFormAbsolut.LinksPersistInfo.AddRange(new LinkPersistInfo[] { 
               new LinkPersistInfo(this.barStaticItemTFormX),
               new LinkPersistInfo(this.barEditItemTFormXValue),
               new LinkPersistInfo(this.barStaticItemTFormY),
               new LinkPersistInfo(this.barEditItemTFormYValue),
               new LinkPersistInfo(this.barStaticItemTFormZ),
               new LinkPersistInfo(this.barEditItemTFormZValue),
               new LinkPersistInfo(this.barStaticItemTFormA),
               new LinkPersistInfo(this.barEditItemTFormAValue),
               new LinkPersistInfo(this.barStaticItemTFormB),
               new LinkPersistInfo(this.barEditItemTFormBValue),
               new LinkPersistInfo(this.barStaticItemTFormC),
               new LinkPersistInfo(this.barEditItemTFormCValue)});
            this.barTFormAbsolut.Offset = 0x64b;
            this.barTFormAbsolut.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.barTFormAbsolut, "barTFormAbsolut");
            this.barStaticItemTFormX.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.barStaticItemTFormX, "barStaticItemTFormX");
            this.barStaticItemTFormX.Id = 0x11c;
            this.barStaticItemTFormX.Name = "barStaticItemTFormX";
            this.barEditItemTFormXValue.AutoFillWidth = true;
            this.barEditItemTFormXValue.Edit = this.repositoryItemTFormTextEditAbsX;
            this.barEditItemTFormXValue.Id = 0x11d;
            this.barEditItemTFormXValue.Name = "barEditItemTFormXValue";
            resources.ApplyResources(this.repositoryItemTFormTextEditAbsX, "repositoryItemTFormTextEditAbsX");
            this.repositoryItemTFormTextEditAbsX.Name = "repositoryItemTFormTextEditAbsX";
            this.repositoryItemTFormTextEditAbsX.ReadOnly = true;
            this.barStaticItemTFormY.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.barStaticItemTFormY, "barStaticItemTFormY");
            this.barStaticItemTFormY.Id = 0x11e;
            this.barStaticItemTFormY.Name = "barStaticItemTFormY";
            this.barEditItemTFormYValue.AutoFillWidth = true;
            this.barEditItemTFormYValue.Edit = this.repositoryItemTFormTextEditAbsY;
            this.barEditItemTFormYValue.Id = 0x11f;
            this.barEditItemTFormYValue.Name = "barEditItemTFormYValue";
            resources.ApplyResources(this.repositoryItemTFormTextEditAbsY, "repositoryItemTFormTextEditAbsY");
            this.repositoryItemTFormTextEditAbsY.Name = "repositoryItemTFormTextEditAbsY";
            this.repositoryItemTFormTextEditAbsY.ReadOnly = true;
            this.barStaticItemTFormZ.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.barStaticItemTFormZ, "barStaticItemTFormZ");
            this.barStaticItemTFormZ.Id = 0x120;
            this.barStaticItemTFormZ.Name = "barStaticItemTFormZ";
            this.barEditItemTFormZValue.AutoFillWidth = true;
            this.barEditItemTFormZValue.Edit = this.repositoryItemTFormTextEditAbsZ;
            this.barEditItemTFormZValue.Id = 0x121;
            this.barEditItemTFormZValue.Name = "barEditItemTFormZValue";
            resources.ApplyResources(this.repositoryItemTFormTextEditAbsZ, "repositoryItemTFormTextEditAbsZ");
            this.repositoryItemTFormTextEditAbsZ.Name = "repositoryItemTFormTextEditAbsZ";
            this.repositoryItemTFormTextEditAbsZ.ReadOnly = true;
            this.barStaticItemTFormA.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.barStaticItemTFormA, "barStaticItemTFormA");
            this.barStaticItemTFormA.Id = 290;
            this.barStaticItemTFormA.Name = "barStaticItemTFormA";
            this.barEditItemTFormAValue.AutoFillWidth = true;
            this.barEditItemTFormAValue.Edit = this.repositoryItemTFormTextEditAbsA;
            this.barEditItemTFormAValue.Id = 0x123;
            this.barEditItemTFormAValue.Name = "barEditItemTFormAValue";
            resources.ApplyResources(this.repositoryItemTFormTextEditAbsA, "repositoryItemTFormTextEditAbsA");
            this.repositoryItemTFormTextEditAbsA.Name = "repositoryItemTFormTextEditAbsA";
            this.repositoryItemTFormTextEditAbsA.ReadOnly = true;
            this.barStaticItemTFormB.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.barStaticItemTFormB, "barStaticItemTFormB");
            this.barStaticItemTFormB.Id = 0x124;
            this.barStaticItemTFormB.Name = "barStaticItemTFormB";
            this.barEditItemTFormBValue.AutoFillWidth = true;
            this.barEditItemTFormBValue.Edit = this.repositoryItemTFormTextEditAbsB;
            this.barEditItemTFormBValue.Id = 0x125;
            this.barEditItemTFormBValue.Name = "barEditItemTFormBValue";
            resources.ApplyResources(this.repositoryItemTFormTextEditAbsB, "repositoryItemTFormTextEditAbsB");
            this.repositoryItemTFormTextEditAbsB.Name = "repositoryItemTFormTextEditAbsB";
            this.repositoryItemTFormTextEditAbsB.ReadOnly = true;
            this.barStaticItemTFormC.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.barStaticItemTFormC, "barStaticItemTFormC");
            this.barStaticItemTFormC.Id = 360;
            this.barStaticItemTFormC.Name = "barStaticItemTFormC";
            this.barEditItemTFormCValue.AutoFillWidth = true;
            this.barEditItemTFormCValue.Edit = this.repositoryItemTFormTextEditAbsC;
            this.barEditItemTFormCValue.Id = 0x169;
            this.barEditItemTFormCValue.Name = "barEditItemTFormCValue";
            resources.ApplyResources(this.repositoryItemTFormTextEditAbsC, "repositoryItemTFormTextEditAbsC");
            this.repositoryItemTFormTextEditAbsC.Name = "repositoryItemTFormTextEditAbsC";
            this.repositoryItemTFormTextEditAbsC.ReadOnly = true;
            this.barTFormRelativ.BarName = "Relativ";
            this.barTFormRelativ.DockCol = 0;
            this.barTFormRelativ.DockRow = 3;
            this.barTFormRelativ.DockStyle = BarDockStyle.Top;
            this.barTFormRelativ.FloatLocation = new System.Drawing.Point(0x6fc, 0x13d);
            this.barTFormRelativ.LinksPersistInfo.AddRange(new LinkPersistInfo[] { 
               new LinkPersistInfo(this.barButtonItemTFormRX),
               new LinkPersistInfo(this.barEditItemTFormRXValue),
               new LinkPersistInfo(this.barButtonItemTFormRY),
               new LinkPersistInfo(this.barEditItemTFormRYValue),
               new LinkPersistInfo(this.barButtonItemTFormRZ),
               new LinkPersistInfo(this.barEditItemTFormRZValue),
               new LinkPersistInfo(this.barButtonItemTFormRA),
               new LinkPersistInfo(this.barEditItemTFormRAValue),
               new LinkPersistInfo(this.barButtonItemTFormRB),
               new LinkPersistInfo(this.barEditItemTFormRBValue),
               new LinkPersistInfo(this.barButtonItemTFormRC),
               new LinkPersistInfo(this.barEditItemTFormRCValue) });
            this.barTFormRelativ.Offset = 0x694;
            this.barTFormRelativ.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.barTFormRelativ, "barTFormRelativ");
            this.barButtonItemTFormRX.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.barButtonItemTFormRX, "barButtonItemTFormRX");
            this.barButtonItemTFormRX.Id = 0x126;
            this.barButtonItemTFormRX.Name = "barButtonItemTFormRX";
            this.barEditItemTFormRXValue.AutoFillWidth = true;
            this.barEditItemTFormRXValue.Edit = this.repositoryItemTFormTextEditRelX;
            this.barEditItemTFormRXValue.Id = 0x127;
            this.barEditItemTFormRXValue.Name = "barEditItemTFormRXValue";
            this.barEditItemTFormRXValue.ShownEditor += new ItemClickEventHandler(this.BarEditItemRxValueShownEditor);
            resources.ApplyResources(this.repositoryItemTFormTextEditRelX, "repositoryItemTFormTextEditRelX");
            this.repositoryItemTFormTextEditRelX.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTFormTextEditRelX.MaskSettings.Set("mask", "n3");
            this.repositoryItemTFormTextEditRelX.Name = "repositoryItemTFormTextEditRelX";
            this.barButtonItemTFormRY.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.barButtonItemTFormRY, "barButtonItemTFormRY");
            this.barButtonItemTFormRY.Id = 0x128;
            this.barButtonItemTFormRY.Name = "barButtonItemTFormRY";
            this.barEditItemTFormRYValue.AutoFillWidth = true;
            this.barEditItemTFormRYValue.Edit = this.repositoryItemTFormTextEditRelY;
            this.barEditItemTFormRYValue.Id = 0x129;
            this.barEditItemTFormRYValue.Name = "barEditItemTFormRYValue";
            this.barEditItemTFormRYValue.ShownEditor += new ItemClickEventHandler(this.BarEditItemRyValueShownEditor);
            resources.ApplyResources(this.repositoryItemTFormTextEditRelY, "repositoryItemTFormTextEditRelY");
            this.repositoryItemTFormTextEditRelY.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTFormTextEditRelY.MaskSettings.Set("mask", "n3");
            this.repositoryItemTFormTextEditRelY.Name = "repositoryItemTFormTextEditRelY";
            this.barButtonItemTFormRZ.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.barButtonItemTFormRZ, "barButtonItemTFormRZ");
            this.barButtonItemTFormRZ.Id = 0x12a;
            this.barButtonItemTFormRZ.Name = "barButtonItemTFormRZ";
            this.barEditItemTFormRZValue.AutoFillWidth = true;
            this.barEditItemTFormRZValue.Edit = this.repositoryItemTFormTextEditRelZ;
            this.barEditItemTFormRZValue.Id = 0x12b;
            this.barEditItemTFormRZValue.Name = "barEditItemTFormRZValue";
            this.barEditItemTFormRZValue.ShownEditor += new ItemClickEventHandler(this.BarEditItemRzValueShownEditor);
            resources.ApplyResources(this.repositoryItemTFormTextEditRelZ, "repositoryItemTFormTextEditRelZ");
            this.repositoryItemTFormTextEditRelZ.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTFormTextEditRelZ.MaskSettings.Set("mask", "n3");
            this.repositoryItemTFormTextEditRelZ.Name = "repositoryItemTFormTextEditRelZ";
            this.barButtonItemTFormRA.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.barButtonItemTFormRA, "barButtonItemTFormRA");
            this.barButtonItemTFormRA.Id = 300;
            this.barButtonItemTFormRA.Name = "barButtonItemTFormRA";
            this.barEditItemTFormRAValue.AutoFillWidth = true;
            this.barEditItemTFormRAValue.Edit = this.repositoryItemTFormTextEditRelA;
            this.barEditItemTFormRAValue.Id = 0x12d;
            this.barEditItemTFormRAValue.Name = "barEditItemTFormRAValue";
            this.barEditItemTFormRAValue.ShownEditor += new ItemClickEventHandler(this.BarEditItemRaValueShownEditor);
            resources.ApplyResources(this.repositoryItemTFormTextEditRelA, "repositoryItemTFormTextEditRelA");
            this.repositoryItemTFormTextEditRelA.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTFormTextEditRelA.MaskSettings.Set("mask", "n3");
            this.repositoryItemTFormTextEditRelA.Name = "repositoryItemTFormTextEditRelA";
            this.barButtonItemTFormRB.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.barButtonItemTFormRB, "barButtonItemTFormRB");
            this.barButtonItemTFormRB.Id = 0x12e;
            this.barButtonItemTFormRB.Name = "barButtonItemTFormRB";
            this.barEditItemTFormRBValue.AutoFillWidth = true;
            this.barEditItemTFormRBValue.Edit = this.repositoryItemTFormTextEditRelB;
            this.barEditItemTFormRBValue.Id = 0x12f;
            this.barEditItemTFormRBValue.Name = "barEditItemTFormRBValue";
            this.barEditItemTFormRBValue.ShownEditor += new ItemClickEventHandler(this.BarEditItemRbValueShownEditor);
            resources.ApplyResources(this.repositoryItemTFormTextEditRelB, "repositoryItemTFormTextEditRelB");
            this.repositoryItemTFormTextEditRelB.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTFormTextEditRelB.MaskSettings.Set("mask", "n3");
            this.repositoryItemTFormTextEditRelB.Name = "repositoryItemTFormTextEditRelB";
            this.barButtonItemTFormRC.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.barButtonItemTFormRC, "barButtonItemTFormRC");
            this.barButtonItemTFormRC.Id = 364;
            this.barButtonItemTFormRC.Name = "barButtonItemTFormRC";
            this.barEditItemTFormRCValue.AutoFillWidth = true;
            this.barEditItemTFormRCValue.Edit = this.repositoryItemTFormTextEditRelC;
            this.barEditItemTFormRCValue.Id = 0x16d;
            this.barEditItemTFormRCValue.Name = "barEditItemTFormRCValue";
            this.barEditItemTFormRCValue.ShownEditor += new ItemClickEventHandler(this.barEditItemTFormRcValue_ShownEditor);
            resources.ApplyResources(this.repositoryItemTFormTextEditRelC, "repositoryItemTFormTextEditRelC");
            this.repositoryItemTFormTextEditRelC.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTFormTextEditRelC.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.repositoryItemTFormTextEditRelC.MaskSettings.Set("mask", "n3");
            this.repositoryItemTFormTextEditRelC.Name = "repositoryItemTFormTextEditRelC";
            this.barTFormTast.BarName = "Tasten";
            this.barTFormTast.DockCol = 1;
            this.barTFormTast.DockRow = 1;
            this.barTFormTast.DockStyle = BarDockStyle.Top;
            this.barTFormTast.FloatLocation = new System.Drawing.Point(0x69b, 0x152);
            this.barTFormTast.LinksPersistInfo.AddRange(new LinkPersistInfo[] { 
               new LinkPersistInfo(this.barButtonItemTFormMeasureTool), 
               new LinkPersistInfo(this.barButtonItemTFormTScanArea), 
               new LinkPersistInfo(this.barButtonItemTFormCornerOutsideLeftDown), 
               new LinkPersistInfo(this.barButtonItemTFormCornerInsideLeftDown), 
               new LinkPersistInfo(this.barButtonItemTFormBoreHole), 
               new LinkPersistInfo(this.barButtonItemTFormCircleCenterOutside), 
               new LinkPersistInfo(this.barButtonItemTFormSurfaceCenteringOutside), 
               new LinkPersistInfo(this.barButtonItemTFormSurfaceCenteringInside), 
               new LinkPersistInfo(this.barButtonItemFindZeroZ),
               new LinkPersistInfo(this.barButtonItemTFormSingleSurface), 
               new LinkPersistInfo(this.barButtonItemRotate), 
               new LinkPersistInfo(this.barButtonItem3DCalibration)});
            this.barTFormTast.Offset = 0x23b;
            resources.ApplyResources(this.barTFormTast, "barTFormTast");
            resources.ApplyResources(this.barButtonItemTFormMeasureTool, "barButtonItemTFormMeasureTool");
            this.barButtonItemTFormMeasureTool.Id = 0xde;
            this.barButtonItemTFormMeasureTool.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormMeasureTool.ImageOptions.ImageIndex");
            this.barButtonItemTFormMeasureTool.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormMeasureTool.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormMeasureTool.Name = "barButtonItemTFormMeasureTool";
            this.barButtonItemTFormMeasureTool.ItemClick += new ItemClickEventHandler(this.barButtonItemToolMeasure_ItemClick);
            resources.ApplyResources(this.barButtonItemTFormTScanArea, "barButtonItemTFormTScanArea");
            this.barButtonItemTFormTScanArea.Id = 0xe0;
            this.barButtonItemTFormTScanArea.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormTScanArea.ImageOptions.ImageIndex");
            this.barButtonItemTFormTScanArea.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormTScanArea.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormTScanArea.Name = "barButtonItemTFormTScanArea";
            this.barButtonItemTFormTScanArea.ItemClick += new ItemClickEventHandler(this.barButtonItemScanMaterial_ItemClick);
            resources.ApplyResources(this.barButtonItemTFormCornerOutsideLeftDown, "barButtonItemTFormCornerOutsideLeftDown");
            this.barButtonItemTFormCornerOutsideLeftDown.Id = 0x135;
            this.barButtonItemTFormCornerOutsideLeftDown.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormCornerOutsideLeftDown.ImageOptions.ImageIndex");
            this.barButtonItemTFormCornerOutsideLeftDown.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormCornerOutsideLeftDown.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormCornerOutsideLeftDown.Name = "barButtonItemTFormCornerOutsideLeftDown";
            this.barButtonItemTFormCornerOutsideLeftDown.ItemClick += new ItemClickEventHandler(this.barButtonItemTFormCornerOutsideLeftDown_ItemClick);
            resources.ApplyResources(this.barButtonItemTFormCornerInsideLeftDown, "barButtonItemTFormCornerInsideLeftDown");
            this.barButtonItemTFormCornerInsideLeftDown.Id = 310;
            this.barButtonItemTFormCornerInsideLeftDown.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormCornerInsideLeftDown.ImageOptions.ImageIndex");
            this.barButtonItemTFormCornerInsideLeftDown.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormCornerInsideLeftDown.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormCornerInsideLeftDown.Name = "barButtonItemTFormCornerInsideLeftDown";
            this.barButtonItemTFormCornerInsideLeftDown.ItemClick += new ItemClickEventHandler(this.barButtonItemTFormCornerInsideLeftDown_ItemClick);
            resources.ApplyResources(this.barButtonItemTFormBoreHole, "barButtonItemTFormBoreHole");
            this.barButtonItemTFormBoreHole.Id = 0x137;
            this.barButtonItemTFormBoreHole.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormBoreHole.ImageOptions.ImageIndex");
            this.barButtonItemTFormBoreHole.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormBoreHole.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormBoreHole.Name = "barButtonItemTFormBoreHole";
            this.barButtonItemTFormBoreHole.ItemClick += new ItemClickEventHandler(this.barButtonItemTFormBoreHole_ItemClick);
            resources.ApplyResources(this.barButtonItemTFormCircleCenterOutside, "barButtonItemTFormCircleCenterOutside");
            this.barButtonItemTFormCircleCenterOutside.Id = 0x138;
            this.barButtonItemTFormCircleCenterOutside.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormCircleCenterOutside.ImageOptions.ImageIndex");
            this.barButtonItemTFormCircleCenterOutside.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormCircleCenterOutside.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormCircleCenterOutside.Name = "barButtonItemTFormCircleCenterOutside";
            this.barButtonItemTFormCircleCenterOutside.ItemClick += new ItemClickEventHandler(this.barButtonItemTFormCircleCenterOutside_ItemClick);
            resources.ApplyResources(this.barButtonItemTFormSurfaceCenteringOutside, "barButtonItemTFormSurfaceCenteringOutside");
            this.barButtonItemTFormSurfaceCenteringOutside.Id = 0x139;
            this.barButtonItemTFormSurfaceCenteringOutside.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormSurfaceCenteringOutside.ImageOptions.ImageIndex");
            this.barButtonItemTFormSurfaceCenteringOutside.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormSurfaceCenteringOutside.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormSurfaceCenteringOutside.Name = "barButtonItemTFormSurfaceCenteringOutside";
            this.barButtonItemTFormSurfaceCenteringOutside.ItemClick += new ItemClickEventHandler(this.barButtonItemTFormSurfaceCenteringOutside_ItemClick);
            resources.ApplyResources(this.barButtonItemTFormSurfaceCenteringInside, "barButtonItemTFormSurfaceCenteringInside");
            this.barButtonItemTFormSurfaceCenteringInside.Id = 0x13a;
            this.barButtonItemTFormSurfaceCenteringInside.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormSurfaceCenteringInside.ImageOptions.ImageIndex");
            this.barButtonItemTFormSurfaceCenteringInside.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormSurfaceCenteringInside.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormSurfaceCenteringInside.Name = "barButtonItemTFormSurfaceCenteringInside";
            this.barButtonItemTFormSurfaceCenteringInside.ItemClick += new ItemClickEventHandler(this.barButtonItemTFormSurfaceCenteringInside_ItemClick);
            resources.ApplyResources(this.barButtonItemFindZeroZ, "barButtonItemFindZeroZ");
            this.barButtonItemFindZeroZ.Id = 320;
            this.barButtonItemFindZeroZ.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemFindZeroZ.ImageOptions.ImageIndex");
            this.barButtonItemFindZeroZ.Name = "barButtonItemFindZeroZ";
            this.barButtonItemFindZeroZ.ItemClick += new ItemClickEventHandler(this.barButtonItemFindZeroZ_ItemClick);
            resources.ApplyResources(this.barButtonItemTFormSingleSurface, "barButtonItemTFormSingleSurface");
            this.barButtonItemTFormSingleSurface.Id = 0x13b;
            this.barButtonItemTFormSingleSurface.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormSingleSurface.ImageOptions.ImageIndex");
            this.barButtonItemTFormSingleSurface.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormSingleSurface.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormSingleSurface.Name = "barButtonItemTFormSingleSurface";
            this.barButtonItemTFormSingleSurface.ItemClick += new ItemClickEventHandler(this.barButtonItemTFormSingleSurface_ItemClick);
            resources.ApplyResources(this.barButtonItemRotate, "barButtonItemRotate");
            this.barButtonItemRotate.Id = 0x145;
            this.barButtonItemRotate.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemRotate.ImageOptions.ImageIndex");
            this.barButtonItemRotate.Name = "barButtonItemRotate";
            this.barButtonItemRotate.ItemClick += new ItemClickEventHandler(this.barButtonItemRotate_ItemClick);
            resources.ApplyResources(this.barButtonItem3DCalibration, "barButtonItem3DCalibration");
            this.barButtonItem3DCalibration.Id = 330;
            this.barButtonItem3DCalibration.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItem3DCalibration.ImageOptions.ImageIndex");
            this.barButtonItem3DCalibration.Name = "barButtonItem3DCalibration";
            this.barButtonItem3DCalibration.ItemClick += new ItemClickEventHandler(this.barButtonItem3DCalibration_ItemClick);
            this.barDockControl1.CausesValidation = false;
            resources.ApplyResources(this.barDockControl1, "barDockControl1");
            this.barDockControl1.Manager = this.toolbarFormManager;
            this.barDockControl2.CausesValidation = false;
            resources.ApplyResources(this.barDockControl2, "barDockControl2");
            this.barDockControl2.Manager = this.toolbarFormManager;
            this.barDockControl3.CausesValidation = false;
            resources.ApplyResources(this.barDockControl3, "barDockControl3");
            this.barDockControl3.Manager = this.toolbarFormManager;
            this.barDockControl4.CausesValidation = false;
            resources.ApplyResources(this.barDockControl4, "barDockControl4");
            this.barDockControl4.Manager = this.toolbarFormManager;
            resources.ApplyResources(this.barSubItemTFormFile, "barSubItemTFormFile");
            this.barSubItemTFormFile.Id = 0;
            this.barSubItemTFormFile.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
               new LinkPersistInfo(this.barButtonItemTFormNew),
               new LinkPersistInfo(this.barButtonItemTFormOpen),
               new LinkPersistInfo(this.barButtonItemTFormSave, true),
               new LinkPersistInfo(this.barButtonItemTFormSaveAs),
               new LinkPersistInfo(this.barSubItemTFormScan, true),
               new LinkPersistInfo(this.barButtonItemTFormInsertFile, true),
               new LinkPersistInfo(this.barButtonItemTFormEditingWithTextEditor),
               new LinkPersistInfo(this.barButtonItemProperities, true),
               new LinkPersistInfo(this.barButtonItemTFormFile1, true),
               new LinkPersistInfo(this.barButtonItemTFormFile2),
               new LinkPersistInfo(this.barButtonItemTFormFile3),
               new LinkPersistInfo(this.barButtonItemTFormFile4),
               new LinkPersistInfo(this.barButtonItemTFormFile5),
               new LinkPersistInfo(this.barButtonItemTFormFile6),
               new LinkPersistInfo(this.barButtonItemTFormFile7),
               new LinkPersistInfo(this.barButtonItemTFormFile8),
               new LinkPersistInfo(this.barButtonItemTFormClose, true)});
            this.barSubItemTFormFile.Name = "barSubItemTFormFile";
            resources.ApplyResources(this.barButtonItemTFormNew, "barButtonItemTFormNew");
            this.barButtonItemTFormNew.Id = 1;
            this.barButtonItemTFormNew.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormNew.ImageOptions.ImageIndex");
            this.barButtonItemTFormNew.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormNew.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormNew.Name = "barButtonItemTFormNew";
            this.barButtonItemTFormNew.ItemClick += new ItemClickEventHandler(this.BarButtonItemNewItemClick);
            resources.ApplyResources(this.barButtonItemTFormOpen, "barButtonItemTFormOpen");
            this.barButtonItemTFormOpen.Id = 2;
            this.barButtonItemTFormOpen.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormOpen.ImageOptions.ImageIndex");
            this.barButtonItemTFormOpen.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormOpen.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormOpen.ItemShortcut = new BarShortcut(Keys.O | Keys.Control);
            this.barButtonItemTFormOpen.Name = "barButtonItemTFormOpen";
            this.barButtonItemTFormOpen.ItemClick += new ItemClickEventHandler(this.BarButtonItemOpenItemClick);
            resources.ApplyResources(this.barButtonItemTFormSave, "barButtonItemTFormSave");
            this.barButtonItemTFormSave.Id = 3;
            this.barButtonItemTFormSave.ImageOptions.ImageIndex = (int) resources.GetObject("barButtonItemTFormSave.ImageOptions.ImageIndex");
            this.barButtonItemTFormSave.ImageOptions.LargeImageIndex = (int) resources.GetObject("barButtonItemTFormSave.ImageOptions.LargeImageIndex");
            this.barButtonItemTFormSave.ItemShortcut = new BarShortcut(Keys.S | Keys.Control);
            this.barButtonItemTFormSave.Name = "barButtonItemTFormSave";
            this.barButtonItemTFormSave.ItemClick += new ItemClickEventHandler(this.BarButtonItemSaveItemClick);
            resources.ApplyResources(this.barButtonItemTFormSaveAs, "barButtonItemTFormSaveAs");
            this.barButtonItemTFormSaveAs.Id = 4;
            this.barButtonItemTFormSaveAs.Name = "barButtonItemTFormSaveAs";
            this.barButtonItemTFormSaveAs.ItemClick += new ItemClickEventHandler(this.BarButtonItemSaveAsItemClick);
            resources.ApplyResources(this.barSubItemTFormScan, "barSubItemTFormScan");
            this.barSubItemTFormScan.Id = 6;
            this.barSubItemTFormScan.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.barButtonItemTFormScanImport), new LinkPersistInfo(this.barButtonItemTFormScanExport) });
            this.barSubItemTFormScan.Name = "barSubItemTFormScan";
            resources.ApplyResources(this.barButtonItemTFormScanImport, "barButtonItemTFormScanImport");
            this.barButtonItemTFormScanImport.Id = 7;
            this.barButtonItemTFormScanImport.Name = "barButtonItemTFormScanImport";
            this.barButtonItemTFormScanImport.ItemClick += new ItemClickEventHandler(this.BarButtonItemScanImportItemClick);
            resources.ApplyResources(this.barButtonItemTFormScanExport, "barButtonItemTFormScanExport");
            this.barButtonItemTFormScanExport.Id = 8;
        }
    }
}
