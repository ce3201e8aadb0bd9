/*
 * Builds the rest of the main window's designer layout. It fills the right and left tabbed dock
 * containers, wires the timers, title-bar items and key and load handlers, and sets the form's own
 * properties. It ends by calling EndInit and ResumeLayout on the components, so it must run after
 * their BeginInit and SuspendLayout calls.
 */
namespace De.Selmerex.NorraRia
{
    #region Using Directives

    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.ToolbarForm;
    using DevExpress.XtraBars.Helpers;
    using DevExpress.XtraBars.Ribbon.Gallery;
    using DevExpress.Utils.Svg;
    using DevExpress.Utils;
    using DevExpress.Utils.Design;
    using NLog;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Net.Mail;
    using System.Windows.Media.Media3D;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using ISLib.Drawing.OpenGL;
    using ISLib.Drawing.RenderSystem;
    using Microsoft.Win32;
    using ISLib.Math;
    using DevExpress.XtraBars.Ribbon;
    using System.ComponentModel;
    using System.Security.Principal;
    using System.Runtime.InteropServices;
    using De.Selmerex.Communication;
    using System.Windows.Forms.Integration;
    using ActiproSoftware.Text;

    #endregion

    public partial class NorraRiaApp : DevExpress.XtraBars.ToolbarForm.ToolbarForm, De.Selmerex.NorraRia.SMC5D.I_Runtime, norraRia.easyMarker.Interop.IeMMachine, norraRia.cncDroid.Interop.InorraRiaStateProvider, norraRia.cncDroid.Interop.ICommunicationLogger, ISLib.Drawing.RenderSystem.ILogger
    {
        /// <summary>
        /// Timer intervals are in milliseconds: timerCommunication at 50 ticks 20 times a second,
        /// timerQueues at 60000 once a minute, and timerNews at 7200000 every two hours.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NorraRiaApp));
            DevExpress.Utils.Animation.PushFadeTransition pushFadeTransition1 = new DevExpress.Utils.Animation.PushFadeTransition();
            barCheckItemTFormEmulator.ImageOptions.ImageIndex = (int)resources.GetObject("barCheckItemTFormEmulator.ImageOptions.ImageIndex");
            barCheckItemTFormEmulator.ImageOptions.LargeImageIndex = (int)resources.GetObject("barCheckItemTFormEmulator.ImageOptions.LargeImageIndex");
            barCheckItemTFormEmulator.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            barCheckItemTFormEmulator.Name = "barCheckItemTFormEmulator";
            barCheckItemTFormEmulator.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barCheckItemTFormEmulator.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItemEmulator_CheckedChanged);
            // 
            // skinDropDownButtonItem
            // 
            skinDropDownButtonItem.Id = 200;
            skinDropDownButtonItem.Name = "skinDropDownButtonItem";
            // 
            // barButtonItemMachineSettings
            // 
            barButtonItemMachineSettings.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(barButtonItemMachineSettings, "barButtonItemMachineSettings");
            barButtonItemMachineSettings.Id = 328;
            barButtonItemMachineSettings.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemMachineSettings.ImageOptions.ImageIndex");
            barButtonItemMachineSettings.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            barButtonItemMachineSettings.Name = "barButtonItemMachineSettings";
            barButtonItemMachineSettings.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemMachineSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemMachineParametersAdjust_ItemClick);
            // 
            // barButtonItemFileTitle
            // 
            resources.ApplyResources(barButtonItemFileTitle, "barButtonItemFileTitle");
            barButtonItemFileTitle.Id = 329;
            barButtonItemFileTitle.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemFileTitle.ImageOptions.ImageIndex");
            barButtonItemFileTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            barButtonItemFileTitle.Name = "barButtonItemFileTitle";
            barButtonItemFileTitle.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemFileTitle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemOpenItemClick);

            panelContainerManualMove.ActiveChild = dockPanelManualMove;
            panelContainerManualMove.Controls.Add(this.dockPanelManualMove);
            panelContainerManualMove.Controls.Add(this.dockPanelTexteditor);
            panelContainerManualMove.Controls.Add(this.dockPanelSimulation);
            panelContainerManualMove.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            panelContainerManualMove.ID = new Guid("bc453e54-2b64-4a5a-af78-88e3305efffe");
            resources.ApplyResources(panelContainerManualMove, "panelContainerManualMove");
            panelContainerManualMove.Name = "panelContainerManualMove";
            panelContainerManualMove.Options.ShowMaximizeButton = false;
            panelContainerManualMove.OriginalSize = new System.Drawing.Size(626, 200);
            panelContainerManualMove.Tabbed = true;
            panelContainerManualMove.TabsScroll = true;
            this.dockPanelManualMove.Controls.Add(this.dockPanel1_Container);
            this.dockPanelManualMove.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelManualMove.ID = new System.Guid("f13d2f06-35d3-48bc-a756-60b553b1b8c2");
            this.dockPanelManualMove.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("dockPanelManualMove.ImageOptions.SvgImage")));
            this.dockPanelManualMove.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            resources.ApplyResources(this.dockPanelManualMove, "dockPanelManualMove");
            this.dockPanelManualMove.Name = "dockPanelManualMove";
            this.dockPanelManualMove.OriginalSize = new System.Drawing.Size(617, 892);
            this.defaultToolTipController.SetAllowHtmlText(this.dockPanel1_Container, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dockPanel1_Container.AllowHtmlText"))));
            this.dockPanel1_Container.Controls.Add(this.xtraScrollableControlMove);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.defaultToolTipController.SetAllowHtmlText(this.xtraScrollableControlMove, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("xtraScrollableControlMove.AllowHtmlText"))));
            this.xtraScrollableControlMove.Controls.Add(this.manualMoveControl);
            resources.ApplyResources(this.xtraScrollableControlMove, "xtraScrollableControlMove");
            this.xtraScrollableControlMove.Name = "xtraScrollableControlMove";
            this.defaultToolTipController.SetAllowHtmlText(this.manualMoveControl, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("manualMoveControl.AllowHtmlText"))));
            resources.ApplyResources(this.manualMoveControl, "manualMoveControl");
            this.manualMoveControl.GlobSpeed = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.manualMoveControl.IsSetPositionPerMouse = false;
            this.manualMoveControl.Name = "manualMoveControl";
            this.manualMoveControl.PositionA = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.manualMoveControl.PositionB = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.manualMoveControl.PositionC = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.manualMoveControl.PositionX = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.manualMoveControl.PositionY = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.manualMoveControl.PositionZ = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.manualMoveControl.ShowPosition = false;
            this.dockPanelTexteditor.Controls.Add(this.controlContainer3);
            this.dockPanelTexteditor.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelTexteditor.ID = new System.Guid("12c86176-7986-4ada-8124-9c260720ff07");
            this.dockPanelTexteditor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("dockPanelTexteditor.ImageOptions.SvgImage")));
            this.dockPanelTexteditor.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            resources.ApplyResources(this.dockPanelTexteditor, "dockPanelTexteditor");
            this.dockPanelTexteditor.Name = "dockPanelTexteditor";
            this.dockPanelTexteditor.OriginalSize = new System.Drawing.Size(617, 892);
            this.defaultToolTipController.SetAllowHtmlText(this.controlContainer3, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("controlContainer3.AllowHtmlText"))));
            resources.ApplyResources(this.controlContainer3, "controlContainer3");
            this.controlContainer3.Name = "controlContainer3";
            this.dockPanelSimulation.Controls.Add(this.controlContainer1);
            this.dockPanelSimulation.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelSimulation.FloatVertical = true;
            this.dockPanelSimulation.ID = new System.Guid("67f6f933-006c-41c0-ab06-72067fa91e85");
            this.dockPanelSimulation.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("dockPanelSimulation.ImageOptions.SvgImage")));
            this.dockPanelSimulation.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            resources.ApplyResources(this.dockPanelSimulation, "dockPanelSimulation");
            this.dockPanelSimulation.Name = "dockPanelSimulation";
            this.dockPanelSimulation.OriginalSize = new System.Drawing.Size(617, 892);
            this.defaultToolTipController.SetAllowHtmlText(this.controlContainer1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("controlContainer1.AllowHtmlText"))));
            this.controlContainer1.Controls.Add(this.simulationControl);
            resources.ApplyResources(this.controlContainer1, "controlContainer1");
            this.controlContainer1.Name = "controlContainer1";
            this.defaultToolTipController.SetAllowHtmlText(this.simulationControl, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("simulationControl.AllowHtmlText"))));
            resources.ApplyResources(this.simulationControl, "simulationControl");
            this.simulationControl.Name = "simulationControl";
            this.panelContainerDrawing.ActiveChild = this.dockPanelDrawing;
            this.panelContainerDrawing.Controls.Add(this.dockPanelRelativeCoordinates);
            this.panelContainerDrawing.Controls.Add(this.dockAbsoluteCoordinates);
            this.panelContainerDrawing.Controls.Add(this.dockPanelMaterialCoordinates);
            this.panelContainerDrawing.Controls.Add(this.dockPanelSystemInfo);
            this.panelContainerDrawing.Controls.Add(this.dockPanelDrawing);
            this.panelContainerDrawing.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.panelContainerDrawing.ID = new System.Guid("7d7a5822-23ce-43ba-8e7d-1647efd271a6");
            resources.ApplyResources(this.panelContainerDrawing, "panelContainerDrawing");
            this.panelContainerDrawing.Name = "panelContainerDrawing";
            this.panelContainerDrawing.OriginalSize = new System.Drawing.Size(663, 200);
            this.panelContainerDrawing.Tabbed = true;
            this.dockPanelDrawing.Controls.Add(this.controlContainer10);
            this.dockPanelDrawing.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelDrawing.ID = new System.Guid("a94e290b-2001-443f-bf30-4211973a5228");
            resources.ApplyResources(this.dockPanelDrawing, "dockPanelDrawing");
            this.dockPanelDrawing.Name = "dockPanelDrawing";
            this.dockPanelDrawing.OriginalSize = new System.Drawing.Size(654, 900);
            this.defaultToolTipController.SetAllowHtmlText(this.controlContainer10, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("controlContainer10.AllowHtmlText"))));
            this.controlContainer10.Controls.Add(this.panelControlDrawing);
            resources.ApplyResources(this.controlContainer10, "controlContainer10");
            this.controlContainer10.Name = "controlContainer10";
            this.defaultToolTipController.SetAllowHtmlText(this.panelControlDrawing, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("panelControlDrawing.AllowHtmlText"))));
            this.panelControlDrawing.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControlDrawing, "panelControlDrawing");
            this.panelControlDrawing.Name = "panelControlDrawing";
            this.dockPanelRelativeCoordinates.Controls.Add(this.controlContainer6);
            this.dockPanelRelativeCoordinates.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelRelativeCoordinates.ID = new System.Guid("e09e4d62-9fcf-41fb-91af-ce99353715d9");
            resources.ApplyResources(this.dockPanelRelativeCoordinates, "dockPanelRelativeCoordinates");
            this.dockPanelRelativeCoordinates.Name = "dockPanelRelativeCoordinates";
            this.dockPanelRelativeCoordinates.OriginalSize = new System.Drawing.Size(654, 900);
            this.defaultToolTipController.SetAllowHtmlText(this.controlContainer6, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("controlContainer6.AllowHtmlText"))));
            this.controlContainer6.Controls.Add(this.rCoordinatesControl);
            resources.ApplyResources(this.controlContainer6, "controlContainer6");
            this.controlContainer6.Name = "controlContainer6";
            this.defaultToolTipController.SetAllowHtmlText(this.rCoordinatesControl, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("rCoordinatesControl.AllowHtmlText"))));
            resources.ApplyResources(this.rCoordinatesControl, "rCoordinatesControl");
            this.rCoordinatesControl.Name = "rCoordinatesControl";
            this.dockAbsoluteCoordinates.Controls.Add(this.controlContainer5);
            this.dockAbsoluteCoordinates.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockAbsoluteCoordinates.ID = new System.Guid("263b6270-e38b-468a-8ad2-ca8002b388e8");
            resources.ApplyResources(this.dockAbsoluteCoordinates, "dockAbsoluteCoordinates");
            this.dockAbsoluteCoordinates.Name = "dockAbsoluteCoordinates";
            this.dockAbsoluteCoordinates.OriginalSize = new System.Drawing.Size(654, 900);
            this.defaultToolTipController.SetAllowHtmlText(this.controlContainer5, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("controlContainer5.AllowHtmlText"))));
            this.controlContainer5.Controls.Add(this.coordinatesControlAbsCoordinates);
            resources.ApplyResources(this.controlContainer5, "controlContainer5");
            this.controlContainer5.Name = "controlContainer5";
            this.defaultToolTipController.SetAllowHtmlText(this.coordinatesControlAbsCoordinates, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("coordinatesControlAbsCoordinates.AllowHtmlText"))));
            resources.ApplyResources(this.coordinatesControlAbsCoordinates, "coordinatesControlAbsCoordinates");
            this.coordinatesControlAbsCoordinates.Name = "coordinatesControlAbsCoordinates";
            this.dockPanelMaterialCoordinates.Controls.Add(this.controlContainer7);
            this.dockPanelMaterialCoordinates.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelMaterialCoordinates.ID = new System.Guid("72ac4b80-fe9e-40de-adbb-944e8bc982d5");
            this.dockPanelMaterialCoordinates.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dockPanelMaterialCoordinates.ImageOptions.Image")));
            resources.ApplyResources(this.dockPanelMaterialCoordinates, "dockPanelMaterialCoordinates");
            this.dockPanelMaterialCoordinates.Name = "dockPanelMaterialCoordinates";
            this.dockPanelMaterialCoordinates.OriginalSize = new System.Drawing.Size(654, 900);
            this.defaultToolTipController.SetAllowHtmlText(this.controlContainer7, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("controlContainer7.AllowHtmlText"))));
            this.controlContainer7.Controls.Add(this.materialCoordinatesControl);
            resources.ApplyResources(this.controlContainer7, "controlContainer7");
            this.controlContainer7.Name = "controlContainer7";
            this.defaultToolTipController.SetAllowHtmlText(this.materialCoordinatesControl, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("materialCoordinatesControl.AllowHtmlText"))));
            resources.ApplyResources(this.materialCoordinatesControl, "materialCoordinatesControl");
            this.materialCoordinatesControl.Name = "materialCoordinatesControl";
            this.dockPanelSystemInfo.Controls.Add(this.controlContainer8);
            this.dockPanelSystemInfo.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelSystemInfo.ID = new System.Guid("157d5ffa-eed7-4799-8358-855ed0a7f6e9");
            resources.ApplyResources(this.dockPanelSystemInfo, "dockPanelSystemInfo");
            this.dockPanelSystemInfo.Name = "dockPanelSystemInfo";
            this.dockPanelSystemInfo.OriginalSize = new System.Drawing.Size(654, 900);
            this.defaultToolTipController.SetAllowHtmlText(this.controlContainer8, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("controlContainer8.AllowHtmlText"))));
            this.controlContainer8.Controls.Add(this.systemInfoControl);
            resources.ApplyResources(this.controlContainer8, "controlContainer8");
            this.controlContainer8.Name = "controlContainer8";
            this.defaultToolTipController.SetAllowHtmlText(this.systemInfoControl, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("systemInfoControl.AllowHtmlText"))));
            resources.ApplyResources(this.systemInfoControl, "systemInfoControl");
            this.systemInfoControl.Name = "systemInfoControl";
            this.workspaceManager.TargetControl = this;
            this.workspaceManager.TransitionType = pushFadeTransition1;
            this.defaultToolTipController.SetAllowHtmlText(this.dockPanel4_Container, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dockPanel4_Container.AllowHtmlText"))));
            resources.ApplyResources(this.dockPanel4_Container, "dockPanel4_Container");
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            this.timerGamePad.Tick += new System.EventHandler(this.TimerGamePadTick);
            this.timerConnect.Interval = 1000;
            this.timerConnect.Tick += new System.EventHandler(this.TimerConnectTick);

            this.timerStatus.Interval = 2000;
            this.timerStatus.Tick += new System.EventHandler(this.TimerStatusTick);

            resources.ApplyResources(barButtonItem7, "barButtonItem7");
            barButtonItem7.Id = 308;
            barButtonItem7.ItemAppearance.Normal.Font = (System.Drawing.Font)resources.GetObject("barButtonItem7.ItemAppearance.Normal.Font");
            barButtonItem7.ItemAppearance.Normal.Options.UseFont = true;
            barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem10
            // 
            resources.ApplyResources(barButtonItem10, "barButtonItem10");
            barButtonItem10.Id = 42;
            barButtonItem10.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItem10.ImageOptions.ImageIndex")));
            barButtonItem10.Name = "barButtonItem10";
            // 
            // timerAutoLoadFile
            // 
            this.timerAutoLoadFile.Tick += new System.EventHandler(this.TimerAutoLoadFile_Tick);
            // 
            // timerAutoReference
            // 
            this.timerAutoReference.Tick += new System.EventHandler(this.TimerAutoReferenceTick);
            // 
            // dxErrorProviderManuallyMove
            // 
            this.dxErrorProviderManuallyMove.ContainerControl = this;
            // 
            // documentManager
            // 
            this.documentManager.ContainerControl = this;
            this.documentManager.Images = this.svgImageCollection;
            this.documentManager.View = this.tabbedView;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView});
            this.timerCheckBegin.Interval = 1000;
            this.timerCheckBegin.Tick += new System.EventHandler(this.timerCheckBegin_Tick);
            this.timerInfoCenter.Interval = 1000;
            this.timerInfoCenter.Tick += new System.EventHandler(this.timerInfoCenter_Tick);
            // 
            // timerQueues
            // 
            this.timerQueues.Interval = 60000;
            this.timerQueues.Tick += new System.EventHandler(this.timerQueues_Tick);
            // 
            // toolbarFormControlMain
            // 
            resources.ApplyResources(this.toolbarFormControlMain, "toolbarFormControlMain");
            this.toolbarFormControlMain.Manager = this.toolbarFormManager;
            this.toolbarFormControlMain.Name = "toolbarFormControlMain";
            this.toolbarFormControlMain.TabStop = false;
            this.toolbarFormControlMain.TitleItemLinks.Add(this.barSubItemTFormFile);
            this.toolbarFormControlMain.TitleItemLinks.Add(this.barSubItemTFormEdit);
            this.toolbarFormControlMain.TitleItemLinks.Add(this.barSubItemTFormView);
            this.toolbarFormControlMain.TitleItemLinks.Add(this.barSubItemTFormMove);

            this.toolbarFormControlMain.TitleItemLinks.Add(this.barSubItemTFormSettings);
            this.toolbarFormControlMain.TitleItemLinks.Add(this.barSubItemExtensions);
            this.toolbarFormControlMain.TitleItemLinks.Add(this.barSubItemTFormPlugIns);


            this.toolbarFormControlMain.TitleItemLinks.Add(this.barSubItemTFormWindow);
            this.toolbarFormControlMain.TitleItemLinks.Add(this.barSubItemTFormHelp);

            this.toolbarFormControlMain.TitleItemLinks.Add(this.barButtonItemMachineSettings, true);
            this.toolbarFormControlMain.TitleItemLinks.Add(this.barButtonItemFileTitle);
            this.toolbarFormControlMain.TitleItemLinks.Add(this.barButtonItemTFormInfo, true);
            this.toolbarFormControlMain.TitleItemLinks.Add(this.barButtonItemTFormCADDrawing, true);
            this.toolbarFormControlMain.TitleItemLinks.Add(this.barCheckItemTFormEmulator);
            this.toolbarFormControlMain.ToolbarForm = this;
            // 
            // timerNews
            // 
            this.timerNews.Interval = 7200000;
            this.timerNews.Tick += new System.EventHandler(this.timerNews_Tick);
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.KeepWhileHovered = true;
            this.defaultToolTipController.DefaultController.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.defaultToolTipController_DefaultController_HyperlinkClick);
            // 
            // timerCommunication
            // 
            this.timerCommunication.Interval = 50;
            this.timerCommunication.Tick += new System.EventHandler(this.timerCommunication_Tick);
            // 
            // barCheckItemCoordinatesystem
            // 
            resources.ApplyResources(barCheckItemCoordinatesystem, "barCheckItemCoordinatesystem");
            barCheckItemCoordinatesystem.Id = 383;
            barCheckItemCoordinatesystem.Name = "barCheckItemCoordinatesystem";
            barCheckItemCoordinatesystem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemCoordinatesystem_CheckedChanged);
            // 
            // NorraRiaApp
            // 
            this.defaultToolTipController.SetAllowHtmlText(this, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("$this.AllowHtmlText"))));
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelContainerManualMove);
            this.Controls.Add(this.panelContainerDrawing);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.toolbarFormControlMain);
            this.IconOptions.ColorizeInactiveIcon = DevExpress.Utils.DefaultBoolean.False;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("NorraRiaApp.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.KeyPreview = true;
            this.Name = "NorraRiaApp";
            this.ShowText = false;
            this.ToolbarFormControl = this.toolbarFormControlMain;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            this.Closing += new System.ComponentModel.CancelEventHandler(this.ClosingHandler);
            this.Load += new System.EventHandler(this.NorraRiaApp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(NorraRiaApp_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(NorraRiaApp_KeyUp);

            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanel2DView.ResumeLayout(false);
            this.controlContainer2.ResumeLayout(false);
            this.dockPanelCamera.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            this.dockPanel3DView.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3DView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTFormZoomTrackBarSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTFormTextEditAbsX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTFormTextEditAbsY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTFormTextEditAbsZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTFormTextEditAbsA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTFormTextEditAbsB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTFormTextEditAbsC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTFormTextEditRelX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTFormTextEditRelY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTFormTextEditRelZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTFormTextEditRelA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTFormTextEditRelB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTFormTextEditRelC)).EndInit();
            this.panelContainerManualMove.ResumeLayout(false);
            this.dockPanelManualMove.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.xtraScrollableControlMove.ResumeLayout(false);
            this.dockPanelTexteditor.ResumeLayout(false);
            this.dockPanelSimulation.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            this.panelContainerDrawing.ResumeLayout(false);
            this.dockPanelDrawing.ResumeLayout(false);
            this.controlContainer10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDrawing)).EndInit();
            this.dockPanelRelativeCoordinates.ResumeLayout(false);
            this.controlContainer6.ResumeLayout(false);
            this.dockAbsoluteCoordinates.ResumeLayout(false);
            this.controlContainer5.ResumeLayout(false);
            this.dockPanelMaterialCoordinates.ResumeLayout(false);
            this.controlContainer7.ResumeLayout(false);
            this.dockPanelSystemInfo.ResumeLayout(false);
            this.controlContainer8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderManuallyMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControlMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
